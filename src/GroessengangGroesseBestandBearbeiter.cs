/*
 * Converts between a GroessengangBestandBearbeiterErgebnis and an "@@@"-joined string of grga,
 * groesse and the four keys. ZerlegeEingabe accepts two to six parts and fills missing trailing
 * keys with empty strings, so "A@@@42" yields four empty keys. Fewer than two or more than six
 * parts throw ArgumentException.
 */
using System;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    public class GroessengangGroesseBestandBearbeiter : IGroessengangGroesseBestandBearbeiter
    {
        private const string delimiter = "@@@";

        public GroessengangBestandBearbeiterErgebnis ZerlegeEingabe(string eingabe)
        {
            if (eingabe == null) throw new ArgumentNullException("eingabe");
            var result = eingabe.Split(new[] { delimiter }, StringSplitOptions.None);

            if (result.Length < 2) throw new ArgumentException("Groessengang und Groesse muessen angegeben sein", eingabe);
            if (result.Length > 6) throw new ArgumentException("Zu viele Parameter", eingabe);

            return new GroessengangBestandBearbeiterErgebnis
            {
                grga = result[0],
                groesse = result[1],
                keyAaus = result.Length > 2 ? result[2] : string.Empty,
                keyAgru = result.Length > 3 ? result[3] : string.Empty,
                keyFiliAbg = result.Length > 4 ? result[4] : string.Empty,
                keyFiliUms = result.Length > 5 ? result[5] : string.Empty
            };
        }

        public string ErstelleString(GroessengangBestandBearbeiterErgebnis parameter)
        {
            // Always writes all six parts with five delimiters, so the result splits back into six
            // parts; null values are written as empty and come back as empty strings, which no
            // longer equal null under the key comparison. A null parameter throws when its
            // properties are read.
            return string.Format(
                "{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}",
                parameter.grga ?? string.Empty, delimiter, 
                parameter.groesse ?? string.Empty, delimiter,
                parameter.keyAaus ?? string.Empty, delimiter, 
                parameter.keyAgru ?? string.Empty, delimiter, 
                parameter.keyFiliAbg ?? string.Empty, delimiter, 
                parameter.keyFiliUms ?? string.Empty);
        }
        
    }
}
