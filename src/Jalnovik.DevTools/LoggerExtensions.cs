/*
 * Gives the project one-call logging per level plus an operation scope, with the method bodies
 * produced by the logging source generator from the attributes below. Each level helper writes its
 * text through the "{message}" template, and any Exception parameter is attached to the entry
 * rather than formatted into the text.
 */
namespace Jalnovik.DevTools;

using System.Diagnostics.CodeAnalysis;
using System.Net.Http;

using Microsoft.Extensions.Logging;

/// <summary>
/// Source-generated logger methods.
/// </summary>
[ExcludeFromCodeCoverage]
internal static partial class LoggerExtensions
{
    /// <summary>
    /// Built once and cached, so every scope reuses the parsed template instead of parsing it on
    /// each call.
    /// </summary>
    private static readonly Func<ILogger, string, Guid, IDisposable> OperationLogScope =
        LoggerMessage.DefineScope<string, Guid>("OperationName: {OperationName}, OperationId: {OperationId}");

    public static IDisposable BeginOperationScope(this ILogger logger, string operationName, Guid operationId)
    {
        // Dispose the returned scope to end it; entries written through this logger before then
        // carry the operation name and id.
        return OperationLogScope(logger, operationName, operationId);
    }

    /// <summary>
    /// With SkipEnabledCheck false, the generated body first asks whether Trace is enabled and
    /// returns at once if not, so disabled levels cost no formatting.
    /// </summary>
    [LoggerMessage(
        EventId = 10000,
        Level = LogLevel.Trace,
        EventName = "GenericTraceLog",
        SkipEnabledCheck = false,
        Message = "{message}")]
    public static partial void LogTrace(this ILogger logger, string message, Exception? exception = null);

    [LoggerMessage(
        EventId = 20000,
        Level = LogLevel.Debug,
        EventName = "GenericDebugLog",
        SkipEnabledCheck = false,
        Message = "{message}")]
    public static partial void LogDebug(this ILogger logger, string message, Exception? exception = null);

    [LoggerMessage(
        EventId = 30000,
        Level = LogLevel.Information,
        EventName = "GenericInformationLog",
        SkipEnabledCheck = false,
        Message = "{message}")]
    public static partial void LogInfo(this ILogger logger, string message, Exception? exception = null);

    [LoggerMessage(
        EventId = 40000,
        Level = LogLevel.Warning,
        EventName = "GenericWarningLog",
        SkipEnabledCheck = false,
        Message = "{message}")]
    public static partial void LogWarning(this ILogger logger, string message, Exception? exception = null);

    /// <summary>
    /// The exception comes first and the message defaults to empty, so a call that passes only an
    /// exception logs it with empty text.
    /// </summary>
    [LoggerMessage(
        EventId = 50000,
        Level = LogLevel.Error,
        EventName = "GenericErrorLog",
        SkipEnabledCheck = false,
        Message = "{message}")]
    public static partial void LogError(this ILogger logger, Exception? exception, string message = "");

    /// <summary>
    /// SkipEnabledCheck is true here, so the generated body writes without first checking whether
    /// Critical is enabled.
    /// </summary>
    [LoggerMessage(
        EventId = 60000,
        Level = LogLevel.Critical,
        EventName = "GenericCriticalLog",
        SkipEnabledCheck = true,
        Message = "{message}")]
    public static partial void LogCritical(this ILogger logger, Exception? exception, string message = "");

    /// <summary>
    /// LogProperties adds the request's public properties as separate state entries, and
    /// OmitReferenceName keeps the parameter name out of their keys.
    /// </summary>
    [LoggerMessage(
        EventId = 20003,
        Level = LogLevel.Information,
        EventName = "LogHttpRequestMessage",
        SkipEnabledCheck = false,
        Message = "{message}")]
    internal static partial void LogHttpRequestMessage(
        this ILogger logger,
        [LogProperties(OmitReferenceName = true)] HttpRequestMessage request,
        string message = "",
        Exception? exception = null);

    [LoggerMessage(
        EventId = 20004,
        Level = LogLevel.Information,
        EventName = "LogHttpResponseMessage",
        SkipEnabledCheck = false,
        Message = "{message}")]
    internal static partial void LogHttpResponseMessage(
        this ILogger logger,
        [LogProperties(OmitReferenceName = true)] HttpResponseMessage response,
        string message = "",
        Exception? exception = null);

    /// <summary>
    /// The content object's properties become entries in the state in the same way.
    /// </summary>
    [LoggerMessage(
        EventId = 20005,
        Level = LogLevel.Information,
        EventName = "LogHttpContent",
        SkipEnabledCheck = false,
        Message = "{message}")]
    internal static partial void LogHttpContent(
        this ILogger logger,
        [LogProperties(OmitReferenceName = true)] HttpContent instance,
        string message = "",
        Exception? exception = null);
}
