/*
 * Defines an order editor view model as a record projected from FacetOrder. The attribute lists
 * the ten order members it mirrors and maps the sale person, items and tags to their DTO types,
 * which the init-only properties expose.
 */
using global::AutoFixture;
using global::AutoFixture.Xunit3;
using global::Bogus;
using global::Facet;
using global::Jalnovik.ComponentModel;
using global::Jalnovik.ComponentModel.DataAnnotations;
using Jalnovik.DevTools.Models;
using Jalnovik.DevTools.Models.Entities;
using System.Collections.Generic;

namespace Jalnovik.DevTools.MockViewModels;

[Facet(typeof(FacetOrder), Include = [nameof(FacetOrder.Id), nameof(FacetOrder.OrderNumber), nameof(FacetOrder.OrderedAtUtc), nameof(FacetOrder.CurrencyCode), nameof(FacetOrder.Status), nameof(FacetOrder.Channel), nameof(FacetOrder.IsArchived), nameof(FacetOrder.SalePerson), nameof(FacetOrder.Items), nameof(FacetOrder.Tags)], NestedFacets = new[] { typeof(FacetSalePersonDto), typeof(FacetOrderItemDto), typeof(FacetOrderTagDto) }, CopyAttributes = true)]
public partial record FacetOrderEditorViewModel
{
    public System.Guid Id { get; init; }

    public string OrderNumber { get; init; }

    public System.DateTimeOffset OrderedAtUtc { get; init; }

    public string CurrencyCode { get; init; }

    public FacetOrderStatus Status { get; init; }

    public FacetOrderChannel Channel { get; init; }

    public bool IsArchived { get; init; }

    public FacetSalePersonDto SalePerson { get; init; }

    public ICollection<FacetOrderItemDto> Items { get; init; }

    public ICollection<FacetOrderTagDto> Tags { get; init; }

    // The parameterless constructor chains to the ten-argument constructor. It passes empty
    // strings for the order number and currency code, Draft status, Portal channel and not
    // archived, and leaves the sale person, items and tags null, so readers of those properties
    // must allow for null.
    public FacetOrderEditorViewModel() : this(default, string.Empty, default, string.Empty, FacetOrderStatus.Draft, FacetOrderChannel.Portal, false, null, null, null)
    {
    }
}
