namespace ch.iterate.mountainduck.windows.Controller
{
    /// <summary>
    /// Named by "factory.passwordcallback.class"; its members are not in this code.
    /// </summary>
    public class PromptPasswordController
    {
    }
}
