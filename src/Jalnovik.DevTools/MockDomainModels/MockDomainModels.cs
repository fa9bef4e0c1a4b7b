namespace Jalnovik.DevTools;

/// <summary>
/// Contains constants for expressing the business rules of the Mobile Data
/// domain.
/// </summary>
public static class MockDomainModelConstants
{
    #region Service identifier
    /// <summary>
    /// The acronym for the service.
    /// </summary>
    public const string ServiceAcronym = "mock";

    /// <summary>
    /// The PascalCase namespace for the service.
    /// </summary>
    public const string ServiceNamespace = "mock";
    #endregion
    #region Domain constants
    /// <summary>
    /// The format of dates received via input.
    /// </summary>
    public const string DateInputFormat = "{0:yyyy-MM-dd}";

    /// <summary>
    /// The maximum length of a person's first name (255).
    /// </summary>
    public const int MaxFirstNameLength = 255;

    /// <summary>
    /// The minimum length of a person's first name (2).
    /// </summary>
    public const int MinFirstNameLength = 2;

    /// <summary>
    /// The maximum length of a person's middle name (128).
    /// </summary>
    public const int MaxMiddleNameLength = 128;

    /// <summary>
    /// The minimum length of a person's middle name (0).
    /// </summary>
    public const int MinMiddleNameLength = 0;

    /// <summary>
    /// The maximum length of a person's last name (255).
    /// </summary>
    public const int MaxLastNameLength = 255;

    /// <summary>
    /// The minimum length of a person's last name (2).
    /// </summary>
    public const int MinLastNameLength = 2;

    /// <summary>
    /// The maximum length of a person's full name (640).
    /// </summary>
    /// <remarks>
    /// This is calculated as the sum of MaxFirstNameLength,
    /// MaxMiddleNameLength, MaxLastNameLength, plus two spaces between
    /// the names.
    /// </remarks>
    public const int MaxFullNameLength = 640;

    /// <summary>
    /// The maxiumum length of a username (64).
    /// </summary>
    /// <remarks>
    /// THIS NUMBER MUST BE COORDINATED WITH THE DOMAINS SERVICE AS THEY DO THE
    /// SENDING OF EMAIL AND IT USES THE MAXLENGTH TO SET UP THE TEMPLATES.
    /// </remarks>
    public const int MaxUsernameLength = 64;

    /// <summary>
    /// The minimum length of a username (6).
    /// </summary>
    /// <remarks>
    /// THIS NUMBER MUST BE COORDINATED WITH THE DOMAINS SERVICE AS THEY DO THE
    /// SENDING OF EMAIL AND IT USES THE MINLENGTH TO SET UP THE TEMPLATES.
    /// </remarks>
    public const int MinUsernameLength = 6;

    /// <summary>
    /// The maximum length of an email (254).
    /// </summary>
    /// <remarks>
    /// THIS NUMBER MUST BE COORDINATED WITH THE DOMAINS SERVICE AS THEY DO THE
    /// SENDING OF EMAIL AND IT USES THE MAXLENGTH TO SET UP THE TEMPLATES.
    /// </remarks>
    public const int MaxEmailLength = 254;

    /// <summary>
    /// The minimum length of an email (3).
    /// </summary>
    /// <remarks>
    /// THIS NUMBER MUST BE COORDINATED WITH THE DOMAINS SERVICE AS THEY DO THE
    /// SENDING OF EMAIL AND IT USES THE MINLENGTH TO SET UP THE TEMPLATES.
    /// </remarks>
    public const int MinEmailLength = 3;

    /// <summary>
    /// The maximum length of a password (128).
    /// </summary>
    public const int MaxPasswordLength = 128;

    /// <summary>
    /// The minimum length of a password (8).
    /// </summary>
    /// <remarks>
    /// THIS MUST BE COORDINATED WITH THE DOMAINS SERVICE COOKIE CONFIGURATION.
    /// </remarks>
    public const int MinPasswordLength = 8;

