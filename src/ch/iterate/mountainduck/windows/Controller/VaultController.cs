namespace ch.iterate.mountainduck.windows.Controller
{
    /// <summary>
    /// Named by "factory.vaultservice.class"; its members are not in this code.
    /// </summary>
    public class VaultController
    {
    }
}
