namespace ReactiveMarbles.ObservableEvents;

/// <summary>
/// The events of a type that has no observable events.
/// </summary>
internal struct NullEvents
{
}
