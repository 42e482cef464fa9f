namespace GlobaleDefinitionen
{
    /// <summary>
    /// Converts amounts between currencies along the exchange rates it is given.
    /// </summary>
    public interface IWaehrungsumrechner
    {
    }
}
