/*
 * Defines an ASP.NET Core Identity user keyed by Guid, adding an account status and a link to a
 * profile record. Attributes on the overridden contact properties supply localized display text,
 * length limits and a phone-number pattern, and Entity Framework also reads the length limits and
 * foreign key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using Jalnovik.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Identity;

namespace Jalnovik.DevTools;

/// <summary>
/// Represents a user account using a <see cref="Guid"/> primary key with profile data.
/// </summary>
/// <remarks>
/// <para>
/// This class extends <see cref="IdentityUser{TKey}"/> with <see cref="Guid"/> and separates
/// authentication concerns (managed by Identity) from profile concerns.
/// </para>
/// </remarks>
[DebuggerDisplay("UserAccountId={Id}, UserName={UserName}, Email={Email}")]
public class MockUserAccount : IdentityUser<Guid>, IValidatableObject
{

	/// <summary>
	/// Display reads Name and Prompt as resource keys on the MockDomainModels type.
	/// </summary>
	[Display(
		ResourceType = typeof(MockDomainModels),
		Name         = "AccountEmailAddress",
		Prompt       = "AccountEmailAddressPrompt")]
	[MaxLength(MockDomainModelConstants.MaxEmailLength)]
	public override string Email { get; set; } = string.Empty;

	[Display(
		ResourceType = typeof(MockDomainModels),
		Name         = "AccountUsername",
		Prompt       = "AccountUsernamePrompt")]
	[MaxLength(MockDomainModelConstants.MaxUsernameLength)]
	public override string UserName { get; set; } = string.Empty;

	[Display(
		ResourceType = typeof(MockDomainModels),
		Name         = "AccountPhoneNumber",
		Prompt       = "AccountPhoneNumberPrompt")]
	[MaxLength(MockDomainModelConstants.MaxTelephoneNumberLength)]
	[RegularExpression(@"^(\+?\d{1,12})$", ErrorMessage = "PhoneNumberInvalid")]
	public override string PhoneNumber { get; set; } = string.Empty;

	/// <summary>
	/// Each member has an explicit value, so reordering members leaves the stored numbers
	/// unchanged.
	/// </summary>
	public enum UserAccountStatus {

		Temporary                = 0,

		Active                   = 101,
		Guest                    = 102,
		AccountPasswordGotReset  = 103,

		Disabled                 = 201,
		RequestDeletion          = 202,

		Ban                      = 301

	}

	public UserAccountStatus Status { get; set; } = UserAccountStatus.Temporary;

	/// <summary>
	/// Marks this Guid as the foreign key behind the UserProfile navigation.
	/// </summary>
	[ForeignKey(nameof(UserProfile))]
	public Guid MockUserProfileId { get; set; }

	/// <summary>
	/// null! only silences the nullable warning, so the property stays null until a profile is
	/// assigned or loaded.
	/// </summary>
	public virtual MockUserProfile UserProfile { get; set; } = null!;

	/// <summary>
	/// Returns no results, so validation of this object rests on its attributes alone.
	/// </summary>
	public IEnumerable<ValidationResult> Validate(ValidationContext validationContext) {

		return [];

	}

}
