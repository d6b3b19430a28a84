namespace ReactiveMarbles.ObservableEvents;

/// <summary>
/// Requests the generation of static event observables for a type.
/// </summary>
[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
internal class GenerateStaticEventObservablesAttribute : Attribute
{
    /// <summary>
    /// Initializes a new instance of the <see cref="GenerateStaticEventObservablesAttribute"/> class.
    /// </summary>
    /// <param name="type">The type.</param>
    public GenerateStaticEventObservablesAttribute(Type type)
    {
        // The type is stored as given. A null value is not rejected here.
        Type = type;
    }

    /// <summary>
    /// Gets the type.
    /// </summary>
    public Type Type { get; }
}
