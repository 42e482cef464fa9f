using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Nothing here checks that Sortierung is unique, or that Wert agrees with RabattProzent.
    /// </summary>
    public class SummenZeile
    {
        /// <summary>
        /// z.B. Bruttosumme, Nettosumme, ZuZahlen, Zahlwerte...
        /// </summary>
        [DataMember]
        public string Bezeichnung { get; set; }
        
        /// <summary>
        /// Die Summe
        /// </summary>
        [DataMember]
        public decimal Wert { get; set; }

        /// <summary>
        /// Die Position, der Position innerhalb der Aufzählung.
        /// </summary>
        [DataMember]
        public int Sortierung { get; set; }

        /// <summary>
        /// Der Style der Zeile
        /// </summary>
        [DataMember]
        public string Style { get; set; }

        /// <summary>
        /// Der Rabatt in Prozent, über den Summen aufgesplittet wird.
        /// </summary>
        [DataMember] 
        public decimal RabattProzent { get; set; }
        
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