    /// <summary>
    /// The maximum length of a phone number (15).
    /// </summary>
    /// <remarks>
    /// Official defined MAX is 15 even if some phone numbers can only go up to
    /// 13 - so this can and will change every often.
    /// </remarks>
    public const int MaxTelephoneNumberLength = 15;

    /// <summary>
    /// The maximum length of a title name (15).
    /// </summary>
    public const int MaxTitleNameLength = 15;

    /// <summary>
    /// The maximum length of the gender identifier (64).
    /// </summary>
    public const int MaxGenderLength = 64;

    /// <summary>
    /// The maximum length of the self-introduction (255).
    /// </summary>
    public const int MaxSelfIntroductionLength = 255;

    /// <summary>
    /// The maximum length of an organization's name (64).
    /// </summary>
    public const int MaxOrganizationNameLength = 64;

    /// <summary>
    /// The maximum length of a job title (64).
    /// </summary>
    public const int MaxJobTitleLength = 64;

    /// <summary>
    /// The minimum length of a DFSID (8)
    /// </summary>
    public const int MinDfsIdLength = 8;

    /// <summary>
    /// The maximum length of a DFSID (15)
    /// </summary>
    public const int MaxDfsIdLength = 15;

    /// <summary>
    /// The minimum length of an Umoja Index (8)
    /// </summary>
    public const int MinUmojaIndexLength = 8;

    /// <summary>
    /// The maximum length of an Umoja Index (15)
    /// </summary>
    public const int MaxUmojaIndexLength = 15;

    /// <summary>
    /// The minimum length of a badge number (8)
    /// </summary>
    public const int MinBadgeNumberLength = 8;

    /// <summary>
    /// The maximum length of a badge number (15)
    /// </summary>
    public const int MaxBadgeNumberLength = 15;

    /// <summary>
    /// The minimum length of a DSS ID (8)
    /// </summary>
    public const int MinDSSIdLength = 8;

    /// <summary>
    /// The maximum length of a DSS ID (15)
    /// </summary>
    public const int MaxDSSIdLength = 15;

    /// <summary>
    /// The minimum length of an Eidms ID (8)
    /// </summary>
    public const int MinEidmsIdLength = 8;

    /// <summary>
    /// The maximum length of an Eidms ID (15)
    /// </summary>
    public const int MaxEidmsIdLength = 15;

    /// <summary>
    /// The minimum length of a Unity ID (8)
    /// </summary>
    public const int MinUniteIdLength = 8;

    /// <summary>
    /// The maximum length of a Unity ID (15)
    /// </summary>
    public const int MaxUniteIdLength = 15;

    /// <summary>
    /// Defines whether to require a nonalphanumeric character in a password
    /// (true).
    /// </summary>
    public const bool RequireNonAlphanumericPassword = true;

    /// <summary>
    /// Defines whether to require a digit in a password (true).
    /// </summary>
    public const bool RequireDigitPassword = true;

    /// <summary>
    /// Defines whether to require a lower-case character in a password (true).
    /// </summary>
    public const bool RequireLowercasePassword = true;

    /// <summary>
    /// Defines whether to require an upper-case character in a password (true).
    /// </summary>
    public const bool RequireUppercasePassword = true;

    /// <summary>
    /// Defines whether to require a confirmed email to login (false).
    /// </summary>
    /// <remarks>
    /// <para>
    /// Removing this requirement will enable login which it shouldn't, unless
    /// the user is coming from the data hub.
    /// </para>
    /// </remarks>
    public const bool RequireConfirmedEmail = false;

    /// <summary>
    /// Denies the use of the organization's domains (not used, ignore).
    /// </summary>
    public const string DenyUNDomains = "intl-org.example";

    /// <summary>
    /// Denies the use of google domains (not used, ignore).
    /// </summary>
    public const string DenyGoogleDomains = "gmail.com";

    /// <summary>
    /// The maximum number of failed attempts before lockout.
    /// </summary>
    public const int MaxFailedAccessAttempts = 5;

