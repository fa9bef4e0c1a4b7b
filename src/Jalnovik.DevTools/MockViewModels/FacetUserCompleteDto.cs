using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Facet;

namespace Jalnovik.DevTools.MockViewModels;

/// <summary>
/// Simple user with nested Facet structures.
/// </summary>
[Facet(
    typeof(FacetUser),
    exclude: ["PasswordHash", "Salary", "PublicNotes"],
    NestedFacets = [typeof(FacetAddressDto), typeof(CompanyDto), typeof(FacetProjectDto)],
    CopyAttributes = true)]
public partial record FacetUserCompleteDto(int Id, string FirstName, string LastName, string Email, DateTime DateOfBirth, string Department, bool IsActive, FacetAddressDto HomeAddress, CompanyDto Employer, List<FacetProjectDto> Projects, DateTime CreatedAt, string Password)
{
    /// <summary>
    /// Initializes a new instance of the <see cref="global::Jalnovik.DevTools.MockViewModels.FacetUserCompleteDto"/> class.
    /// </summary>
    public FacetUserCompleteDto() : this(0, string.Empty, string.Empty, string.Empty, default(global::System.DateTime), string.Empty, false, default(global::Jalnovik.DevTools.MockViewModels.FacetAddressDto), default(global::Jalnovik.DevTools.MockViewModels.CompanyDto), default(global::System.Collections.Generic.List<global::Jalnovik.DevTools.MockViewModels.FacetProjectDto>), default(global::System.DateTime), string.Empty)
    {
    }

    /// <summary>
    /// Constructor that maps from source type
    /// </summary>
    /// <param name="source">Source instance of type <see cref="global::Jalnovik.DevTools.MockViewModels.FacetUser"/> to copy values from</param>
    public FacetUserCompleteDto(global::Jalnovik.DevTools.MockViewModels.FacetUser source) : this(source, 0, null)
    {
    }

    /// <summary>Expression for EF Core projection (queryable)</summary>
    public static   global::System.Linq.Expressions.Expression<global::System.Func<FacetUser, global::Jalnovik.DevTools.MockViewModels.FacetUserCompleteDto>> Projection => source => new global::Jalnovik.DevTools.MockViewModels.FacetUserCompleteDto
        {
            // Projection builds nested DTOs inline rather than calling their constructors, so the
            // whole tree stays one expression. The positional properties are init-only, which is
            // why the initializer relies on the parameterless constructor. That constructor sets
            // strings to empty and the nested DTOs and Projects to null. Expression trees cannot
            // hold ?., so if this is compiled and run in memory, a null HomeAddress, Employer,
            // Employer.Headquarters or Projects throws NullReferenceException.
            Id = source.Id,
            FirstName = source.FirstName,
            LastName = source.LastName,
            Email = source.Email,
            DateOfBirth = source.DateOfBirth,
            Department = source.Department,
            IsActive = source.IsActive,
            HomeAddress = new global::Jalnovik.DevTools.MockViewModels.FacetAddressDto
            {
                // All four address fields go into a new FacetAddressDto. Employer.Headquarters
                // below repeats the same shape.
                Street = source.HomeAddress.Street,
                City = source.HomeAddress.City,
                State = source.HomeAddress.State,
                ZipCode = source.HomeAddress.ZipCode
            },
            Employer = new global::Jalnovik.DevTools.MockViewModels.CompanyDto
            {
                // CompanyDto gets only Id, Name and a nested Headquarters address.
                Id = source.Employer.Id,
                Name = source.Employer.Name,
                Headquarters = new global::Jalnovik.DevTools.MockViewModels.FacetAddressDto
                {
                    Street = source.Employer.Headquarters.Street,
                    City = source.Employer.Headquarters.City,
                    State = source.Employer.Headquarters.State,
                    ZipCode = source.Employer.Headquarters.ZipCode
                }
            },
            Projects = source.Projects.Select(x => new global::Jalnovik.DevTools.MockViewModels.FacetProjectDto
            {
                // Each project becomes a new FacetProjectDto, and ToList builds a new list. An
                // empty Projects gives an empty list, not null.
                Id = x.Id,
                Name = x.Name,
                StartDate = x.StartDate
            }).ToList(),
            CreatedAt = source.CreatedAt,
            Password = source.Password
        };

    /// <summary>
    /// Enables method-call expression visitation for <see cref="Projection" />.
    /// </summary>
    public static   global::System.Linq.Expressions.Expression<global::System.Func<FacetUser, FacetUserCompleteDto>> ProjectionFromFacetUser => Projection;

