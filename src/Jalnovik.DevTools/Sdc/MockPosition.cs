namespace Jalnovik.DevTools;

/// <summary>
/// The location with the MockSimpleDomainModel.
/// </summary>
[System.Diagnostics.DebuggerDisplay("Latitude={Latitude}, Longitude={Longitude}")]
public record MockPosition
{
    /// <summary>
    /// Gets or sets the latitude.
    /// </summary>
    public double Latitude { get; set; }

    /// <summary>
    /// Gets or sets the longitude.
    /// </summary>
    public double Longitude { get; set; }
}
