/*
 * Models a record with many typed fields as an object that reports edits and validation errors.
 * Most setters write their private backing field through the base class's CheckPropertyChanged,
 * and the IDataErrorInfo members ask a shared AgruPruefung instance for messages. Writing agru_anr
 * pushes the same value into two article-number properties. Those keep a separator-free copy and
 * hand back a reformatted one. agru_matchcode copies itself into agru_identnummer, and SetzeFedas
 * splits one six-character code into four sub-fields. Equality and hashing compare the backing
 * fields directly, while the identity given to the base class rests on agru_key_agru alone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

using GlobaleDefinitionen.Extensions;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Combines the base class's change notification and ID handling with IDataErrorInfo, so a
    /// data-binding layer can ask for an object-level message (Error) and per-property messages
    /// (the indexer).
    /// </summary>
    public class Agru : AbbildungBasis, IAbbildung, IDataErrorInfo
    {
        /// <summary>
        /// Overrides the base member with a constant empty string and is excluded from
        /// data-contract serialization, so every instance reports the same value here whatever its
        /// fields hold.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// Like Kennzeichen, this returns an empty string for every instance; the key the base
        /// class uses comes from _ErmittleID instead.
        /// </summary>
        [IgnoreDataMember]
        public override object Schluessel
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// Returns an empty string, not agru_bez, so any caller that reads Bezeichnung through the
        /// base type gets no text for this record.
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// EmitDefaultValue = false tells the serializer to leave this member out when it holds 0,
        /// the default for byte; a reader then sees it as absent rather than as an explicit zero.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public byte agru_sais_saison
        {
            get
            {
                return _agru_sais_saison;
            }
            set
            {
                // CheckPropertyChanged receives both the field and the new value by reference;
                // like the other setters here, this one leaves storing and notifying to the base
                // class.
                CheckPropertyChanged("agru_sais_saison", ref _agru_sais_saison, ref value);
            }
        }
        /// <summary>
        /// Not serialized, because its content is derived: the agru_anr setter fills it.
        /// </summary>
        [IgnoreDataMember]
        public string agru_artikelnummer
        {
            get
            {
                // The getter formats on every read, so the text a caller gets back can differ from
                // what it passed to the setter; Equals and GetHashCode use the stored unformatted
                // field.
                return _agru_artikelnummer.FormatiereArtikelnummer();
            }
            set
            {
                // Stores the separator-free form. Notification then runs through OnPropertyChanged
                // with an expression instead of through CheckPropertyChanged.
                _agru_artikelnummer = value.LiefereArtNrOhneTrennzeichen();
                OnPropertyChanged(() => agru_artikelnummer);
            }
        }
        /// <summary>
        /// Holds a second separator-free copy of the article number and, unlike agru_artikelnummer,
        /// writes changes back into agru_anr.
        /// </summary>
        [IgnoreDataMember]
        public string agru_artikelnummerArtikelanlage
        {
            get
            {
                return _agru_artikelnummerArtikelanlage.FormatiereArtikelnummer();
            }
            set
            {
                // The stripped value must be stored before the comparisons below, because they
                // test agru_anr against this field, not against the raw input.
                _agru_artikelnummerArtikelanlage = value.LiefereArtNrOhneTrennzeichen();
                // When agru_anr is null or empty, nothing is written back. Setting this property
                // on a fresh object therefore leaves agru_anr unset.
                if (!string.IsNullOrEmpty(agru_anr))
                {
                    // A substring test, not an equality test. If agru_anr is "0012345" and the
                    // stripped value is "12345", it matches, the trimmed lengths differ (7 against
                    // 5), and agru_anr becomes "12345".
                    if (agru_anr.Contains(_agru_artikelnummerArtikelanlage))
                    {
                        // Matching trimmed lengths plus containment means agru_anr already holds
                        // this value apart from surrounding spaces, so no write-back happens. This
                        // is also what stops the nested call, described at the agru_anr setter,
                        // from writing agru_anr again.
                        if (agru_anr.Trim().Length != _agru_artikelnummerArtikelanlage.Trim().Length)
                        {
                            // Going through the agru_anr property re-enters this setter from
                            // agru_anr's setter. The second pass stores the same stripped value
                            // again, finds agru_anr equal to it, and stops at the length check.
                            this.agru_anr = _agru_artikelnummerArtikelanlage;
                        }

                    }
                    else
                    {
                        // Any stored value that does not appear inside agru_anr at all replaces
                        // agru_anr entirely. The same re-entry through agru_anr's setter then
                        // follows.
                        agru_anr = _agru_artikelnummerArtikelanlage;
                    }
                }

                OnPropertyChanged(() => agru_artikelnummerArtikelanlage);

            }
        }
        /// <summary>
        /// The StringLaenge value of 16 is read elsewhere; this setter does not cut or check the
        /// length itself.
        /// </summary>
        [StringLaenge(16)]
        public string agru_anr
        {
            get
            {
                return _agru_anr;
            }
            set
            {
                // The backing field has to be updated first. The agru_artikelnummerArtikelanlage
                // setter called two lines below compares against agru_anr, and with the old value
                // still in place it would write back into agru_anr based on stale data.
                CheckPropertyChanged("agru_anr", ref _agru_anr, ref value);
                // Passes the raw value on. Each article-number setter then strips separators
                // itself, so both stored copies are normalized even though _agru_anr keeps the
                // text exactly as given.
                agru_artikelnummer = value;
                agru_artikelnummerArtikelanlage = value;
            }
        }
        /// <summary>
        /// Excluded from serialization and set without CheckPropertyChanged; its usual source is
        /// the agru_matchcode setter.
        /// </summary>
        [IgnoreDataMember]
        public int agru_identnummer
        {
            get
            {
                return _agru_identnummer;
            }
            set
            {
                // Writing this directly does not update agru_matchcode, so the two can differ
                // afterwards, and Equals then treats such objects as different.
                _agru_identnummer = value;
                OnPropertyChanged(() => agru_identnummer);
            }
        }
        /// <summary>
        /// The attribute name is used exactly as declared; the base change detection reads it to
        /// leave this property out, although Equals and GetHashCode still include its field.
        /// </summary>
        [IngnoreInChangeDetectionAttribute]
        public int agru_matchcode
        {
            get
            {
                return _agru_matchcode;
            }
            set
            {
                CheckPropertyChanged("agru_matchcode", ref _agru_matchcode, ref value);
                // Mirrors the new value into agru_identnummer after the matchcode field is stored,
                // so reading either property gives the same number until agru_identnummer is
                // written on its own.
                agru_identnummer = value;
            }
        }


        /// <summary>
        /// Sets both season fields in one call so callers cannot update one without the other; each
        /// assignment still raises its own change notification.
        /// </summary>
        public void SetzeArtikelsaison(byte saisSaison, short keySaison)
        {
            agru_sais_saison = saisSaison;
            agru_key_saison = keySaison;
        }

        /// <summary>
        /// Accepts null or exactly six characters. Null clears the combined code and all four
        /// parts; any other length throws before any field changes, so a failed call leaves the
        /// object untouched.
        /// </summary>
        public void SetzeFedas(string fedas)
        {
            // Returns early so the null case never reaches the length check or the Substring
            // calls, which would fail on null.
            if (fedas == null)
            {
                agru_fedas = null;
                agru_fkat = null;
                agru_ferl = null;
                agru_fhpt = null;
                agru_funt = null;
                return;
            }
            // An empty string has length 0 and therefore throws here, not clearing the fields the
            // way null does.
            if (fedas.Length != 6)
            {
                // The text "fedas" is passed as the exception message.
                throw new ArgumentException("fedas");
            }

            // The full code is stored next to its parts, so agru_fedas and the four sub-fields
            // agree only while they are set through this method; setting them one by one skips
            // that link.
            agru_fedas = fedas;
            // Splits by position into 1, 2, 2 and 1 characters, matching the StringLaenge values
            // on the four sub-field properties. For "123456" the parts are "1", "23", "45" and
            // "6".
            agru_fkat = fedas.Substring(0, 1);
            agru_ferl = fedas.Substring(1, 2);
            agru_fhpt = fedas.Substring(3, 2);
            agru_funt = fedas.Substring(5, 1);

        }
        /// <summary>
        /// Compares every backing field declared in this class, using the stored forms (article
        /// numbers without separators). string.Equals is ordinal and case-sensitive and treats two
        /// nulls as equal, and nullable values compare equal when both are null. State held in the
        /// base class is not compared.
        /// </summary>
        protected bool Equals(Agru other)
        {
            return string.Equals(_agru_aktimerkmal, other._agru_aktimerkmal) && string.Equals(_agru_aktion, other._agru_aktion) && _agru_anlagedatum.Equals(other._agru_anlagedatum) && string.Equals(_agru_anr, other._agru_anr) && string.Equals(_agru_artikelnummer, other._agru_artikelnummer) && string.Equals(_agru_artikelnummerArtikelanlage, other._agru_artikelnummerArtikelanlage) && _agru_artkz == other._agru_artkz && _agru_bestart == other._agru_bestart && _agru_bestart_gh == other._agru_bestart_gh && string.Equals(_agru_bez, other._agru_bez) && string.Equals(_agru_branche, other._agru_branche) && _agru_deldat.Equals(other._agru_deldat) && _agru_deleditor == other._agru_deleditor && _agru_edi_artikel.Equals(other._agru_edi_artikel) && _agru_editdat.Equals(other._agru_editdat) && _agru_editor == other._agru_editor && string.Equals(_agru_erlebnis, other._agru_erlebnis) && string.Equals(_agru_eti_text1, other._agru_eti_text1) && string.Equals(_agru_eti_text2, other._agru_eti_text2) && string.Equals(_agru_ettyp, other._agru_ettyp) && string.Equals(_agru_fedas, other._agru_fedas) && string.Equals(_agru_ferl, other._agru_ferl) && string.Equals(_agru_fhpt, other._agru_fhpt) && string.Equals(_agru_fkat, other._agru_fkat) && string.Equals(_agru_funt, other._agru_funt) && string.Equals(_agru_gg, other._agru_gg) && string.Equals(_agru_gruppe, other._agru_gruppe) && _agru_identnummer == other._agru_identnummer && _agru_import_nr == other._agru_import_nr && _agru_jzkz == other._agru_jzkz && _agru_key_agru == other._agru_key_agru && _agru_key_gebe == other._agru_key_gebe && _agru_key_herst == other._agru_key_herst && _agru_key_lief == other._agru_key_lief && _agru_key_lief_bevorzugt == other._agru_key_lief_bevorzugt && _agru_key_lief_gh == other._agru_key_lief_gh && _agru_key_mwkz == other._agru_key_mwkz && _agru_key_saison == other._agru_key_saison && string.Equals(_agru_libez, other._agru_libez) && string.Equals(_agru_limod, other._agru_limod) && string.Equals(_agru_liwarengrp, other._agru_liwarengrp) && _agru_mandant == other._agru_mandant && _agru_manueller_artikel.Equals(other._agru_manueller_artikel) && _agru_matchcode == other._agru_matchcode && string.Equals(_agru_memo, other._agru_memo) && string.Equals(_agru_modul, other._agru_modul) && _agru_orderprogramm == other._agru_orderprogramm && _agru_praedat.Equals(other._agru_praedat) && string.Equals(_agru_praemie, other._agru_praemie) && string.Equals(_agru_praemien_gruppe, other._agru_praemien_gruppe) && string.Equals(_agru_prospekt, other._agru_prospekt) && string.Equals(_agru_risiko, other._agru_risiko) && _agru_sais_saison == other._agru_sais_saison && string.Equals(_agru_saisbez, other._agru_saisbez) && _agru_schaufensterartikel.Equals(other._agru_schaufensterartikel) && string.Equals(_agru_set, other._agru_set) && string.Equals(_agru_trademark, other._agru_trademark) && string.Equals(_agru_ursprungsland, other._agru_ursprungsland) && _agru_valuta == other._agru_valuta && _agru_vpe1 == other._agru_vpe1 && _agru_vpe2 == other._agru_vpe2 && _agru_vpe3 == other._agru_vpe3 && _agru_vpe4 == other._agru_vpe4 && _agru_vpe5 == other._agru_vpe5 && _agru_vpe6 == other._agru_vpe6 && string.Equals(_agru_warengrp, other._agru_warengrp) && _agru_zis_lief == other._agru_zis_lief && string.Equals(_agru_zis_warengrp, other._agru_zis_warengrp);
        }

        /// <summary>
        /// The exact-type test means an instance of a derived class is never equal to a plain Agru,
        /// even when all fields match. That keeps Equals symmetric.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((Agru)obj);
        }

        /// <summary>
        /// Folds the same fields that Equals compares, in the same order, so objects that are equal
        /// always hash alike. Since all these fields can be changed, the hash changes with them; an
        /// instance must not be edited while it is a key in a dictionary or a member of a hash set.
        /// </summary>
        public override int GetHashCode()
        {
            // Lets the multiply-and-XOR steps wrap around on overflow instead of throwing when the
            // project checks arithmetic.
            unchecked
            {
                // A null string adds 0. Each later step computes h*397 XOR the next field's hash;
                // with h = 1 and a next hash of 5, this gives 397 XOR 5 = 392.
                int hashCode = (_agru_aktimerkmal != null ? _agru_aktimerkmal.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_agru_aktion != null ? _agru_aktion.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _agru_anlagedatum.GetHashCode();
                hashCode = (hashCode * 397) ^ (_agru_anr != null ? _agru_anr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_agru_artikelnummer != null ? _agru_artikelnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_agru_artikelnummerArtikelanlage != null ? _agru_artikelnummerArtikelanlage.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _agru_artkz.GetHashCode();
                hashCode = (hashCode * 397) ^ _agru_bestart.GetHashCode();
                hashCode = (hashCode * 397) ^ _agru_bestart_gh.GetHashCode();
                hashCode = (hashCode * 397) ^ (_agru_bez != null ? _agru_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_agru_branche != null ? _agru_branche.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _agru_deldat.GetHashCode();
                hashCode = (hashCode * 397) ^ _agru_deleditor.GetHashCode();
                hashCode = (hashCode * 397) ^ _agru_edi_artikel.GetHashCode();
                hashCode = (hashCode * 397) ^ _agru_editdat.GetHashCode();
                hashCode = (hashCode * 397) ^ _agru_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ (_agru_erlebnis != null ? _agru_erlebnis.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_agru_eti_text1 != null ? _agru_eti_text1.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_agru_eti_text2 != null ? _agru_eti_text2.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_agru_ettyp != null ? _agru_ettyp.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_agru_fedas != null ? _agru_fedas.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_agru_ferl != null ? _agru_ferl.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_agru_fhpt != null ? _agru_fhpt.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_agru_fkat != null ? _agru_fkat.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_agru_funt != null ? _agru_funt.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_agru_gg != null ? _agru_gg.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_agru_gruppe != null ? _agru_gruppe.GetHashCode() : 0);
                // Plain int fields are their own hash, so their values are XORed in directly
                // without a GetHashCode call.
                hashCode = (hashCode * 397) ^ _agru_identnummer;
                hashCode = (hashCode * 397) ^ _agru_import_nr.GetHashCode();
                hashCode = (hashCode * 397) ^ _agru_jzkz.GetHashCode();
                hashCode = (hashCode * 397) ^ _agru_key_agru;
                hashCode = (hashCode * 397) ^ _agru_key_gebe.GetHashCode();
                hashCode = (hashCode * 397) ^ _agru_key_herst;
                hashCode = (hashCode * 397) ^ _agru_key_lief;
                hashCode = (hashCode * 397) ^ _agru_key_lief_bevorzugt.GetHashCode();
                hashCode = (hashCode * 397) ^ _agru_key_lief_gh;
                hashCode = (hashCode * 397) ^ _agru_key_mwkz.GetHashCode();
                hashCode = (hashCode * 397) ^ _agru_key_saison.GetHashCode();
                hashCode = (hashCode * 397) ^ (_agru_libez != null ? _agru_libez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_agru_limod != null ? _agru_limod.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_agru_liwarengrp != null ? _agru_liwarengrp.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _agru_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ _agru_manueller_artikel.GetHashCode();
                hashCode = (hashCode * 397) ^ _agru_matchcode;
                hashCode = (hashCode * 397) ^ (_agru_memo != null ? _agru_memo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_agru_modul != null ? _agru_modul.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _agru_orderprogramm.GetHashCode();
                hashCode = (hashCode * 397) ^ _agru_praedat.GetHashCode();
                hashCode = (hashCode * 397) ^ (_agru_praemie != null ? _agru_praemie.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_agru_praemien_gruppe != null ? _agru_praemien_gruppe.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_agru_prospekt != null ? _agru_prospekt.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_agru_risiko != null ? _agru_risiko.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _agru_sais_saison.GetHashCode();
                hashCode = (hashCode * 397) ^ (_agru_saisbez != null ? _agru_saisbez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _agru_schaufensterartikel.GetHashCode();
                hashCode = (hashCode * 397) ^ (_agru_set != null ? _agru_set.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_agru_trademark != null ? _agru_trademark.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_agru_ursprungsland != null ? _agru_ursprungsland.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _agru_valuta.GetHashCode();
                hashCode = (hashCode * 397) ^ _agru_vpe1.GetHashCode();
                hashCode = (hashCode * 397) ^ _agru_vpe2.GetHashCode();
                hashCode = (hashCode * 397) ^ _agru_vpe3.GetHashCode();
                hashCode = (hashCode * 397) ^ _agru_vpe4.GetHashCode();
                hashCode = (hashCode * 397) ^ _agru_vpe5.GetHashCode();
                hashCode = (hashCode * 397) ^ _agru_vpe6.GetHashCode();
                hashCode = (hashCode * 397) ^ (_agru_warengrp != null ? _agru_warengrp.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _agru_zis_lief.GetHashCode();
                hashCode = (hashCode * 397) ^ (_agru_zis_warengrp != null ? _agru_zis_warengrp.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// One validator instance is shared by all Agru objects and passed to ErmittleFehlermeldung
        /// for both the object-level and the per-column message.
        /// </summary>
        private static readonly IPruefung _Pruefung = new AgruPruefung();

        /// <summary>
        /// The identity given to the base class is agru_key_agru alone. Two records with the same
        /// key but other differing fields share an ID, even though Equals treats them as different.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID("agru_key_agru", agru_key_agru);
        }

        /// <summary>
        /// An alias that goes through the agru_mandant property, not the field, so writing Mandant
        /// raises the same notification as writing agru_mandant.
        /// </summary>
        public byte Mandant
        {
            get
            {
                return agru_mandant;
            }
            set
            {
                agru_mandant = value;
            }
        }

        public byte agru_mandant
        {
            get
            {
                return _agru_mandant;
            }
            set
            {
                CheckPropertyChanged("agru_mandant", ref _agru_mandant, ref value);
            }
        }
        /// <summary>
        /// The key field that _ErmittleID uses. Changing it changes the record's ID as seen by the
        /// base class.
        /// </summary>
        public int agru_key_agru
        {
            get
            {
                return _agru_key_agru;
            }
            set
            {
                CheckPropertyChanged("agru_key_agru", ref _agru_key_agru, ref value);
            }
        }
        [StringLaenge(30)]
        public string agru_bez
        {
            get
            {
                return _agru_bez;
            }
            set
            {
                CheckPropertyChanged("agru_bez", ref _agru_bez, ref value);
            }
        }
        [StringLaenge(6)]
        public string agru_set
        {
            get
            {
                return _agru_set;
            }
            set
            {
                CheckPropertyChanged("agru_set", ref _agru_set, ref value);
            }
        }
        public int agru_key_lief
        {
            get
            {
                return _agru_key_lief;
            }
            set
            {
                CheckPropertyChanged("agru_key_lief", ref _agru_key_lief, ref value);
            }
        }
        public int agru_key_lief_gh
        {
            get
            {
                return _agru_key_lief_gh;
            }
            set
            {
                CheckPropertyChanged("agru_key_lief_gh", ref _agru_key_lief_gh, ref value); 
            }
        }
        /// <summary>
        /// Nullable, so null and 0 are different values here and Equals treats them as unequal.
        /// </summary>
        public decimal? agru_zis_lief
        {
            get
            {
                return _agru_zis_lief;
            }
            set
            {
                CheckPropertyChanged("agru_zis_lief", ref _agru_zis_lief, ref value); 
            }
        }
        [StringLaenge(3)]
        public string agru_erlebnis
        {
            get
            {
                return _agru_erlebnis;
            }
            set
            {
                CheckPropertyChanged("agru_erlebnis", ref _agru_erlebnis, ref value); 
            }
        }
        [StringLaenge(6)]
        public string agru_warengrp
        {
            get
            {
                return _agru_warengrp;
            }
            set
            {
                CheckPropertyChanged("agru_warengrp", ref _agru_warengrp, ref value); 
            }
        }
        [StringLaenge(3)]
        public string agru_branche
        {
            get
            {
                return _agru_branche;
            }
            set
            {
                CheckPropertyChanged("agru_branche", ref _agru_branche, ref value); 
            }
        }
        [StringLaenge(30)]
        public string agru_limod
        {
            get
            {
                return _agru_limod;
            }
            set
            {
                CheckPropertyChanged("agru_limod", ref _agru_limod, ref value); 
            }
        }
        [StringLaenge(30)]
        public string agru_libez
        {
            get
            {
                return _agru_libez;
            }
            set
            {
                CheckPropertyChanged("agru_libez", ref _agru_libez, ref value); 
            }
        }
        [StringLaenge(6)]
        public string agru_liwarengrp
        {
            get
            {
                return _agru_liwarengrp;
            }
            set
            {
                CheckPropertyChanged("agru_liwarengrp", ref _agru_liwarengrp, ref value); 
            }
        }
        public short agru_key_saison
        {
            get
            {
                return _agru_key_saison;
            }
            set
            {
                CheckPropertyChanged("agru_key_saison", ref _agru_key_saison, ref value);
            }
        }
        [StringLaenge(30)]
        public string agru_saisbez
        {
            get
            {
                return _agru_saisbez;
            }
            set
            {
                CheckPropertyChanged("agru_saisbez", ref _agru_saisbez, ref value); 
            }
        }
        public byte? agru_jzkz
        {
            get
            {
                return _agru_jzkz;
            }
            set
            {
                CheckPropertyChanged("agru_jzkz", ref _agru_jzkz, ref value); 
            }
        }
        public int? agru_valuta
        {
            get
            {
                return _agru_valuta;
            }
            set
            {
                CheckPropertyChanged("agru_valuta", ref _agru_valuta, ref value); 
            }
        }
        public string agru_memo
        {
            get
            {
                return _agru_memo;
            }
            set
            {
                CheckPropertyChanged("agru_memo", ref _agru_memo, ref value);
            }
        }
        [StringLaenge(15)]
        public string agru_eti_text1
        {
            get
            {
                return _agru_eti_text1;
            }
            set
            {
                CheckPropertyChanged("agru_eti_text1", ref _agru_eti_text1, ref value); 
            }
        }
        [StringLaenge(15)]
        public string agru_eti_text2
        {
            get
            {
                return _agru_eti_text2;
            }
            set
            {
                CheckPropertyChanged("agru_eti_text2", ref _agru_eti_text2, ref value); 
            }
        }
        /// <summary>
        /// The six decimal? fields are independent; null means unset and is not equal to 0 in
        /// Equals.
        /// </summary>
        public decimal? agru_vpe1
        {
            get
            {
                return _agru_vpe1;
            }
            set
            {
                CheckPropertyChanged("agru_vpe1", ref _agru_vpe1, ref value);
            }
        }
        public decimal? agru_vpe2
        {
            get
            {
                return _agru_vpe2;
            }
            set
            {
                CheckPropertyChanged("agru_vpe2", ref _agru_vpe2, ref value);
            }
        }
        public decimal? agru_vpe3
        {
            get
            {
                return _agru_vpe3;
            }
            set
            {
                CheckPropertyChanged("agru_vpe3", ref _agru_vpe3, ref value);
            }
        }
        public decimal? agru_vpe4
        {
            get
            {
                return _agru_vpe4;
            }
            set
            {
                CheckPropertyChanged("agru_vpe4", ref _agru_vpe4, ref value);
            }
        }
        public decimal? agru_vpe5
        {
            get
            {
                return _agru_vpe5;
            }
            set
            {
                CheckPropertyChanged("agru_vpe5", ref _agru_vpe5, ref value);
            }
        }
        public decimal? agru_vpe6
        {
            get
            {
                return _agru_vpe6;
            }
            set
            {
                CheckPropertyChanged("agru_vpe6", ref _agru_vpe6, ref value);
            }
        }
        /// <summary>
        /// A plain byte, so an unset value reads as 0, while agru_bestart below is a byte? that can
        /// be null.
        /// </summary>
        public byte agru_artkz
        {
            get
            {
                return _agru_artkz;
            }
            set
            {
                CheckPropertyChanged("agru_artkz", ref _agru_artkz, ref value);
            }
        }
        [StringLaenge(2)]
        public string agru_gg
        {
            get
            {
                return _agru_gg;
            }
            set
            {
                CheckPropertyChanged("agru_gg", ref _agru_gg, ref value); 
            }
        }
        public short agru_key_mwkz
        {
            get
            {
                return _agru_key_mwkz;
            }
            set
            {
                CheckPropertyChanged("agru_key_mwkz", ref _agru_key_mwkz, ref value);
            }
        }
        [StringLaenge(3)]
        public string agru_gruppe
        {
            get
            {
                return _agru_gruppe;
            }
            set
            {
                CheckPropertyChanged("agru_gruppe", ref _agru_gruppe, ref value);
            }
        }
        [StringLaenge(10)]
        public string agru_aktimerkmal
        {
            get
            {
                return _agru_aktimerkmal;
            }
            set
            {
                CheckPropertyChanged("agru_aktimerkmal", ref _agru_aktimerkmal, ref value); 
            }
        }
        [StringLaenge(2)]
        public string agru_risiko
        {
            get
            {
                return _agru_risiko;
            }
            set
            {
                CheckPropertyChanged("agru_risiko", ref _agru_risiko, ref value); 
            }
        }
        [StringLaenge(3)]
        public string agru_praemie
        {
            get
            {
                return _agru_praemie;
            }
            set
            {
                CheckPropertyChanged("agru_praemie", ref _agru_praemie, ref value); 
            }
        }
        /// <summary>
        /// Nullable, unlike agru_editdat and agru_anlagedatum, which fall back to DateTime.MinValue
        /// (the default for DateTime) when never set.
        /// </summary>
        public DateTime? agru_praedat
        {
            get
            {
                return _agru_praedat;
            }
            set
            {
                CheckPropertyChanged("agru_praedat", ref _agru_praedat, ref value); 
            }
        }
        [StringLaenge(3)]
        public string agru_ursprungsland
        {
            get
            {
                return _agru_ursprungsland;
            }
            set
            {
                CheckPropertyChanged("agru_ursprungsland", ref _agru_ursprungsland, ref value); 
            }
        }
        public byte? agru_bestart
        {
            get
            {
                return _agru_bestart;
            }
            set
            {
                CheckPropertyChanged("agru_bestart", ref _agru_bestart, ref value); 
            }
        }
        [StringLaenge(3)]
        public string agru_zis_warengrp
        {
            get
            {
                return _agru_zis_warengrp;
            }
            set
            {
                CheckPropertyChanged("agru_zis_warengrp", ref _agru_zis_warengrp, ref value); 
            }
        }
        [StringLaenge(30)]
        public string agru_prospekt
        {
            get
            {
                return _agru_prospekt;
            }
            set
            {
                CheckPropertyChanged("agru_prospekt", ref _agru_prospekt, ref value); 
            }
        }
        [StringLaenge(30)]
        public string agru_aktion
        {
            get
            {
                return _agru_aktion;
            }
            set
            {
                CheckPropertyChanged("agru_aktion", ref _agru_aktion, ref value); 
            }
        }
        [StringLaenge(30)]
        public string agru_modul
        {
            get
            {
                return _agru_modul;
            }
            set
            {
                CheckPropertyChanged("agru_modul", ref _agru_modul, ref value); 
            }
        }
        public int? agru_import_nr
        {
            get
            {
                return _agru_import_nr;
            }
            set
            {
                CheckPropertyChanged("agru_import_nr", ref _agru_import_nr, ref value); 
            }
        }
        /// <summary>
        /// Non-nullable short; its deletion counterpart agru_deleditor is short? and stays null
        /// until set.
        /// </summary>
        public short agru_editor
        {
            get
            {
                return _agru_editor;
            }
            set
            {
                CheckPropertyChanged("agru_editor", ref _agru_editor, ref value);
            }
        }
        /// <summary>
        /// A DateTime compared with Equals in the equality check, so two records only match when
        /// the ticks match exactly.
        /// </summary>
        public DateTime agru_editdat
        {
            get
            {
                return _agru_editdat;
            }
            set
            {
                CheckPropertyChanged("agru_editdat", ref _agru_editdat, ref value);
            }
        }
        public DateTime agru_anlagedatum
        {
            get
            {
                return _agru_anlagedatum;
            }
            set
            {
                CheckPropertyChanged("agru_anlagedatum", ref _agru_anlagedatum, ref value);
            }
        }
        public int agru_key_herst
        {
            get
            {
                return _agru_key_herst;
            }
            set
            {
                CheckPropertyChanged("agru_key_herst", ref _agru_key_herst, ref value);
            }
        }
        /// <summary>
        /// Nullable like agru_deldat; together they can stay null on a record that carries no
        /// deletion data.
        /// </summary>
        public short? agru_deleditor
        {
            get
            {
                return _agru_deleditor;
            }
            set
            {
                CheckPropertyChanged("agru_deleditor", ref _agru_deleditor, ref value); 
            }
        }
        public DateTime? agru_deldat
        {
            get
            {
                return _agru_deldat;
            }
            set
            {
                CheckPropertyChanged("agru_deldat", ref _agru_deldat, ref value); 
            }
        }
        /// <summary>
        /// This and the next three properties are filled together by SetzeFedas. Setting them one
        /// by one does not update agru_fedas.
        /// </summary>
        [StringLaenge(1)]
        public string agru_fkat
        {
            get
            {
                return _agru_fkat;
            }
            set
            {
                CheckPropertyChanged("agru_fkat", ref _agru_fkat, ref value); 
            }
        }
        [StringLaenge(2)]
        public string agru_ferl
        {
            get
            {
                return _agru_ferl;
            }
            set
            {
                CheckPropertyChanged("agru_ferl", ref _agru_ferl, ref value); 
            }
        }
        [StringLaenge(2)]
        public string agru_fhpt
        {
            get
            {
                return _agru_fhpt;
            }
            set
            {
                CheckPropertyChanged("agru_fhpt", ref _agru_fhpt, ref value); 
            }
        }
        [StringLaenge(1)]
        public string agru_funt
        {
            get
            {
                return _agru_funt;
            }
            set
            {
                CheckPropertyChanged("agru_funt", ref _agru_funt, ref value); 
            }
        }
        public byte? agru_key_gebe
        {
            get
            {
                return _agru_key_gebe;
            }
            set
            {
                CheckPropertyChanged("agru_key_gebe", ref _agru_key_gebe, ref value); 
            }
        }
        [StringLaenge(40)]
        public string agru_ettyp
        {
            get
            {
                return _agru_ettyp;
            }
            set
            {
                CheckPropertyChanged("agru_ettyp", ref _agru_ettyp, ref value); 
            }
        }
        [StringLaenge(4)]
        public string agru_trademark
        {
            get
            {
                return _agru_trademark;
            }
            set
            {
                CheckPropertyChanged("agru_trademark", ref _agru_trademark, ref value); 
            }
        }
        /// <summary>
        /// Setting this directly stores only the combined code; the four parts stay as they were
        /// unless SetzeFedas is used.
        /// </summary>
        [StringLaenge(6)]
        public string agru_fedas
        {
            get
            {
                return _agru_fedas;
            }
            set
            {
                CheckPropertyChanged("agru_fedas", ref _agru_fedas, ref value); 
            }
        }
        [StringLaenge(3)]
        public string agru_praemien_gruppe
        {
            get
            {
                return _agru_praemien_gruppe;
            }
            set
            {
                CheckPropertyChanged("agru_praemien_gruppe", ref _agru_praemien_gruppe, ref value); 
            }
        }
        /// <summary>
        /// Non-nullable, unlike agru_bestart, so it always carries a value and contributes it to
        /// Equals and GetHashCode.
        /// </summary>
        public byte agru_bestart_gh
        {
            get
            {
                return _agru_bestart_gh;
            }
            set
            {
                CheckPropertyChanged("agru_bestart_gh", ref _agru_bestart_gh, ref value);
            }
        }
        public byte agru_orderprogramm
        {
            get
            {
                return _agru_orderprogramm;
            }
            set
            {
                CheckPropertyChanged("agru_orderprogramm", ref _agru_orderprogramm, ref value);
            }
        }
        /// <summary>
        /// This and the next two flags default to false and are compared in Equals like any other
        /// field.
        /// </summary>
        public bool agru_edi_artikel
        {
            get
            {
                return _agru_edi_artikel;
            }
            set
            {
                CheckPropertyChanged("agru_edi_artikel", ref _agru_edi_artikel, ref value);
            }
        }
        public bool agru_schaufensterartikel
        {
            get
            {
                return _agru_schaufensterartikel;
            }
            set
            {
                CheckPropertyChanged("agru_schaufensterartikel", ref _agru_schaufensterartikel, ref value);
            }
        }
        public bool agru_manueller_artikel
        {
            get
            {
                return _agru_manueller_artikel;
            }
            set
            {
                CheckPropertyChanged("agru_manueller_artikel", ref _agru_manueller_artikel, ref value);
            }
        }
        /// <summary>
        /// Nullable, unlike agru_key_lief and agru_key_lief_gh, which are plain ints and default to
        /// 0.
        /// </summary>
        public int? agru_key_lief_bevorzugt
        {
            get
            {
                return _agru_key_lief_bevorzugt;
            }
            set
            {
                CheckPropertyChanged("agru_key_lief_bevorzugt", ref _agru_key_lief_bevorzugt, ref value);
            }
        }

        /// <summary>
        /// All state of this class lives in these fields. Equals and GetHashCode read them
        /// directly, so a new field must be added to both, in the same way, or equal objects could
        /// hash differently.
        /// </summary>
        private byte _agru_sais_saison;
        /// <summary>
        /// These two hold article numbers without separators; the getters reformat on read.
        /// </summary>
        private string _agru_artikelnummer;
        private string _agru_artikelnummerArtikelanlage;
        /// <summary>
        /// Holds agru_anr exactly as given, while the two article-number fields above keep
        /// normalized copies of it.
        /// </summary>
        private string _agru_anr;
        private int _agru_identnummer;
        private int _agru_matchcode;
        private byte _agru_mandant;
        private int _agru_key_agru;
        private string _agru_bez;
        private string _agru_set;
        private int _agru_key_lief;
        private int _agru_key_lief_gh;
        private Nullable<decimal> _agru_zis_lief;
        private string _agru_erlebnis;
        private string _agru_warengrp;
        private string _agru_branche;
        private string _agru_limod;
        private string _agru_libez;
        private string _agru_liwarengrp;
        private short _agru_key_saison;
        private string _agru_saisbez;
        private byte? _agru_jzkz;
        private int? _agru_valuta;
        private string _agru_memo;
        private string _agru_eti_text1;
        private string _agru_eti_text2;
        private decimal? _agru_vpe1;
        private decimal? _agru_vpe2;
        private decimal? _agru_vpe3;
        private decimal? _agru_vpe4;
        private decimal? _agru_vpe5;
        private decimal? _agru_vpe6;
        private byte _agru_artkz;
        private string _agru_gg;
        private short _agru_key_mwkz;
        private string _agru_gruppe;
        private string _agru_aktimerkmal;
        private string _agru_risiko;
        private string _agru_praemie;
        private DateTime? _agru_praedat;
        private string _agru_ursprungsland;
        private byte? _agru_bestart;
        private string _agru_zis_warengrp;
        private string _agru_prospekt;
        private string _agru_aktion;
        private string _agru_modul;
        private int? _agru_import_nr;
        private short _agru_editor;
        private DateTime _agru_editdat;
        private DateTime _agru_anlagedatum;
        private int _agru_key_herst;
        private short? _agru_deleditor;
        private DateTime? _agru_deldat;
        private string _agru_fkat;
        private string _agru_ferl;
        private string _agru_fhpt;
        private string _agru_funt;
        private byte? _agru_key_gebe;
        private string _agru_ettyp;
        private string _agru_trademark;
        private string _agru_fedas;
        private string _agru_praemien_gruppe;
        private byte _agru_bestart_gh;
        private byte _agru_orderprogramm;
        private bool _agru_edi_artikel;
        private bool _agru_schaufensterartikel;
        private bool _agru_manueller_artikel;
        private int? _agru_key_lief_bevorzugt;

        /// <summary>
        /// Passing an empty column name asks the shared validator for the message about the object
        /// as a whole.
        /// </summary>
        public string Error
        {
            get
            {
                return ErmittleFehlermeldung(string.Empty, _Pruefung, this);
            }
        }

        /// <summary>
        /// Passes the property name from the binding through to the same helper, so each property's
        /// message comes from the same validator that supplies Error.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                return ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }

    }
}
