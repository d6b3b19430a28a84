namespace ch.iterate.mountainduck.windows.Controller
{
    /// <summary>
    /// Named by "factory.logincallback.class"; its members are not in this code.
    /// </summary>
    public class PromptLoginController
    {
    }
}
