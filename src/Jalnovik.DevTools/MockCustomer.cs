using Jalnovik.ComponentModel.Attributes;
using System;
using System.Collections.Immutable;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace Jalnovik.DevTools
{
    /// <summary>
    /// Synthetic customer used in the <see cref="MockRealisticDomainModelDbContext"/> domain fixture and
    /// <see cref="AutoFakeMockRealisticDomainModelAttribute"/> data pipelines.
    /// </summary>
    [DebuggerDisplay("Id={Id}, Name={Name}")]
    public class MockCustomer
    {
        /// <summary>The unique identifier.</summary>
        [Key]
        public Guid Id { get; set; }

        /// <summary>Read-only display name.</summary>
        [ReadOnly(true)]
        public string? Name { get; set; }

        /// <summary>Nested contact details.</summary>
        public MockContactDetails Contact { get; set; } = null!;

        /// <summary>Date of birth.</summary>
        public DateOnly DateOfBirth { get; set; }

        /// <summary>Unmapped age derived from the date of birth.</summary>
        [NotMapped]
        public int Age
        {
            get
            {
                // This uses the UTC date, so near midnight the age can differ from one based on
                // local time.
                var today = DateOnly.FromDateTime(DateTime.UtcNow);
                // One is subtracted when this year's birthday is still ahead. Born in June of year
                // Y and checked in May of Y+30, this gives 30 - 1 = 29. A February 29 birth date
                // moves to February 28 in non-leap years. A future date gives a negative age.
                return today.Year - DateOfBirth.Year - (DateOfBirth.AddYears(today.Year - DateOfBirth.Year) > today ? 1 : 0);
            }
        }

        /// <summary>Monetary salary.</summary>
        public decimal Salary { get; set; }

        /// <summary>Read-only annual revenue.</summary>
        public decimal AnnualRevenuePerYear { get; private set; }

        /// <summary>Soft-delete flag excluded from OData updates.</summary>
        [ODataNotUpdate]
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Nested contact information.
        /// </summary>
        [DebuggerDisplay("Phone={Phone}, Address={Address}")]
        [Microsoft.EntityFrameworkCore.Owned]
        public class MockContactDetails
        {
            public string? Phone { get; set; }

            /// <summary>
            /// The type is non-nullable but the value is null until assigned, so callers must set
            /// it before use.
            /// </summary>
            public MockAddress Address { get; set; } = null!;
        }

        /// <summary>
        /// Nested mailing address.
        /// </summary>
        [DebuggerDisplay("Street={Street}, City={City}, Postcode={Postcode}, Country={Country}")]
        [Microsoft.EntityFrameworkCore.Owned]
        public class MockAddress
        {
            public string? Street { get; set; }

            public string? Postcode { get; set; }

            /// <summary>
            /// Unlike Street and Postcode, this defaults to empty instead of null.
            /// </summary>
            public string City { get; set; } = string.Empty;

            public string Country { get; set; } = string.Empty;
        }
    }
}
