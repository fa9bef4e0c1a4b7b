using System.Diagnostics.CodeAnalysis;

#pragma warning disable CS8618, CS9264

namespace Jalnovik.DevTools;

/// <summary>
///   Mock C# types to test <see cref="StringSyntaxAttribute"/> (requires VS 2022 17.10.2, or .NET 8)
/// </summary>
public class MockStringSyntaxModel
{
    /// <summary>
    ///   Gets or sets a GUID-formatted string.
    /// </summary>
    [StringSyntax(StringSyntaxAttribute.GuidFormat)]
    public string GuidString { get; set; } = string.Empty;

    /// <summary>
    ///   Gets or sets a numeric-formatted string.
    /// </summary>
    [StringSyntax(StringSyntaxAttribute.NumericFormat)]
    public string NumericString { get; set; } = string.Empty;

    /// <summary>
    ///   Gets or sets a TimeSpan-formatted string.
    /// </summary>
    [StringSyntax(StringSyntaxAttribute.TimeSpanFormat)]
    public string TimeSpanString { get; set; } = string.Empty;

    /// <summary>
    ///   Gets or sets a DateTime-formatted string.
    /// </summary>
    [StringSyntax(StringSyntaxAttribute.DateTimeFormat)]
    public string DateTimeString { get; set; } = string.Empty;

    /// <summary>
    ///   Gets or sets a TimeOnly-formatted string.
    /// </summary>

    [StringSyntax(StringSyntaxAttribute.TimeOnlyFormat)]
    public string TimeOnlyString { get; set; } = string.Empty;

    /// <summary>
    ///   Gets or sets a DateOnly-formatted string.
    /// </summary>
    [StringSyntax(StringSyntaxAttribute.DateOnlyFormat)]
    public string DateOnlyString { get; set; } = string.Empty;

    /// <summary>
    ///   Gets or sets a URI-formatted string.
    /// </summary>
    [StringSyntax(StringSyntaxAttribute.Uri)]
    public string UriString { get; set; } = string.Empty;

    /// <summary>
    ///   Gets or sets a JSON-formatted string.
    /// </summary>
    [StringSyntax(StringSyntaxAttribute.Json)]
    public string JsonString { get; set; } = string.Empty;

    /// <summary>
    ///   Gets or sets a Regular Expression-formatted string.
    /// </summary>
    [StringSyntax(StringSyntaxAttribute.Regex)]
    public string RegexString { get; set; } = string.Empty;

    /// <summary>
    ///   Gets or sets a XML-formatted string.
    /// </summary>
    [StringSyntax(StringSyntaxAttribute.Xml)]
    public string? XmlString { get; set; } = string.Empty;
}
