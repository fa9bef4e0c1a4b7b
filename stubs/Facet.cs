// Stand-in for the Facet package (not served here): the attributes and types that the library's declarations use.
// It generates nothing; the generated code that the author committed is the Facet code that runs.
namespace Facet;

/// <summary>Marks a type as a facet (projection) of <see cref="SourceType"/>.</summary>
[AttributeUsage(AttributeTargets.Class)]
public sealed class FacetAttribute(Type sourceType, params string[] exclude) : Attribute
{
    public Type SourceType { get; } = sourceType;
    public string[] Exclude { get; } = exclude;
    public string[]? Include { get; set; }
    public Type[]? NestedFacets { get; set; }
    public bool CopyAttributes { get; set; }
    public bool NullableProperties { get; set; }
    public bool GenerateToSource { get; set; } = true;
    public Type? CollectionTargetType { get; set; }
}

/// <summary>Marks a type as a flattened projection of <see cref="SourceType"/>.</summary>
[AttributeUsage(AttributeTargets.Class)]
public sealed class FlattenAttribute(Type sourceType, params string[] exclude) : Attribute
{
    public Type SourceType { get; } = sourceType;
    public string[] Exclude { get; } = exclude;
    public int MaxDepth { get; set; }
    public bool IgnoreNestedIds { get; set; }
    public bool IncludeCollections { get; set; }
}

/// <summary>Marks a type as a wrapper that reads (and, unless read-only, writes) through to <see cref="SourceType"/>.</summary>
[AttributeUsage(AttributeTargets.Class)]
public sealed class WrapperAttribute(Type sourceType, params string[] exclude) : Attribute
{
    public Type SourceType { get; } = sourceType;
    public string[] Exclude { get; } = exclude;
    public bool ReadOnly { get; set; }
}

/// <summary>The kinds of DTOs that <see cref="GenerateDtosAttribute"/> asks for.</summary>
[Flags]
public enum DtoTypes
{
    CreateRequest = 1,
    ResponseFull = 2,
    ResponseNested = 4,
    ListItem = 8,
    UpdateRequest = 16,
    Projection = 32,
}

/// <summary>Asks for a set of DTOs of the marked type.</summary>
[AttributeUsage(AttributeTargets.Class)]
public sealed class GenerateDtosAttribute : Attribute
{
    public DtoTypes Types { get; set; }
    public string? Prefix { get; set; }
    public bool GenerateProjections { get; set; }
}

/// <summary>A value that may or may not have been given, as a patch holds it.</summary>
public readonly struct Optional<T>
{
    private readonly T value;

    /// <summary>Makes an optional that holds <paramref name="value"/>.</summary>
    public Optional(T value)
    {
        this.value = value;
        HasValue = true;
    }

    public bool HasValue { get; }

    public T Value => HasValue ? value : throw new InvalidOperationException("The optional holds no value.");
}
