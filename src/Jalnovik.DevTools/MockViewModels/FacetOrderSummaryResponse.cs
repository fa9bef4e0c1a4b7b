/*
 * Presents an order as one flat record for listing: the constructor copies the order's own values
 * and lifts the salesperson's fields into SalePerson-prefixed properties. The Flatten attribute
 * leaves out Items and Tags, stops at two levels of nesting and skips nested Id values. The other
 * properties the constructor assigns are declared in another part of this partial record.
 */
namespace Jalnovik.DevTools.MockViewModels
{
    /// <summary>
    /// Facet for listing orders with flattened payload and depth-limited navigation expansion.
    /// </summary>
    [Facet.Flatten(
        typeof(FacetOrder),
        exclude: ["Items", "Tags"],
        MaxDepth = 2,
        IgnoreNestedIds = true)]
    public partial record FacetOrderSummaryResponse
    {
        public string? OrderNumber { get; set; } = null!;

        public string? CurrencyCode { get; set; } = null!;

        public string? SalePersonFirstName { get; set; } = null!;

        public string? SalePersonLastName { get; set; } = null!;

        public string? SalePersonEmail { get; set; } = null!;

        public string? SalePersonFullName { get; set; } = null!;

        public FacetOrderSummaryResponse(FacetOrder source)
        {
            Id = source.Id;
            OrderNumber = source.OrderNumber;
            OrderedAtUtc = source.OrderedAtUtc;
            CurrencyCode = source.CurrencyCode;
            InternalNotes = source.InternalNotes;
            Status = source.Status;
            Channel = source.Channel;
            IsArchived = source.IsArchived;
            // A null SalePerson makes each SalePerson-prefixed value below null rather than
            // throwing.
            SalePersonFirstName = source.SalePerson?.FirstName;
            SalePersonLastName = source.SalePerson?.LastName;
            SalePersonEmail = source.SalePerson?.Email;
            SalePersonPhoneNumber = source.SalePerson?.PhoneNumber;
            SalePersonLevel = source.SalePerson?.Level;
            SalePersonIsActive = source.SalePerson?.IsActive;
            SalePersonFullName = source.SalePerson?.FullName;
        }
        /// <inheritdoc />
        public FacetOrderSummaryResponse() {}
    }
}
