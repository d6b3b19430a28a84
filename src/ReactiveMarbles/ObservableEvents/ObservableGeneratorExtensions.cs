namespace ReactiveMarbles.ObservableEvents;

/// <summary>
/// Rx Extensions.
/// </summary>
internal static class ObservableGeneratorExtensions
{
    /// <summary>
    /// Gets the events for a type without observable events.
    /// </summary>
    /// <typeparam name="T">The type of the event host.</typeparam>
    /// <param name="eventHost">The event host.</param>
    /// <returns>An empty events wrapper.</returns>
    public static NullEvents Events<T>(this T eventHost) => default;

    /// <summary>
    /// Gets the observable events of a window.
    /// </summary>
    /// <param name="item">The window.</param>
    /// <returns>The window events.</returns>
    public static global::System.Windows.RxWindowEvents Events(this global::System.Windows.Window item) => new(item);

    /// <summary>
    /// Gets the observable events of the mount service.
    /// </summary>
    /// <param name="item">The mount service.</param>
    /// <returns>The mount service events.</returns>
    public static global::ch.iterate.mountainduck.windows.Services.Interfaces.RxIMountServiceEvents Events(this global::ch.iterate.mountainduck.windows.Services.Interfaces.IMountService item) => new(item);

    /// <summary>
    /// Gets the observable events of a password box.
    /// </summary>
    /// <param name="item">The password box.</param>
    /// <returns>The password box events.</returns>
    public static global::System.Windows.Controls.RxPasswordBoxEvents Events(this global::System.Windows.Controls.PasswordBox item) => new(item);

    /// <summary>
    /// Gets the observable events of a bookmark window.
    /// </summary>
    /// <param name="item">The bookmark window.</param>
    /// <returns>The bookmark window events.</returns>
    public static global::ch.iterate.mountainduck.windows.Views.RxBookmarkWindowEvents Events(this global::ch.iterate.mountainduck.windows.Views.BookmarkWindow item) => new(item);

    /// <summary>
    /// Gets the observable events of a button.
    /// </summary>
    /// <param name="item">The button.</param>
    /// <returns>The button events.</returns>
    public static global::System.Windows.Controls.RxButtonEvents Events(this global::System.Windows.Controls.Button item) => new(item);
}
