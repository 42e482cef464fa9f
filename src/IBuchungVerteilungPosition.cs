namespace GlobaleDefinitionen
{
    /// <summary>
    /// One line of a distribution.
    /// </summary>
    public interface IBuchungVerteilungPosition
    {
        int KeyWkop { get; set; }

        short KeyWpar { get; set; }

        int KeyWpag { get; set; }

        int KeyVert { get; set; }

        int Menge { get; set; }
    }
}
