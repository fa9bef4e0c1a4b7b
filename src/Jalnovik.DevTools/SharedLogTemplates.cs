/*
 * Serilog output template for development and test logging.
 */
namespace Jalnovik.DevTools;

public static class SerilogLogTemplates
{
    /// <summary>
    /// Level:u3 prints the level as three uppercase letters, and :lj writes string values without
    /// quotes.
    /// </summary>
    public const string DevTestLogTemplate = "{Timestamp:yyyy-MM-dd HH:mm:ss.ffff} [{Level:u3}] ({SourceContext}) {NewLine}Message: {Message:lj}{NewLine}Properties: {Properties}{NewLine}Event: {EventId}{NewLine}Scope: {Scope}{NewLine}Exception: {Exception}";
}
