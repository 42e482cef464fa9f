/*
 * Holds the figures of one evaluation as data-contract properties: quantities, purchase and sales
 * values as gross and net, reductions, margins and percentages. Addiere and Subtrahiere change the
 * instance in place field by field. To build a total, call Addiere on an accumulator once for each
 * partial result; Subtrahiere takes a part back out. Equals and GetHashCode give value equality
 * over a fixed set of fields, and IstGleich is a looser check over a smaller set. The object is
 * mutable and hashes by value, so its hash changes whenever a compared field changes, and it must
 * not be altered while it is a key in a hashed collection.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Abbildungen;
using GlobaleDefinitionen.Extensions;
using GlobaleDefinitionen.Interfaces;


namespace GlobaleDefinitionen
{
    /// <summary>
    /// Speichert die Ergebnisse einer Auswertung
    /// </summary>
    [DataContract]
    public class Auswertungsdaten
    {
        #region Properties

        [DataMember]
        public Int32 Menge { get; set; }

        [DataMember]
        public Decimal EkBrutto { get; set; }

        [DataMember]
        public Decimal EkNetto { get; set; }

        [DataMember]
        public Decimal EkKosten { get; set; }

        [DataMember]
        public Decimal BtEk { get; set; }

        [DataMember]
        public Decimal VkAuswertBrutto { get; set; }

        [DataMember]
        public Decimal VkAuswertNetto { get; set; }

        [DataMember]
        public Decimal VkSollChargeBrutto { get; set; }

        [DataMember]
        public Decimal VkSollChargeNetto { get; set; }

        [DataMember]
        public Decimal VkAktBrutto { get; set; }

        [DataMember]
        public Decimal VkAktNetto { get; set; }

        [DataMember]
        public Decimal VkIstBrutto { get; set; }

        [DataMember]
        public Decimal VkIstNetto { get; set; }

        [DataMember]
        public Decimal AvgVkBrutto { get; set; }

        [DataMember]
        public Decimal AvgVkNetto { get; set; }

        /// <summary>
        /// AnzahlArtikel is the first field mixed into GetHashCode, and its int value seeds the
        /// running hash directly.
        /// </summary>
        [DataMember]
        public Int32 AnzahlArtikel { get; set; }

        [DataMember]
        public Int32 ReduMenge { get; set; }

        [DataMember]
        public Decimal ReduWert { get; set; }

        /// <summary>
        /// Addiere and Subtrahiere sum the two Kalkverlust values and the gross and net ReduWert
        /// values below. Equals, GetHashCode and IstGleich do not read these four, so objects that
        /// differ only here compare equal.
        /// </summary>
        [DataMember]
        public Decimal KalkverlustBrutto { get; set; }

        [DataMember]
        public Decimal KalkverlustNetto { get; set; }


        [DataMember]
        public Decimal ReduWertBrutto { get; set; }

        [DataMember]
        public Decimal ReduWertNetto { get; set; }

        [DataMember]
        public Decimal Kalkulation { get; set; }

        [DataMember]
        public Decimal Spanne { get; set; }

        [DataMember]
        public decimal Rohertrag { get; set; }

        /// <summary>
        /// Addiere and Subtrahiere do not sum this value. They set it to 0, so after any merge it
        /// holds 0 until something sets it again.
        /// </summary>
        [DataMember]
        public decimal RohertragProzent { get; set; }

        /// <summary>
        /// Like RohertragProzent, this is reset to 0 by both Addiere and Subtrahiere rather than
        /// combined.
        /// </summary>
        [DataMember]
        public decimal ReduWertProzent { get; set; }

        [DataMember]
        public Int32 OnlineVerkauf { get; set; }

        [DataMember]
        public Int32 OnlineRetoure { get; set; }

        [DataMember]
        public Decimal ProzentVGesVkSummeVk { get; set; }

        [DataMember]
        public Decimal ProzentAnteilMenge { get; set; }

        [DataMember]
        public Decimal Rohgewinn { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Compares every property except the four Kalkverlust and gross/net ReduWert values.
        /// Decimal == compares by value, so 1.0m equals 1.00m. It is reached through
        /// Equals(object), which has already ruled out null.
        /// </summary>
        protected bool Equals(Auswertungsdaten other)
        {
            return AnzahlArtikel == other.AnzahlArtikel && AvgVkBrutto == other.AvgVkBrutto && AvgVkNetto == other.AvgVkNetto && BtEk == other.BtEk
                   && EkBrutto == other.EkBrutto && EkKosten == other.EkKosten && EkNetto == other.EkNetto && Kalkulation == other.Kalkulation && Menge == other.Menge
                   && ReduMenge == other.ReduMenge && ReduWert == other.ReduWert && ReduWertProzent == other.ReduWertProzent && Rohertrag == other.Rohertrag && RohertragProzent == other.RohertragProzent
                   && Spanne == other.Spanne && VkAktBrutto == other.VkAktBrutto && VkAktNetto == other.VkAktNetto && VkAuswertBrutto == other.VkAuswertBrutto && VkAuswertNetto == other.VkAuswertNetto
                   && VkIstBrutto == other.VkIstBrutto && VkIstNetto == other.VkIstNetto && VkSollChargeBrutto == other.VkSollChargeBrutto && VkSollChargeNetto == other.VkSollChargeNetto
                   && OnlineVerkauf == other.OnlineVerkauf && OnlineRetoure == other.OnlineRetoure && ProzentVGesVkSummeVk == other.ProzentVGesVkSummeVk && ProzentAnteilMenge == other.ProzentAnteilMenge
                   && Rohgewinn == other.Rohgewinn;
        }

        /// <summary>
        /// Demands the exact same runtime type, so a derived-class instance never equals a plain
        /// Auswertungsdaten, even when every figure matches.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((Auswertungsdaten)obj);
        }

        /// <summary>
        /// The hash takes in the same fields Equals compares. A field added to one of the two must
        /// be added to the other, or equal objects could hash differently and be lost in
        /// dictionaries and sets.
        /// </summary>
        public override Int32 GetHashCode()
        {
            // Each step multiplies the running value by 397 and XORs in the next field's hash, so
            // field order matters. With AnzahlArtikel = 2, the second step starts from 2 * 397 =
            // 794 before the XOR. The unchecked block lets these products wrap on Int32 overflow
            // instead of throwing in a checked build.
            unchecked
            {
                var hashCode = AnzahlArtikel;
                hashCode = (hashCode * 397) ^ AvgVkBrutto.GetHashCode();
                hashCode = (hashCode * 397) ^ AvgVkNetto.GetHashCode();
                hashCode = (hashCode * 397) ^ BtEk.GetHashCode();
                hashCode = (hashCode * 397) ^ EkBrutto.GetHashCode();
                hashCode = (hashCode * 397) ^ EkKosten.GetHashCode();
                hashCode = (hashCode * 397) ^ EkNetto.GetHashCode();
                hashCode = (hashCode * 397) ^ Kalkulation.GetHashCode();
                hashCode = (hashCode * 397) ^ Menge;
                hashCode = (hashCode * 397) ^ ReduMenge;
                hashCode = (hashCode * 397) ^ ReduWert.GetHashCode();
                hashCode = (hashCode * 397) ^ ReduWertProzent.GetHashCode();
                hashCode = (hashCode * 397) ^ Rohertrag.GetHashCode();
                hashCode = (hashCode * 397) ^ RohertragProzent.GetHashCode();
                hashCode = (hashCode * 397) ^ Spanne.GetHashCode();
                hashCode = (hashCode * 397) ^ VkAktBrutto.GetHashCode();
                hashCode = (hashCode * 397) ^ VkAktNetto.GetHashCode();
                hashCode = (hashCode * 397) ^ VkAuswertBrutto.GetHashCode();
                hashCode = (hashCode * 397) ^ VkAuswertNetto.GetHashCode();
                hashCode = (hashCode * 397) ^ VkIstBrutto.GetHashCode();
                hashCode = (hashCode * 397) ^ VkIstNetto.GetHashCode();
                hashCode = (hashCode * 397) ^ VkSollChargeBrutto.GetHashCode();
                hashCode = (hashCode * 397) ^ VkSollChargeNetto.GetHashCode();
                hashCode = (hashCode * 397) ^ OnlineVerkauf.GetHashCode();
                hashCode = (hashCode * 397) ^ OnlineRetoure.GetHashCode();
                hashCode = (hashCode * 397) ^ ProzentVGesVkSummeVk.GetHashCode();
                hashCode = (hashCode * 397) ^ ProzentAnteilMenge.GetHashCode();
                hashCode = (hashCode * 397) ^ Rohgewinn.GetHashCode();
                return hashCode;
            }
        }


        /// <summary>
        /// Die Methode stellt sicher, dass die den Auswertungsdaten breitgestellten Daten dem Vergleichsobjekt gleichen.
        /// Es findet ein weicher Vergleich statt. Daher werden andere Eigenschaften bewusst nicht geprüft.
        /// </summary>
        /// <param name="vergleichsObjekt">Auswertungsdaten die mit den Internen vergleichsObjekt sind.</param>
        /// <returns>true, wenn sie identisch sind, ansonsten false.</returns>
        public bool IstGleich(Auswertungsdaten vergleichsObjekt)
        {
            // No runtime type check is made here, unlike Equals(object), so a derived instance
            // with matching figures also passes.
            if (ReferenceEquals(null, vergleichsObjekt))
            {
                return false;
            }

            if (ReferenceEquals(this, vergleichsObjekt))
            {
                return true;
            }

            // Only quantities, EK and VK values, ReduMenge, the online counts, the two share
            // percentages and Rohgewinn are checked. BtEk, the averages, AnzahlArtikel,
            // Kalkulation, Spanne, Rohertrag, the Redu and Kalkverlust values and both reset
            // percentages are left out. Two objects that differ only in Spanne are therefore
            // IstGleich but not Equals.
            return vergleichsObjekt.Menge == Menge
                   && vergleichsObjekt.EkBrutto == EkBrutto
                   && vergleichsObjekt.EkNetto == EkNetto
                   && vergleichsObjekt.EkKosten == EkKosten
                   && vergleichsObjekt.VkAuswertBrutto == VkAuswertBrutto
                   && vergleichsObjekt.VkAuswertNetto == VkAuswertNetto
                   && vergleichsObjekt.VkSollChargeBrutto == VkSollChargeBrutto
                   && vergleichsObjekt.VkSollChargeNetto == VkSollChargeNetto
                   && vergleichsObjekt.VkAktBrutto == VkAktBrutto
                   && vergleichsObjekt.VkAktNetto == VkAktNetto
                   && vergleichsObjekt.VkIstBrutto == VkIstBrutto
                   && vergleichsObjekt.VkIstNetto == VkIstNetto
                   && vergleichsObjekt.ReduMenge == ReduMenge
                   && vergleichsObjekt.OnlineVerkauf == OnlineVerkauf
                   && vergleichsObjekt.OnlineRetoure == OnlineRetoure
                   && vergleichsObjekt.ProzentVGesVkSummeVk == ProzentVGesVkSummeVk
                   && vergleichsObjekt.ProzentAnteilMenge == ProzentAnteilMenge
                   && vergleichsObjekt.Rohgewinn == Rohgewinn;
        }


        /// <summary>
        /// Den übergebenenen Operanden zu den eigenen Werten addieren.
        /// </summary>
        /// <param name="operand">Der Operand.</param>
        public void Addiere(Auswertungsdaten operand)
        {
            // Null is rejected before any field changes, so the failed call leaves the accumulator
            // as it was.
            if (operand == null)
            {
                throw new ArgumentNullException(nameof(operand));
            }

            // Example: Menge 3 plus an operand Menge of 5 gives 8. The Int32 counters wrap
            // silently past Int32.MaxValue unless the build enables checked arithmetic. A decimal
            // sum that overflows throws OverflowException after the earlier fields were already
            // added, leaving the instance partly updated.
            Menge += operand.Menge;
            EkBrutto += operand.EkBrutto;
            EkNetto += operand.EkNetto;
            EkKosten += operand.EkKosten;
            VkAuswertBrutto += operand.VkAuswertBrutto;
            VkAuswertNetto += operand.VkAuswertNetto;
            VkSollChargeBrutto += operand.VkSollChargeBrutto;
            VkSollChargeNetto += operand.VkSollChargeNetto;
            VkAktBrutto += operand.VkAktBrutto;
            VkAktNetto += operand.VkAktNetto;
            VkIstBrutto += operand.VkIstBrutto;
            VkIstNetto += operand.VkIstNetto;
            ReduMenge += operand.ReduMenge;
            OnlineVerkauf += operand.OnlineVerkauf;
            OnlineRetoure += operand.OnlineRetoure;
            Kalkulation += operand.Kalkulation;
            Spanne += operand.Spanne;
            Rohertrag += operand.Rohertrag;
            // This percentage is reset, not added, because rates do not add up: 25 and 30 would
            // read 55, which is no rate of the combined totals. Any value needed after the merge
            // has to be worked out again from the summed figures.
            RohertragProzent =  0;
            ReduWert += operand.ReduWert;
            ReduWertBrutto += operand.ReduWertBrutto;
            ReduWertNetto += operand.ReduWertNetto;
            KalkverlustBrutto += operand.KalkverlustBrutto;
            KalkverlustNetto += operand.KalkverlustNetto;
            // Reset for the same reason as RohertragProzent, so repeated Addiere calls never build
            // up a meaningless sum of rates.
            ReduWertProzent = 0;
            BtEk += operand.BtEk;
            AvgVkBrutto += operand.AvgVkBrutto;
            AvgVkNetto += operand.AvgVkNetto;
            AnzahlArtikel += operand.AnzahlArtikel;
            ProzentVGesVkSummeVk += operand.ProzentVGesVkSummeVk;
            ProzentAnteilMenge += operand.ProzentAnteilMenge;
            Rohgewinn += operand.Rohgewinn;
        }

        /// <summary>
        /// Den übergebenen Operand von den eigenen Werten abziehen.
        /// </summary>
        /// <param name="operand">Der Operand.</param>
        public void Subtrahiere(Auswertungsdaten operand)
        {
            // Mirrors Addiere field for field and rejects null the same way. Calling a.Addiere(b)
            // and then a.Subtrahiere(b) restores every summed field, but RohertragProzent and
            // ReduWertProzent stay 0. Counters can go negative when more is taken out than was
            // added.
            if (operand == null)
            {
                throw new ArgumentNullException(nameof(operand));
            }

            Menge -= operand.Menge;
            EkBrutto -= operand.EkBrutto;
            EkNetto -= operand.EkNetto;
            EkKosten -= operand.EkKosten;
            VkAuswertBrutto -= operand.VkAuswertBrutto;
            VkAuswertNetto -= operand.VkAuswertNetto;
            VkSollChargeBrutto -= operand.VkSollChargeBrutto;
            VkSollChargeNetto -= operand.VkSollChargeNetto;
            VkAktBrutto -= operand.VkAktBrutto;
            VkAktNetto -= operand.VkAktNetto;
            VkIstBrutto -= operand.VkIstBrutto;
            VkIstNetto -= operand.VkIstNetto;
            ReduMenge -= operand.ReduMenge;
            OnlineVerkauf -= operand.OnlineVerkauf;
            OnlineRetoure -= operand.OnlineRetoure;
            Kalkulation -= operand.Kalkulation;
            Spanne -= operand.Spanne;
            Rohertrag -= operand.Rohertrag;
            // Zeroed here as in Addiere, so a subtraction also leaves no stale rate behind.
            RohertragProzent = 0;
            ReduWert -= operand.ReduWert;
            ReduWertBrutto -= operand.ReduWertBrutto;
            ReduWertNetto -= operand.ReduWertNetto;
            KalkverlustBrutto -= operand.KalkverlustBrutto;
            KalkverlustNetto -= operand.KalkverlustNetto;
            ReduWertProzent = 0;
            BtEk -= operand.BtEk;
            AvgVkBrutto -= operand.AvgVkBrutto;
            AvgVkNetto -= operand.AvgVkNetto;
            AnzahlArtikel -= operand.AnzahlArtikel;
            ProzentVGesVkSummeVk -= operand.ProzentVGesVkSummeVk;
            ProzentAnteilMenge -= operand.ProzentAnteilMenge;
            Rohgewinn -= operand.Rohgewinn;
        }

        #endregion
    }
}
