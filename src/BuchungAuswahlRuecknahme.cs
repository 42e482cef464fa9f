/*
 * Carries one booking as a data contract and gives it value equality over the state declared here.
 * Five keys (KeyFili, Kasse, KeyKast, BonNr, BonPos) also make up a derived Referenz, which is
 * used when no explicit one is set. Equals, GetHashCode and the == / != operators all rest on the
 * same members: the stored _Referenz field and every other property of this class. Inherited
 * Buchung state takes no part. Keep an instance unchanged while it is a key in a hash-based
 * collection, because every hashed property is settable.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class BuchungAuswahlRuecknahme : Buchung, IBuchungAuswahlRuecknahme,
                                      IEquatable<BuchungAuswahlRuecknahme>
    {
        /// <summary>
        /// Holds the explicit reference; when it is null or empty, Referenz builds one from the
        /// keys instead. Equals and GetHashCode read this field, not the property, so an unset
        /// field and a set value that matches the built string count as different.
        /// </summary>
        private string _Referenz;

        #region IBuchungAuswahl  

        /// <summary>
        /// KeyFili through BonPos are the five values joined into the derived Referenz.
        /// </summary>
        [DataMember]
        public int KeyFili
        {
            get;
            set;
        }
        [DataMember]
        public byte Kasse
        {
            get;
            set;
        }
        [DataMember]
        public int KeyKast
        {
            get;
            set;
        }
        [DataMember]
        public int BonNr
        {
            get;
            set;
        }
        [DataMember]
        public int BonPos
        {
            get;
            set;
        }

        
        /// <summary>
        /// The Awal-prefixed group repeats the same five key names. It is compared and hashed like
        /// the rest but plays no part in the derived Referenz.
        /// </summary>
        [DataMember]
        public int AwalKeyFili
        {
            get;
            set;
        }
        [DataMember]
        public byte AwalKasse
        {
            get;
            set;
        }
        [DataMember]
        public int AwalKeyKast
        {
            get;
            set;
        }
        [DataMember]
        public int AwalBonNr
        {
            get;
            set;
        }
        [DataMember]
        public int AwalBonPos
        {
            get;
            set;
        }
        [DataMember]
        public int KeyAgru
        {
            get;
            set;
        }
        [DataMember]
        public byte KeyAaus
        {
            get;
            set;
        }
        [DataMember]
        public byte PosRef
        {
            get;
            set;
        }
        [DataMember]
        public byte ArtKz
        {
            get;
            set;
        }
        [DataMember]
        public int Menge
        {
            get;
            set;
        }
        [DataMember]
        public decimal VkAkt
        {
            get;
            set;
        }
        [DataMember]
        public decimal VkIst
        {
            get;
            set;
        }
        [DataMember]
        public string Wetter
        {
            get;
            set;
        }
        [DataMember]
        public DateTime VkDatum
        {
            get;
            set;
        }
        [DataMember]
        public int KeyPers
        {
            get;
            set;
        }
        [DataMember]
        public int KeyKund
        {
            get;
            set;
        }
        [DataMember]
        public DateTime EditDat
        {
            get;
            set;
        }
        [DataMember]
        public string Waehrung
        {
            get;
            set;
        }
        [DataMember]
        public bool IstStorniert
        {
            get;
            set;
        }
        [DataMember]
        public int KeyBlgk
        {
            get;
            set;
        }
        [DataMember]
        public string BelegNummer
        {
            get;
            set;
        }
        [DataMember]
        public bool IstFuerBeleg
        {
            get;
            set;
        }

        [DataMember]
        public string Referenz
        {
            get
            {
                // An empty string counts as unset, just like null.
                if (!string.IsNullOrEmpty(_Referenz))
                    return _Referenz;
                // Example: KeyFili 12, Kasse 3, KeyKast 7, BonNr 4711 and BonPos 2 give the
                // Parameter.Mandant value followed by ".12.3.7.4711.2".
                return $"{Parameter.Mandant}.{KeyFili}.{Kasse}.{KeyKast}.{BonNr}.{BonPos}";
            }
            // Stores any value as given; assigning null or an empty string switches the getter
            // back to the built form.
            set { _Referenz = value; }
        }

        #endregion

        #region Overrides of Object

        /// <summary>Gibt eine Zeichenfolge zurück, die diese Instanz darstellt.</summary>
        /// <returns>Eine Zeichenfolge, die diese Instanz darstellt.</returns>
        public override string ToString()
        {
            // Reads Referenz through the property, so the built value appears when none is set.
            // The label Keyaaus is written as a literal, not through nameof.
            return $"{Menge} * {nameof(KeyAgru)} {KeyAgru} Keyaaus {KeyAaus} " +
                   $"PosRef {PosRef} {nameof(Referenz)} {Referenz} {nameof(KeyKund)} {KeyKund} " +
                   $"{nameof(KeyPers)} {KeyPers} {nameof(VkIst)} {VkIst}";
        }
        #endregion

        #region IEquatable
        /// <summary>
        /// Null yields false and the same instance yields true before the member-by-member check.
        /// Decimals compare by value, so VkIst 1.0 equals VkIst 1.00, and DateTime comparisons look
        /// at ticks only.
        /// </summary>
        public bool Equals(BuchungAuswahlRuecknahme other)
        {
            if (ReferenceEquals(null, other))
                return false;
            if (ReferenceEquals(this, other))
                return true;
            return string.Equals(_Referenz, other._Referenz) && KeyFili == other.KeyFili && Kasse == other.Kasse &&
                   KeyKast == other.KeyKast && BonNr == other.BonNr && BonPos == other.BonPos &&
                   AwalKeyFili == other.AwalKeyFili && AwalKasse == other.AwalKasse &&
                   AwalKeyKast == other.AwalKeyKast && AwalBonNr == other.AwalBonNr &&
                   AwalBonPos == other.AwalBonPos && KeyAgru == other.KeyAgru && KeyAaus == other.KeyAaus &&
                   PosRef == other.PosRef && ArtKz == other.ArtKz && Menge == other.Menge &&
                   VkAkt == other.VkAkt && VkIst == other.VkIst && string.Equals(Wetter, other.Wetter) &&
                   VkDatum.Equals(other.VkDatum) && KeyPers == other.KeyPers && KeyKund == other.KeyKund &&
                   EditDat.Equals(other.EditDat) && string.Equals(Waehrung, other.Waehrung) &&
                   IstStorniert.Equals(other.IstStorniert) && KeyBlgk == other.KeyBlgk &&
                   string.Equals(BelegNummer, other.BelegNummer) && IstFuerBeleg.Equals(other.IstFuerBeleg);
        }

        /// <summary>
        /// The exact runtime type must match, so a derived instance never equals a plain
        /// BuchungAuswahlRuecknahme with the same values.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            if (obj.GetType() != GetType())
                return false;
            return Equals((BuchungAuswahlRuecknahme) obj);
        }
        /// <summary>
        /// Hashes exactly the members Equals compares, so equal instances get equal codes. Each
        /// step multiplies by 397 and XORs in the next member; unchecked lets the product wrap on
        /// overflow instead of throwing.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // Example: with _Referenz null, KeyFili 5 and Kasse 3, the code goes 0, then 5,
                // then 5 * 397 = 1985 XOR 3 = 1986, since a byte hashes to its own value.
                int hashCode = (_Referenz != null ? _Referenz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ KeyFili;
                hashCode = (hashCode * 397) ^ Kasse.GetHashCode();
                hashCode = (hashCode * 397) ^ KeyKast;
                hashCode = (hashCode * 397) ^ BonNr;
                hashCode = (hashCode * 397) ^ BonPos;
                hashCode = (hashCode * 397) ^ AwalKeyFili;
                hashCode = (hashCode * 397) ^ AwalKasse.GetHashCode();
                hashCode = (hashCode * 397) ^ AwalKeyKast;
                hashCode = (hashCode * 397) ^ AwalBonNr;
                hashCode = (hashCode * 397) ^ AwalBonPos;
                hashCode = (hashCode * 397) ^ KeyAgru;
                hashCode = (hashCode * 397) ^ KeyAaus.GetHashCode();
                hashCode = (hashCode * 397) ^ PosRef.GetHashCode();
                hashCode = (hashCode * 397) ^ ArtKz.GetHashCode();
                hashCode = (hashCode * 397) ^ Menge;
                hashCode = (hashCode * 397) ^ VkAkt.GetHashCode();
                hashCode = (hashCode * 397) ^ VkIst.GetHashCode();
                hashCode = (hashCode * 397) ^ (Wetter != null ? Wetter.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ VkDatum.GetHashCode();
                hashCode = (hashCode * 397) ^ KeyPers;
                hashCode = (hashCode * 397) ^ KeyKund;
                hashCode = (hashCode * 397) ^ EditDat.GetHashCode();
                hashCode = (hashCode * 397) ^ (Waehrung != null ? Waehrung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ IstStorniert.GetHashCode();
                hashCode = (hashCode * 397) ^ KeyBlgk;
                hashCode = (hashCode * 397) ^ (BelegNummer != null ? BelegNummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ IstFuerBeleg.GetHashCode();
                return hashCode;
            }
        }
        /// <summary>
        /// Uses the static object.Equals: two nulls are equal, one null is not, and otherwise the
        /// overridden Equals(object) decides.
        /// </summary>
        public static bool operator ==(BuchungAuswahlRuecknahme left, BuchungAuswahlRuecknahme right)
        {
            return Equals(left, right);
        }
        /// <summary>
        /// Exact negation of ==, so the two operators never disagree.
        /// </summary>
        public static bool operator !=(BuchungAuswahlRuecknahme left, BuchungAuswahlRuecknahme right)
        {
            return !Equals(left, right);
        }
        #endregion
    }
}
