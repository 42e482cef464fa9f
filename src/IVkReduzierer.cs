namespace GlobaleDefinitionen
{
    /// <summary>
    /// Reduces a sale price by a percentage, an amount, to a fixed price or by a new calculation,
    /// then rounds it to the price point. Call Initialisiere first.
    /// </summary>
    public interface IVkReduzierer
    {
    }
}
