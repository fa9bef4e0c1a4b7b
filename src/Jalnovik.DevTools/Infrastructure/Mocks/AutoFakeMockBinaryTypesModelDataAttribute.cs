using AutoFixture;
using AutoFixture.Xunit3;

namespace Jalnovik.DevTools;

/// <summary>
/// An auto data attribute that uses AutoFixture to create
/// a theory using mock test data with known binary property types SQLite
/// is capable of persisting.
/// </summary>
/// <remarks>
/// The customizer involved in this attribute is intended to be part of the
/// dev tools package because its work is specific to Bogus and AutoFixture
/// mock test data generation, and is not intended for use in production.
/// </remarks>
/// <param name="locale">The culture identifier this abstract Bogus faker engine caching object uses to create fresh faker instances.</param>
/// <param name="count">The maximum number of mock values to generate in any collection.</param>
/// <param name="omitAutoProperties">Whether to omit auto-generating specimens whose properties are mutable.</param>
public sealed class AutoFakeMockBinaryTypesModelDataAttribute<T>(
    string locale = "en",
    int count = 10,
    bool omitAutoProperties = false) : AutoDataAttribute(() =>
{
    var fixture = new Fixture();

    /// <summary>
    /// Only Memory and ReadOnlyMemory of the attribute's own T are customized; element types other
    /// than T get no matching registration.
    /// </summary>
    fixture.Customize(new MockBinaryTypesModelCustomization<T>(locale, count));

    /// <summary>
    /// This is read when specimens are created, so setting it after Customize still affects them.
    /// </summary>
    fixture.OmitAutoProperties = omitAutoProperties;

    return fixture;
})
{
    /// <summary>
    /// Creates binary literal types that SQLite can persist when being seeded.
    /// </summary>
    /// <remarks>
    /// Initializes a new instance of the <see cref="MockBinaryTypesModelCustomization{T}"/> class.
    /// </remarks>
    /// <param name="locale">The culture identifier this abstract Bogus faker engine caching object uses to create fresh faker instances.</param>
    /// <param name="count">The maximum number of mock values to generate in any collection.</param>
    public class MockBinaryTypesModelCustomization<T1>(string locale = "en", int count = 10) : ICustomization
    {
        /// <summary>
        /// The primary constructor arguments are kept as properties so the factory lambdas can read
        /// them each time they run.
        /// </summary>
        private string Locale { get; } = locale;
        private int Count { get; } = count;

        /// <summary>
        /// Configures binary literal types that SQLite can persist when being insert seeded in test runs.
        /// </summary>
        /// <param name="fixture">The AutoFixture instance whose internal object state is being configured for mock seeding.</param>
        public void Customize(IFixture fixture)
        {
            // MemoryStream[]
            fixture.Customize<MemoryStream[]>(
                o => o.FromFactory(() => [.. BogusFakerUtils.FakeMockMemoryStream(Locale, Count)])
            );

            // Memory<T1>
            fixture.Customize<Memory<T1>>(o => o.FromFactory(() =>
                this.CreateFakeMemory<T1>(fixture)
            ));

            // ReadOnlyMemory<T1>
            fixture.Customize<ReadOnlyMemory<T1>>(o => o.FromFactory(() =>
                this.CreateFakeReadOnlyMemory<T1>(fixture)
            ));
        }

        /// <summary>
        /// Creates a fake <see cref="Memory{T0}"/>.
        /// </summary>
        /// <typeparam name="T0">The generic type constraint of the memory array.</typeparam>
        /// <param name="fixture">The AutoFixture instance whose internal object state is being configured for mock seeding.</param>
        /// <returns>A faked memory object.</returns>
        private Memory<T0> CreateFakeMemory<T0>(IFixture fixture)
        {
            // The array length is always exactly Count, so a Count of zero yields an empty memory
            // and a negative Count throws an OverflowException here.
            var array = new T0[Count];
            for (var i = 0; i < Count; i++)
            {
                // Each element is resolved through the same fixture, so any customization
                // registered for T0 also applies to the elements.
                array[i] = fixture.Create<T0>();
            }

            // The Memory wraps this array rather than copying it, and the ReadOnlyMemory variant
            // shares that same backing array.
            return new(array);
        }

        /// <summary>
        /// Creates a fake <see cref="ReadOnlyMemory{T0}"/>.
        /// </summary>
        /// <typeparam name="T0">The generic type constraint of the memory array.</typeparam>
        /// <param name="fixture">The AutoFixture instance whose internal object state is being configured for mock seeding.</param>
        /// <returns>A faked memory object.</returns>
        private ReadOnlyMemory<T0> CreateFakeReadOnlyMemory<T0>(IFixture fixture) => this.CreateFakeMemory<T0>(fixture);
    }
}
