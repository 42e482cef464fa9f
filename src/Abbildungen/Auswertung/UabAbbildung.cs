using System;

namespace GlobaleDefinitionen.Abbildungen.Auswertung
{
    /// <summary>
    /// Sammelt alle selektierbaren Daten einer einzlenen Kachel von maximal 20 Kacheln innerhalb der UmsatzAuswertung
    /// </summary>
    public class UabAbbildung
    {
        /// <summary>
        /// Das Jahr der Buchung oder mehrere Jahre zusammengefasst, wenn keine höhere Anzeigegranularität selektiert wurde.
        /// Einstellige bis vierstellige Integer Nummer (analog der Property Data ind der Bw_Datv)
        /// </summary>
        public IComparable Jahr { get; set; }

        /// <summary>
        /// Der Monat der Buchung oder mehrere Monate zusammengefasst, wenn keine höhere Anzeigegranularität selektiert wurde.
        /// Einstellige bis zweistelligen Integer Nummer (analog der Property Data ind der Bw_Datv)
        /// </summary>
        public IComparable Monat { get; set; }

        /// <summary>
        /// Die Woche des Jahres der Buchung oder mehrere Wochen zusammengefasst, wenn keine höhere Anzeigegranularität selektiert wurde.
        /// Einstellige bis zweistelligen Integer Nummer (analog der Property Data ind der Bw_Datv)
        /// </summary>
        public IComparable Woche { get; set; }

        /// <summary>
        /// Der Tag der Buchung oder mehrere Tage zusammengefasst, wenn keine höhere Anzeigegranularität selektiert wurde.
        /// Einstellige bis zweistellige Integer Nummer in Form TT
        /// </summary>
        public IComparable Tag { get; set; }

        /// <summary>
        /// Die Stunde der Buchung oder mehrere Stunden zusammengefasst, wenn keine höhere Anzeigegranularität selektiert wurde.
        /// Stunde (STD) ist eine zweistellige Zahl zwischen 0 und 23 und gibt den Zeitpunkt der Umsatzbuchung an. (wenn man so will also die volle Stunde der Urbuchung)
        /// </summary>
        public IComparable Stunde { get; set; }

        /// <summary>
        /// Die Kontonummer der Filiale / des Kontos
        /// </summary>
        /// <remarks>
        /// IComparable, damit auch nach Nummernkreisen selektiert werden kann.
        /// </remarks>
        public IComparable Filiale { get; set; }

        /// <summary>
        /// Die Kennzahlen der Aktuelle Periode zur in <see cref="Jahr"/>, <see cref="Monat"/>, <see cref="Woche"/>, <see cref="Tag"/> und <see cref="Stunde"/> beschriebenen Periode und <see cref="Filiale"/>
        /// </summary>
        public Auswertungsdaten UmsatzAktuell { get; set; } // bw_umskd.uskd_bwert

        /// <summary>
        /// Die Kennzahlen der Aktuelle Periode zur in <see cref="Jahr"/>, <see cref="Monat"/>, <see cref="Woche"/>, <see cref="Tag"/> und <see cref="Stunde"/> beschriebenen Periode und <see cref="Filiale"/>
        /// </summary>
        public Auswertungsdaten FurniturenAktuell { get; set; } // bw_umskd.uskd_bmenge

        /// <summary>
        /// Die Kennzahlen der Vergleichsperiode zur in <see cref="Jahr"/>, <see cref="Monat"/>, <see cref="Woche"/>, <see cref="Tag"/> und <see cref="Stunde"/> beschriebenen Periode und <see cref="Filiale"/>
        /// </summary>
        public Auswertungsdaten UmsatzVergleich { get; set; } // bw_umskd.uskd_bwert

        /// <summary>
        /// Die Kennzahlen der Vergleichsperiode zur in <see cref="Jahr"/>, <see cref="Monat"/>, <see cref="Woche"/>, <see cref="Tag"/> und <see cref="Stunde"/> beschriebenen Periode und <see cref="Filiale"/>
        /// </summary>
        public Auswertungsdaten FurniturenVergleich { get; set; } // bw_umskd.uskd_bmenge
    }
}
