namespace Jalnovik.DevTools;

/// <summary>
///   A mock model with an odd assortment of, uh, edge-y cases. Provided for testing side effects of customization.
/// </summary>
public class MockEdgeCaseModel
{
    /// <summary>
    ///   A property with a private setter.
    /// </summary>
    public string PrivateSetStringProperty { get; private set; } = string.Empty;

    /// <summary>
    ///   A readonly field.
    /// </summary>
    public readonly string ReadonlyStringProperty = string.Empty;
}
