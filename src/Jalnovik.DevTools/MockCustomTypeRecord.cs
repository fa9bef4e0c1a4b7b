using System.Collections.Generic;
using System.Diagnostics;

namespace Jalnovik.DevTools;

/// <summary>
///   Mock C# type to represent a JSON column type - when persisted via Entity Framework Core.
/// </summary>
[DebuggerDisplay("Id={Id}, Name={Name}")]
public record MockCustomTypeRecord
{
    #region Types (default non-null)

    /// <summary>
    ///   Gets or sets the (integer) Id property.
    /// </summary>
    public int Id { get; set; } = 0;

    /// <summary>
    ///   Gets or sets the (string) Name property.
    /// </summary>

    public string Name { get; set; } = string.Empty;

    /// <summary>
    ///   Gets the NestedData property -- a collection of MockCustomSubTypeRecord objects.
    /// </summary>
    public IList<MockCustomSubTypeRecord> NestedData { get; } = new List<MockCustomSubTypeRecord>();

    #endregion
}


/// <summary>
///   Mock C# type to represent a JSON column type - when persisted via Entity Framework Core.
/// </summary>
[DebuggerDisplay("Id={SubId}, SubTypeName={SubName}")]
public record MockCustomSubTypeRecord
{

    #region Types

    /// <summary>
    ///   Gets or sets the (integer) Id property.
    /// </summary>
    public int SubId { get; set; } = 0;

    #endregion

    #region Types (default non-null)

    /// <summary>
    ///   Gets or sets the (string) Name property.
    /// </summary>
    public string SubName { get; set; } = string.Empty;

    /// <summary>
    ///   Gets the NestedData property -- a collection of MockCustomSubTypeRecord objects.
    /// </summary>
    public IList<MockCustomSubTypeRecord> NestedData { get; } = new List<MockCustomSubTypeRecord>();

    #endregion

}
