/*
 * Carries one flattened row that combines article variant fields, a Noei key and description, and
 * price and quantity figures, each of them exposed for data contract serialization. Value equality
 * compares every data field plus Mandant, and GetHashCode mixes exactly the same fields, so equal
 * rows hash alike. All properties are settable, so an instance must not be changed while it sits
 * in a hash set or serves as a dictionary key. The identity members inherited from AbbildungBasis
 * throw, so code that needs a key or description from the base contract cannot use this type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Backend;
using GlobaleDefinitionen.Interfaces;
// ReSharper disable InconsistentNaming

namespace GlobaleDefinitionen {
    // ReSharper disable once InheritdocConsiderUsage
    public class NosEigenschaft : AbbildungBasis, 
                                  IEquatable<NosEigenschaft>
    {
        // ArtikelAusfuehrung
        [DataMember] public string aaus_bild_name { get; set; }
        [DataMember] public string lief_kurz_nos { get; set; }
        [DataMember] public int agru_key_agru { get; set; }
        [DataMember] public byte aaus_key_aaus { get; set; }
        [DataMember] public string agru_anr { get; set; }
        [DataMember] public string herst_kurz { get; set; }
        [DataMember] public string aaus_lianr { get; set; }
        [DataMember] public string agru_libez { get; set; }
        [DataMember] public string weit_bez { get; set; }
        [DataMember] public string farb_bez { get; set; }
        [DataMember] public string sais_bez { get; set; }
        [DataMember] public bool attr_nos_faehig { get; set; }
        [DataMember] public bool aaus_NOS_Aktiv { get; set; }
        
        // Noei
        [DataMember] public string noei_eigenschaft { get; set; }
        [DataMember] public string noei_bez { get; set; }
        
        // AnfrageUndBestellungArtikel
        [DataMember] public decimal arek_netto { get; set; }
        [DataMember] public decimal arvk_vk_akt { get; set; }
        [DataMember] public decimal bestand { get; set; }
        [DataMember] public decimal umsatz { get; set; }
        [DataMember] public decimal dispo { get; set; }
        [DataMember] public decimal max_nos_menge { get; set; }

        #region equality

        /// <summary>
        /// Strings are compared with the static string.Equals, which is ordinal and treats two
        /// nulls as equal. Decimals are compared with ==, so 1.0m equals 1.00m.
        /// </summary>
        public bool Equals(NosEigenschaft other) {
            if (ReferenceEquals(null, other)) {
                return false;
            }
            if (ReferenceEquals(this, other)) {
                return true;
            }

            // A field added to the class has to be added both here and in GetHashCode; otherwise
            // two rows could compare equal yet hash differently, or the reverse.
            return string.Equals(aaus_bild_name, other.aaus_bild_name) &&
                   string.Equals(aaus_lianr, other.aaus_lianr) &&
                   aaus_NOS_Aktiv.Equals(other.aaus_NOS_Aktiv) &&
                   string.Equals(agru_anr, other.agru_anr) &&
                   agru_key_agru == other.agru_key_agru &&
                   aaus_key_aaus == other.aaus_key_aaus &&
                   string.Equals(agru_libez, other.agru_libez) &&
                   arek_netto == other.arek_netto &&
                   arvk_vk_akt == other.arvk_vk_akt &&
                   attr_nos_faehig.Equals(other.attr_nos_faehig) &&
                   bestand == other.bestand &&
                   dispo == other.dispo &&
                   string.Equals(farb_bez, other.farb_bez) &&
                   string.Equals(herst_kurz, other.herst_kurz) &&
                   string.Equals(lief_kurz_nos, other.lief_kurz_nos) &&
                   Mandant == other.Mandant &&
                   max_nos_menge == other.max_nos_menge &&
                   string.Equals(noei_bez, other.noei_bez) &&
                   string.Equals(noei_eigenschaft, other.noei_eigenschaft) &&
                   string.Equals(sais_bez, other.sais_bez) &&
                   umsatz == other.umsatz &&
                   string.Equals(weit_bez, other.weit_bez);
        }

        /// <summary>
        /// The exact runtime type check means a subclass instance never equals a NosEigenschaft
        /// through this overload, even though the typed Equals compares fields only.
        /// </summary>
        public override bool Equals(object obj) {
            if (ReferenceEquals(null, obj)) {
                return false;
            }
            if (ReferenceEquals(this, obj)) {
                return true;
            }
            if (obj.GetType() != GetType()) {
                return false;
            }
            return Equals((NosEigenschaft) obj);
        }

        /// <summary>
        /// Each step multiplies the running value by 397 and XORs in the next field's hash, with
        /// null strings contributing 0. For example, if aaus_bild_name hashes to 5 and aaus_lianr
        /// is null, the value after two steps is 5*397 ^ 0 = 1985. Equal decimals such as 1.0m and
        /// 1.00m hash alike, which keeps hashing consistent with ==.
        /// </summary>
        public override int GetHashCode() {
            // Lets the repeated multiplication wrap around on overflow instead of throwing in a
            // checked build.
            unchecked {
                var hashCode = (aaus_bild_name != null
                               ? aaus_bild_name.GetHashCode()
                               : 0);
                hashCode = (hashCode*397) ^ (aaus_lianr != null
                                   ? aaus_lianr.GetHashCode()
                                   : 0);
                hashCode = (hashCode*397) ^ aaus_NOS_Aktiv.GetHashCode();
                hashCode = (hashCode*397) ^ (agru_anr != null
                                   ? agru_anr.GetHashCode()
                                   : 0);
                hashCode = (hashCode*397) ^ agru_key_agru.GetHashCode();
                hashCode = (hashCode*397) ^ aaus_key_aaus.GetHashCode();
                hashCode = (hashCode*397) ^ (agru_libez != null
                                   ? agru_libez.GetHashCode()
                                   : 0);
                hashCode = (hashCode*397) ^ arek_netto.GetHashCode();
                hashCode = (hashCode*397) ^ arvk_vk_akt.GetHashCode();
                hashCode = (hashCode*397) ^ attr_nos_faehig.GetHashCode();
                hashCode = (hashCode*397) ^ bestand.GetHashCode();
                hashCode = (hashCode*397) ^ dispo.GetHashCode();
                hashCode = (hashCode*397) ^ (farb_bez != null
                                   ? farb_bez.GetHashCode()
                                   : 0);
                hashCode = (hashCode*397) ^ (herst_kurz != null
                                   ? herst_kurz.GetHashCode()
                                   : 0);
                hashCode = (hashCode*397) ^ (lief_kurz_nos != null
                                   ? lief_kurz_nos.GetHashCode()
                                   : 0);
                hashCode = (hashCode*397) ^ Mandant.GetHashCode();
                hashCode = (hashCode*397) ^ max_nos_menge.GetHashCode();
                hashCode = (hashCode*397) ^ (noei_bez != null
                                   ? noei_bez.GetHashCode()
                                   : 0);
                hashCode = (hashCode*397) ^ (noei_eigenschaft != null
                                   ? noei_eigenschaft.GetHashCode()
                                   : 0);
                hashCode = (hashCode*397) ^ (sais_bez != null
                                   ? sais_bez.GetHashCode()
                                   : 0);
                hashCode = (hashCode*397) ^ umsatz.GetHashCode();
                hashCode = (hashCode*397) ^ (weit_bez != null
                                   ? weit_bez.GetHashCode()
                                   : 0);
                return hashCode;
            }
        }

        #endregion

        /// <summary>
        /// No identifying field is defined for this row type. Any caller that asks the base class
        /// for an ID, Kennzeichen, Schluessel or Bezeichnung fails with NotSupportedException.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID() {
            throw new NotSupportedException();
        }

        public override IComparable Kennzeichen {
            get { throw new NotSupportedException(); }
        }

        public override object Schluessel {
            get { throw new NotSupportedException(); }
        }

        public override string Bezeichnung {
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// A plain auto-property without DataMember, unlike the other data fields, yet it takes
        /// part in both equality and hashing.
        /// </summary>
        public byte Mandant { get; set; }

        /// <summary>
        /// Joins the article group number, the Noei description and the two flags, e.g.
        /// "A12/Basic/True/False"; a null string prints as empty.
        /// </summary>
        public override string ToString() {
            return $"{agru_anr}/{noei_bez}/{attr_nos_faehig}/{aaus_NOS_Aktiv}";
        }
    }
}
