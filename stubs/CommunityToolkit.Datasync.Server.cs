// Stand-in for the CommunityToolkit.Datasync.Server package (not served here): only what the library implements.
namespace CommunityToolkit.Datasync.Server;

/// <summary>An entity that a Datasync table serves.</summary>
public interface ITableData
{
    string Id { get; set; }

    byte[] Version { get; set; }

    DateTimeOffset? UpdatedAt { get; set; }

    bool Deleted { get; set; }

    bool Equals(ITableData? other);
}
