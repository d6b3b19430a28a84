namespace ch.iterate.mountainduck.windows.Services
{
    /// <summary>
    /// Named by "factory.diskusageservice.class"; its members are not in this code.
    /// </summary>
    public class DiskUsageService
    {
    }
}
