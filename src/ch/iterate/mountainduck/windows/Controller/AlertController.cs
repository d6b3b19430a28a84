namespace ch.iterate.mountainduck.windows.Controller
{
    /// <summary>
    /// Named by "factory.alertcallback.class"; its members are not in this code.
    /// </summary>
    public class AlertController
    {
    }
}
