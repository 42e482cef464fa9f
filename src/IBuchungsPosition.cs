namespace GlobaleDefinitionen
{
    /// <summary>
    /// One position of a booking: the position reference, its quantity and the key it is booked
    /// for.
    /// </summary>
    public interface IBuchungsPosition
    {
    }
}
