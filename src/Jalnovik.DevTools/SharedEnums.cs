/*
 * Shared enums with explicit numeric values, so stored or serialized numbers stay fixed even if
 * members are reordered.
 */
using System.ComponentModel.DataAnnotations;

namespace Jalnovik.DevTools;

public enum EnumCountry
{
    NotKnown = 0,
}

public enum RoleType
{
    User = 0,
    Business = 1,
    Technical = 2,
}

public enum Roles
{
    Guest = 0,
    Developer = 1,
    Tester = 2,
    Auditor = 3,
    Host = 4,
}

public enum Scope
{
    NotKnown = 0,
}

public enum Sector
{
    NotKnown = 0,
}

public enum Sex
{
    [Display(Name = "Unknown sex", Description = "")] NotKnown = 0,
    [Display(Name = "Male")] Male = 1,
    [Display(Name = "Female")] Female = 2,
    /// <summary>
    /// Display names supply readable labels. NotApplicable jumps to 9, leaving values 3 to 8
    /// unassigned.
    /// </summary>
    [Display(Name = "Not applicable")] NotApplicable = 9,
}
