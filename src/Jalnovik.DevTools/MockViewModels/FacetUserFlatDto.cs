/*
 * Flattens a FacetUser, including its employer's headquarters, into 22 scalar properties named by
 * joining path segments, so Employer.Headquarters.City becomes EmployerHeadquartersCity. The
 * source constructor builds an instance in memory and guards every nested hop with
 * null-conditional access. Projection expresses the same 22 assignments as an expression tree for
 * queryable projection. Both lists must change together when a property is added or renamed, or
 * the two ways of producing this DTO disagree. Unlike FacetUserFlatDepth2Dto, this type reaches
 * three levels into the object graph.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Facet;

namespace Jalnovik.DevTools.MockViewModels;

/// <summary>
/// Flattened version of FacetUserDto - no nested objects, all flattened for direct LINQ mapping.
/// Demonstrates Flatten mode for EF Core query simplification.
/// </summary>
[Flatten(typeof(FacetUser))]
public class FacetUserFlatDto
{
    public int Id { get; set; }
    public DateTime DateOfBirth { get; set; }
    public decimal Salary { get; set; }
    public bool IsActive { get; set; }
    /// <summary>
    /// This is the only nullable value-type column: Employer?.Id turns int into int?, giving null
    /// when the user has no employer.
    /// </summary>
    public int? EmployerId { get; set; }
    public DateTime CreatedAt { get; set; }
    public string FirstName { get; set; } = null!;
    public string LastName { get; set; } = null!;
    public string Email { get; set; } = null!;
    public string PasswordHash { get; set; } = null!;
    public string Department { get; set; } = null!;
    public string HomeAddressStreet { get; set; } = null!;
    public string HomeAddressCity { get; set; } = null!;
    public string HomeAddressState { get; set; } = null!;
    public string HomeAddressZipCode { get; set; } = null!;
    public string EmployerName { get; set; } = null!;
    public string EmployerHeadquartersStreet { get; set; } = null!;
    public string EmployerHeadquartersCity { get; set; } = null!;
    public string EmployerHeadquartersState { get; set; } = null!;
    public string EmployerHeadquartersZipCode { get; set; } = null!;
    public string PublicNotes { get; set; } = null!;
    public string Password { get; set; } = null!;

    /// <summary>
    /// Constructor that maps from source type
    /// </summary>
    public FacetUserFlatDto(global::Jalnovik.DevTools.MockViewModels.FacetUser source)
    {
        Id = source.Id;
        FirstName = source.FirstName;
        LastName = source.LastName;
        Email = source.Email;
        PasswordHash = source.PasswordHash;
        DateOfBirth = source.DateOfBirth;
        Salary = source.Salary;
        Department = source.Department;
        IsActive = source.IsActive;
        HomeAddressStreet = source.HomeAddress?.Street;
        HomeAddressCity = source.HomeAddress?.City;
        HomeAddressState = source.HomeAddress?.State;
        HomeAddressZipCode = source.HomeAddress?.ZipCode;
        EmployerId = source.Employer?.Id;
        EmployerName = source.Employer?.Name;
        // Each hop is guarded, so the value is null when either Employer or its Headquarters is
        // null. For example, an Employer with Name "Acme" and no Headquarters gives EmployerName
        // "Acme" and all four EmployerHeadquarters* properties null.
        EmployerHeadquartersStreet = source.Employer?.Headquarters?.Street;
        EmployerHeadquartersCity = source.Employer?.Headquarters?.City;
        EmployerHeadquartersState = source.Employer?.Headquarters?.State;
        EmployerHeadquartersZipCode = source.Employer?.Headquarters?.ZipCode;
        CreatedAt = source.CreatedAt;
        PublicNotes = source.PublicNotes;
        Password = source.Password;
    }

    /// <summary>
    /// Projection's object initializer needs this, because C# drops the implicit parameterless
    /// constructor once another is declared. Properties not set keep their defaults, and strings
    /// are null.
    /// </summary>
    public FacetUserFlatDto()
    {
    }

    /// <summary>Expression for EF Core projection (queryable)</summary>
    public static System.Linq.Expressions.Expression<global::System.Func<FacetUser, global::Jalnovik.DevTools.MockViewModels.FacetUserFlatDto>> Projection => source => new global::Jalnovik.DevTools.MockViewModels.FacetUserFlatDto
        {
            // There are no null-conditional operators here because expression trees may not
            // contain them. Evaluated in memory, a missing HomeAddress, Employer or Headquarters
            // throws NullReferenceException.
            Id = source.Id,
            FirstName = source.FirstName,
            LastName = source.LastName,
            Email = source.Email,
            PasswordHash = source.PasswordHash,
            DateOfBirth = source.DateOfBirth,
            Salary = source.Salary,
            Department = source.Department,
            IsActive = source.IsActive,
            HomeAddressStreet = source.HomeAddress.Street,
            HomeAddressCity = source.HomeAddress.City,
            HomeAddressState = source.HomeAddress.State,
            HomeAddressZipCode = source.HomeAddress.ZipCode,
            EmployerId = source.Employer.Id,
            EmployerName = source.Employer.Name,
            EmployerHeadquartersStreet = source.Employer.Headquarters.Street,
            EmployerHeadquartersCity = source.Employer.Headquarters.City,
            EmployerHeadquartersState = source.Employer.Headquarters.State,
            EmployerHeadquartersZipCode = source.Employer.Headquarters.ZipCode,
            CreatedAt = source.CreatedAt,
            PublicNotes = source.PublicNotes,
            Password = source.Password
        };
}
