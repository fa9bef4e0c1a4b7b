/*
 * Flattens a FacetUser into 18 scalar properties, keeping the employer's Id and Name but excluding
 * the Employer.Headquarters path, so no EmployerHeadquarters* columns appear. Its properties,
 * constructor and Projection match FacetUserFlatDepth2Dto member for member, reached by exclusion
 * instead of a depth limit. The constructor maps in memory with null-conditional hops, and
 * Projection restates the same 18 assignments as an expression tree. Both must be changed
 * together.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Facet;

namespace Jalnovik.DevTools.MockViewModels;

/// <summary>
/// Flattened version of FacetUserDto with Employer.Headquarters excluded.
/// </summary>
[Flatten(typeof(FacetUser), exclude: [ "Employer.Headquarters" ])]
public class FacetUserFlatWithoutEmployerHeadquartersDto
{
    public int Id { get; set; }
    public DateTime DateOfBirth { get; set; }
    public decimal Salary { get; set; }
    public bool IsActive { get; set; }
    /// <summary>
    /// This is int? because Employer?.Id lifts the result: a user with no employer maps to null,
    /// and one with Employer.Id 12 maps to 12.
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
    public string PublicNotes { get; set; } = null!;
    public string Password { get; set; } = null!;

    /// <summary>
    /// Constructor that maps from source type
    /// </summary>
    public FacetUserFlatWithoutEmployerHeadquartersDto(global::Jalnovik.DevTools.MockViewModels.FacetUser source)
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
        // Headquarters is never read, so a null Headquarters cannot affect this mapping. Only a
        // null Employer matters, and it nulls both EmployerId and EmployerName.
        EmployerId = source.Employer?.Id;
        EmployerName = source.Employer?.Name;
        CreatedAt = source.CreatedAt;
        PublicNotes = source.PublicNotes;
        Password = source.Password;
    }

    /// <summary>
    /// Projection's object initializer needs this, since the source constructor replaces the
    /// implicit parameterless one. Strings start as null.
    /// </summary>
    public FacetUserFlatWithoutEmployerHeadquartersDto()
    {
    }

    /// <summary>Expression for EF Core projection (queryable)</summary>
    public static System.Linq.Expressions.Expression<global::System.Func<FacetUser, global::Jalnovik.DevTools.MockViewModels.FacetUserFlatWithoutEmployerHeadquartersDto>> Projection => source => new global::Jalnovik.DevTools.MockViewModels.FacetUserFlatWithoutEmployerHeadquartersDto
        {
            // This uses member access without ?. because expression trees disallow it. Run in
            // memory, a null HomeAddress or Employer throws instead of yielding null.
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
            CreatedAt = source.CreatedAt,
            PublicNotes = source.PublicNotes,
            Password = source.Password
        };
}
