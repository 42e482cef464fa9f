using System.Linq;

namespace GlobaleDefinitionen.Extensions
{
    /// <summary>
    /// The article number as it is stored (letters and digits only) and as it is shown.
    /// </summary>
    public static class ArtikelnummerExtensions
    {
        /// <summary>
        /// Drops every character that is neither a letter nor a digit: "47-11.0" becomes "47110".
        /// A null or empty number comes back as it is.
        /// </summary>
        public static string LiefereArtNrOhneTrennzeichen(this string artikelnummer)
        {
            if (string.IsNullOrEmpty(artikelnummer))
            {
                return artikelnummer;
            }

            return new string(artikelnummer.Where(char.IsLetterOrDigit).ToArray());
        }

        /// <summary>
        /// The number to show. The library holds no article format, so the stored number is shown
        /// as it is.
        /// </summary>
        public static string FormatiereArtikelnummer(this string artikelnummer)
        {
            return artikelnummer;
        }
    }
}
