namespace ch.iterate.mountainduck.windows.Controller
{
    /// <summary>
    /// Named by "factory.regionservice.class"; its members are not in this code.
    /// </summary>
    public class RegionServiceController
    {
    }
}
