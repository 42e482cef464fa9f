/*
 * Maps pairs of grouping number and length to a GruppierungsebeneTyp. The constructor fills the
 * full table once. Ermittle then builds a KerGruppierung key from its arguments and scans the
 * entries, comparing keys by value through the overloaded == operator. Lengths 1 to 6 exist only
 * for groupings 1 and 3, and lengths 1 to 2 only for grouping 2; every other grouping has only
 * length 0.
 */
namespace GlobaleDefinitionen.GlobaleDefinitionen {
    using System.Collections.Generic;
    using System.Linq;


    /// <summary>
    /// Stellt ein Dictionary Objekt dar, welches die KER-Gruppierungen beschreibt und den Typ der Gruppierung.
    /// </summary>
    public class KerGruppierDictionary : Dictionary<KerGruppierung, GruppierungsebeneTyp>, IKerGruppierDictionary {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="KerGruppierDictionary"/>-Klasse.
        /// </summary>
        public KerGruppierDictionary() {
            // Filling the table here means every instance is complete before Ermittle is called;
            // Add throws ArgumentException if a key repeats.
            _ErstelleGruppierungen();
        }

        /// <summary>
        /// Gibt den <see cref="GruppierungsebeneTyp"/> zu den Parametern zurück.
        /// </summary>
        public GruppierungsebeneTyp Ermittle(int gruppierung, int? laenge) {
            // A null laenge becomes 0, so Ermittle(7, null) and Ermittle(7, 0) both return Absatz.
            var kerGruppierung = new KerGruppierung()
            {
                Gruppierung = gruppierung,
                Laenge = laenge ?? 0
            };

            // Scans the pairs in enumeration order and compares keys by Gruppierung and Laenge;
            // with no match it yields a default KeyValuePair.
            var gruppierungsebeneTyp = this.FirstOrDefault(d => d.Key == kerGruppierung);

            // For an unknown pair, such as Ermittle(4, 0), this is default(GruppierungsebeneTyp),
            // the enum's zero value, and no exception is thrown.
            return gruppierungsebeneTyp.Value;
        }

