namespace GlobaleDefinitionen
{
    /// <summary>
    /// How the sale price on a market place is reduced.
    /// </summary>
    public enum MarktplatzVkReduzierungsArt
    {
        VkSollSenkungProzent,
        VkAktSenkungProzent,
        VkSollSenkungAbsolut,
        VkAktSenkungAbsolut,
        Festpreis,
        Kalkulation
    }
}
