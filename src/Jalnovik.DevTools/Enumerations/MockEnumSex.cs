using System.ComponentModel.DataAnnotations;

namespace Jalnovik.DevTools;

/// <summary>
/// Defines the enumerated sex of a subject, person, or patient.
/// </summary>
public enum MockEnumSex
{
    /// <summary>
    /// The sex value is not known.
    /// </summary>
    [Display( Name = "Unknown sex", Description = "" )]
    NotKnown = 0,

    /// <summary>
    /// The value of the subject is male.
    /// </summary>
    [Display( Name = "Male" )]
    Male = 1,

    /// <summary>
    /// The value of the subject is female.
    /// </summary>
    [Display( Name = "Female" )]
    Female = 2,

    /// <summary>
    /// Not applicable.  The subject is not categorized under the traditional binary categories
    /// of male or female.
    /// </summary>
    [Display( Name = "Not applicable" )]
    NotApplicable = 9,
}
