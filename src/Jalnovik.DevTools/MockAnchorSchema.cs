/*
 * Defines two record shapes, products and their time-bounded prices, which are linked only by a
 * shared ProductId value and have no navigation property.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;

namespace Jalnovik.DevTools;

public static class MockAnchorSchema
{
    [DebuggerDisplay("Id={ProductId}, Name={Name}")]
    public record Product
    {
        public int ProductId { get; set; }
        public string Name { get; set; } = string.Empty;
    }

    /// <summary>
    /// The composite key of ProductId and EffectiveFrom lets one product hold several prices, but
    /// at most one for each start time.
    /// </summary>
    [DebuggerDisplay("ProductId={ProductId}, PriceValue={Value} Effective from {EffectiveFrom} to {EffectiveTo}")]
    [Microsoft.EntityFrameworkCore.PrimaryKey(nameof(ProductId), nameof(EffectiveFrom))]
    public record Price
    {
        public int ProductId { get; set; }
        
        public decimal Value { get; set; }
        
        public DateTime EffectiveFrom { get; set; }
        public DateTime? EffectiveTo { get; set; }
    }
}
