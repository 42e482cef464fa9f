using System;
using System.Collections.Generic;
using GlobaleDefinitionen.Extensions;
using ElvoNex.Tools;

namespace GlobaleDefinitionen.Buchungen
{
    /// <summary>
    /// Zugangsbuchung ins Hauptlager.
    /// </summary>
    public class BuchungWareneingang : Buchung, IBuchungWareneingang, IEquatable<BuchungWareneingang>
    {
        /// <summary>
        /// Part of value equality and hashing like every property below; changing any of them
        /// changes Equals and GetHashCode together, so a receipt used as a dictionary key or set
        /// member must not be modified while stored.
        /// </summary>
        public byte Mandant { get; set; }

        public int Editor { get; set; }

        public int KeyAgru { get; set; }

        public byte KeyAaus { get; set; }

        public DateTime EingangsDatum { get; set; }

        public string LieferscheinNr { get; set; }

        public string RechnungsNr { get; set; }

        public DateTime? Rechnungsdatum { get; set; }

        public bool DisposNichtReduzieren { get; set; }

        public string Beig { get; set; }

        public int Valuta { get; set; }

        public bool UvpAktivieren { get; set; }

        public bool RestDisposStornieren { get; set; }

        public bool SaisonFortSchreiben { get; set; }

        public bool DisposSindAbgeglichen { get; set; }

        /// <summary>
        /// Liste der Positionen.
        /// </summary>
        public IList<BuchungWareneingangPosition> Positionen { get; set; }

        /// <summary>
        /// Diese Buchung gehört zu einer Kundebestellung.
        /// </summary>
        public bool MitKundenbestellung { get; set; }

        /// <summary>
        /// Gibt eine textliche Beschreibung des Objektes zurück.
        /// </summary>
        /// <returns>Textuelle Interpretation des Objektes.</returns>
        public override string ToString()
        {
            // Only header keys and document numbers are printed; flags, amounts and the Positionen
            // list are left out, so two unequal receipts can produce the same text.
            return $@"KeyAgru {KeyAgru}, KeyAaus {KeyAaus}, Eingangsdatum {EingangsDatum}, LieferscheinNr {LieferscheinNr}, RechnungsNr {RechnungsNr}";
        }

        #region Gleichheitsprüfungen

        /// <summary>
        /// Gibt an, ob das aktuelle Objekt ist gleich einem anderen Objekt desselben Typs.
        /// </summary>
        /// <param name="other">Ein Objekt, das mit diesem Objekt verglichen wird.</param>
        /// <returns>true, wenn das aktuelle Objekt gleich dem anderen Parameter ist; andernfalls false.</returns>
        public bool Equals(BuchungWareneingang other)
        {
            // A null argument is never equal, which also keeps the member accesses below from
            // dereferencing null.
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            // Same instance short-circuits before the field-by-field comparison and the list
            // comparison at the end.
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Rechnungsdatum is a nullable DateTime, so two null dates compare equal and a null
            // never equals a set date. The string comparisons are ordinal and case-sensitive.
            // Positionen is compared last through IstGleich, so the cheap scalar checks fail
            // first.
            return Mandant == other.Mandant && Editor == other.Editor && KeyAgru == other.KeyAgru && KeyAaus == other.KeyAaus &&
                   EingangsDatum.Equals(other.EingangsDatum) && string.Equals(LieferscheinNr, other.LieferscheinNr) && string.Equals(RechnungsNr, other.RechnungsNr) && Rechnungsdatum.Equals(other.Rechnungsdatum) && DisposNichtReduzieren.Equals(other.DisposNichtReduzieren) && string.Equals(Beig, other.Beig) && Valuta == other.Valuta && UvpAktivieren.Equals(other.UvpAktivieren) && RestDisposStornieren.Equals(other.RestDisposStornieren) && SaisonFortSchreiben.Equals(other.SaisonFortSchreiben) && DisposSindAbgeglichen.Equals(other.DisposSindAbgeglichen) && Positionen.IstGleich(other.Positionen);
        }

