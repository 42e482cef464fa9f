namespace GlobaleDefinitionen
{
    /// <summary>
    /// The kinds of till. An internal cashier needs no till number, and neither it nor the
    /// shooting-range ticket printer needs a branch; the printer (255) works over the special
    /// interface with branch 0.
    /// </summary>
    public enum KassenTyp
    {
        InternerKassierer = 0,
        Kasse = 1,
        SchießstandBuchdrocker = 255
    }
}
