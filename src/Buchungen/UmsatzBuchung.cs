using System;

namespace GlobaleDefinitionen.Buchungen
{
    /// <summary>
    /// Umsatzbuchung.
    /// Nette Daten.
    /// </summary>
    public class UmsatzBuchung : IUmsatzBuchung, IEquatable<UmsatzBuchung>
    {
        #region Gleichheitsprüfungen

        /// <summary>
        /// Gibt an, ob das aktuelle Objekt ist gleich einem anderen Objekt desselben Typs.
        /// </summary>
        /// <param name="other">Ein Objekt, das mit diesem Objekt verglichen wird.</param>
        /// <returns>true, wenn das aktuelle Objekt gleich dem anderen Parameter ist; andernfalls false.</returns>
        public bool Equals(UmsatzBuchung other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The values that count for equality are declared below the region; any field added
            // there must also be added here and in GetHashCode.
            return KeyAgru == other.KeyAgru && KeyAaus == other.KeyAaus && KeyFili == other.KeyFili && PosRef == other.PosRef && Menge == other.Menge;
        }

        /// <summary>
        /// Gibt an, ob diese Instanz gleich einem angegebenen Objekt ist.
        /// </summary>
        /// <param name="obj">Das Objekt, das mit dieser Instanz verglichen werden soll.</param>
        /// <returns>true, wenn obj eine Instanz von UmsatzBuchung und gleich dieser Instanz ist; andernfalls false.</returns>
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

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((UmsatzBuchung)obj);
        }

        /// <summary>
        /// Gibt den Hash Code für diese Instanz zurück.
        /// </summary>
        /// <returns>Hashcode für diese Instanz.</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = KeyAgru;
                hashCode = (hashCode * 397) ^ KeyAaus.GetHashCode();
                hashCode = (hashCode * 397) ^ KeyFili;
                hashCode = (hashCode * 397) ^ PosRef.GetHashCode();
                // Menge is an int here, not a decimal as in the other position classes, so it is
                // XORed directly; for example Menge 3 changes only the low bits.
                hashCode = (hashCode * 397) ^ Menge;
                return hashCode;
            }
        }

        /// <summary>
        /// Gibt an, ob die Instanzen gleich sind.
        /// </summary>
        /// <param name="left">Die linke Instanz.</param>
        /// <param name="right">Die rechte Instanz.</param>
        /// <returns>Gibt an, ob die Instanzen gleich sind.</returns>
        public static bool operator ==(UmsatzBuchung left, UmsatzBuchung right)
        {
            // Uses static object.Equals, so two nulls are equal and a single null is not.
            return Equals(left, right);
        }

        /// <summary>
        /// Gibt an, ob die Instanzen ungleich sind.
        /// </summary>
        /// <param name="left">Die linke Instanz.</param>
        /// <param name="right">Die rechte Instanz.</param>
        /// <returns>Gibt an, ob die Instanzen ungleich sind.</returns>
        public static bool operator !=(UmsatzBuchung left, UmsatzBuchung right)
        {
            return !Equals(left, right);
        }

        #endregion

        public int KeyAgru { get; set; }

        public byte KeyAaus { get; set; }

        /// <summary>
        /// Der Key der Filiale oder Lager.
        /// </summary>
        public int KeyFili { get; set; }

        public byte PosRef { get; set; }

        /// <summary>
        /// Bestand.
        /// </summary>
        public int Menge { get; set; }

        /// <summary>
        /// Gibt eine textliche Beschreibung des Objektes zurück.
        /// </summary>
        /// <returns>Textuelle Interpretation des Objektes.</returns>
        public override string ToString()
        {
            // Prints every field that counts for equality.
            return $@"KeyFili {KeyFili} KeyAgru {KeyAgru} KeyAaus {KeyAaus} PosRef {PosRef} Menge {Menge}";
        }
    }
}
