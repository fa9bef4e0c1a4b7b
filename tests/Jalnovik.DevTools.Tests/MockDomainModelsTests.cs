/*
 * Checks the DataAnnotations metadata on the mock profile and account models against the
 * MockDomainModels resource class. Error messages and display names are expected to come from
 * resource strings, the full-name length rule must fire when the combined name is too long, and
 * every string resource must have text.
 */
using System.ComponentModel.DataAnnotations;

namespace Jalnovik.DevTools.Tests;

public class MockDomainModelsTests
{
    [Fact]
    public void ValidationMessageNamesTheDisplayNameFromTheResource()
    {
        // The with copy keeps an otherwise valid generated profile and breaks only FirstName, so
        // exactly one error is expected; a one-letter first name must fail its rule.
        var profile = BogusFakerUtils.FakeMockUserProfiles("en", 1).Single() with { FirstName = "A" };
        var results = new List<ValidationResult>();

        Assert.False(Validator.TryValidateObject(profile, new ValidationContext(profile), results, validateAllProperties: true));

        var result = Assert.Single(results);
        // The message must contain the display name taken from the resource, which the next line
        // pins to "First name", rather than the property name.
        Assert.Contains(MockDomainModels.ProfileFirstName, result.ErrorMessage);
        Assert.Equal("First name", MockDomainModels.ProfileFirstName);
    }

    [Fact]
    public void FullNameLongerThanItsPartsAndTwoSpacesIsRefused()
    {
        // FirstName is one over its own maximum and the other parts sit at their maximums, so the
        // joined full name with its two spaces goes past what FullName allows.
        var profile = BogusFakerUtils.FakeMockUserProfiles("en", 1).Single() with
        {
            FirstName = new string('a', MockDomainModelConstants.MaxFirstNameLength + 1),
            MiddleName = new string('b', MockDomainModelConstants.MaxMiddleNameLength),
            LastName = new string('c', MockDomainModelConstants.MaxLastNameLength),
        };
        var results = new List<ValidationResult>();

        Validator.TryValidateObject(profile, new ValidationContext(profile), results, validateAllProperties: true);

        // Other errors may appear as well; the assert only needs one that names FullName.
        Assert.Contains(results, result => result.MemberNames.Contains(nameof(MockUserProfile.FullName)));
    }

    [Fact]
    public void DisplayNamesAndPromptsResolve()
    {
        // GetName and GetPrompt resolve through the attribute's resource type, so they return the
        // resource text instead of a key.
        static DisplayAttribute Display<T>(string property)
            => (DisplayAttribute)Attribute.GetCustomAttribute(typeof(T).GetProperty(property)!, typeof(DisplayAttribute))!;

        Assert.Equal(MockDomainModels.ProfileFirstName, Display<MockUserProfile>(nameof(MockUserProfile.FirstName)).GetName());
        Assert.Equal(MockDomainModels.ProfileFirstNamePrompt, Display<MockUserProfile>(nameof(MockUserProfile.FirstName)).GetPrompt());
        Assert.Equal(MockDomainModels.AccountEmailAddress, Display<MockUserAccount>(nameof(MockUserAccount.Email)).GetName());
        Assert.Equal(MockDomainModels.AccountEmailAddressPrompt, Display<MockUserAccount>(nameof(MockUserAccount.Email)).GetPrompt());
    }

    [Fact]
    public void EveryResourcePropertyHasAText()
    {
        var properties = typeof(MockDomainModels).GetProperties().Where(property => property.PropertyType == typeof(string)).ToList();

        // The count pins the resource class at 66 string properties, so adding or removing one
        // means changing this number; the values are read as static properties with a null target.
        Assert.Equal(66, properties.Count);
        Assert.All(properties, property => Assert.False(string.IsNullOrWhiteSpace((string?)property.GetValue(null)), property.Name));
    }
}
