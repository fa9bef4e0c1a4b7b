// Stand-in for the maker's own Jalnovik.ComponentModel package (not served here): only what the library uses.
using System.ComponentModel.DataAnnotations;

namespace Jalnovik.ComponentModel
{
    /// <summary>An entity that is deleted softly.</summary>
    public interface ISoftDeleteMetadata
    {
        bool Deleted { get; set; }

        DateTimeOffset? DeletedAt { get; set; }
    }

    /// <summary>An entity that keeps when it was created and updated.</summary>
    public interface ITimestampMetadata
    {
        DateTimeOffset CreatedAt { get; set; }

        DateTimeOffset? UpdatedAt { get; set; }
    }
}

namespace Jalnovik.ComponentModel.Attributes
{
    /// <summary>Marks a property that an OData update leaves alone.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ODataNotUpdateAttribute : Attribute;
}

namespace Jalnovik.ComponentModel.DataAnnotations
{
    /// <summary>Accepts null or a string that parses as a <see cref="Guid"/> in the given format.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
    public sealed class GuidStringAttribute(string format) : ValidationAttribute("The field {0} must be a GUID in the format '" + format + "'.")
    {
        public string Format { get; } = format;

        public override bool IsValid(object? value)
            => value is null || (value is string text && Guid.TryParseExact(text, Format, out _));
    }

    /// <summary>Marks an entity that carries soft-delete metadata.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SoftDeleteMetadataAttribute : Attribute;

    /// <summary>Marks an entity that carries timestamp metadata.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class TimestampMetadataAttribute : Attribute;

    /// <summary>Marks an entity that carries Datasync metadata.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DatasyncMetadataAttribute : Attribute;
}
