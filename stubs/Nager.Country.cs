// Stand-in for the Nager.Country package (not served here): only the Region enum that the library uses.
namespace Nager.Country;

/// <summary>A region of the world.</summary>
public enum Region
{
    None,
    Africa,
    Americas,
    Antarctic,
    Asia,
    Europe,
    Oceania,
}