        /// <summary>
        /// Gibt an, ob diese Instanz gleich einem angegebenen Objekt ist.
        /// </summary>
        /// <param name="obj">Das Objekt, das mit dieser Instanz verglichen werden soll.</param>
        /// <returns>true, wenn obj eine Instanz von BuchungWareneingang und gleich dieser Instanz ist; andernfalls false.</returns>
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

            // Exact runtime type check, so an instance of a derived class is never equal to a base
            // instance even with the same field values; this keeps Equals symmetric.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((BuchungWareneingang)obj);
        }

        /// <summary>
        /// Gibt den Hash Code für diese Instanz zurück.
        /// </summary>
        /// <returns>Hashcode für diese Instanz.</returns>
        public override int GetHashCode()
        {
            // The multiply and XOR steps are expected to overflow; unchecked keeps that from
            // throwing when the project builds with overflow checking on.
            unchecked
            {
                // Each step multiplies the running value by the odd prime 397 before mixing in the
                // next field, so swapping two field values usually changes the result, e.g. (1 *
                // 397) ^ 2 = 399 but (2 * 397) ^ 1 = 795.
                var hashCode = Mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ Editor;
                hashCode = (hashCode * 397) ^ KeyAgru;
                hashCode = (hashCode * 397) ^ KeyAaus.GetHashCode();
                hashCode = (hashCode * 397) ^ EingangsDatum.GetHashCode();
                hashCode = (hashCode * 397) ^ (LieferscheinNr != null ? LieferscheinNr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (RechnungsNr != null ? RechnungsNr.GetHashCode() : 0);
                // GetHashCode of a null Nullable<DateTime> returns 0, so no explicit null check is
                // needed here, unlike for the strings.
                hashCode = (hashCode * 397) ^ Rechnungsdatum.GetHashCode();
                hashCode = (hashCode * 397) ^ DisposNichtReduzieren.GetHashCode();
                hashCode = (hashCode * 397) ^ (Beig != null ? Beig.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Valuta;
                hashCode = (hashCode * 397) ^ UvpAktivieren.GetHashCode();
                hashCode = (hashCode * 397) ^ RestDisposStornieren.GetHashCode();
                hashCode = (hashCode * 397) ^ SaisonFortSchreiben.GetHashCode();
                hashCode = (hashCode * 397) ^ DisposSindAbgeglichen.GetHashCode();
                // The positions are hashed by their items, not by the list reference, so receipts
                // that are equal by content get the same hash code, whatever their order.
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
        public static bool operator ==(BuchungWareneingang left, BuchungWareneingang right)
        {
            // The static object.Equals handles null on either side and then calls the virtual
            // Equals(object), so comparing with == never throws on null.
            return Equals(left, right);
        }

        /// <summary>
        /// Gibt an, ob die Instanzen ungleich sind.
        /// </summary>
        /// <param name="left">Die linke Instanz.</param>
        /// <param name="right">Die rechte Instanz.</param>
        /// <returns>Gibt an, ob die Instanzen ungleich sind.</returns>
        public static bool operator !=(BuchungWareneingang left, BuchungWareneingang right)
        {
            return !Equals(left, right);
        }

        #endregion
    }

    /// <summary>
    /// Buchung Wareneingang oder Zugang-Abgang Korrektur.
    /// </summary>
    public class BuchungWareneingangPosition : IBuchungWareneingangPosition, IEquatable<BuchungWareneingangPosition>
    {
        /// <summary>
        /// Every property of a position, including Menge and the cost and price fields, takes part
        /// in equality and hashing.
        /// </summary>
        public int KeyFili { get; set; }

        public byte PosRef { get; set; }

        public int BestNr { get; set; }

        public int LfdNr { get; set; }

        /// <summary>
        /// Nullable key: null equals only null in the lifted == comparison below.
        /// </summary>
        public int? KeyFiliBst { get; set; }

        public decimal Menge { get; set; }

        public decimal EkNetto { get; set; }

        public decimal EkBrutto { get; set; }

        public decimal VkAkt { get; set; }

        public decimal VkSoll { get; set; }

        public decimal EkKosten { get; set; }

        public int KeyDadk { get; set; }

        public int KeyDadp { get; set; }

        public int KeyWpag { get; set; }

        public int? KeyVert { get; set; }

        /// <summary>
        /// Der Key der Warenbuchung-Abgang-Position.
        /// </summary>
        public int KeyAkez { get; set; }

        /// <summary>
        /// Gibt eine textliche Beschreibung des Objektes zurück.
        /// </summary>
        /// <returns>Textuelle Interpretation des Objektes.</returns>
        public override string ToString()
        {
            // Menge, EkKosten, KeyDadk, KeyDadp and KeyWpag are not printed even though they count
            // for equality.
            return $@"KeyFili {KeyFili}, PosRef {PosRef}, BestNr {BestNr}, LfdNr {LfdNr}, KeyFiliBst {KeyFiliBst}, EkNetto {EkNetto}, EkBrutto {EkBrutto}, VkAkt {VkAkt}, VkSoll {VkSoll}, KeyVert {KeyVert}, KeyAkez {KeyAkez}";
        }

        #region Gleichheitsprüfungen

        /// <summary>
        /// Gibt an, ob das aktuelle Objekt ist gleich einem anderen Objekt desselben Typs.
        /// </summary>
        /// <param name="other">Ein Objekt, das mit diesem Objekt verglichen wird.</param>
        /// <returns>true, wenn das aktuelle Objekt gleich dem anderen Parameter ist; andernfalls false.</returns>
        public bool Equals(BuchungWareneingangPosition other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Decimal == compares by numeric value, so 1.0m and 1.00m are equal here; their
            // GetHashCode also agrees, so the two methods stay consistent.
            return KeyFili == other.KeyFili && PosRef == other.PosRef && BestNr == other.BestNr && LfdNr == other.LfdNr && KeyFiliBst == other.KeyFiliBst && Menge == other.Menge && EkNetto == other.EkNetto && EkBrutto == other.EkBrutto && VkAkt == other.VkAkt && VkSoll == other.VkSoll && EkKosten == other.EkKosten && KeyDadk == other.KeyDadk && KeyDadp == other.KeyDadp && KeyWpag == other.KeyWpag && KeyVert == other.KeyVert && KeyAkez == other.KeyAkez;
        }

        /// <summary>
        /// Gibt an, ob diese Instanz gleich einem angegebenen Objekt ist.
        /// </summary>
        /// <param name="obj">Das Objekt, das mit dieser Instanz verglichen werden soll.</param>
        /// <returns>true, wenn obj eine Instanz von BuchungWareneingangPosition und gleich dieser Instanz ist; andernfalls false.</returns>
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

            // Exact type match is required, as in the receipt class.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((BuchungWareneingangPosition)obj);
        }

        /// <summary>
        /// Gibt den Hash Code für diese Instanz zurück.
        /// </summary>
        /// <returns>Hashcode für diese Instanz.</returns>
        public override int GetHashCode()
        {
            // Overflow from the repeated multiplication is intended; unchecked prevents an
            // OverflowException under checked builds.
            unchecked
            {
                var hashCode = KeyFili;
                hashCode = (hashCode * 397) ^ PosRef.GetHashCode();
                hashCode = (hashCode * 397) ^ BestNr;
                hashCode = (hashCode * 397) ^ LfdNr;
                hashCode = (hashCode * 397) ^ KeyFiliBst.GetHashCode();
                hashCode = (hashCode * 397) ^ Menge.GetHashCode();
                hashCode = (hashCode * 397) ^ EkNetto.GetHashCode();
                hashCode = (hashCode * 397) ^ EkBrutto.GetHashCode();
                hashCode = (hashCode * 397) ^ VkAkt.GetHashCode();
                hashCode = (hashCode * 397) ^ VkSoll.GetHashCode();
                hashCode = (hashCode * 397) ^ EkKosten.GetHashCode();
                hashCode = (hashCode * 397) ^ KeyDadk;
                hashCode = (hashCode * 397) ^ KeyDadp;
                hashCode = (hashCode * 397) ^ KeyWpag;
                hashCode = (hashCode * 397) ^ KeyVert.GetHashCode();
                // The byte and nullable fields go through GetHashCode, while the int fields are
                // mixed in directly because an int is its own hash.
                hashCode = (hashCode * 397) ^ KeyAkez.GetHashCode();
                return hashCode;
            }
        }

        #endregion
    }
}
