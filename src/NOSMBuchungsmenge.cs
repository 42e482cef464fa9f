/*
 * Extends Buchungsmenge with price fields, stock and movement counters held as decimals, integer
 * counts and an EDI byte, and gives the type value semantics. Equals first defers to the base
 * class for the inherited fields and then compares every property declared here except EdiArtikel.
 * GetHashCode folds the same fields onto the base hash, so objects that compare equal also hash
 * equal as long as the base class keeps that rule.
 */
namespace GlobaleDefinitionen
{
    #region Using Directives
    using System;
    #endregion

    /// <summary>
    /// Beinhaltet Mengenbuchungsdaten die aus einer NOSM hervorgehen.
    /// </summary>
    public class NosmBuchungsmenge : Buchungsmenge, IEquatable<NosmBuchungsmenge>
    {
        #region Properties
        /// <summary>
        /// Nullable like the other arek fields, abes_min_best, abes_max_best and arvk_vk_soll: the
        /// lifted == in Equals treats null as equal only to null, so null and 0 differ.
        /// </summary>
        public decimal? arek_netto { get; set; }

        public decimal? arek_brutto { get; set; }

        public decimal? arek_ek_lief { get; set; }

        public decimal? arek_kurs { get; set; }

        /// <summary>
        /// Unlike arvk_vk_soll this price is not nullable and reads 0 when never set.
        /// </summary>
        public decimal arvk_vk_akt { get; set; }

        public decimal? arvk_vk_soll { get; set; }

        /// <summary>
        /// Vorschlagsmenge, die im Buchungsvorschlag der Core-Artikelliste ausgeliefert wird.
        /// </summary>
        public int Vorschlagsmenge { get; set; }

        public decimal? abes_min_best { get; set; }

        public decimal? abes_max_best { get; set; }

        /// <summary>
        /// The abes_m_ counters and abes_w_verkauft are plain decimals that default to 0 and are
        /// compared with decimal ==, under which 1.0 and 1.00 are equal.
        /// </summary>
        public decimal abes_m_bestand { get; set; }

        public decimal abes_m_eingang { get; set; }

        public decimal abes_m_bestellt { get; set; }

        public decimal abes_m_verkauft { get; set; }

        public decimal abes_m_reserviert { get; set; }

        public decimal abes_m_leihgabe { get; set; }

        public decimal abes_m_transfer { get; set; }

        public decimal abes_w_verkauft { get; set; }

        public decimal abes_m_ruecksend { get; set; }

        public decimal abes_m_dispo { get; set; }

        public decimal abes_m_korrektur { get; set; }
        #endregion


        /// <summary>
        /// Bestand.
        /// </summary>
        public int Bestand { get; set; }

        /// <summary>
        /// Offen.
        /// </summary>
        public int Offen { get; set; }

        /// <summary>
        /// Dispos.
        /// </summary>
        public int Dispos { get; set; }

        /// <summary>
        /// Edi-Artikel.
        /// </summary>
        public byte EdiArtikel { get; set; }

        /// <summary>
        /// Gibt eine textliche Beschreibung des Objektes zurück.
        /// </summary>
        /// <returns>Textuelle Interpretation des Objektes.</returns>
        public override string ToString()
        {
            // Only some fields are printed, some under other labels (abes_min_best as MinMenge,
            // arek_netto as EkNetto); a null nullable value leaves an empty gap after its label.
            return
                $@"BestKeyFili {BestKeyFili}, FiliNr {FiliNr}, FiliKey {FiliKey}, PosRef {PosRef}, MinMenge {abes_min_best}, MaxMenge {abes_max_best}, Bestand {Bestand}, Vorschlagsmenge {Vorschlagsmenge}, EkNetto {arek_netto}, EkBrutto {arek_brutto}, VkAkt {arvk_vk_akt}, VkSoll {arvk_vk_soll}";
        }


