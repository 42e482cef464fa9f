/*
 * Holds one article's stock, price, supplier and sales figures along with a list of
 * NosmBuchungsmenge entries, and derives totals from that list in two ways. The three Vorschlag*
 * properties recompute their sums from Buchungsmengen on every read. BerechneSummen copies sums
 * from the same list into stored properties, so those properties are only as current as the last
 * call to it. Two methods choose a supplier key or short name by falling back from preferred
 * supplier to supplier to manufacturer. Equality and hashing cover every property declared here
 * except attr_ek_abwicklung, derived ones included.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using ElvoNex.WebService.Backend.Tools;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public class NosmArtikel : AbbildungBasis, IAbbildung
    {
        /// <summary>
        /// The one stored property here without [DataMember]. It is separate from abes_mandant, and
        /// both take part in Equals and GetHashCode.
        /// </summary>
        public byte Mandant { get; set; }

        [DataMember]
        public byte abes_mandant { get; set; }

        [DataMember]
        public int abes_key_agru { get; set; }

        [DataMember]
        public byte abes_key_aaus { get; set; }

        [DataMember]
        public byte abes_pos_ref { get; set; }

        [DataMember]
        public byte sais_saison { get; set; }

        [DataMember]
        public string sais_bez { get; set; }

        [DataMember]
        public int abes_key_fili { get; set; }

        [DataMember]
        public decimal fili_fili { get; set; }

        [DataMember]
        public string fili_kurz { get; set; }

        /// <summary>
        /// The three supplier levels come as pairs of short name and key. ErmittleLieferant reads
        /// only the names and ErmittleKeyLiefFuerBuchung only the keys, so the two methods can
        /// settle on different levels for the same article, for example when a key is set but its
        /// name is empty.
        /// </summary>
        [DataMember]
        public string LieferantKurz { get; set; }

        [DataMember]
        public int LieferantKeyLief { get; set; }

        [DataMember]
        public string HerstellerKurz { get; set; }

        [DataMember]
        public int HerstellerKeyLief { get; set; }

        /// <summary>
        /// The preferred supplier is consulted first by both selection methods, but only when the
        /// caller passes true.
        /// </summary>
        [DataMember]
        public string BevorzugterLieferantKurz { get; set; }

        [DataMember]
        public int BevorzugterLieferantKeyLief { get; set; }

        /// <summary>
        /// Walks preferred supplier, supplier, then manufacturer and returns the first key that is
        /// not 0. Example: with true, BevorzugterLieferantKeyLief 0, LieferantKeyLief 512 and
        /// HerstellerKeyLief 77, the first test fails on the 0 and the second returns 512. With
        /// false, the preferred key is skipped even when it is set.
        /// </summary>
        public int ErmittleKeyLiefFuerBuchung(bool bevorzugterLieferantBeruecksichtigen)
        {
            // A key of 0 counts as unset and falls through to the next level.
            if (bevorzugterLieferantBeruecksichtigen && BevorzugterLieferantKeyLief != 0)
            {
                return BevorzugterLieferantKeyLief;
            }
            if (LieferantKeyLief != 0)
            {
                return LieferantKeyLief;
            }
            // Returned without a check, so the result is 0 when no level has a key.
            return HerstellerKeyLief;
        }

        /// <summary>
        /// The same fallback order as ErmittleKeyLiefFuerBuchung, applied to the short names.
        /// Example: with true, BevorzugterLieferantKurz null and LieferantKurz set, LieferantKurz
        /// is returned.
        /// </summary>
        public string ErmittleLieferant(bool bevorzugterLieferantBeruecksichtigen)
        {
            // Null and empty both count as unset. A name made only of spaces is not empty and is
            // returned as it is.
            if (bevorzugterLieferantBeruecksichtigen && !string.IsNullOrEmpty(BevorzugterLieferantKurz))
            {
                return BevorzugterLieferantKurz;
            }
            if (!string.IsNullOrEmpty(LieferantKurz))
            {
                return LieferantKurz;
            }
            // Returned without a check, so the result can be null or empty when all three names
            // are unset.
            return HerstellerKurz;
        }

        [DataMember]
        public string agru_anr { get; set; }

        [DataMember]
        public string aaus_bild_name { get; set; }

        [DataMember]
        public string agru_fedas { get; set; }

        [DataMember]
        public string agru_libez { get; set; }

        /// <summary>
        /// The six agru_vpe values are nullable and compared one by one with the lifted ==, under
        /// which null equals only null and is not equal to 0.
        /// </summary>
        [DataMember]
        public decimal? agru_vpe1 { get; set; }

        [DataMember]
        public decimal? agru_vpe2 { get; set; }

        [DataMember]
        public decimal? agru_vpe3 { get; set; }

        [DataMember]
        public decimal? agru_vpe4 { get; set; }

        [DataMember]
        public decimal? agru_vpe5 { get; set; }

        [DataMember]
        public decimal? agru_vpe6 { get; set; }

        [DataMember]
        public bool agru_edi_artikel { get; set; }

        [DataMember]
        public string aaus_lianr { get; set; }

        [DataMember]
        public string aaus_OrderNr { get; set; }

        [DataMember]
        public string aaus_weite { get; set; }

        [DataMember]
        public string aaus_farbe { get; set; }

        [DataMember]
        public string aaus_matr { get; set; }

        /// <summary>
        /// A nullable flag, separate from the non-nullable aaus_NOS_Aktiv further down. Each is
        /// compared and hashed on its own, and setting one does not change the other.
        /// </summary>
        [DataMember]
        public bool? aaus_nos_aktiv { get; set; }

        [DataMember]
        public string weit_bez { get; set; }

        [DataMember]
        public string farb_bez { get; set; }

        [DataMember]
        public string matr_bez { get; set; }

        [DataMember]
        public string attr_vedes_lieferantenanr { get; set; }

        /// <summary>
        /// These article-level limits are not used by BerechneSummen. It builds MinBestellmenge and
        /// MaxBestellmenge from the entries' own abes_min_best and abes_max_best.
        /// </summary>
        [DataMember]
        public decimal? abes_min_best { get; set; }

        [DataMember]
        public decimal? abes_max_best { get; set; }

        /// <summary>
        /// The per-bucket quantities are decimal. The int Bestand, Offen and Gesamtdispo further
        /// down are separate totals written by BerechneSummen.
        /// </summary>
        [DataMember]
        public decimal abes_m_bestand { get; set; }

        [DataMember]
        public decimal abes_m_eingang { get; set; }

        [DataMember]
        public decimal abes_m_bestellt { get; set; }

        [DataMember]
        public decimal abes_m_verkauft { get; set; }

        [DataMember]
        public decimal abes_m_reserviert { get; set; }

        [DataMember]
        public decimal abes_m_leihgabe { get; set; }

        [DataMember]
        public decimal abes_m_transfer { get; set; }

        [DataMember]
        public decimal abes_w_verkauft { get; set; }

        [DataMember]
        public decimal abes_m_ruecksend { get; set; }

        [DataMember]
        public decimal abes_m_dispo { get; set; }

        [DataMember]
        public decimal abes_m_korrektur { get; set; }

        /// <summary>
        /// Overwritten by BerechneSummen with the sum of the entries' Dispos.
        /// </summary>
        [DataMember]
        public int Dispos { get; set; }

        [DataMember]
        public DateTime? abes_editdat_nos { get; set; }

        [DataMember]
        public decimal? arek_netto { get; set; }

        [DataMember]
        public decimal? arek_brutto { get; set; }

        [DataMember]
        public decimal? arek_ek_lief { get; set; }

        [DataMember]
        public decimal? arek_kurs { get; set; }

        [DataMember]
        public string arek_ek_waer { get; set; }

        [DataMember]
        public decimal? arek_kosten { get; set; }

        [DataMember]
        public decimal? EKBruttoAuszAst { get; set; }

        [DataMember]
        public decimal Rabatt { get; set; }

        [DataMember]
        public decimal arvk_vk_akt { get; set; }

        [DataMember]
        public decimal? arvk_vk_soll { get; set; }

        [DataMember]
        public decimal arvk_vk_redu { get; set; }

        [DataMember]
        public decimal arvk_vk_auswert { get; set; }

        [DataMember]
        public string FormatierteArtikelNr { get; set; }

        [DataMember]
        public bool aaus_NOS_Aktiv { get; set; }

        /// <summary>
        /// Set by BerechneSummen. Until that runs it keeps its earlier value, or 0 on a new
        /// instance.
        /// </summary>
        [DataMember]
        public int Offen { get; set; }

        /// <summary>
        /// BerechneSummen fills this from the entries' abes_m_bestellt, cast to int.
        /// </summary>
        [DataMember]
        public int Gesamtdispo { get; set; }

        [DataMember]
        public int Bestand { get; set; }

        [DataMember]
        public int MinBestellmenge { get; set; }

        [DataMember]
        public int MaxBestellmenge { get; set; }

        /// <summary>
        /// These sales figures are nullable, so Equals treats a missing value (null) and a value of
        /// 0 as different.
        /// </summary>
        [DataMember]
        public int? UmsatzAj { get; set; }

        [DataMember]
        public int? UmsatzVj { get; set; }

        [DataMember]
        public int? UmsatzVVj { get; set; }

        /// <summary>
        /// Recomputed on every read from Buchungsmengen and never stored, so it always matches the
        /// current list. A null list gives 0, and an empty list also gives 0 because Enumerable.Sum
        /// of no items is 0.
        /// </summary>
        [DataMember]
        public int VorschlagMenge
        {
            get
            {
                if (Buchungsmengen != null)
                {
                    // Example: entries with Vorschlagsmenge 3 and 5 give 8.
                    return Buchungsmengen.Sum(x => x.Vorschlagsmenge);
                }
                return 0;
            }
        }

        /// <summary>
        /// Each entry contributes its Vorschlagsmenge times its own arek_netto, not the article's
        /// arek_netto. A null list returns 0 rather than null.
        /// </summary>
        [DataMember]
        public decimal? VorschlagEkNetto
        {
            get
            {
                if (Buchungsmengen != null)
                {
                    // Example: entries (3, 10.00) and (2, 5.50) give 30.00 + 11.00 = 41.00.
                    return Buchungsmengen.Sum(x => x.Vorschlagsmenge * x.arek_netto);
                }
                return 0;
            }
        }

        /// <summary>
        /// Built like VorschlagEkNetto but with each entry's arvk_vk_akt as the unit value.
        /// </summary>
        [DataMember]
        public decimal? VorschlagVkAktBrutto
        {
            get
            {
                // The null list and the empty list both give 0, the same as the other two
                // Vorschlag properties.
                return Buchungsmengen == null
                    ? 0
                    : Buchungsmengen.Sum(x => x.Vorschlagsmenge * x.arvk_vk_akt);
            }
        }

        [DataMember]
        public int MBM { get; set; }

        [DataMember]
        public decimal MBW { get; set; }

        [DataMember]
        public string kond_bez { get; set; }

        [DataMember]
        public string stkz_bez { get; set; }

        [DataMember]
        public DateTime? LetzterVerkauf { get; set; }

        [DataMember]
        public DateTime? NaechsterLiefertermin { get; set; }

        [DataMember]
        public bool nosm_vpe_aufrunden { get; set; }

        [DataMember]
        public int nosm_bestand_tage_bis_lieferung { get; set; }

        /// <summary>
        /// Drives the three Vorschlag properties and BerechneSummen. The properties tolerate null
        /// here, but BerechneSummen needs a non-null list.
        /// </summary>
        [DataMember]
        public List<NosmBuchungsmenge> Buchungsmengen { get; set; }

        [DataMember]
        public string attr_ek_abwicklung { get; set; }

        protected override Dictionary<string, object> _ErmittleID()
        {
            throw new NotImplementedException();
        }

        public override IComparable Kennzeichen
        {
            get { throw new NotImplementedException(); }
        }

        public override Object Schluessel
        {
            get { throw new NotImplementedException(); }
        }

        public override String Bezeichnung
        {
            get { throw new NotImplementedException(); }
        }

        #region Equality Members

        /// <summary>
        /// Compares each property in turn and stops at the first mismatch. It reads other without a
        /// null check, so here it is reached only through Equals(object) after that method's null
        /// and type checks.
        /// </summary>
        protected bool Equals(NosmArtikel other)
        {
            // Strings use string.Equals, which is ordinal and case-sensitive, and null equals only
            // null. Nullable numbers and dates use lifted == or Equals, under which two nulls
            // match. Buchungsmengen goes through static object.Equals, which for a plain List<T>
            // means the same list instance, not equal contents. The three Vorschlag values are
            // recomputed on each side during the comparison.
            return string.Equals(aaus_bild_name, other.aaus_bild_name) && string.Equals(aaus_farbe, other.aaus_farbe) && string.Equals(aaus_lianr, other.aaus_lianr) && string.Equals(aaus_matr, other.aaus_matr) && aaus_nos_aktiv.Equals(other.aaus_nos_aktiv) && string.Equals(aaus_OrderNr, other.aaus_OrderNr) && string.Equals(aaus_weite, other.aaus_weite) && abes_editdat_nos.Equals(other.abes_editdat_nos) && abes_key_aaus == other.abes_key_aaus && abes_key_agru == other.abes_key_agru && abes_key_fili == other.abes_key_fili && abes_m_bestand == other.abes_m_bestand && abes_m_bestellt == other.abes_m_bestellt && abes_m_dispo == other.abes_m_dispo && abes_m_eingang == other.abes_m_eingang && abes_m_korrektur == other.abes_m_korrektur && abes_m_leihgabe == other.abes_m_leihgabe && abes_m_reserviert == other.abes_m_reserviert && abes_m_ruecksend == other.abes_m_ruecksend && abes_m_transfer == other.abes_m_transfer && abes_m_verkauft == other.abes_m_verkauft && abes_mandant == other.abes_mandant && abes_max_best == other.abes_max_best && abes_min_best == other.abes_min_best && abes_pos_ref == other.abes_pos_ref && abes_w_verkauft == other.abes_w_verkauft && string.Equals(agru_anr, other.agru_anr) && agru_edi_artikel.Equals(other.agru_edi_artikel) && string.Equals(agru_fedas, other.agru_fedas) && string.Equals(agru_libez, other.agru_libez) && agru_vpe1 == other.agru_vpe1 && agru_vpe2 == other.agru_vpe2 && agru_vpe3 == other.agru_vpe3 && agru_vpe4 == other.agru_vpe4 && agru_vpe5 == other.agru_vpe5 && agru_vpe6 == other.agru_vpe6 && arek_brutto == other.arek_brutto && arek_netto == other.arek_netto && arek_ek_lief == other.arek_ek_lief && arek_kurs == other.arek_kurs && arek_kosten == other.arek_kosten && arvk_vk_akt == other.arvk_vk_akt && arvk_vk_auswert == other.arvk_vk_auswert && arvk_vk_redu == other.arvk_vk_redu && arvk_vk_soll == other.arvk_vk_soll && string.Equals(attr_vedes_lieferantenanr, other.attr_vedes_lieferantenanr) && Bestand == other.Bestand && BevorzugterLieferantKeyLief == other.BevorzugterLieferantKeyLief && string.Equals(BevorzugterLieferantKurz, other.BevorzugterLieferantKurz) && Equals(Buchungsmengen, other.Buchungsmengen) && Dispos == other.Dispos && EKBruttoAuszAst == other.EKBruttoAuszAst && string.Equals(farb_bez, other.farb_bez) && string.Equals(arek_ek_waer, other.arek_ek_waer) && fili_fili == other.fili_fili && string.Equals(fili_kurz, other.fili_kurz) && string.Equals(FormatierteArtikelNr, other.FormatierteArtikelNr) && Gesamtdispo == other.Gesamtdispo && HerstellerKeyLief == other.HerstellerKeyLief && string.Equals(HerstellerKurz, other.HerstellerKurz) && string.Equals(kond_bez, other.kond_bez) && LetzterVerkauf.Equals(other.LetzterVerkauf) && LieferantKeyLief == other.LieferantKeyLief && string.Equals(LieferantKurz, other.LieferantKurz) && Mandant == other.Mandant && string.Equals(matr_bez, other.matr_bez) && MaxBestellmenge == other.MaxBestellmenge && MBM == other.MBM && MBW == other.MBW && MinBestellmenge == other.MinBestellmenge && NaechsterLiefertermin.Equals(other.NaechsterLiefertermin) && aaus_NOS_Aktiv.Equals(other.aaus_NOS_Aktiv) && nosm_bestand_tage_bis_lieferung == other.nosm_bestand_tage_bis_lieferung && nosm_vpe_aufrunden.Equals(other.nosm_vpe_aufrunden) && Offen == other.Offen && Rabatt == other.Rabatt && string.Equals(sais_bez, other.sais_bez) && sais_saison == other.sais_saison && string.Equals(stkz_bez, other.stkz_bez) && UmsatzAj == other.UmsatzAj && UmsatzVj == other.UmsatzVj && UmsatzVVj == other.UmsatzVVj && VorschlagEkNetto == other.VorschlagEkNetto && VorschlagMenge == other.VorschlagMenge && VorschlagVkAktBrutto == other.VorschlagVkAktBrutto && string.Equals(weit_bez, other.weit_bez);
        }

        /// <summary>
        /// The standard three-step check: null is never equal, the same reference is always equal,
        /// and otherwise the runtime types must match before the field comparison runs.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Comparing exact runtime types means a subclass instance never equals a NosmArtikel
            // with the same values, which keeps Equals symmetric.
            if (obj.GetType() != GetType()) return false;
            return Equals((NosmArtikel) obj);
        }

        /// <summary>
        /// Mixes the same properties Equals compares, so equal objects get equal hashes. Each step
        /// multiplies the running value by 397 and XORs in the next property's hash. Every property
        /// feeds in, so changing any of them after the object has been used as a dictionary key or
        /// set member makes it unfindable there.
        /// </summary>
        public override int GetHashCode()
        {
            // The repeated multiply by 397 overflows int quickly. The unchecked block lets it wrap
            // around instead of throwing in a checked build.
            unchecked
            {
                // A null string contributes 0, which matches the null-equals-null rule in Equals.
                var hashCode = (aaus_bild_name != null ? aaus_bild_name.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (aaus_farbe != null ? aaus_farbe.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (aaus_lianr != null ? aaus_lianr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (aaus_matr != null ? aaus_matr.GetHashCode() : 0);
                // Nullable<T>.GetHashCode returns 0 for null, so no null test is needed for
                // nullable values.
                hashCode = (hashCode*397) ^ aaus_nos_aktiv.GetHashCode();
                hashCode = (hashCode*397) ^ (aaus_OrderNr != null ? aaus_OrderNr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (aaus_weite != null ? aaus_weite.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ abes_editdat_nos.GetHashCode();
                hashCode = (hashCode*397) ^ abes_key_aaus.GetHashCode();
                // An int is its own hash, so it is XORed in directly.
                hashCode = (hashCode*397) ^ abes_key_agru;
                hashCode = (hashCode*397) ^ abes_key_fili;
                hashCode = (hashCode*397) ^ abes_m_bestand.GetHashCode();
                hashCode = (hashCode*397) ^ abes_m_bestellt.GetHashCode();
                hashCode = (hashCode*397) ^ abes_m_dispo.GetHashCode();
                hashCode = (hashCode*397) ^ abes_m_eingang.GetHashCode();
                hashCode = (hashCode*397) ^ abes_m_korrektur.GetHashCode();
                hashCode = (hashCode*397) ^ abes_m_leihgabe.GetHashCode();
                hashCode = (hashCode*397) ^ abes_m_reserviert.GetHashCode();
                hashCode = (hashCode*397) ^ abes_m_ruecksend.GetHashCode();
                hashCode = (hashCode*397) ^ abes_m_transfer.GetHashCode();
                hashCode = (hashCode*397) ^ abes_m_verkauft.GetHashCode();
                hashCode = (hashCode*397) ^ abes_mandant.GetHashCode();
                hashCode = (hashCode*397) ^ abes_max_best.GetHashCode();
                hashCode = (hashCode*397) ^ abes_min_best.GetHashCode();
                hashCode = (hashCode*397) ^ abes_pos_ref.GetHashCode();
                hashCode = (hashCode*397) ^ abes_w_verkauft.GetHashCode();
                hashCode = (hashCode*397) ^ (agru_anr != null ? agru_anr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ agru_edi_artikel.GetHashCode();
                hashCode = (hashCode*397) ^ (agru_fedas != null ? agru_fedas.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (agru_libez != null ? agru_libez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ agru_vpe1.GetHashCode();
                hashCode = (hashCode*397) ^ agru_vpe2.GetHashCode();
                hashCode = (hashCode*397) ^ agru_vpe3.GetHashCode();
                hashCode = (hashCode*397) ^ agru_vpe4.GetHashCode();
                hashCode = (hashCode*397) ^ agru_vpe5.GetHashCode();
                hashCode = (hashCode*397) ^ agru_vpe6.GetHashCode();
                hashCode = (hashCode*397) ^ arek_brutto.GetHashCode();
                hashCode = (hashCode*397) ^ arek_netto.GetHashCode();
                hashCode = (hashCode*397) ^ arek_ek_lief.GetHashCode();
                hashCode = (hashCode*397) ^ arek_kurs.GetHashCode();
                hashCode = (hashCode*397) ^ arek_kosten.GetHashCode();
                hashCode = (hashCode*397) ^ arvk_vk_akt.GetHashCode();
                hashCode = (hashCode*397) ^ arvk_vk_auswert.GetHashCode();
                hashCode = (hashCode*397) ^ arvk_vk_redu.GetHashCode();
                hashCode = (hashCode*397) ^ arvk_vk_soll.GetHashCode();
                hashCode = (hashCode*397) ^ (attr_vedes_lieferantenanr != null ? attr_vedes_lieferantenanr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ Bestand;
                hashCode = (hashCode*397) ^ BevorzugterLieferantKeyLief;
                hashCode = (hashCode*397) ^ (BevorzugterLieferantKurz != null ? BevorzugterLieferantKurz.GetHashCode() : 0);
                // List<T> does not override GetHashCode, so this is the list instance's hash,
                // consistent with the instance comparison in Equals.
                hashCode = (hashCode*397) ^ (Buchungsmengen != null ? Buchungsmengen.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ Dispos;
                hashCode = (hashCode*397) ^ EKBruttoAuszAst.GetHashCode();
                hashCode = (hashCode*397) ^ (farb_bez != null ? farb_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (arek_ek_waer != null ? arek_ek_waer.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ fili_fili.GetHashCode();
                hashCode = (hashCode*397) ^ (fili_kurz != null ? fili_kurz.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (FormatierteArtikelNr != null ? FormatierteArtikelNr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ Gesamtdispo;
                hashCode = (hashCode*397) ^ HerstellerKeyLief;
                hashCode = (hashCode*397) ^ (HerstellerKurz != null ? HerstellerKurz.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (kond_bez != null ? kond_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ LetzterVerkauf.GetHashCode();
                hashCode = (hashCode*397) ^ LieferantKeyLief;
                hashCode = (hashCode*397) ^ (LieferantKurz != null ? LieferantKurz.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ Mandant.GetHashCode();
                hashCode = (hashCode*397) ^ (matr_bez != null ? matr_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ MaxBestellmenge;
                hashCode = (hashCode*397) ^ MBM.GetHashCode();
                hashCode = (hashCode*397) ^ MBW.GetHashCode();
                hashCode = (hashCode*397) ^ MinBestellmenge;
                hashCode = (hashCode*397) ^ NaechsterLiefertermin.GetHashCode();
                hashCode = (hashCode*397) ^ aaus_NOS_Aktiv.GetHashCode();
                hashCode = (hashCode*397) ^ nosm_bestand_tage_bis_lieferung;
                hashCode = (hashCode*397) ^ nosm_vpe_aufrunden.GetHashCode();
                hashCode = (hashCode*397) ^ Offen;
                hashCode = (hashCode*397) ^ Rabatt.GetHashCode();
                hashCode = (hashCode*397) ^ (sais_bez != null ? sais_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ sais_saison.GetHashCode();
                hashCode = (hashCode*397) ^ (stkz_bez != null ? stkz_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ UmsatzAj.GetHashCode();
                hashCode = (hashCode*397) ^ UmsatzVj.GetHashCode();
                hashCode = (hashCode*397) ^ UmsatzVVj.GetHashCode();
                // Reading the Vorschlag properties here recomputes their sums over Buchungsmengen,
                // so hashing costs grow with the list length.
                hashCode = (hashCode*397) ^ VorschlagEkNetto.GetHashCode();
                hashCode = (hashCode*397) ^ VorschlagMenge;
                hashCode = (hashCode*397) ^ VorschlagVkAktBrutto.GetHashCode();
                hashCode = (hashCode*397) ^ (weit_bez != null ? weit_bez.GetHashCode() : 0);
                return hashCode;
            }
        }

        #endregion

        /// <summary>
        /// Overwrites six stored totals with sums over Buchungsmengen. Call it after the list
        /// changes, because nothing else updates these properties. A null Buchungsmengen makes Sum
        /// throw ArgumentNullException. An empty list sets all six to 0.
        /// </summary>
        public void BerechneSummen()
        {
            Offen = Buchungsmengen.Sum(x => x.Offen);
            // The sum is cast to int, which drops any fraction. Example: a total of 7.5 becomes 7.
            Gesamtdispo = (int)Buchungsmengen.Sum(x => x.abes_m_bestellt);
            Bestand = Buchungsmengen.Sum(x => x.Bestand);
            Dispos = Buchungsmengen.Sum(x => x.Dispos);
            // Enumerable.Sum over nullable values skips nulls and returns 0 for no items, so
            // .Value has a value here. Example: entries with 2, null and 4 give 6.
            MinBestellmenge = (int)Buchungsmengen.Sum(x => x.abes_min_best).Value;
            MaxBestellmenge = (int)Buchungsmengen.Sum(x => x.abes_max_best).Value;
        }
    }
}
