namespace ch.iterate.mountainduck.service
{
    /// <summary>
    /// Named by "factory.notification.class"; its members are not in this code.
    /// </summary>
    public class ProxyNotificationService
    {
    }
}