    /// <summary>
    /// Allow lockout for new users (false).
    /// </summary>
    public const bool AllowedForNewUsers = false;

    /// <summary>
    /// The *relative* path to the callback URL for email verification
    /// (/verify-email).
    /// </summary>
    /// <remarks>
    /// THIS MUST BE COORDINATED / SYNCED WITH THE DOMAINS SERVICE!
    /// </remarks>
    public const string EmailVerificationCallbackUrlPath = "/verify-email";

    /// <summary>
    /// The *relative* path to the callback URL for email change confirmation
    /// (/confirm-change-email)
    /// </summary>
    /// <remarks>
    /// THIS MUST BE COORDINATED / SYNCED WITH THE DOMAINS SERVICE!
    /// </remarks>
    public const string ConfirmChangeEmailCallbackUrlPath = "/confirm-change-email";

    /// <summary>
    /// The *relative* path to the signin page
    /// (/authentication/signin).
    /// </summary>
    /// <remarks>
    /// THIS MUST BE COORDINEATED / SYNCED WITH THE DOMAINS SERVICE!
    /// </remarks>
    public const string SignInPageUrlPath = "/authentication/signin";

    /// <summary>
    /// The *relative* path to the signout page
    /// (/authentication/signout).
    /// </summary>
    public const string SignOutPageUrlPath = "/authentication/signout";

    /// <summary>
    /// The *relative* path to the Reset Password page /reset-password
    /// (/reset-password)
    /// </summary>
    /// <remarks>
    /// THIS MUST BE COORDINEATED / SYNCED WITH THE DOMAINS SERVICE!
    /// </remarks>
    public const string ResetPasswordUrlPath = "/reset-password";
    #endregion
    #region Token URLs
    /// <summary>
    /// The *relative* path to the Authorization page.
    /// </summary>
    public const string AuthorizationUrlPath = "connect/authorize";

    /// <summary>
    /// The *relative* path to the Consent page.
    /// </summary>
    public const string ConsentUrlPath = "connect/consent";

    /// <summary>
    /// The *relative* path to the Revocation (signout) page.
    /// </summary>
    public const string RevocationUrlPath = "connect/signout";

    /// <summary>
    /// The *relative* path to the Token page.
    /// </summary>
    public const string TokenUrlPath = "connect/token";
    #endregion
    #region API endpoints
    /// <summary>
    /// The Revoke-All API (revoke-all-tokens).
    /// </summary>
    public const string RevokeAllTokensApi = "revoke-all-tokens";

    /// <summary>
    /// The Change Email API (change-email).
    /// </summary>
    public const string ChangeEmailApi = "change-email";

    /// <summary>
    /// The Change Password API (change-password).
    /// </summary>
    public const string ChangePasswordApi = "change-password";

    /// <summary>
    /// The Change Phone Number API (change-phonenumber).
    /// </summary>
    public const string ChangePhoneNumberApi = "change-phonenumber";

    /// <summary>
    /// The Change Username API (change-username).
    /// </summary>
    public const string ChangeUserNameApi = "change-username";

    /// <summary>
    /// The Request Delete API (request-delete).
    /// </summary>
    public const string DeleteUserAccountApi = "request-delete";
    #endregion
    #region Default values
    /// <summary>
    /// The default lockout period when a specific value doesn't exist - 30 mins
    /// = 1800000 ms.
    /// </summary>
    public static readonly int DefaultLockoutFromMilliseconds = 1800000;
    #endregion
}

