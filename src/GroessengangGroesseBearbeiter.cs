/*
 * Converts between a grga and groesse pair and one string that joins them with "@@@".
 * ZerlegeEingabe requires exactly one delimiter: "A@@@42" gives grga "A" and groesse "42". Input
 * without the delimiter, or with two or more, throws ArgumentException, while empty parts such as
 * "@@@" are accepted.
 */
using System;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    public class GroessengangGroesseBearbeiter : IGroessengangGroessseBearbeiter
    {
        private const string delimiter = "@@@";

        public GroessengangBearbeiterErgebnis ZerlegeEingabe(string eingabe)
        {
            if (eingabe == null)
            {
                throw new ArgumentNullException("eingabe");
            }
            var result = eingabe.Split(new[] { delimiter }, StringSplitOptions.None);

            if (result.Length < 2) throw new ArgumentException("Groessengang und Groesse muessen angegeben sein", eingabe);
            if (result.Length > 2) throw new ArgumentException("Suche nach mehreren Groessen wird nicht unterstützt", eingabe);

            return new GroessengangBearbeiterErgebnis
            {
                grga = result[0], 
                groesse = result[1]
            };
        }

        public string ErstelleGroessengangGroesseString(string grga, string groesse)
        {
            // Null parts become empty; a part that itself contains "@@@" produces text that
            // ZerlegeEingabe rejects.
            return string.Format("{0}{1}{2}", grga ?? string.Empty, delimiter, groesse ?? string.Empty);
        }
    }
}
