namespace GlobaleDefinitionen
{
    /// <summary>
    /// Sale of small parts with receipt and bonus data.
    /// </summary>
    public interface IBuchungVerkaufFurnituren : IBuchung
    {
    }
}
