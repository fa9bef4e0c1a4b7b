using System.ComponentModel.DataAnnotations;
using System.Diagnostics;

namespace Jalnovik.DevTools;

/// <summary>
/// Represents the weather forecase
/// </summary>
[DebuggerDisplay("Id={WeatherForecastId}, Date={Date}, TemperatureC={TemperatureC}, TemperatureF={TemperatureF}, Summary={Summary}")]
public record MockWeatherForecast
{
    /// <summary>
    /// The Weather Forecast ID.
    /// </summary>
    [Key]
    public Guid WeatherForecastId { get; set; }

    /// <summary>
    /// The date of the weather forecast
    /// </summary>
    public DateTime Date { get; set; }

    /// <summary>
    /// The temperature in celsius
    /// </summary>
    public int TemperatureC { get; set; }

    /// <summary>
    /// The temperature in fahrenheit
    /// </summary>
    public int TemperatureF => 32 + (int)(TemperatureC / 0.5556);

    /// <summary>
    /// Describes the summary of the weather forecast in words
    /// </summary>
    public string Summary { get; set; } = string.Empty;

    #region internals
    /// <summary>
    /// Creates a new, empty weather forecast.
    /// </summary>
    public MockWeatherForecast()
    {
    }

    /// <summary>
    /// Copy constructor
    /// </summary>
    /// <param name="original">The original to copy</param>
    protected MockWeatherForecast(MockWeatherForecast original)
    {
        // Used by with-expressions on this record. Every settable property added later must be
        // copied here as well.
        WeatherForecastId = original.WeatherForecastId;
        Date = original.Date;
        // TemperatureF is not copied because it is computed from TemperatureC. For example, 20 C
        // gives 32 + (int)(35.997) = 67.
        TemperatureC = original.TemperatureC;
        Summary = original.Summary;
    }
    #endregion
}
