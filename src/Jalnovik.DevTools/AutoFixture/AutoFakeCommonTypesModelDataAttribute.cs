using System.Linq;

using AutoFixture;
using AutoFixture.Dsl;
using AutoFixture.Xunit3;

namespace Jalnovik.DevTools;

/// <summary>
///   Provides AutoDataAttribute to configure a fixture that gives you <see cref="MockCommonTypesModel"/> objects filled with Bogus fake data.
/// </summary>
/// <param name="locale"></param>
/// <param name="count"></param>
/// <param name="omitAutoProperties">Gets or sets a value indicating whether auto properties should be fulfilled during automatic object creation.</param>
public sealed class AutoFakeCommonTypesModelDataAttribute(string locale = "en", int count = 10, bool omitAutoProperties = false)
    : AutoDataAttribute(() =>
    {
        var fixture = new Fixture();
        fixture.Customize(new MockCommonTypesModelCustomization(locale, count));
        fixture.OmitAutoProperties = omitAutoProperties;

        return fixture;
    })
{
    /// <summary>
    ///   Initializes the customizer to create an array of MockCommonTypesModel objects.
    /// </summary>
    public class MockCommonTypesModelCustomization(
        string locale = "en",
        int count = 10) : ICustomization
    {
        private string Locale { get; } = locale;
        private int Count { get; } = count;

        /// <summary>
        ///   Customizes the fixture such that tests get a array of MockCommonTypesModel objects filled with fake data.
        /// </summary>
        /// <param name="fixture"></param>
        public void Customize(IFixture fixture)
        {
            fixture.Customize<MockCommonTypesModel[]>(o => o.FromFactory(()
                => BogusFakerUtils.FakeMockCommonTypesModels(Locale, Count).ToArray()));

            fixture.Customize<MockCustomTypeClass[]>(o => o.FromFactory(()
                => BogusFakerUtils.FakeMockCustomType(Locale, Count, Count).ToArray()));
            fixture.Customize<MockCustomSubTypeClass[]>(o => o.FromFactory(()
                => BogusFakerUtils.FakeMockCustomSubTypes(Locale, Count).ToArray()));

            fixture.Customize<MockCustomTypeRecord[]>(o => o.FromFactory(()
                => BogusFakerUtils.FakeMockCustomTypeRecord(Locale, Count, Count).ToArray()));
            fixture.Customize<MockCustomSubTypeRecord[]>(o => o.FromFactory(()
                => BogusFakerUtils.FakeMockCustomSubTypeRecords(Locale, Count).ToArray()));
        }
    }
}
