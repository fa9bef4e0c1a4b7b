/*
 * A mock user profile record that carries validation, display, personal-data and logging
 * attributes, with three owned nested records for occupation, preferences and consents. The
 * profile points to its account through both the UserAccount navigation and the UserAccountId
 * value, and Id is its key. FullName is computed on each read from the three name parts. Both
 * Validate methods return no results, so validation of the shown properties comes only from their
 * attributes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Identity;   // ProtectedPersonalData / PersonalData
using Microsoft.Extensions.Logging;    // LogPropertyIgnoreAttribute

namespace Jalnovik.DevTools;

[DebuggerDisplay("UserAccountId={UserAccountId}, UserProfileId={Id}, FullName={FullName}")]
public record MockUserProfile : IValidatableObject {

    /// <summary>
    /// JsonIgnore keeps the navigation out of serialized output. The null! initializer only
    /// silences nullable warnings, so a new instance reads null here until it is assigned or
    /// loaded.
    /// </summary>
    [JsonIgnore]
    public virtual MockUserAccount UserAccount { get; set; } = null!;

    /// <summary>
    /// By the usual EF Core naming convention, this pairs with UserAccount as its foreign key
    /// value.
    /// </summary>
    [Display(ResourceType = typeof(MockDomainModels), Name = "ProfileUserAccountId", Prompt = "ProfileUserAccountIDPrompt")]
    public Guid UserAccountId { get; set; }

    /// <summary>
    /// Init-only, so the key can be set only when the instance is created.
    /// </summary>
    [Key]
    [Display(ResourceType = typeof(MockDomainModels), Name = "ProfileUserProfileId", Prompt = "ProfileUserProfileIdPrompt")]
    public Guid Id { get; init; }

    /// <summary>
    /// There is no Required here, but StringLength checks MinimumLength against empty strings too
    /// (it skips only null). The default empty value therefore fails whenever MinFirstNameLength is
    /// above zero.
    /// </summary>
    [Display(ResourceType = typeof(MockDomainModels), Name = "ProfileFirstName", Prompt = "ProfileFirstNamePrompt")]
    [StringLength(MockDomainModelConstants.MaxFirstNameLength, MinimumLength = MockDomainModelConstants.MinFirstNameLength)]
    [ProtectedPersonalData]
    [PersonalData]
    public string FirstName { get; set; } = string.Empty;

    [Display(ResourceType = typeof(MockDomainModels), Name = "ProfileMiddleName", Prompt = "ProfileMiddleNamePrompt")]
    [StringLength(MockDomainModelConstants.MaxMiddleNameLength, MinimumLength = MockDomainModelConstants.MinMiddleNameLength)]
    [ProtectedPersonalData]
    [PersonalData]
    public string MiddleName { get; set; } = string.Empty;

    /// <summary>
    /// AllowEmptyStrings = false rejects empty and whitespace-only text, so the default value fails
    /// validation until a last name is set. LogPropertyIgnore leaves this name out of logs that
    /// expand the object's properties; the other name fields do not carry it.
    /// </summary>
    [Display(ResourceType = typeof(MockDomainModels), Name = "ProfileLastName", Prompt = "ProfileLastNamePrompt")]
    [Required(AllowEmptyStrings = false)]
    [StringLength(MockDomainModelConstants.MaxLastNameLength, MinimumLength = MockDomainModelConstants.MinLastNameLength)]
    [ProtectedPersonalData]
    [PersonalData]
    [LogPropertyIgnore]
    public string LastName { get; set; } = string.Empty;

    /// <summary>
    /// Parts that are null or empty are dropped before joining with single spaces, so "Ana", "",
    /// "Diaz" gives "Ana Diaz". Whitespace-only parts are kept. StringLength here limits the joined
    /// result, not the individual parts.
    /// </summary>
    [Display(ResourceType = typeof(MockDomainModels), Name = "ProfileFullName")]
    [StringLength(MockDomainModelConstants.MaxFullNameLength)]
    [ProtectedPersonalData]
    [PersonalData]
    public string FullName => string.Join(' ', new[] { FirstName, MiddleName, LastName }.Where(s => !string.IsNullOrEmpty(s)));

    /// <summary>
    /// ApplyFormatInEditMode makes editors use the same date format as display. The value stays
    /// null until a date is given.
    /// </summary>
    [Display(ResourceType = typeof(MockDomainModels), Name = "ProfileDateOfBirth", Prompt = "ProfileDateOfBirthPrompt")]
    [DisplayFormat(DataFormatString = MockDomainModelConstants.DateInputFormat, ApplyFormatInEditMode = true)]
    [DataType(DataType.Date)]
    [ProtectedPersonalData]
    [PersonalData]
    public DateOnly? DateOfBirth { get; set; }

    /// <summary>
    /// This uses the same ProfileGender display key as the Gender string, so both show the same
    /// label.
    /// </summary>
    [Display(ResourceType = typeof(MockDomainModels), Name = "ProfileGender", Prompt = "ProfileGenderPrompt")]
    [ProtectedPersonalData]
    [PersonalData]
    public MockEnumSex Sex { get; set; } = MockEnumSex.NotKnown;

    [Display(ResourceType = typeof(MockDomainModels), Name = "ProfileNationality", Prompt = "ProfileNationalityPrompt")]
    [ProtectedPersonalData]
    [PersonalData]
    public MockEnumCountry Nationality { get; set; } = MockEnumCountry.NotKnown;

    [Display(ResourceType = typeof(MockDomainModels), Name = "ProfileTitleName", Prompt = "ProfileTitleNamePrompt")]
    [StringLength(MockDomainModelConstants.MaxTitleNameLength)]
    [ProtectedPersonalData]
    [PersonalData]
    public string TitleName { get; set; } = string.Empty;

    [Display(ResourceType = typeof(MockDomainModels), Name = "ProfileGender", Prompt = "ProfileGenderPrompt")]
    [StringLength(MockDomainModelConstants.MaxGenderLength)]
    [ProtectedPersonalData]
    [PersonalData]
    public string Gender { get; set; } = string.Empty;

    [Display(ResourceType = typeof(MockDomainModels), Name = "ProfileSelfIntroduction", Prompt = "ProfileSelfIntroductionPrompt")]
    [StringLength(MockDomainModelConstants.MaxSelfIntroductionLength)]
    [ProtectedPersonalData]
    [PersonalData]
    public string SelfIntroduction { get; set; } = string.Empty;

    /// <summary>
    /// These owned parts start as fresh instances, so a new profile never has them null.
    /// </summary>
    public virtual MockUserProfileOccupation Occupation { get; set; } = new MockUserProfileOccupation();

    public virtual MockUserProfilePreferences Preferences { get; set; } = new MockUserProfilePreferences();

    public virtual MockUserProfileConsents Consents { get; set; } = new MockUserProfileConsents();

    /// <summary>
    /// Validator calls this only after all property attributes pass. It adds no cross-field checks.
    /// </summary>
    public IEnumerable<ValidationResult> Validate(ValidationContext validationContext) {
        return Array.Empty<ValidationResult>();
    }

    /// <summary>
    /// Owned marks this as part of the profile entity rather than an entity with its own key.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Owned]
    public record MockUserProfileConsents {
        /// <summary>
        /// Required on a non-nullable bool is always met, because the value cannot be null.
        /// Defaults are true for this first flag and false for the rest. All flags are init-only,
        /// so changing consent means building a new record, for example with a with expression.
        /// </summary>
        [Required]
        [Display(ResourceType = typeof(MockDomainModels), Name = "ConsentAllowCollectAndProcess", Prompt = "ConsentAllowCollectAndProcessPrompt")]
        public bool AllowCollectAndProcess { get; init; } = true;

        [Required]
        [Display(ResourceType = typeof(MockDomainModels), Name = "ConsentAllowCollectAppTelemetry", Prompt = "ConsentAllowCollectAppTelemetryPrompt")]
        public bool AllowCollectAppTelemetry { get; init; }

        [Required]
        [Display(ResourceType = typeof(MockDomainModels), Name = "ConsentAllowSendMarketingEmail", Prompt = "ConsentAllowSendMarketingEmailPrompt")]
        public bool AllowSendMarketingEmail { get; init; }

        [Required]
        [Display(ResourceType = typeof(MockDomainModels), Name = "ConsentAllowTrackAnalyticAndMarketing", Prompt = "ConsentAllowTrackAnalyticAndMarketingPrompt")]
        public bool AllowTrackAnalyticAndMarketing { get; init; }

        [Required]
        [Display(ResourceType = typeof(MockDomainModels), Name = "ConsentAllow1stPartyUsage", Prompt = "ConsentAllow1stPartyUsagePrompt")]
        public bool Allow1stPartyUsage { get; init; }

        [Required]
        [Display(ResourceType = typeof(MockDomainModels), Name = "ConsentAllow3rdPartyUsage", Prompt = "ConsentAllow3rdPartyUsagePrompt")]
        public bool Allow3rdPartyUsage { get; init; }
    }

    [Microsoft.EntityFrameworkCore.Owned]
    public record MockUserProfileOccupation {
        [Display(ResourceType = typeof(MockDomainModels), Name = "ProfileJobTitle", Prompt = "ProfileJobTitlePrompt")]
        [StringLength(MockDomainModelConstants.MaxJobTitleLength)]
        [ProtectedPersonalData]
        [PersonalData]
        public string JobTitle { get; set; } = string.Empty;

        [Display(ResourceType = typeof(MockDomainModels), Name = "ProfileOrganizationName", Prompt = "ProfileOrganizationNamePrompt")]
        [StringLength(MockDomainModelConstants.MaxOrganizationNameLength)]
        [ProtectedPersonalData]
        [PersonalData]
        public string OrganizationName { get; set; } = string.Empty;

        [Display(ResourceType = typeof(MockDomainModels), Name = "ProfileOrganizationSector", Prompt = "ProfileOrganizationSectorPrompt")]
        public MockEnumSector OrganizationSector { get; set; }

        [Display(ResourceType = typeof(MockDomainModels), Name = "ProfileOrganizationScope", Prompt = "ProfileOrganizationScopePrompt")]
        public MockEnumScope OrganizationScope { get; set; }

        [Display(ResourceType = typeof(MockDomainModels), Name = "ProfileOrganizationCountry", Prompt = "ProfileOrganizationCountryPrompt")]
        public MockEnumCountry OrganizationCountry { get; set; }
    }

    [Microsoft.EntityFrameworkCore.Owned]
    public record MockUserProfilePreferences : IValidatableObject {
        /// <summary>
        /// Defaults to true, and this is the only preference.
        /// </summary>
        public bool RecieveNotificationsViaEmail { get; set; } = true;

        /// <summary>
        /// Returns no results, so preferences always pass validation.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext) {
            return Array.Empty<ValidationResult>();
        }
    }
}
