/*
 * Holds one entry of BuchungDispoMinus.Positionen as a data contract, with all five properties
 * serialized. Equality is not overridden, so two entries with equal values stay different to
 * Equals and ==. ToString prints everything except Referenz and labels Bestellnummer and
 * LaufendeNummer as BestNr and LfdNr.
 */
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class BuchungDispoMinusPosition : IBuchungDispoMinusPosition
    {
        #region Implementierung IBuchungDispoMinusPosition

        [DataMember]
        public byte PosRef { get; set; }
        [DataMember]
        public int Menge { get; set; }
        [DataMember]
        public int Bestellnummer { get; set; }
        [DataMember]
        public int LaufendeNummer { get; set; }
        [DataMember]
        public string Referenz { get; set; }

        #endregion

        #region Overrides of Object

        /// <summary>Gibt eine Zeichenfolge zurück, die diese Instanz darstellt.</summary>
        /// <returns>Eine Zeichenfolge, die diese Instanz darstellt.</returns>
        public override string ToString()
        {
            return $"{nameof(Menge)} {Menge} {nameof(PosRef)} {PosRef} BestNr {Bestellnummer} " +
                   $"LfdNr {LaufendeNummer}";
        }

        #endregion
    }
}
