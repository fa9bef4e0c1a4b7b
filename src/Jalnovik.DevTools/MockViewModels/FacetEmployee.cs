namespace Jalnovik.DevTools.MockViewModels;

/// <summary>
/// Employee entity - user with employment metadata.
/// </summary>
public class FacetEmployee : FacetUser
{
    /// <summary>
    /// null! suppresses the nullable warning, so Department stays null until it is set.
    /// </summary>
    public string Department { get; set; } = null!;
    public decimal Salary { get; set; }
}
