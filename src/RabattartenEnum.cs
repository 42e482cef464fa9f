namespace GlobaleDefinitionen
{
    /// <summary>
    /// The kind of a supplier discount, as akek_key_raba stores it.
    /// </summary>
    public enum RabattartenEnum
    {
        Auftragsrabatt = 1,
        Artikelrabatt = 2
    }
}
