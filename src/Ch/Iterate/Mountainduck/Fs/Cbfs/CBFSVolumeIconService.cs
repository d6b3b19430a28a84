namespace Ch.Iterate.Mountainduck.Fs.Cbfs
{
    /// <summary>
    /// Named by "factory.volumeiconservice.class"; its members are not in this code.
    /// </summary>
    public class CBFSVolumeIconService
    {
    }
}
