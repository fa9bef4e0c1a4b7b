using System;
using System.Collections.Generic;

namespace Jalnovik.DevTools.MockViewModels;

/// <summary>
/// User entity for mock testing.
/// Demonstrates deep nesting and multiple complex types.
/// </summary>
public class FacetUser
{
    public int Id { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string Email { get; set; }
    public string PasswordHash { get; set; }
    public DateTime DateOfBirth { get; set; }
    public decimal Salary { get; set; }
    public string? Department { get; set; }
    public bool IsActive { get; set; }

    // Complex nested properties
    public FacetAddress? HomeAddress { get; set; }
    /// <summary>
    /// Employer leads one level deeper than HomeAddress, because Company carries its own
    /// FacetAddress as Headquarters.
    /// </summary>
    public Company? Employer { get; set; }
    /// <summary>
    /// With no initializer, this list is null until assigned rather than empty, so code reading it
    /// must allow for null.
    /// </summary>
    public List<FacetProject> Projects { get; set; }

    public DateTime CreatedAt { get; set; }
    public string? PublicNotes { get; set; }
    public string? Password { get; set; }
}

/// <summary>
/// Address entity nested within User.
/// </summary>
public class FacetAddress
{
    public string Street { get; set; }
    public string City { get; set; }
    public string State { get; set; }
    public string ZipCode { get; set; }
}

/// <summary>
/// Company entity used as a complex type.
/// </summary>
public class Company
{
    public int Id { get; set; }
    public string Name { get; set; }
    /// <summary>
    /// The same FacetAddress type is reached at two depths, through HomeAddress and through
    /// Employer.Headquarters.
    /// </summary>
    public FacetAddress? Headquarters { get; set; }
}

/// <summary>
/// Project entity used as a collection type in User.
/// </summary>
public class FacetProject
{
    public int Id { get; set; }
    public string Name { get; set; }
    public DateTime StartDate { get; set; }
}