    /// <summary>
    /// Returns a string representation of the current object
    /// </summary>
    /// <returns>String representation of the current object</returns>
    public override string ToString()
    {
        // Produces text like "FacetUserCompleteDto { Id = 1, FirstName = Ann, ... }". The space
        // before the closing brace is added only when PrintMembers returns true.
        var builder = new global::System.Text.StringBuilder();
        builder.Append("FacetUserCompleteDto");
        builder.Append(" { ");
        if (PrintMembers(builder))
            builder.Append(' ');
        builder.Append('}');
        return builder.ToString();
    }
#nullable disable
    /// <summary>Prints the members of the class to the specified StringBuilder</summary>
    /// <param name="builder">StringBuilder to print members to</param>
    /// <returns>true if members were printed, false otherwise</returns>
    protected virtual bool PrintMembers(global::System.Text.StringBuilder builder)
    {
        // Throws InsufficientExecutionStackException rather than overflowing the stack when nested
        // members print each other recursively.
        global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        builder.Append("Id = ");
        builder.Append(Id.ToString());
        builder.Append(", FirstName = ");
        builder.Append(FirstName);
        builder.Append(", LastName = ");
        builder.Append(LastName);
        builder.Append(", Email = ");
        builder.Append(Email);
        builder.Append(", DateOfBirth = ");
        // DateTime.ToString uses the current culture, so this text differs between machines with
        // different culture settings.
        builder.Append(DateOfBirth.ToString());
        builder.Append(", Department = ");
        builder.Append(Department);
        builder.Append(", IsActive = ");
        builder.Append(IsActive.ToString());
        builder.Append(", HomeAddress = ");
        // Append(object) writes nothing for null and calls ToString otherwise. For Projects that
        // gives the List type name, not its items.
        builder.Append(HomeAddress);
        builder.Append(", Employer = ");
        builder.Append(Employer);
        builder.Append(", Projects = ");
        builder.Append(Projects);
        builder.Append(", CreatedAt = ");
        builder.Append(CreatedAt.ToString());
        builder.Append(", Password = ");
        builder.Append(Password);
        return true;
    }
#nullable enable
    /// <summary>Returns a hash code for this instance.</summary>
    /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures such as a hash table.</returns>
    public override int GetHashCode()
    {
        // Each step multiplies the running hash by -1521134295 and adds the next member's hash.
        // The arithmetic wraps in the default unchecked context. EqualityContract comes first so a
        // derived record type hashes differently. The member list must match Equals, or equal
        // instances could get different hashes.
        return (((((((((((global::System.Collections.Generic.EqualityComparer<global::System.Type>.Default.GetHashCode(EqualityContract) * -1521134295 + global::System.Collections.Generic.EqualityComparer<int>.Default.GetHashCode(this.Id)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.FirstName)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.LastName)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Email)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<global::System.DateTime>.Default.GetHashCode(this.DateOfBirth)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Department)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<bool>.Default.GetHashCode(this.IsActive)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<global::Jalnovik.DevTools.MockViewModels.FacetAddressDto>.Default.GetHashCode(this.HomeAddress)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<global::Jalnovik.DevTools.MockViewModels.CompanyDto>.Default.GetHashCode(this.Employer)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<global::System.Collections.Generic.List<global::Jalnovik.DevTools.MockViewModels.FacetProjectDto>>.Default.GetHashCode(this.Projects)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<global::System.DateTime>.Default.GetHashCode(this.CreatedAt)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Password);
    }

    /// <summary>Determines whether the specified <see cref="global::Jalnovik.DevTools.MockViewModels.FacetUserCompleteDto"/> is equal to this instance.</summary>
    /// <param name="other">The <see cref="global::Jalnovik.DevTools.MockViewModels.FacetUserCompleteDto"/> to compare with this instance.</param>
    /// <returns><see langword="true"/> if the specified <see cref="global::Jalnovik.DevTools.MockViewModels.FacetUserCompleteDto"/> is equal to
    /// this instance; otherwise, <see langword="false"/>.</returns>
    public virtual bool Equals(FacetUserCompleteDto other)
    {
        // Projects is compared with List's default equality, which is reference equality. Two
        // instances holding separate lists with equal items are therefore not equal. Comparing
        // EqualityContract keeps a base and a derived record from ever being equal.
        return (ReferenceEquals(this, other) || (other is not null && EqualityContract == other.EqualityContract && global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(this.Id, other.Id) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(this.FirstName, other.FirstName) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(this.LastName, other.LastName) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(this.Email, other.Email) && global::System.Collections.Generic.EqualityComparer<global::System.DateTime>.Default.Equals(this.DateOfBirth, other.DateOfBirth) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(this.Department, other.Department) && global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(this.IsActive, other.IsActive) && global::System.Collections.Generic.EqualityComparer<global::Jalnovik.DevTools.MockViewModels.FacetAddressDto>.Default.Equals(this.HomeAddress, other.HomeAddress) && global::System.Collections.Generic.EqualityComparer<global::Jalnovik.DevTools.MockViewModels.CompanyDto>.Default.Equals(this.Employer, other.Employer) && global::System.Collections.Generic.EqualityComparer<global::System.Collections.Generic.List<global::Jalnovik.DevTools.MockViewModels.FacetProjectDto>>.Default.Equals(this.Projects, other.Projects) && global::System.Collections.Generic.EqualityComparer<global::System.DateTime>.Default.Equals(this.CreatedAt, other.CreatedAt) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(this.Password, other.Password)));
    }
#pragma warning restore CS8767

    /// <summary>
    /// Initializes a new instance of the <see cref="global::Jalnovik.DevTools.MockViewModels.FacetUserCompleteDto"/> class based on an existing one.
    /// </summary>
    /// <param name="original">The instance to initialize from.</param>
    protected FacetUserCompleteDto([global::System.Diagnostics.CodeAnalysis.DisallowNull] global::Jalnovik.DevTools.MockViewModels.FacetUserCompleteDto original)
    {
        // Record clone and with expressions go through this copy constructor. Projects ends up as
        // the same list instance as the original's, so changing one list changes both.
        Id = original.Id;
        FirstName = original.FirstName;
        LastName = original.LastName;
        Email = original.Email;
        DateOfBirth = original.DateOfBirth;
        Department = original.Department;
        IsActive = original.IsActive;
        HomeAddress = original.HomeAddress;
        Employer = original.Employer;
        Projects = original.Projects;
        CreatedAt = original.CreatedAt;
        Password = original.Password;
    }

    /// <summary>
    /// Deconstructs the current instance into its component properties.
    /// </summary>
    /// <remarks>Use this method to extract the values of all settable properties from the current instance in a
    /// single operation. This is useful for pattern matching, destructuring assignment, or working with record types in
    /// C#.</remarks>
    /// <param name="Id">When this method returns, contains the value of the <c>Id</c> property.</param>
    /// <param name="FirstName">When this method returns, contains the value of the <c>FirstName</c> property.</param>
    /// <param name="LastName">When this method returns, contains the value of the <c>LastName</c> property.</param>
    /// <param name="Email">When this method returns, contains the value of the <c>Email</c> property.</param>
    /// <param name="DateOfBirth">When this method returns, contains the value of the <c>DateOfBirth</c> property.</param>
    /// <param name="Department">When this method returns, contains the value of the <c>Department</c> property.</param>
    /// <param name="IsActive">When this method returns, contains the value of the <c>IsActive</c> property.</param>
    /// <param name="HomeAddress">When this method returns, contains the value of the <c>HomeAddress</c> property.</param>
    /// <param name="Employer">When this method returns, contains the value of the <c>Employer</c> property.</param>
    /// <param name="Projects">When this method returns, contains the value of the <c>Projects</c> property.</param>
    /// <param name="CreatedAt">When this method returns, contains the value of the <c>CreatedAt</c> property.</param>
    /// <param name="Password">When this method returns, contains the value of the <c>Password</c> property.</param>
    public void Deconstruct(out int Id, out string FirstName, out string LastName, out string Email, out global::System.DateTime DateOfBirth, out string Department, out bool IsActive, out global::Jalnovik.DevTools.MockViewModels.FacetAddressDto? HomeAddress, out global::Jalnovik.DevTools.MockViewModels.CompanyDto? Employer, out global::System.Collections.Generic.List<global::Jalnovik.DevTools.MockViewModels.FacetProjectDto>? Projects, out global::System.DateTime CreatedAt, out string Password)
    {
        // The out order matches the positional parameter order, because positional patterns and
        // deconstruction bind by that order.
        Id = this.Id;
        FirstName = this.FirstName;
        LastName = this.LastName;
        Email = this.Email;
        DateOfBirth = this.DateOfBirth;
        Department = this.Department;
        IsActive = this.IsActive;
        HomeAddress = this.HomeAddress;
        Employer = this.Employer;
        Projects = this.Projects;
        CreatedAt = this.CreatedAt;
        Password = this.Password;
    }
}