        /// <summary>
        /// Each Gruppierung/Laenge pair is added once; a repeated pair would make Add throw and
        /// stop construction.
        /// </summary>
        void _ErstelleGruppierungen() {
            // Grouping 1 uses Laenge 0 for the plain Warengruppe level and Laenge 1 to 6 for the
            // levels whose names carry the same number.
            this.Add( new KerGruppierung() { Gruppierung = 1, Laenge = 0 }, GruppierungsebeneTyp.Warengruppe );
            this.Add( new KerGruppierung() { Gruppierung = 1, Laenge = 1 }, GruppierungsebeneTyp.Warengruppe1Stellig );
            this.Add( new KerGruppierung() { Gruppierung = 1, Laenge = 2 }, GruppierungsebeneTyp.Warengruppe2Stellig );
            this.Add( new KerGruppierung() { Gruppierung = 1, Laenge = 3 }, GruppierungsebeneTyp.Warengruppe3Stellig );
            this.Add( new KerGruppierung() { Gruppierung = 1, Laenge = 4 }, GruppierungsebeneTyp.Warengruppe4Stellig );
            this.Add( new KerGruppierung() { Gruppierung = 1, Laenge = 5 }, GruppierungsebeneTyp.Warengruppe5Stellig );
            this.Add( new KerGruppierung() { Gruppierung = 1, Laenge = 6 }, GruppierungsebeneTyp.Warengruppe6Stellig );

            // Grouping 2 only goes up to Laenge 2, so Ermittle(2, 3) returns the default value.
            this.Add( new KerGruppierung() { Gruppierung = 2, Laenge = 0 }, GruppierungsebeneTyp.Farbe );
            this.Add( new KerGruppierung() { Gruppierung = 2, Laenge = 1 }, GruppierungsebeneTyp.Farbe1Stellig );
            this.Add( new KerGruppierung() { Gruppierung = 2, Laenge = 2 }, GruppierungsebeneTyp.Farbe2Stellig );

            // Grouping 3 follows the same pattern as grouping 1, with Laenge 0 to 6.
            this.Add( new KerGruppierung() { Gruppierung = 3, Laenge = 0 }, GruppierungsebeneTyp.Fedas );
            this.Add( new KerGruppierung() { Gruppierung = 3, Laenge = 1 }, GruppierungsebeneTyp.Fedas1Stellig );
            this.Add( new KerGruppierung() { Gruppierung = 3, Laenge = 2 }, GruppierungsebeneTyp.Fedas2Stellig );
            this.Add( new KerGruppierung() { Gruppierung = 3, Laenge = 3 }, GruppierungsebeneTyp.Fedas3Stellig );
            this.Add( new KerGruppierung() { Gruppierung = 3, Laenge = 4 }, GruppierungsebeneTyp.Fedas4Stellig );
            this.Add( new KerGruppierung() { Gruppierung = 3, Laenge = 5 }, GruppierungsebeneTyp.Fedas5Stellig );
            this.Add( new KerGruppierung() { Gruppierung = 3, Laenge = 6 }, GruppierungsebeneTyp.Fedas6Stellig );

            // From here on each grouping has only Laenge 0, so Ermittle(7, 1), for example,
            // returns the default value.
            this.Add( new KerGruppierung() { Gruppierung = 7, Laenge = 0 }, GruppierungsebeneTyp.Absatz );

            this.Add( new KerGruppierung() { Gruppierung = 8, Laenge = 0 }, GruppierungsebeneTyp.Branche );

            this.Add( new KerGruppierung() { Gruppierung = 9, Laenge = 0 }, GruppierungsebeneTyp.Erlebnisbereich );

            this.Add( new KerGruppierung() { Gruppierung = 10, Laenge = 0 }, GruppierungsebeneTyp.Form );

            this.Add( new KerGruppierung() { Gruppierung = 11, Laenge = 0 }, GruppierungsebeneTyp.Filiale );

            this.Add( new KerGruppierung() { Gruppierung = 12, Laenge = 0 }, GruppierungsebeneTyp.Futter );

            this.Add( new KerGruppierung() { Gruppierung = 13, Laenge = 0 }, GruppierungsebeneTyp.Lagerplatz );

            this.Add( new KerGruppierung() { Gruppierung = 14, Laenge = 0 }, GruppierungsebeneTyp.Lieferant );

            this.Add( new KerGruppierung() { Gruppierung = 15, Laenge = 0 }, GruppierungsebeneTyp.Material );

            this.Add( new KerGruppierung() { Gruppierung = 16, Laenge = 0 }, GruppierungsebeneTyp.Risiko );

            this.Add( new KerGruppierung() { Gruppierung = 17, Laenge = 0 }, GruppierungsebeneTyp.Preislage );

            this.Add( new KerGruppierung() { Gruppierung = 18, Laenge = 0 }, GruppierungsebeneTyp.SaisonAgru );

            this.Add( new KerGruppierung() { Gruppierung = 19, Laenge = 0 }, GruppierungsebeneTyp.Sohle );

            this.Add( new KerGruppierung() { Gruppierung = 20, Laenge = 0 }, GruppierungsebeneTyp.Handelsmarke );

            this.Add( new KerGruppierung() { Gruppierung = 21, Laenge = 0 }, GruppierungsebeneTyp.Weite );

            this.Add( new KerGruppierung() { Gruppierung = 22, Laenge = 0 }, GruppierungsebeneTyp.Artikelnummer );

            this.Add( new KerGruppierung() { Gruppierung = 23, Laenge = 0 }, GruppierungsebeneTyp.Tag );

            // Numbers are not added in ascending order (26, 31, 32, then 27 to 30). Because keys
            // are unique, the order changes only the enumeration sequence, not which entry
            // matches.
            this.Add( new KerGruppierung() { Gruppierung = 26, Laenge = 0 }, GruppierungsebeneTyp.Agru );

            this.Add( new KerGruppierung() { Gruppierung = 31, Laenge = 0 }, GruppierungsebeneTyp.Aaus );

            this.Add( new KerGruppierung() { Gruppierung = 32, Laenge = 0 }, GruppierungsebeneTyp.PosRef );

            this.Add( new KerGruppierung() { Gruppierung = 27, Laenge = 0 }, GruppierungsebeneTyp.Monat );
            this.Add( new KerGruppierung() { Gruppierung = 28, Laenge = 0 }, GruppierungsebeneTyp.Jahr );
            this.Add( new KerGruppierung() { Gruppierung = 29, Laenge = 0 }, GruppierungsebeneTyp.MonatFrequenz );
            this.Add( new KerGruppierung() { Gruppierung = 30, Laenge = 0 }, GruppierungsebeneTyp.JahrFrequenz );

            // Grouping numbers 4, 5, 6, 24 and 25 have no entry.
            this.Add( new KerGruppierung() { Gruppierung = 33, Laenge = 0 }, GruppierungsebeneTyp.Disposaison );
        }
    }
}
