namespace GlobaleDefinitionen
{
    /// <summary>
    /// How a sale price is reduced.
    /// </summary>
    public enum VkReduzierungsArt
    {
        VkSollSenkungProzent,
        VkAktSenkungProzent,
        VkSollSenkungAbsolut,
        VkAktSenkungAbsolut,
        Festpreis,
        Kalkulation
    }
}
