#pragma warning disable CS0105
using Facet;
using Facet.Extensions;

namespace Jalnovik.DevTools.MockViewModels;

/// <summary>
/// Represents a <see cref="FacetOrder"/> export record.
/// </summary>
[Flatten(typeof(FacetOrder), MaxDepth = 2, IgnoreNestedIds = true, IncludeCollections = true)]
public partial record FacetOrderExportDto
{
  /// <summary>
  /// Initializes a new instance of the <see cref="FacetOrderExportDto"/> class.
  /// </summary>
  /// <param name="source">The instance of a <see cref="FacetOrder"/> to flatten.</param>
  public FacetOrderExportDto(FacetOrder source)
  {
    Id = source.Id;
    OrderNumber = source.OrderNumber;
    OrderedAtUtc = source.OrderedAtUtc;
    CurrencyCode = source.CurrencyCode;
    InternalNotes = source.InternalNotes;
    Status = source.Status;
    Channel = source.Channel;
    IsArchived = source.IsArchived;
    SalePersonFirstName = source.SalePerson?.FirstName;
    SalePersonLastName = source.SalePerson?.LastName;
    SalePersonEmail = source.SalePerson?.Email;
    SalePersonPhoneNumber = source.SalePerson?.PhoneNumber;
    SalePersonLevel = source.SalePerson?.Level;
    SalePersonIsActive = source.SalePerson?.IsActive;
    SalePersonFullName = source.SalePerson?.FullName;
    Items = source.Items;
    Tags = source.Tags;
  }
}