/// <summary>
/// The Mobile Data Domain Model strongly-typed resource class
/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
[System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
public class MockDomainModels
{
    private static System.Resources.ResourceManager resourceMan;

    private static System.Globalization.CultureInfo resourceCulture;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal MockDomainModels()
    {
    }

    /// <summary>
    /// Returns the cached ResourceManager instance used by this class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static System.Resources.ResourceManager ResourceManager
    {
        get
        {
            if (object.ReferenceEquals(resourceMan, null))
            {
                System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Jalnovik.DevTools.MockDataModels.MockDomainModels", typeof(MockDomainModels).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }

    /// <summary>
    /// Overrides the current thread's CurrentUICulture property for all
    /// resource lookups using this strongly typed resource class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static System.Globalization.CultureInfo Culture
    {
        get
        {
            return resourceCulture;
        }
        set
        {
            resourceCulture = value;
        }
    }

    public static string AccountConfirmPassword
    {
        get
        {
            return ResourceManager.GetString("AccountConfirmPassword", resourceCulture);
        }
    }

    public static string AccountConfirmPasswordPrompt
    {
        get
        {
            return ResourceManager.GetString("AccountConfirmPasswordPrompt", resourceCulture);
        }
    }

    public static string AccountEmailAddress
    {
        get
        {
            return ResourceManager.GetString("AccountEmailAddress", resourceCulture);
        }
    }

    public static string AccountEmailAddressPrompt
    {
        get
        {
            return ResourceManager.GetString("AccountEmailAddressPrompt", resourceCulture);
        }
    }

    public static string AccountPassword
    {
        get
        {
            return ResourceManager.GetString("AccountPassword", resourceCulture);
        }
    }

    public static string AccountPasswordPrompt
    {
        get
        {
            return ResourceManager.GetString("AccountPasswordPrompt", resourceCulture);
        }
    }

    public static string AccountPhoneNumber
    {
        get
        {
            return ResourceManager.GetString("AccountPhoneNumber", resourceCulture);
        }
    }

    public static string AccountPhoneNumberPrompt
    {
        get
        {
            return ResourceManager.GetString("AccountPhoneNumberPrompt", resourceCulture);
        }
    }

    public static string AccountUsername
    {
        get
        {
            return ResourceManager.GetString("AccountUsername", resourceCulture);
        }
    }

    public static string AccountUsernamePrompt
    {
        get
        {
            return ResourceManager.GetString("AccountUsernamePrompt", resourceCulture);
        }
    }

    public static string ConsentAllow1stPartyUsage
    {
        get
        {
            return ResourceManager.GetString("ConsentAllow1stPartyUsage", resourceCulture);
        }
    }

    public static string ConsentAllow1stPartyUsagePrompt
    {
        get
        {
            return ResourceManager.GetString("ConsentAllow1stPartyUsagePrompt", resourceCulture);
        }
    }

    public static string ConsentAllow3rdPartyUsage
    {
        get
        {
            return ResourceManager.GetString("ConsentAllow3rdPartyUsage", resourceCulture);
        }
    }

    public static string ConsentAllow3rdPartyUsagePrompt
    {
        get
        {
            return ResourceManager.GetString("ConsentAllow3rdPartyUsagePrompt", resourceCulture);
        }
    }

    public static string ConsentAllowCollectAndProcess
    {
        get
        {
            return ResourceManager.GetString("ConsentAllowCollectAndProcess", resourceCulture);
        }
    }

    public static string ConsentAllowCollectAndProcessPrompt
    {
        get
        {
            return ResourceManager.GetString("ConsentAllowCollectAndProcessPrompt", resourceCulture);
        }
    }

    public static string ConsentAllowCollectAppTelemetry
    {
        get
        {
            return ResourceManager.GetString("ConsentAllowCollectAppTelemetry", resourceCulture);
        }
    }

    public static string ConsentAllowCollectAppTelemetryPrompt
    {
        get
        {
            return ResourceManager.GetString("ConsentAllowCollectAppTelemetryPrompt", resourceCulture);
        }
    }

    public static string ConsentAllowSendMarketingEmail
    {
        get
        {
            return ResourceManager.GetString("ConsentAllowSendMarketingEmail", resourceCulture);
        }
    }

    public static string ConsentAllowSendMarketingEmailPrompt
    {
        get
        {
            return ResourceManager.GetString("ConsentAllowSendMarketingEmailPrompt", resourceCulture);
        }
    }

    public static string ConsentAllowTrackAnalyticAndMarketing
    {
        get
        {
            return ResourceManager.GetString("ConsentAllowTrackAnalyticAndMarketing", resourceCulture);
        }
    }

    public static string ConsentAllowTrackAnalyticAndMarketingPrompt
    {
        get
        {
            return ResourceManager.GetString("ConsentAllowTrackAnalyticAndMarketingPrompt", resourceCulture);
        }
    }

    public static string PhoneNumberInvalid
    {
        get
        {
            return ResourceManager.GetString("PhoneNumberInvalid", resourceCulture);
        }
    }

    public static string ProfileDateOfBirth
    {
        get
        {
            return ResourceManager.GetString("ProfileDateOfBirth", resourceCulture);
        }
    }

    public static string ProfileDateOfBirthPrompt
    {
        get
        {
            return ResourceManager.GetString("ProfileDateOfBirthPrompt", resourceCulture);
        }
    }

    public static string ProfileFirstName
    {
        get
        {
            return ResourceManager.GetString("ProfileFirstName", resourceCulture);
        }
    }

    public static string ProfileFirstNamePrompt
    {
        get
        {
            return ResourceManager.GetString("ProfileFirstNamePrompt", resourceCulture);
        }
    }

    public static string ProfileFullName
    {
        get
        {
            return ResourceManager.GetString("ProfileFullName", resourceCulture);
        }
    }

    public static string ProfileGender
    {
        get
        {
            return ResourceManager.GetString("ProfileGender", resourceCulture);
        }
    }

    public static string ProfileGenderPrompt
    {
        get
        {
            return ResourceManager.GetString("ProfileGenderPrompt", resourceCulture);
        }
    }

    public static string ProfileJobTitle
    {
        get
        {
            return ResourceManager.GetString("ProfileJobTitle", resourceCulture);
        }
    }

    public static string ProfileJobTitlePrompt
    {
        get
        {
            return ResourceManager.GetString("ProfileJobTitlePrompt", resourceCulture);
        }
    }

    public static string ProfileLastName
    {
        get
        {
            return ResourceManager.GetString("ProfileLastName", resourceCulture);
        }
    }

    public static string ProfileLastNamePrompt
    {
        get
        {
            return ResourceManager.GetString("ProfileLastNamePrompt", resourceCulture);
        }
    }

    public static string ProfileMiddleName
    {
        get
        {
            return ResourceManager.GetString("ProfileMiddleName", resourceCulture);
        }
    }

    public static string ProfileMiddleNamePrompt
    {
        get
        {
            return ResourceManager.GetString("ProfileMiddleNamePrompt", resourceCulture);
        }
    }

    public static string ProfileNationality
    {
        get
        {
            return ResourceManager.GetString("ProfileNationality", resourceCulture);
        }
    }

    public static string ProfileNationalityPrompt
    {
        get
        {
            return ResourceManager.GetString("ProfileNationalityPrompt", resourceCulture);
        }
    }

    public static string ProfileOrganizationCountry
    {
        get
        {
            return ResourceManager.GetString("ProfileOrganizationCountry", resourceCulture);
        }
    }

    public static string ProfileOrganizationCountryPrompt
    {
        get
        {
            return ResourceManager.GetString("ProfileOrganizationCountryPrompt", resourceCulture);
        }
    }

    public static string ProfileOrganizationName
    {
        get
        {
            return ResourceManager.GetString("ProfileOrganizationName", resourceCulture);
        }
    }

    public static string ProfileOrganizationNamePrompt
    {
        get
        {
            return ResourceManager.GetString("ProfileOrganizationNamePrompt", resourceCulture);
        }
    }

    public static string ProfileOrganizationScope
    {
        get
        {
            return ResourceManager.GetString("ProfileOrganizationScope", resourceCulture);
        }
    }

    public static string ProfileOrganizationScopePrompt
    {
        get
        {
            return ResourceManager.GetString("ProfileOrganizationScopePrompt", resourceCulture);
        }
    }

    public static string ProfileOrganizationSector
    {
        get
        {
            return ResourceManager.GetString("ProfileOrganizationSector", resourceCulture);
        }
    }

    public static string ProfileOrganizationSectorPrompt
    {
        get
        {
            return ResourceManager.GetString("ProfileOrganizationSectorPrompt", resourceCulture);
        }
    }

    public static string ProfileSelfIntroduction
    {
        get
        {
            return ResourceManager.GetString("ProfileSelfIntroduction", resourceCulture);
        }
    }

    public static string ProfileSelfIntroductionPrompt
    {
        get
        {
            return ResourceManager.GetString("ProfileSelfIntroductionPrompt", resourceCulture);
        }
    }

    public static string ProfileTitleName
    {
        get
        {
            return ResourceManager.GetString("ProfileTitleName", resourceCulture);
        }
    }

    public static string ProfileTitleNamePrompt
    {
        get
        {
            return ResourceManager.GetString("ProfileTitleNamePrompt", resourceCulture);
        }
    }

    public static string ProfileUserAccountId
    {
        get
        {
            return ResourceManager.GetString("ProfileUserAccountId", resourceCulture);
        }
    }

    public static string ProfileUserAccountIDPrompt
    {
        get
        {
            return ResourceManager.GetString("ProfileUserAccountIDPrompt", resourceCulture);
        }
    }

    public static string ProfileUserProfileId
    {
        get
        {
            return ResourceManager.GetString("ProfileUserProfileId", resourceCulture);
        }
    }

    public static string ProfileUserProfileIdPrompt
    {
        get
        {
            return ResourceManager.GetString("ProfileUserProfileIdPrompt", resourceCulture);
        }
    }

    public static string UNPersonalBadgeNumber
    {
        get
        {
            return ResourceManager.GetString("UNPersonalBadgeNumber", resourceCulture);
        }
    }

    public static string UNPersonalBadgeNumberPrompt
    {
        get
        {
            return ResourceManager.GetString("UNPersonalBadgeNumberPrompt", resourceCulture);
        }
    }

    public static string UNPersonalDFSID
    {
        get
        {
            return ResourceManager.GetString("UNPersonalDFSID", resourceCulture);
        }
    }

    public static string UNPersonalDFSIDPrompt
    {
        get
        {
            return ResourceManager.GetString("UNPersonalDFSIDPrompt", resourceCulture);
        }
    }

    public static string UNPersonalDSSID
    {
        get
        {
            return ResourceManager.GetString("UNPersonalDSSID", resourceCulture);
        }
    }

    public static string UNPersonalDSSIDPrompt
    {
        get
        {
            return ResourceManager.GetString("UNPersonalDSSIDPrompt", resourceCulture);
        }
    }

    public static string UNPersonalEidmsID
    {
        get
        {
            return ResourceManager.GetString("UNPersonalEidmsID", resourceCulture);
        }
    }

    public static string UNPersonalEidmsIDPrompt
    {
        get
        {
            return ResourceManager.GetString("UNPersonalEidmsIDPrompt", resourceCulture);
        }
    }

    public static string UNPersonalUmojaIndex
    {
        get
        {
            return ResourceManager.GetString("UNPersonalUmojaIndex", resourceCulture);
        }
    }

    public static string UNPersonalUmojaIndexPrompt
    {
        get
        {
            return ResourceManager.GetString("UNPersonalUmojaIndexPrompt", resourceCulture);
        }
    }

    public static string UNPersonalUniteId
    {
        get
        {
            return ResourceManager.GetString("UNPersonalUniteId", resourceCulture);
        }
    }

    public static string UNPersonalUniteIdPrompt
    {
        get
        {
            return ResourceManager.GetString("UNPersonalUniteIdPrompt", resourceCulture);
        }
    }
}
