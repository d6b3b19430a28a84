namespace ch.iterate.mountainduck.registration
{
    /// <summary>
    /// Named by "factory.licensefactory.class"; its members are not in this code.
    /// </summary>
    public class MountainduckLicenseFactory
    {
    }
}
