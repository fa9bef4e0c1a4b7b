namespace Jalnovik.DevTools;

/// <summary>
/// Represents a custom error that may carry an error code.
/// </summary>
public class MockCustomException : Exception
{
    /// <summary>
    /// Gets the error code.
    /// </summary>
    public string Code { get; }

    /// <summary>
    /// Instantiates a new instance of the <see cref="MockCustomException"/>.
    /// </summary>
    public MockCustomException() { }

    /// <summary>
    /// Instantiates a new instance of the <see cref="MockCustomException"/>.
    /// </summary>
    /// <param name="message">The finalized error message to display to the user.</param>
    public MockCustomException(string message) : base(message) { }

    /// <summary>
    /// Instantiates a new instance of the <see cref="MockCustomException"/>.
    /// </summary>
    /// <param name="message">The error message.</param>
    /// <param name="innerException">The exception that is the underlying cause of the current exception.</param>
    public MockCustomException(string message, Exception? innerException) : base(message, innerException) { }

    /// <summary>
    /// Instantiates a new instance of the <see cref="MockCustomException"/>.
    /// </summary>
    /// <param name="message">The finalized error message to display to the user.</param>
    /// <param name="code">The error code.</param>
    public MockCustomException(string message, string code) : base(message) => Code = code;

    /// <summary>
    /// Instantiates a new instance of the <see cref="MockCustomException"/>.
    /// </summary>
    /// <param name="message">The error message.</param>
    /// <param name="code">The error code.</param>
    /// <param name="innerException">The exception that is the underlying cause of the current exception.</param>
    public MockCustomException(string message, string code, Exception? innerException) : base(message, innerException) => Code = code;
}
