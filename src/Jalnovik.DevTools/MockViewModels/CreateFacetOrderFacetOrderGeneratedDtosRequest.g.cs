using Facet;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Jalnovik.DevTools.MockViewModels
{
    /// <summary>
    /// Create request for FacetOrderGeneratedDtos
    /// </summary>
    [Facet(typeof(FacetOrderGeneratedDtos))]
    public record CreateFacetOrderFacetOrderGeneratedDtosRequest
    {
        /// <summary>
        /// Gets or initializes OrderNumber
        /// </summary>
        public string? OrderNumber { get; init; } = null;

        /// <summary>
        /// Gets or initializes OrderedAtUtc
        /// </summary>
        public DateTimeOffset OrderedAtUtc { get; init; }

        /// <summary>
        /// Gets or initializes CurrencyCode
        /// </summary>
        public string? CurrencyCode { get; init; } = null;

        /// <summary>
        /// Gets or initializes InternalNotes
        /// </summary>
        public string? InternalNotes { get; init; }

        /// <summary>
        /// Gets or initializes Status
        /// </summary>
        public FacetOrderStatus Status { get; init; }

        /// <summary>
        /// Gets or initializes Channel
        /// </summary>
        public FacetOrderChannel Channel { get; init; }

        /// <summary>
        /// Gets or initializes IsArchived
        /// </summary>
        public bool IsArchived { get; init; }

        /// <summary>
        /// Gets or initializes SalePersonId
        /// </summary>
        public Guid SalePersonId { get; init; }

        /// <summary>
        /// Gets or initializes SalePerson
        /// </summary>
        public FacetSalePerson? SalePerson { get; init; } = null;

        /// <summary>
        /// Gets or initializes Items
        /// </summary>
        public ICollection<FacetOrderItem>? Items { get; init; } = null;

        /// <summary>
        /// Gets or initializes Tags
        /// </summary>
        public ICollection<FacetOrderTag>? Tags { get; init; } = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateFacetOrderFacetOrderGeneratedDtosRequest"/> class from a source entity
        /// </summary>
        /// <param name="source">
        /// Project to a <see cref="FacetOrderGeneratedDtos"/> instance
        /// </param>
        public CreateFacetOrderFacetOrderGeneratedDtosRequest(FacetOrderGeneratedDtos source)
        {
            OrderNumber = source.OrderNumber;
            OrderedAtUtc = source.OrderedAtUtc;
            CurrencyCode = source.CurrencyCode;
            InternalNotes = source.InternalNotes;
            Status = source.Status;
            Channel = source.Channel;
            IsArchived = source.IsArchived;
            SalePersonId = source.SalePersonId;
            SalePerson = source.SalePerson;
            Items = source.Items;
            Tags = source.Tags;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateFacetOrderFacetOrderGeneratedDtosRequest"/> class
        /// </summary>
        public CreateFacetOrderFacetOrderGeneratedDtosRequest()
        {
        }

        /// <summary>
        /// Gets the projection expression for EF Core queries
        /// </summary>
        public static Expression<Func<FacetOrderGeneratedDtos, CreateFacetOrderFacetOrderGeneratedDtosRequest>> Projection
        {
            get =>
                source => new CreateFacetOrderFacetOrderGeneratedDtosRequest(source);
        }

        /// <summary>
        /// Converts this request back to a <see cref="FacetOrderGeneratedDtos"/> instance
        /// </summary>
        /// <returns>
        /// A new <see cref="FacetOrderGeneratedDtos"/> instance
        /// </returns>
        public FacetOrderGeneratedDtos ToSource()
        {
            return new FacetOrderGeneratedDtos
            {
                OrderNumber = OrderNumber,
                OrderedAtUtc = OrderedAtUtc,
                CurrencyCode = CurrencyCode,
                InternalNotes = InternalNotes,
                Status = Status,
                Channel = Channel,
                IsArchived = IsArchived,
                SalePersonId = SalePersonId,
                SalePerson = SalePerson,
                Items = Items,
                Tags = Tags,
            };
        }

        /// <summary>
        /// Converts this request back to a <see cref="FacetOrderGeneratedDtos"/> instance
        /// </summary>
        /// <returns>
        /// A new <see cref="FacetOrderGeneratedDtos"/> instance
        /// </returns>
        [Obsolete("Use ToSource() instead. This method will be removed in a future version.")]
        public FacetOrderGeneratedDtos BackTo() => ToSource();
    }
}
