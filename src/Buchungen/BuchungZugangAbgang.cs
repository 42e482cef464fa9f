using System;
using System.Collections.Generic;
using System.Linq;
using ElvoNex.Tools;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen.Buchungen
{
    /// <summary>
    /// Zugangsbuchung ins Hauptlager.
    /// </summary>
    public class BuchungZugangAbgang : Buchung, IBuchungZugangAbgang, IEquatable<BuchungZugangAbgang>
    {
        /// <summary>
        /// Every field below, including Buchgrund and the Bridge flag, counts for equality and
        /// hashing.
        /// </summary>
        public int KeyAgru { get; set; }

        public byte KeyAaus { get; set; }
        
        /// <summary>
        /// Der Key der Filiale oder Lager.
        /// </summary>
        public int KeyFili { get; set; }

        /// <summary>
        /// Buchart nach dnst Konvention:
        /// 1 = Abgang
        /// 2 = Zugang
        /// 3 = Übernahme.
        /// </summary>
        public byte Buchart { get; set; }

        /// <summary>
        /// Text des Buchungsmemo.
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// Das Datum der Buchung.
        /// </summary>
        public DateTime Buchdatum { get; set; }

        /// <summary>
        /// Default bedeutet das nach dem DjLieferschein Kriterium verfahren wird: Position mit Null (DjLieferschein);
        /// bei 1: Lieferschein wird erzeogt; bei 0: Lieferschein wird nicht erzeugt.
        /// </summary>
        public byte DjLieferschein { get; set; }

        /// <summary>
        /// Bei true wird kein Audit-Eintrag geschrieben, aufgrund eines wiederholten Buchversuchs im Fehlerfall.
        /// </summary>
        public bool Bridge { get; set; }
        
        /// <summary>
        /// Grund für das Buchen von Transfer
        /// </summary>
        public string Buchgrund { get; set; }
        
        /// <summary>
        ///  Die zu buchenden Positionen.
        /// </summary>
        public IList<BuchungZugangAbgangPosition> Positionen { get; set; }
        
        #region Gleichheitsprüfungen

        /// <summary>
        /// Gibt an, ob das aktuelle Objekt ist gleich einem anderen Objekt desselben Typs.
        /// </summary>
        /// <param name="other">Ein Objekt, das mit diesem Objekt verglichen wird.</param>
        /// <returns>true, wenn das aktuelle Objekt gleich dem anderen Parameter ist; andernfalls false.</returns>
        public bool Equals(BuchungZugangAbgang other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Positionen is compared as a set in both directions: the same items in any order are
            // equal, and multiplicity is ignored, so [A, A, B] equals [A, B]. When either list is
            // null, the lists are equal only if both are null. Contains uses the Equals of the
            // position class, which compares by value.
            return KeyAgru == other.KeyAgru && KeyAaus == other.KeyAaus && KeyFili == other.KeyFili && Buchart == other.Buchart && string.Equals(Memo, other.Memo) && Buchdatum.Equals(other.Buchdatum) && DjLieferschein == other.DjLieferschein && Bridge.Equals(other.Bridge) && string.Equals(Buchgrund, other.Buchgrund) &&
                   (Positionen == null || other.Positionen == null
                       ? Positionen == other.Positionen
                       : Positionen.All(other.Positionen.Contains) && other.Positionen.All(Positionen.Contains));
        }

        /// <summary>
        /// Gibt an, ob diese Instanz gleich einem angegebenen Objekt ist.
        /// </summary>
        /// <param name="obj">Das Objekt, das mit dieser Instanz verglichen werden soll.</param>
        /// <returns>true, wenn obj eine Instanz von BuchungZugangAbgang und gleich dieser Instanz ist; andernfalls false.</returns>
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

            // Exact type match keeps Equals symmetric across subclasses.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((BuchungZugangAbgang)obj);
        }

        /// <summary>
        /// Gibt den Hash Code für diese Instanz zurück.
        /// </summary>
        /// <returns>Hashcode für diese Instanz.</returns>
        public override int GetHashCode()
        {
            // Wrap-around in the multiply and XOR chain is intended.
            unchecked
            {
                var hashCode = KeyAgru;
                hashCode = (hashCode * 397) ^ KeyAaus.GetHashCode();
                hashCode = (hashCode * 397) ^ KeyFili;
                hashCode = (hashCode * 397) ^ Buchart.GetHashCode();
                hashCode = (hashCode * 397) ^ (Memo != null ? Memo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Buchdatum.GetHashCode();
                hashCode = (hashCode * 397) ^ DjLieferschein.GetHashCode();
                hashCode = (hashCode * 397) ^ Bridge.GetHashCode();
                hashCode = (hashCode * 397) ^ (Buchgrund != null ? Buchgrund.GetHashCode() : 0);
                // The hash combines the distinct positions regardless of order, matching the set
                // comparison in Equals.
                hashCode = (hashCode * 397) ^ Positionen.ErmittleInhaltsHash();
                return hashCode;
            }
        }

        /// <summary>
        /// Gibt an, ob die Instanzen gleich sind.
        /// </summary>
        /// <param name="left">Die linke Instanz.</param>
        /// <param name="right">Die rechte Instanz.</param>
        /// <returns>Gibt an, ob die Instanzen gleich sind.</returns>
        public static bool operator ==(BuchungZugangAbgang left, BuchungZugangAbgang right)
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
        public static bool operator !=(BuchungZugangAbgang left, BuchungZugangAbgang right)
        {
            return !Equals(left, right);
        }

        #endregion
    }

    /// <summary>
    /// Positionsdaten.
    /// </summary>
    public class BuchungZugangAbgangPosition : IBuchungsPosition, IEquatable<BuchungZugangAbgangPosition>
    {
        /// <summary>
        /// Equality is decided by PosRef, Menge and Key alone; Menge is compared by decimal value.
        /// </summary>
        public byte PosRef { get; set; }

        public decimal Menge { get; set; }

        public int Key { get; set; }

        #region Gleichheitsprüfungen

        /// <summary>
        /// Gibt an, ob das aktuelle Objekt ist gleich einem anderen Objekt desselben Typs.
        /// </summary>
        /// <param name="other">Ein Objekt, das mit diesem Objekt verglichen wird.</param>
        /// <returns>true, wenn das aktuelle Objekt gleich dem anderen Parameter ist; andernfalls false.</returns>
        public bool Equals(BuchungZugangAbgangPosition other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return PosRef == other.PosRef && Menge == other.Menge && Key == other.Key;
        }

        /// <summary>
        /// Gibt an, ob diese Instanz gleich einem angegebenen Objekt ist.
        /// </summary>
        /// <param name="obj">Das Objekt, das mit dieser Instanz verglichen werden soll.</param>
        /// <returns>true, wenn obj eine Instanz von BuchungZugangAbgangPosition und gleich dieser Instanz ist; andernfalls false.</returns>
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

            return Equals((BuchungZugangAbgangPosition)obj);
        }

        /// <summary>
        /// Gibt den Hash Code für diese Instanz zurück.
        /// </summary>
        /// <returns>Hashcode für diese Instanz.</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // For example, PosRef 1, Menge 0 and Key 5 give ((1 * 397) ^ 0) * 397 ^ 5 = 157609
                // ^ 5 = 157612.
                var hashCode = PosRef.GetHashCode();
                hashCode = (hashCode * 397) ^ Menge.GetHashCode();
                hashCode = (hashCode * 397) ^ Key;
                return hashCode;
            }
        }

        /// <summary>
        /// Gibt an, ob die Instanzen gleich sind.
        /// </summary>
        /// <param name="left">Die linke Instanz.</param>
        /// <param name="right">Die rechte Instanz.</param>
        /// <returns>Gibt an, ob die Instanzen gleich sind.</returns>
        public static bool operator ==(BuchungZugangAbgangPosition left, BuchungZugangAbgangPosition right)
        {
            // Routes through the virtual Equals, so null operands on either side are handled.
            return Equals(left, right);
        }

        /// <summary>
        /// Gibt an, ob die Instanzen ungleich sind.
        /// </summary>
        /// <param name="left">Die linke Instanz.</param>
        /// <param name="right">Die rechte Instanz.</param>
        /// <returns>Gibt an, ob die Instanzen ungleich sind.</returns>
        public static bool operator !=(BuchungZugangAbgangPosition left, BuchungZugangAbgangPosition right)
        {
            return !Equals(left, right);
        }

        #endregion
    }
}
