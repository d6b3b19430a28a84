namespace ch.iterate.mountainduck.windows.Services
{
    /// <summary>
    /// Named by "factory.metadatastorage.class"; its members are not in this code.
    /// </summary>
    public class AlternateStreamMetadataStorage
    {
    }
}
