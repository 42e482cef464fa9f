/*
 * Defines a data-contract record for one line item of a receipt-style booking, holding about sixty
 * settable values and deriving from Buchung. Equality is by value over every property declared
 * here, and GetHashCode hashes the same properties. Equals(object), the typed Equals and the ==
 * and != operators all go through the typed comparison. Whatever state Buchung holds does not take
 * part in either Equals or GetHashCode. Because all of these properties are settable and feed the
 * hash, changing one while an instance is a dictionary key or in a HashSet leaves it under its old
 * hash.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Under DataContract serialization only members marked [DataMember] are written and read, so a
    /// new property must carry the attribute to travel with the object.
    /// </summary>
    [DataContract]
    public class BuchungKassenBonPositionen : Buchung, IBuchungKassenBonPositionen, IEquatable<BuchungKassenBonPositionen>
    {
        /// <summary>
        /// KeyFili is the first value both compared in Equals and used to seed the hash in
        /// GetHashCode.
        /// </summary>
        [DataMember]
        public int KeyFili { get; set; }
        /// <summary>
        /// As a byte, Kasse holds only 0 to 255.
        /// </summary>
        [DataMember]
        public byte Kasse { get; set; }
        [DataMember]
        public int KeyKast { get; set; }
        [DataMember]
        public int BonNr { get; set; }
        [DataMember]
        public int BonPos { get; set; }
        [DataMember]
        public int KeyPers { get; set; }
        [DataMember]
        public string Bezeichnung { get; set; }
        /// <summary>
        /// For nullable value properties such as this one, Equals treats two nulls as equal and a
        /// null as different from any value, including 0.
        /// </summary>
        [DataMember]
        public byte? PosArt { get; set; }
        [DataMember]
        public string Warengrp { get; set; }
        [DataMember]
        public string ArtikelNr { get; set; }
        [DataMember]
        public int? KeyAgru { get; set; }
        [DataMember]
        public byte? KeyAaus { get; set; }
        [DataMember]
        public byte? PosRef { get; set; }
        [DataMember]
        public string Groesse { get; set; }
        /// <summary>
        /// A null Menge and a Menge of 0 are different values for Equals.
        /// </summary>
        [DataMember]
        public int? Menge { get; set; }
        [DataMember]
        public decimal? VkSoll { get; set; }
        [DataMember]
        public decimal? VkAkt { get; set; }
        [DataMember]
        public string Rabatt { get; set; }
        [DataMember]
        public decimal? MwSt { get; set; }
        /// <summary>
        /// Gesamt is a non-nullable decimal, so a new instance starts at 0 rather than null. Equals
        /// compares it numerically, so 1.0m and 1.00m count as the same value.
        /// </summary>
        [DataMember]
        public decimal Gesamt { get; set; }
        [DataMember]
        public string Reduzierungsgrund { get; set; }
        [DataMember]
        public string Reklamationsgrund { get; set; }
        /// <summary>
        /// Set is a three-state flag (null, false or true), and Equals distinguishes all three
        /// states.
        /// </summary>
        [DataMember]
        public bool? Set { get; set; }
        [DataMember]
        public string Eingabe { get; set; }
        [DataMember]
        public byte Status { get; set; }
        [DataMember]
        public short? Fehler { get; set; }
        [DataMember]
        public decimal RabattBetrag { get; set; }
        [DataMember]
        public decimal MwStBetrag { get; set; }
        /// <summary>
        /// DateTime? values are compared through DateTime equality, which looks at ticks only, so
        /// two values with the same ticks but different Kind compare equal.
        /// </summary>
        [DataMember]
        public DateTime? DatumBis { get; set; }
        [DataMember]
        public string Memo1 { get; set; }
        [DataMember]
        public string Memo2 { get; set; }
        [DataMember]
        public DateTime? Editdat { get; set; }
        [DataMember]
        public decimal VkAktHauswaer { get; set; }
        [DataMember]
        public decimal VkSollHauswaer { get; set; }
        [DataMember]
        public string Referenz { get; set; }
        /// <summary>
        /// The five Awal properties are each nullable and are compared one by one, so all five must
        /// match for two instances to be equal.
        /// </summary>
        [DataMember]
        public int? AwalKeyFili { get; set; }
        [DataMember]
        public byte? AwalKasse { get; set; }
        [DataMember]
        public int? AwalKeyKast { get; set; }
        [DataMember]
        public int? AwalBonNr { get; set; }
        [DataMember]
        public int? AwalBonPos { get; set; }
        [DataMember]
        public decimal? AgruPraemienWert { get; set; }
        [DataMember]
        public string AgruPraemien { get; set; }
        [DataMember]
        public bool PraemienBerechnet { get; set; }
        [DataMember]
        public decimal? VkIst { get; set; }
        [DataMember]
        public decimal? VkIstHauswaer { get; set; }
        [DataMember]
        public decimal? Rundung { get; set; }
        [DataMember]
        public decimal? RundungMwst { get; set; }
        [DataMember]
        public decimal? VkIstGesamt { get; set; }
        [DataMember]
        public decimal? MwstGesamt { get; set; }
        [DataMember]
        public decimal VkVkSoll { get; set; }
        [DataMember]
        public bool Direktbuchung { get; set; }
        [DataMember]
        public byte Zugabe { get; set; }
        [DataMember]
        public int? TbstWas { get; set; }
        [DataMember]
        public int? TbstWo { get; set; }
        [DataMember]
        public bool? HatErsatz { get; set; }
        [DataMember]
        public string Retourennummer { get; set; }
        [DataMember]
        public bool Lagerretoure { get; set; }
        [DataMember]
        public bool Gwv { get; set; }
        [DataMember]
        public short MwstTyp { get; set; }
        /// <summary>
        /// Basispreis is the last member in both the Equals chain and the hash sequence. A new
        /// property has to be added to both, or equal objects could hash differently or unequal
        /// ones compare equal.
        /// </summary>
        [DataMember]
        public decimal Basispreis { get; set; }

        /// <summary>
        /// Compares every declared property with short-circuit &amp;&amp;, so it stops at the first
        /// mismatch. Strings use the static string.Equals, which is ordinal and null-tolerant: null
        /// equals null but does not equal "".
        /// </summary>
        public bool Equals(BuchungKassenBonPositionen other)
        {
            // A null argument is never equal, which also keeps the member accesses below from
            // running on null.
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            // Same reference is equal without comparing the sixty or so properties.
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            return KeyFili == other.KeyFili && Kasse == other.Kasse && KeyKast == other.KeyKast && BonNr == other.BonNr && BonPos == other.BonPos && KeyPers == other.KeyPers && string.Equals(Bezeichnung, other.Bezeichnung) && PosArt == other.PosArt && string.Equals(Warengrp, other.Warengrp) && string.Equals(ArtikelNr, other.ArtikelNr) && KeyAgru == other.KeyAgru && KeyAaus == other.KeyAaus && PosRef == other.PosRef && string.Equals(Groesse, other.Groesse) && Menge == other.Menge && VkSoll == other.VkSoll && VkAkt == other.VkAkt && string.Equals(Rabatt, other.Rabatt) && MwSt == other.MwSt && Gesamt == other.Gesamt && string.Equals(Reduzierungsgrund, other.Reduzierungsgrund) && string.Equals(Reklamationsgrund, other.Reklamationsgrund) && Set.Equals(other.Set) && string.Equals(Eingabe, other.Eingabe) && Status == other.Status && Fehler == other.Fehler && RabattBetrag == other.RabattBetrag && MwStBetrag == other.MwStBetrag && DatumBis.Equals(other.DatumBis) && string.Equals(Memo1, other.Memo1) && string.Equals(Memo2, other.Memo2) && Editdat.Equals(other.Editdat) && VkAktHauswaer == other.VkAktHauswaer && VkSollHauswaer == other.VkSollHauswaer && string.Equals(Referenz, other.Referenz) && AwalKeyFili == other.AwalKeyFili && AwalKasse == other.AwalKasse && AwalKeyKast == other.AwalKeyKast && AwalBonNr == other.AwalBonNr && AwalBonPos == other.AwalBonPos && AgruPraemienWert == other.AgruPraemienWert && string.Equals(AgruPraemien, other.AgruPraemien) && PraemienBerechnet.Equals(other.PraemienBerechnet) && VkIst == other.VkIst && VkIstHauswaer == other.VkIstHauswaer && Rundung == other.Rundung && RundungMwst == other.RundungMwst && VkIstGesamt == other.VkIstGesamt && MwstGesamt == other.MwstGesamt && VkVkSoll == other.VkVkSoll && Direktbuchung.Equals(other.Direktbuchung) && Zugabe == other.Zugabe && TbstWas == other.TbstWas && TbstWo == other.TbstWo && HatErsatz.Equals(other.HatErsatz) && string.Equals(Retourennummer, other.Retourennummer) && Lagerretoure.Equals(other.Lagerretoure) && Gwv.Equals(other.Gwv) && MwstTyp == other.MwstTyp && Basispreis == other.Basispreis;
        }

        /// <summary>
        /// The override delegates to the typed comparison once the runtime type is confirmed.
        /// </summary>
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
            // Requires the exact runtime type, not merely an assignable one. This keeps equality
            // symmetric if a subclass adds state.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            // The cast cannot fail, because the type check above has passed.
            return Equals((BuchungKassenBonPositionen) obj);
        }

        /// <summary>
        /// Folds each property into the running value by multiplying by 397 and XORing the next
        /// property's hash, in the same order as Equals.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets the repeated multiplication wrap around on int overflow instead of
            // throwing, which matters even in a checked build.
            unchecked
            {
                // Example with KeyFili 1 and Kasse 2: the seed is 1, and the next step gives 1*397
                // ^ 2 = 399, because a byte's hash is its own value.
                var hashCode = KeyFili;
                hashCode = (hashCode*397) ^ Kasse.GetHashCode();
                hashCode = (hashCode*397) ^ KeyKast;
                hashCode = (hashCode*397) ^ BonNr;
                hashCode = (hashCode*397) ^ BonPos;
                hashCode = (hashCode*397) ^ KeyPers;
                // A null string adds 0, so it hashes the same as a string whose own hash happens
                // to be 0. Equals still tells them apart.
                hashCode = (hashCode*397) ^ (Bezeichnung != null ? Bezeichnung.GetHashCode() : 0);
                // Nullable.GetHashCode returns 0 when there is no value, so a null PosArt and a
                // PosArt of 0 add the same amount here, even though Equals tells them apart.
                hashCode = (hashCode*397) ^ PosArt.GetHashCode();
                hashCode = (hashCode*397) ^ (Warengrp != null ? Warengrp.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (ArtikelNr != null ? ArtikelNr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ KeyAgru.GetHashCode();
                hashCode = (hashCode*397) ^ KeyAaus.GetHashCode();
                hashCode = (hashCode*397) ^ PosRef.GetHashCode();
                hashCode = (hashCode*397) ^ (Groesse != null ? Groesse.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ Menge.GetHashCode();
                hashCode = (hashCode*397) ^ VkSoll.GetHashCode();
                hashCode = (hashCode*397) ^ VkAkt.GetHashCode();
                hashCode = (hashCode*397) ^ (Rabatt != null ? Rabatt.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ MwSt.GetHashCode();
                hashCode = (hashCode*397) ^ Gesamt.GetHashCode();
                hashCode = (hashCode*397) ^ (Reduzierungsgrund != null ? Reduzierungsgrund.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Reklamationsgrund != null ? Reklamationsgrund.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ Set.GetHashCode();
                hashCode = (hashCode*397) ^ (Eingabe != null ? Eingabe.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ Status.GetHashCode();
                hashCode = (hashCode*397) ^ Fehler.GetHashCode();
                hashCode = (hashCode*397) ^ RabattBetrag.GetHashCode();
                hashCode = (hashCode*397) ^ MwStBetrag.GetHashCode();
                hashCode = (hashCode*397) ^ DatumBis.GetHashCode();
                hashCode = (hashCode*397) ^ (Memo1 != null ? Memo1.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Memo2 != null ? Memo2.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ Editdat.GetHashCode();
                hashCode = (hashCode*397) ^ VkAktHauswaer.GetHashCode();
                hashCode = (hashCode*397) ^ VkSollHauswaer.GetHashCode();
                hashCode = (hashCode*397) ^ (Referenz != null ? Referenz.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ AwalKeyFili.GetHashCode();
                hashCode = (hashCode*397) ^ AwalKasse.GetHashCode();
                hashCode = (hashCode*397) ^ AwalKeyKast.GetHashCode();
                hashCode = (hashCode*397) ^ AwalBonNr.GetHashCode();
                hashCode = (hashCode*397) ^ AwalBonPos.GetHashCode();
                hashCode = (hashCode*397) ^ AgruPraemienWert.GetHashCode();
                hashCode = (hashCode*397) ^ (AgruPraemien != null ? AgruPraemien.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ PraemienBerechnet.GetHashCode();
                hashCode = (hashCode*397) ^ VkIst.GetHashCode();
                hashCode = (hashCode*397) ^ VkIstHauswaer.GetHashCode();
                hashCode = (hashCode*397) ^ Rundung.GetHashCode();
                hashCode = (hashCode*397) ^ RundungMwst.GetHashCode();
                hashCode = (hashCode*397) ^ VkIstGesamt.GetHashCode();
                hashCode = (hashCode*397) ^ MwstGesamt.GetHashCode();
                hashCode = (hashCode*397) ^ VkVkSoll.GetHashCode();
                hashCode = (hashCode*397) ^ Direktbuchung.GetHashCode();
                hashCode = (hashCode*397) ^ Zugabe.GetHashCode();
                hashCode = (hashCode*397) ^ TbstWas.GetHashCode();
                hashCode = (hashCode*397) ^ TbstWo.GetHashCode();
                hashCode = (hashCode*397) ^ HatErsatz.GetHashCode();
                hashCode = (hashCode*397) ^ (Retourennummer != null ? Retourennummer.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ Lagerretoure.GetHashCode();
                hashCode = (hashCode*397) ^ Gwv.GetHashCode();
                hashCode = (hashCode*397) ^ MwstTyp.GetHashCode();
                hashCode = (hashCode*397) ^ Basispreis.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// The static object.Equals returns true for two nulls and false when exactly one side is
        /// null. Otherwise it calls the Equals(object) override, so the operator and the methods
        /// agree.
        /// </summary>
        public static bool operator ==(BuchungKassenBonPositionen left, BuchungKassenBonPositionen right)
        {
            return Equals(left, right);
        }

        /// <summary>
        /// Defined as the exact negation of == so the two operators can never disagree.
        /// </summary>
        public static bool operator !=(BuchungKassenBonPositionen left, BuchungKassenBonPositionen right)
        {
            return !Equals(left, right);
        }
    }
}
