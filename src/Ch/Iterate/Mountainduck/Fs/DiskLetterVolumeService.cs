namespace Ch.Iterate.Mountainduck.Fs
{
    /// <summary>
    /// Named by "factory.volumeservice.class"; its members are not in this code.
    /// </summary>
    public class DiskLetterVolumeService
    {
    }
}
