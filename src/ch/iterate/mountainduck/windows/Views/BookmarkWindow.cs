namespace ch.iterate.mountainduck.windows.Views
{
    /// <summary>
    /// The bookmark editor window; its view is not in this code.
    /// </summary>
    public class BookmarkWindow : System.Windows.Window
    {
    }
}
