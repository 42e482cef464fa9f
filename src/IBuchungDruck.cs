namespace GlobaleDefinitionen
{
    /// <summary>
    /// Print request for the bookings of one article group and variant.
    /// </summary>
    public interface IBuchungDruck : IBuchung
    {
    }
}
