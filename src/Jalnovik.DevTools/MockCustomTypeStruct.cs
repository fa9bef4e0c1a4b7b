namespace Jalnovik.DevTools;

/// <summary>
///   Mock C# type to represent a JSON column type - when persisted via Entity Framework Core. 
/// </summary>
public struct MockCustomTypeStruct
{
    #region Types

    /// <summary>
    ///   Gets or sets the (integer) Id property.
    /// </summary>
    public int Id { get; set; }

    #endregion

    #region Types (default non-null)

    /// <summary>
    ///   Gets or sets the (string) Name property.
    /// </summary>
    public string Name { get; set; }

    #endregion

    #region Constructors

    public MockCustomTypeStruct()
    {
        Id = 0;
        Name = string.Empty;
    }

    #endregion
}
