using AutoFixture;
using AutoFixture.Xunit3;
using System;
using System.Linq;

namespace Jalnovik.DevTools
{
    /// <summary>
    /// Auto-generates the realistic domain model family through AutoFixture and Bogus.
    /// </summary>
    /// <remarks>
    /// Use this attribute whenever a test needs interrelated customers, employees, departments, organizations,
    /// user accounts, and profiles that resemble production data. Supported parameters come from
    /// <see cref="AutoFakeFixtureFactory.Create(string, int, bool, Action{IFixture, string, int}?)"/>, and the
    /// class can be applied directly or composed with other AutoFixture data attributes:
    /// <code>
    /// [Theory]
    /// [AutoFakeMockRealisticDomainModel(count: 5)]
    /// public void ProjectsOnlyBusinessValues(MockCustomer[] customers)
    /// {
    ///     var summaries = customers.Select(c => new { c.Id, c.Name });
    ///
    ///     summaries.Should().AllSatisfy(
    ///         value => value.Name.Should().NotBeNullOrWhiteSpace());
    /// }
    /// </code>
    /// </remarks>
    public sealed class AutoFakeMockRealisticDomainModelAttribute : AutoDataAttribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AutoFakeMockRealisticDomainModelAttribute"/> class.
        /// </summary>
        /// <param name="locale">The locale used by Bogus for generated values.</param>
        /// <param name="count">The number of models generated for each sequence.</param>
        /// <param name="omitAutoProperties">
        /// <see langword="true"/> to create only a specimen seed without auto-populated members;<br />
        /// otherwise, <see langword="false"/>.
        /// </param>
        public AutoFakeMockRealisticDomainModelAttribute(
            string locale = "en",
            int count = 10,
            bool omitAutoProperties = false)
            : base(() => AutoFakeFixtureFactory.Create(
                locale,
                count,
                omitAutoProperties,
                CustomizeFixture)) { }

        /// <summary>
        /// Configures AutoFixture to generate domain models.
        /// </summary>
        private static void CustomizeFixture(IFixture fixture, string locale, int count)
        {
            // FromFactory runs on every request for the array, so each test parameter gets a newly
            // generated set. The spread copies the generated sequence into an array, and its
            // length follows the attribute's count.
            fixture.Customize<MockCustomer[]>(x => x
              .FromFactory(() => [.. BogusFakerUtils.FakeMockCustomer(locale, count)]));

            // Only the array type is customized here. A single MockDepartment parameter is not
            // built by this factory.
            fixture.Customize<MockDepartment[]>(x => x
              .FromFactory(() => [.. BogusFakerUtils.FakeMockDepartment(locale, count)]));

            fixture.Customize<MockEmployee[]>(x => x
              .FromFactory(() => [.. BogusFakerUtils.FakeMockEmployee(locale, count)]));

            fixture.Customize<MockOrganization[]>(x => x
              .FromFactory(() => [.. BogusFakerUtils.FakeMockOrganization(locale, count)]));

            fixture.Customize<MockUserAccount[]>(x => x
              .FromFactory(() => [.. BogusFakerUtils.FakeMockUserAccount(locale, count)]));

            // Each of the six model families is registered on its own and shares the same locale
            // and count, so one test can ask for several arrays at once.
            fixture.Customize<MockUserProfile[]>(x => x
              .FromFactory(() => [.. BogusFakerUtils.FakeMockUserProfiles(locale, count)]));
        }
    }
}
