namespace ch.iterate.mountainduck.windows.Services.Interfaces
{
    /// <summary>
    /// The mount service; its members and implementation are not in this code.
    /// </summary>
    public interface IMountService
    {
    }
}
