namespace Jalnovik.DevTools;

/// <summary>
/// Represents a weather forecast summary for testing purposes.
/// </summary>
public enum MockWeatherForecastSummary
{
    /// <summary>Unknown status.</summary>
    Unknown = 0,

    /// <summary>Freezing conditions.</summary>
    Freezing,

    /// <summary>Bracing conditions.</summary>
    Bracing,

    /// <summary>Balmy conditions.</summary>
    Balmy,

    /// <summary>Chilly conditions.</summary>
    Chilly,

    /// <summary>Warm conditions.</summary>
    Warm,

    /// <summary>Hot conditions.</summary>
    Hot,
}
