using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Business-Objekt für Zugangsbuchung für Retoure.
    /// </summary>
    [DataContract]
    public class BuchungZugangFuerRetoure : Buchung, IBuchungZugangFuerRetoure, IEquatable<BuchungZugangFuerRetoure>
    {
        /// <summary>
        /// Buchdatum
        /// </summary>
        [DataMember]
        public DateTime? BuchDatum { get; set; }

        /// <summary>
        /// Gutschrift
        /// </summary>
        [DataMember]
        public decimal Gutschrift { get; set; }

        /// <summary>
        /// Addr1Key des Lieferanten, der definiert, ob eine Gutschrift notwendig ist
        /// </summary>
        [DataMember]
        public int Lieferantenantwort { get; set; }

        /// <summary>
        /// Keyfili des Objektes wonach gebucht werden soll (gefiltert über die Keyfili der aktuellen Retourenkeys)
        /// </summary>
        [DataMember]
        public int KeyFiliBestand { get; set; }

        /// <summary>
        /// gibt an ob gegen den Bestand gebucht wurde
        /// </summary>
        [DataMember]
        public bool BestandGebucht { get; set; }

        /// <summary>
        /// der Kunde dem der überschüssige Zugang gehört hat wurde bereits informiert (Lastschrift/Online-Gutschrift)
        /// </summary>
        [DataMember]
        public bool Kundeinformiert { get; set; }

        /// <summary>
        /// Die Keys der Retouren die angenommen werden sollen im Format "{234 345 456 145 678 678}"
        /// </summary>
        [DataMember]
        public string RetourenKeys { get; set; }

        #region Gleichheitsprüfungen

        /// <summary>
        /// Prints only the date and the raw key string; the amounts and flags are left out.
        /// </summary>
        public override string ToString()
        {
            return $@"BuchDatum {BuchDatum}, RetourenKeys {RetourenKeys}";
        }

        /// <summary>
        /// Gibt an, ob das aktuelle Objekt ist gleich einem anderen Objekt desselben Typs.
        /// </summary>
        /// <param name="other">Ein Objekt, das mit diesem Objekt verglichen wird.</param>
        /// <returns>true, wenn das aktuelle Objekt gleich dem anderen Parameter ist; andernfalls false.</returns>
        public bool Equals(BuchungZugangFuerRetoure other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // RetourenKeys is compared as a raw string, so the same keys written in a different
            // order or with different spacing are not equal. A null BuchDatum equals only another
            // null. Gutschrift is compared by decimal value.
            return BuchDatum.Equals(other.BuchDatum) && Gutschrift == other.Gutschrift && Lieferantenantwort == other.Lieferantenantwort && KeyFiliBestand == other.KeyFiliBestand && BestandGebucht.Equals(other.BestandGebucht) && Kundeinformiert.Equals(other.Kundeinformiert) && string.Equals(RetourenKeys, other.RetourenKeys);
        }

        /// <summary>
        /// Gibt an, ob diese Instanz gleich einem angegebenen Objekt ist.
        /// </summary>
        /// <param name="obj">Das Objekt, das mit dieser Instanz verglichen werden soll.</param>
        /// <returns>true, wenn obj eine Instanz von BuchungZugangFuerRetoure und gleich dieser Instanz ist; andernfalls false.</returns>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // An exact runtime type is required, so no subclass instance compares equal to a base
            // instance.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((BuchungZugangFuerRetoure)obj);
        }

        /// <summary>
        /// Gibt den Hash Code für diese Instanz zurück.
        /// </summary>
        /// <returns>Hashcode für diese Instanz.</returns>
        public override int GetHashCode()
        {
            // Overflow in the hash mixing is intended and must not throw.
            unchecked
            {
                // A null BuchDatum hashes to 0 through Nullable.GetHashCode.
                var hashCode = BuchDatum.GetHashCode();
                hashCode = (hashCode * 397) ^ Gutschrift.GetHashCode();
                hashCode = (hashCode * 397) ^ Lieferantenantwort;
                hashCode = (hashCode * 397) ^ KeyFiliBestand;
                hashCode = (hashCode * 397) ^ BestandGebucht.GetHashCode();
                hashCode = (hashCode * 397) ^ Kundeinformiert.GetHashCode();
                // A null key string adds 0, the same as the null case in string.Equals, so equal
                // objects hash alike.
                hashCode = (hashCode * 397) ^ (RetourenKeys != null ? RetourenKeys.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// Gibt an, ob die Instanzen gleich sind.
        /// </summary>
        /// <param name="left">Die linke Instanz.</param>
        /// <param name="right">Die rechte Instanz.</param>
        /// <returns>Gibt an, ob die Instanzen gleich sind.</returns>
        public static bool operator ==(BuchungZugangFuerRetoure left, BuchungZugangFuerRetoure right)
        {
            // Null-tolerant through static object.Equals.
            return Equals(left, right);
        }

        /// <summary>
        /// Gibt an, ob die Instanzen ungleich sind.
        /// </summary>
        /// <param name="left">Die linke Instanz.</param>
        /// <param name="right">Die rechte Instanz.</param>
        /// <returns>Gibt an, ob die Instanzen ungleich sind.</returns>
        public static bool operator !=(BuchungZugangFuerRetoure left, BuchungZugangFuerRetoure right)
        {
            return !Equals(left, right);
        }

        #endregion
    }
}
