namespace GlobaleDefinitionen
{
    /// <summary>
    /// The kind of VAT rate that a new price-reduction record is created with.
    /// </summary>
    public enum MwstTyp
    {
    }
}
