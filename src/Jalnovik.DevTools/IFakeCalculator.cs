namespace Jalnovik.DevTools;

using System.Numerics;

/// <summary>
/// A fake calculator interface over generic numeric types.
/// </summary>
public interface IFakeCalculator
{
    /// <summary>
    /// Adds two numbers.
    /// </summary>
    T Add<T>(T left, T right) where T : INumber<T>;
}
