namespace GlobaleDefinitionen.Buchungen
{
    /// <summary>
    /// One branch and position of a print request with the quantity to print.
    /// </summary>
    public interface IBuchungDruckPosition
    {
    }
}
