using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;

namespace Jalnovik.DevTools
{
    /// <summary>
    /// Synthetic organization used in the <see cref="MockRealisticDomainModelDbContext"/> domain fixture and
    /// <see cref="AutoFakeMockRealisticDomainModelAttribute"/> data pipelines.
    /// </summary>
    [DebuggerDisplay("Id={Id}, Name={Name}")]
    public class MockOrganization
    {
        /// <summary>The unique identifier.</summary>
        [Key]
        public Guid Id { get; set; }

        /// <summary>The display name.</summary>
        public string Name { get; set; } = string.Empty;
    }
}
