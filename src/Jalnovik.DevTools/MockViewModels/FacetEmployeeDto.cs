/*
 * Copies a FacetEmployee into a DTO with flat properties, keeping the nested address, employer and
 * project list as the same object references. It also describes the same copy as a LINQ expression
 * tree for query projection. FromSource and the one-argument constructor both pass depth 0 and a
 * null processed set to the three-argument constructor, which does every assignment. Projection
 * repeats those assignments as member bindings, so a property added to one path must be added to
 * the other, or in-memory and projected results will differ.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Facet;

namespace Jalnovik.DevTools.MockViewModels;

/// <summary>
/// Facet of FacetEmployee without Password and Salary.
/// </summary>
[Facet(typeof(FacetEmployee), exclude: ["Password", "Salary"])]
public class FacetEmployeeDto
{
    public int Id { get; set; }
    public DateTime DateOfBirth { get; set; }
    public bool IsActive { get; set; }
    public DateTime CreatedAt { get; set; }
    public string Department { get; set; } = null!;
    public string FirstName { get; set; } = null!;
    public string LastName { get; set; } = null!;
    public string Email { get; set; } = null!;
    public string PasswordHash { get; set; } = null!;
    public FacetAddress HomeAddress { get; set; } = null!;
    public Company Employer { get; set; } = null!;
    /// <summary>
    /// The constructor and Projection both assign this list by reference, so adding or removing
    /// items through it also changes the employee's own Projects list.
    /// </summary>
    public List<FacetProject> Projects { get; set; } = null!;
    public string PublicNotes { get; set; } = null!;

    /// <summary>Method to create an instance from source.</summary>
    public static FacetEmployeeDto FromSource(global::Jalnovik.DevTools.MockViewModels.FacetEmployee source)
    {
        return new FacetEmployeeDto(source, 0, null);
    }

    /// <summary>Expression for EF Core projection (queryable)</summary>
    public static System.Linq.Expressions.Expression<global::System.Func<FacetEmployee, global::Jalnovik.DevTools.MockViewModels.FacetEmployeeDto>> Projection => source => new global::Jalnovik.DevTools.MockViewModels.FacetEmployeeDto
        {
            Department = source.Department,
            Id = source.Id,
            FirstName = source.FirstName,
            LastName = source.LastName,
            Email = source.Email,
            PasswordHash = source.PasswordHash,
            DateOfBirth = source.DateOfBirth,
            IsActive = source.IsActive,
            HomeAddress = source.HomeAddress,
            Employer = source.Employer,
            Projects = source.Projects,
            CreatedAt = source.CreatedAt,
            PublicNotes = source.PublicNotes
        };

    /// <summary>
    /// Enables method-call expression visitation for <see cref="Projection" />.
    /// </summary>
    public static System.Linq.Expressions.Expression<global::System.Func<FacetEmployee, FacetEmployeeDto>> ProjectionFromFacetEmployee => Projection;

    /// <summary>
    /// Projection's object initializer needs this constructor, because C# generates no default
    /// constructor once the source constructor is declared. Properties left unset stay null despite
    /// their non-nullable types.
    /// </summary>
    public FacetEmployeeDto()
    {
    }

    public FacetEmployeeDto(global::Jalnovik.DevTools.MockViewModels.FacetEmployee source) : this(source, 0, null)
    {
    }

    /// <summary>
    /// Constructor with depth protection for nested Facets (internal use)
    /// </summary>
    public FacetEmployeeDto(global::Jalnovik.DevTools.MockViewModels.FacetEmployee source, int __depth, global::System.Collections.Generic.HashSet<object>? __processed)
    {
        // The depth and processed-set arguments are not read in this body. A null source throws
        // NullReferenceException at this first access.
        Department = source.Department;
        Id = source.Id;
        FirstName = source.FirstName;
        LastName = source.LastName;
        Email = source.Email;
        PasswordHash = source.PasswordHash;
        DateOfBirth = source.DateOfBirth;
        IsActive = source.IsActive;
        HomeAddress = source.HomeAddress;
        Employer = source.Employer;
        Projects = source.Projects;
        CreatedAt = source.CreatedAt;
        PublicNotes = source.PublicNotes;
    }
}
