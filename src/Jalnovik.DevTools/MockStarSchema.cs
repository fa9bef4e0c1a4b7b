/*
 * Describes a star layout: one sales fact class refers to a product dimension and a customer
 * dimension through Guid foreign keys, and each dimension holds the facts that point to it. These
 * are classes, so two instances are equal only when they are the same object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;

namespace Jalnovik.DevTools;

public static class MockStarSchema
{
    [DebuggerDisplay("Id={SalesFactId}, Amount={Amount}, Quantity={Quantity}, TransactionDate={TransactionDate}")]
    public class MockSalesFact
    {
        [Key]
        public Guid SalesFactId { get; set; }
        public decimal Amount { get; set; }
        public int Quantity { get; set; }
        public DateOnly TransactionDate { get; set; }

        /// <summary>
        /// ForeignKey names the navigation property, which pairs ProductId with ProductDimension.
        /// SalesFacts on the product dimension is the other side of this relation.
        /// </summary>
        [ForeignKey(nameof(ProductDimension))]
        public Guid ProductId { get; set; }
        /// <summary>
        /// The null-forgiving default silences nullable warnings, but the property stays null until
        /// something assigns it.
        /// </summary>
        public virtual MockProductDimension ProductDimension { get; set; } = null!;

        [ForeignKey(nameof(CustomerDimension))]
        public Guid CustomerId { get; set; }
        public virtual MockCustomerDimension CustomerDimension { get; set; } = null!;
    }

    [DebuggerDisplay("Id={ProductId}, Name={Name}, Price={Price}")]
    public class MockProductDimension
    {
        [Key]
        public Guid ProductId { get; set; }
        public string Name { get; set; } = string.Empty;
        public decimal Price { get; set; }
        /// <summary>
        /// The collection is getter-only and created up front, so it is never null and can be
        /// filled but not replaced through the property.
        /// </summary>
        public virtual ICollection<MockSalesFact> SalesFacts { get; } = new List<MockSalesFact>();
    }

    [DebuggerDisplay("Id={CustomerId}, Name={FirstName} {LastName}, Email={Email}, Phone={Phone}")]
    public class MockCustomerDimension
    {
        [Key]
        public Guid CustomerId { get; set; }
        public string FirstName { get; set; } = string.Empty;
        public string LastName { get; set; } = string.Empty;
        public string Email { get; set; } = string.Empty;
        public string Phone { get; set; } = string.Empty;
        public virtual ICollection<MockSalesFact> SalesFacts { get; } = new List<MockSalesFact>();
    }
}
