using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// One line per tax rate. The values are not cross-checked: rate 19 with net 100.00 is stored
    /// as given, whether or not Mwst is 19.00 and BruttoSumme is 119.00.
    /// </summary>
    public class SteuerZeile
    {
        [DataMember]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Der Mwst Prozentsatz
        /// </summary>
        [DataMember]
        public decimal MwstSatz { get; set; }

        /// <summary>
        /// Die Summe aller Netto Positionen mit diesem Mwst Prozentsatz
        /// </summary>
        [DataMember]
        public decimal NettoSumme { get; set; }

        /// <summary>
        /// Die Summe aller Mwst Positionen
        /// </summary>
        [DataMember]
        public decimal Mwst { get; set; }

        /// <summary>
        /// Die Summe aller Brutto Positionen mit diesem Mwst Prozentsatz
        /// </summary>
        [DataMember]
        public decimal BruttoSumme { get; set; }

        /// <summary>
        /// Die Währung der Gesamtsumme
        /// </summary>
        [DataMember]
        public string Waehrung { get; set; }

        /// <summary>
        /// Die Sprache der Gesamtsumme
        /// </summary>
        [DataMember]
        public string Sprache { get; set; }
    }
}