        /// <summary>
        /// Gibt an, ob das aktuelle Objekt ist gleich einem anderen Objekt desselben Typs.
        /// </summary>
        /// <param name="other">Ein Objekt, das mit diesem Objekt verglichen wird.</param>
        /// <returns>true, wenn das aktuelle Objekt gleich dem anderen Parameter ist; andernfalls false.</returns>
        public bool Equals(NosmBuchungsmenge other)
        {
            // A null argument is never equal, so no member of other is read.
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Inherited fields are judged by the base class equality, and only if that passes are
            // the fields declared here compared. EdiArtikel is left out, so two quantities
            // differing only in it are equal.
            return base.Equals(other)
                   && abes_m_bestand == other.abes_m_bestand && abes_m_bestellt == other.abes_m_bestellt &&
                   abes_m_dispo == other.abes_m_dispo && abes_m_eingang == other.abes_m_eingang &&
                   abes_m_korrektur == other.abes_m_korrektur && abes_m_leihgabe == other.abes_m_leihgabe &&
                   abes_m_reserviert == other.abes_m_reserviert && abes_m_ruecksend == other.abes_m_ruecksend &&
                   abes_m_transfer == other.abes_m_transfer && abes_m_verkauft == other.abes_m_verkauft &&
                   abes_max_best == other.abes_max_best && abes_min_best == other.abes_min_best &&
                   abes_w_verkauft == other.abes_w_verkauft && arek_brutto == other.arek_brutto &&
                   arek_netto == other.arek_netto && arek_ek_lief == other.arek_ek_lief && arek_kurs == other.arek_kurs
                   && arvk_vk_akt == other.arvk_vk_akt && arvk_vk_soll == other.arvk_vk_soll && Bestand == other.Bestand
                   && Dispos == other.Dispos && Offen == other.Offen && Vorschlagsmenge == other.Vorschlagsmenge;
        }

        /// <summary>
        /// Gibt an, ob das aktuelle Objekt ist gleich einem anderen Objekt desselben Typs.
        /// </summary>
        /// <param name="obj">Ein Objekt, das mit diesem Objekt verglichen wird.</param>
        /// <returns>true, wenn das aktuelle Objekt gleich dem anderen Parameter ist; andernfalls false.</returns>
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
            // Exact type match: a plain Buchungsmenge or an instance of a further subclass never
            // equals this type here, even with identical fields.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((NosmBuchungsmenge)obj);
        }

        /// <summary>
        /// Gibt den Hashcode des aktuellen Objekts zurück.
        /// </summary>
        /// <returns>Hashcode.</returns>
        public override int GetHashCode()
        {
            // The multiplications by 397 overflow on large hashes; unchecked makes them wrap
            // instead of throwing in a checked build. Each step is (hash * 397) ^ field hash:
            // starting from 1, a field hash of 5 gives 397 ^ 5 = 392.
            unchecked
            {
                var hashCode = base.GetHashCode();
                hashCode = (hashCode * 397) ^ abes_m_bestand.GetHashCode();
                hashCode = (hashCode * 397) ^ abes_m_bestellt.GetHashCode();
                hashCode = (hashCode * 397) ^ abes_m_dispo.GetHashCode();
                hashCode = (hashCode * 397) ^ abes_m_eingang.GetHashCode();
                hashCode = (hashCode * 397) ^ abes_m_korrektur.GetHashCode();
                hashCode = (hashCode * 397) ^ abes_m_leihgabe.GetHashCode();
                hashCode = (hashCode * 397) ^ abes_m_reserviert.GetHashCode();
                hashCode = (hashCode * 397) ^ abes_m_ruecksend.GetHashCode();
                hashCode = (hashCode * 397) ^ abes_m_transfer.GetHashCode();
                hashCode = (hashCode * 397) ^ abes_m_verkauft.GetHashCode();
                // A null nullable contributes 0 through Nullable GetHashCode, so null and a value
                // hashing to 0 mix in the same way; Equals still tells them apart.
                hashCode = (hashCode * 397) ^ abes_max_best.GetHashCode();
                hashCode = (hashCode * 397) ^ abes_min_best.GetHashCode();
                hashCode = (hashCode * 397) ^ abes_w_verkauft.GetHashCode();
                hashCode = (hashCode * 397) ^ arek_brutto.GetHashCode();
                hashCode = (hashCode * 397) ^ arek_netto.GetHashCode();
                hashCode = (hashCode * 397) ^ arek_ek_lief.GetHashCode();
                hashCode = (hashCode * 397) ^ arek_kurs.GetHashCode();
                hashCode = (hashCode * 397) ^ arvk_vk_akt.GetHashCode();
                hashCode = (hashCode * 397) ^ arvk_vk_soll.GetHashCode();
                // Int fields are mixed in as their own value, which is what int.GetHashCode
                // returns anyway.
                hashCode = (hashCode * 397) ^ Bestand;
                hashCode = (hashCode * 397) ^ Dispos;
                hashCode = (hashCode * 397) ^ Offen;
                hashCode = (hashCode * 397) ^ Vorschlagsmenge;
                return hashCode;
            }
        }
    }
}
