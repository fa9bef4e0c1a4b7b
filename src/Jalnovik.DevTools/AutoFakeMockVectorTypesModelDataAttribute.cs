using AutoFixture;
using AutoFixture.Xunit3;
using Bogus;
using System.Linq;
using System.Numerics;
using System.Runtime.Intrinsics;

namespace Jalnovik.DevTools
{
    /// <summary>
    /// Auto-generates <see cref="MockVectorTypesModel{T}"/> test data using AutoFixture and Bogus with strongly-typed vector members.
    /// </summary>
    /// <typeparam name="T">The numeric element type for each vector property and generated value.</typeparam>
    /// <remarks>
    /// Compose this attribute into combinatorial, matrix, and parameterised tests where coverage across several
    /// vector lengths is required. The supported type parameters are limited by AutoFixture specimen availability:
    /// <code>
    /// AutoFakeMockVectorTypesModelData&lt;byte&gt;
    /// AutoFakeMockVectorTypesModelData&lt;short&gt;
    /// AutoFakeMockVectorTypesModelData&lt;int&gt;
    /// AutoFakeMockVectorTypesModelData&lt;long&gt;
    /// AutoFakeMockVectorTypesModelData&lt;float&gt;
    /// AutoFakeMockVectorTypesModelData&lt;double&gt;
    /// </code>
    /// </remarks>
    public sealed class AutoFakeMockVectorTypesModelDataAttribute<T> : AutoDataAttribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AutoFakeMockVectorTypesModelDataAttribute{T}"/> class.
        /// </summary>
        /// <param name="locale">The locale used by Bogus for generated values.</param>
        /// <param name="count">The number of generated models.</param>
        /// <param name="omitAutoProperties">
        /// <see langword="true"/> to create only a specimen seed without auto-populated members;<br />
        /// otherwise, <see langword="false"/>.
        /// </param>
        public AutoFakeMockVectorTypesModelDataAttribute(
            string locale = "en",
            int count = 10,
            bool omitAutoProperties = false)
            : base(() =>
            {
                // Starts from a plain Fixture, so beyond AutoFixture's defaults only the vector
                // array customization below is added.
                var fixture = new Fixture();
                fixture.Customize(
                    new MockVectorTypesModelAutoFixtureCustomization<T>(locale, count));
                fixture.OmitAutoProperties = omitAutoProperties;
                return fixture;
            }) { }

        /// <summary>
        /// Configures AutoFixture to generate vector data for the configured locale and sequence count.
        /// </summary>
        private class MockVectorTypesModelAutoFixtureCustomization<T1> : ICustomization
        {
            /// <summary>
            /// Locale and Count are captured here and read each time the array factory runs, not
            /// when it is registered.
            /// </summary>
            private string Locale { get; }

            private int Count { get; }

            public MockVectorTypesModelAutoFixtureCustomization(string locale = "en", int count = 10)
            {
                Locale = locale;
                Count = count;
            }

            public void Customize(IFixture fixture)
            {
                // Every vector is filled by broadcasting one specimen to all lanes, so within a
                // vector all lanes are equal. Each property draws its own specimen. For example,
                // Vector128 of byte holds 16 copies of one value. The lane count of Vector<T>
                // depends on the running hardware. An element type the vector APIs do not support
                // throws when the factory runs. Generate(Count) produces exactly Count models.
                fixture.Customize<MockVectorTypesModel<T1>[]>(o => o.FromFactory(() => new Faker<MockVectorTypesModel<T1>>(Locale)
                    .CustomInstantiator(_ => new MockVectorTypesModel<T1>())
                    .RuleFor(m => m.VectorProperty,
                             _ => new Vector<T1>(SpecimenFactory.Create<T1>(fixture)))
                    .RuleFor(m => m.Vector64Property,
                             _ => Vector64.Create<T1>(SpecimenFactory.Create<T1>(fixture)))
                    .RuleFor(m => m.Vector128Property,
                             _ => Vector128.Create<T1>(SpecimenFactory.Create<T1>(fixture)))
                    .RuleFor(m => m.Vector256Property,
                             f => Vector256.Create<T1>(SpecimenFactory.Create<T1>(fixture)))
                    .RuleFor(m => m.Vector512Property,
                             _ => Vector512.Create<T1>(SpecimenFactory.Create<T1>(fixture)))
                    .Generate(Count).ToArray()));
            }
        }
    }
}
