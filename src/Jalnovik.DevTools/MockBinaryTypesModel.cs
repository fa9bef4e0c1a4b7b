using System;
using System.IO;

namespace Jalnovik.DevTools;

/// <summary>
///   Represents a mock model with binary stream and memory properties.
/// </summary>
public record MockBinaryTypesModel<T>
{
    /// <summary>
    ///   Gets or sets the stream property.
    /// </summary>
    public Stream StreamProperty { get; set; } = Stream.Null;

    /// <summary>
    ///   Gets or sets the memory stream property.
    /// </summary>
    public MemoryStream MemoryStreamProperty { get; set; } = new();

    /// <summary>
    ///   Gets or sets the memory property.
    /// </summary>
    public Memory<T> MemoryProperty { get; set; }

    /// <summary>
    ///   Gets or sets the read-only memory property.
    /// </summary>
    public ReadOnlyMemory<T> ReadOnlyMemoryProperty { get; set; }
}
