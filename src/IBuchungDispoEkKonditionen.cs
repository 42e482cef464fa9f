namespace GlobaleDefinitionen
{
    /// <summary>
    /// Purchase price conditions of one order line, given per branch and position.
    /// </summary>
    public interface IBuchungDispoEkKonditionen : IBuchung
    {
    }
}
