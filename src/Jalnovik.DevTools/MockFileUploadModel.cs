using System;
using System.IO;

namespace Jalnovik.DevTools;

/// <summary>
///   Represents a model for testing controllers that accept and receive files (either as a single file upload or as a list of file uploads).
/// </summary>
public class MockFileUploadModel
{
    /// <summary>
    ///   Gets or sets the single file upload.. mapped to a <see cref="Stream"/>.
    /// </summary>
    public Stream SingleFileUploadAsStream { get; set; } = Stream.Null;

    /// <summary>
    ///   Gets or sets the single file upload.. mapped to a byte array.
    /// </summary>
    public byte[] SingleFileUploadAsByteArray { get; set; } = Array.Empty<byte>();

    /// <summary>
    ///   Gets or sets the multi file upload. Mapped to <see cref="Stream"/>.
    /// </summary>
    public Stream[] MultipleFileUpload { get; set; } = Array.Empty<Stream>();

    /// <summary>
    ///   Gets or sets the multi file upload. Mapped to byte arrays.
    /// </summary>
    public byte[][] MultipleFileUploadAsByteArrays { get; set; } = Array.Empty<byte[]>();
}
