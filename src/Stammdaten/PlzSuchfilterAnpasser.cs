using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using ElvoNex.Resourcen;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen.Stammdaten
{
    /// <summary>
    /// Appends range criteria on adre_plz to the caller's list and never clears it. Calling twice
    /// with the same list adds the filters twice.
    /// </summary>
    public class PlzSuchfilterAnpasser : IPlzSuchfilterAnpasser
    {
        /// <summary>
        /// Erstellt die Von-Bis Filter für die PLZ.
        /// ACA: Suche über <see cref="_PlzNl"/>
        /// Nicht-ACA, Von und Bis rein numerisch: Suche über <see cref="_PlzNumerisch"/>
        /// sonst: Suche über <see cref="_PlzString"/>
        /// </summary>
        /// <param name="ergebnisFilter">addaptiert die übergebene Liste, so dass die gewünschten Filter gesetzt sind.</param>
        /// <param name="istAca"></param>
        /// <param name="von"></param>
        /// <param name="bis"></param>
        /// <returns>FehlerObjekt mit Meldung, wenn Von größer Bis ist</returns>
        public FehlerObjekt ErstelleFilter(IList<Filterkriterium> ergebnisFilter, bool istAca, string von, string bis)
        {
            //Für die Niederlande schreiben wir eine fixe Überladung, weil da Buchstaben in der PLZ erlaubt sind und trotzdem numerische Suche erstellt wird
            if (istAca)
            {
                // The ACA path applies to any input, numeric or not, and never reports Von greater
                // than Bis.
                return _PlzNl(ergebnisFilter, von, bis);
            }

            // The pattern also matches an empty string, hence the IsNullOrEmpty checks. Both
            // bounds must be given and digits only; a single bound, or a value with surrounding
            // spaces, takes the string path.
            var numerisch = new Regex("^[0-9]*$");
            if (!string.IsNullOrEmpty(von) && !string.IsNullOrEmpty(bis) && numerisch.Match(von).Success && numerisch.Match(bis).Success)
            {
                return _PlzNumerisch(ergebnisFilter, von, bis);
            }
            return _PlzString(ergebnisFilter, von, bis);

        }

        /// <summary>
        /// Für die Niederlande haben wir eine fixe Überladung, weil da Buchstaben in der PLZ erlaubt sind und trotzdem numerische Suche erstellt wird
        /// </summary>
        /// <param name="ergebnisFilter">addaptiert die übergebene Liste, so dass die gewünschten Filter gesetzt sind.</param>
        /// <param name="von"></param>
        /// <param name="bis"></param>
        /// <returns></returns>
        private FehlerObjekt _PlzNl(IList<Filterkriterium> ergebnisFilter, string von, string bis)
        {
            // Four digits, at most one whitespace character, then two letters, in either case.
            var regex4Ziffern2Buchstaben = new Regex("^[0-9]{4}\\s?[a-zA-Z]{2}$");
            if (!String.IsNullOrEmpty(von))
            {
                var vonDef = von;
                if (regex4Ziffern2Buchstaben.IsMatch(vonDef))
                {
                    // A match of length 6 has no separator, so a space is inserted: "1234AB"
                    // becomes "1234 AB". Seven-character matches and non-matching input are kept
                    // unchanged.
                    if (vonDef.Length == 6)
                    {
                        // 6 Stellen, aber noch ohne Leerzeichen
                        vonDef = vonDef.Substring(0, 4) + " " + vonDef.Substring(4, 2);
                    }
                }
                // The comparison is done on strings, so the stored codes must use the same spacing
                // for the range to hold.
                ergebnisFilter.Add(Filterkriterium.FilterkriteriumFuer<Adre>(Filtertyp.Normal, Operator.GroesserGleich, a => a.adre_plz, vonDef));
            }
            if (!string.IsNullOrEmpty(bis))
            {
                var bisDef = bis;
                if (regex4Ziffern2Buchstaben.IsMatch(bisDef))
                {
                    if (bisDef.Length == 6)
                    {
                        // 6 Stellen, aber noch ohne Leerzeichen
                        bisDef = bisDef.Substring(0, 4) + " " + bisDef.Substring(4, 2);
                    }
                }
                ergebnisFilter.Add(Filterkriterium.FilterkriteriumFuer<Adre>(Filtertyp.Normal, Operator.KleinerGleich, a => a.adre_plz, bisDef));
            }
            // Always returns an empty FehlerObjekt.
            return new FehlerObjekt();
        }

        /// <summary>
        /// Von-Bis Sucher für alle alphanumerischen PLZ beginnend mit PLZ >= eingegebene VON PLZ
        /// ohne Prüfung auf kleineren Wert.
        /// </summary>
        /// <param name="ergebnisFilter">addaptiert die übergebene Liste, so dass die gewünschten Filter gesetzt sind.</param>
        /// <param name="von"></param>
        /// <param name="bis"></param>
        /// <returns></returns>
        private FehlerObjekt _PlzString(IList<Filterkriterium> ergebnisFilter, string von, string bis)
        {
            if (!String.IsNullOrEmpty(von))
            {
                // Trimmed but compared as text, so "9" sorts above "10000". There is no
                // Von-greater-than-Bis check.
                ergebnisFilter.Add(Filterkriterium.FilterkriteriumFuer<Adre>(Filtertyp.Normal, Operator.GroesserGleich, a => a.adre_plz, von.Trim()));
            }
            // With no upper bound, only the lower filter is added.
            if (string.IsNullOrEmpty(bis))
            {
                return new FehlerObjekt();
            }

            ergebnisFilter.Add(Filterkriterium.FilterkriteriumFuer<Adre>(Filtertyp.Normal, Operator.KleinerGleich, a => a.adre_plz, bis.Trim()));
            
            return new FehlerObjekt();
        }

        /// <summary>
        /// Für PLZs ohne Buchstaben (vorwärts gesucht wird) mit Prüfung auf kleineren Wert
        /// </summary>
        /// <param name="ergebnisFilter">addaptiert die übergebene Liste, so dass die gewünschten Filter gesetzt sind.</param>
        /// <param name="von"></param>
        /// <param name="bis"></param>
        /// <returns>FehlerObjekt mit Meldung, wenn Von größer Bis ist</returns>
        private FehlerObjekt _PlzNumerisch(IList<Filterkriterium> ergebnisFilter, string von, string bis)
        {
            var intVon = 0;
            if (!String.IsNullOrEmpty(von))
            {
                //umwandeln in int und vergleichen, ob Vorgabe ungültig
                var vonDef = von.Trim();
                //PLZ mit weniger als 5 Stellen werden auf 5 Stellen aufgefüllt.
                if (vonDef.Length < 5)
                {
                    // Fills a short lower bound with zeros to five digits: "123" becomes "12300".
                    // Input already passed the digits-only check, so von holds no whitespace here.
                    vonDef = von + "0000";
                    vonDef = vonDef.Substring(0, 5);
                }

                ergebnisFilter.Add(Filterkriterium.FilterkriteriumFuer<Adre>(Filtertyp.Normal, Operator.GroesserGleich, a => a.adre_plz, vonDef));
                // Only digits reach this line. A value longer than ten digits can exceed the int
                // range, and then Convert.ToInt32 throws OverflowException.
                intVon = Convert.ToInt32(vonDef);
            }
            if (string.IsNullOrEmpty(bis))
            {
                return new FehlerObjekt();
            }
            var bisDef = bis.Trim();

            if (bisDef.Length < 5)
            {
                // Fills a short upper bound with nines: "123" becomes "12399", so every five-digit
                // code starting with 123 falls inside the range.
                bisDef = bis + "9999";
                bisDef = bisDef.Substring(0, 5);
            }
            ergebnisFilter.Add(Filterkriterium.FilterkriteriumFuer<Adre>(Filtertyp.Normal, Operator.KleinerGleich, a => a.adre_plz, bisDef));

            var intBis = Convert.ToInt32(bisDef);
            // Compares the filled values: Von "5" and Bis "4" give 50000 > 49999, which is an
            // error. Both filters have already been added to the list when the error is returned.
            if(intBis < intVon)
            {
                return new FehlerObjekt(StaticsResourcen.Resourcen["PlzBisIstKleinerAlsPlzVon"]);
            }

            return new FehlerObjekt();
        }
    }
}
