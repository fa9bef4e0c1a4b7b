// Stand-in for the maker's own Jalnovik.Extensions.EntityFrameworkCore package (not served here): only what the library uses.
namespace Jalnovik.Extensions.EntityFrameworkCore;

/// <summary>Marks a concurrency token that is rotated on each save.</summary>
[AttributeUsage(AttributeTargets.Property)]
public sealed class AutoRotateConcurrencyTokenAttribute : Attribute;
