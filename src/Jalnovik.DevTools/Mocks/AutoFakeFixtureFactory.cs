/*
 * Builds an AutoFixture fixture after checking its arguments, passes it with the locale and count
 * to the customize callback, then sets whether auto-properties are omitted.
 */
using AutoFixture;

namespace Jalnovik.DevTools;

internal static class AutoFakeFixtureFactory
{
    public static IFixture Create(string locale, int count, bool omitAutoProperties, Action<IFixture, string, int> customize)
    {
        ArgumentException.ThrowIfNullOrWhiteSpace(locale, nameof(locale));
        // Zero passes this check; only negative counts throw.
        ArgumentOutOfRangeException.ThrowIfNegative(count, nameof(count));
        ArgumentNullException.ThrowIfNull(customize, nameof(customize));

        var fixture = new Fixture();
        customize(fixture, locale, count);
        // Assigned after customize runs, so this value replaces any OmitAutoProperties setting the
        // callback made.
        fixture.OmitAutoProperties = omitAutoProperties;
        return fixture;
    }
}
