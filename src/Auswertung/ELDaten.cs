/*
 * Holds one limit-planning record: header values for a season plus two lists of per-Warengruppe
 * entries. DatenOk tests whether the record is complete enough to use. Equals and GetHashCode give
 * value equality over the Mandant, LimitSaison, the four decimal amounts and the contents of both
 * lists, with the list comparison handed to the IstGleich extension.
 */
using GlobaleDefinitionen.Extensions;
using GlobaleDefinitionen.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GlobaleDefinitionen.Auswertung
{
    public class ELDaten : AbbildungBasis, IAbbildung, IEquatable<ELDaten>
    {
        /// <summary>
        /// Keeps the full value as set, time of day included; only the LimitDatum getter trims it.
        /// </summary>
        private DateTime _LimitDatum;

        public string LimitName { get; set; }
        public string LimitSaison { get; set; }
        /// <summary>
        /// Reads back only the date part, so a value set with a time of day returns midnight of the
        /// same day.
        /// </summary>
        public DateTime LimitDatum
        {
            get { return _LimitDatum.Date; }
            set { _LimitDatum = value; }
        }
        public decimal LimitIstUmsatzVJ { get; set; }
        public decimal LimitPlanUmsatzEntwicklung { get; set; }
        public decimal LimitPlanUmsatz { get; set; }
        public decimal LimitSaisonAnteil { get; set; }

        public List<ELLimitWarengruppe> LimitWarengruppen { get; set; }

        public List<ELAnalyseWarengruppe> AnalyseWarengruppen { get; set; }

        /// <summary>
        /// Returns true only when LimitSaison is non-empty and both lists are non-null and hold at
        /// least one entry. LimitName, LimitDatum and the amounts are not checked, so a record
        /// whose amounts are all zero still passes.
        /// </summary>
        public bool DatenOk()
        {
            if (string.IsNullOrEmpty(LimitSaison))
            {
                return false;
            }

            if (LimitWarengruppen == null || !LimitWarengruppen.Any())
            {
                return false;
            }

            if (AnalyseWarengruppen == null || !AnalyseWarengruppen.Any())
            {
                return false;
            }

            return true;
        }

        protected override Dictionary<string, object> _ErmittleID()
        {
            throw new NotImplementedException();
        }

        public override IComparable Kennzeichen
        {
            get { throw new NotImplementedException(); }
        }

        public override object Schluessel
        {
            get { throw new NotImplementedException(); }
        }

        public override string Bezeichnung
        {
            get { throw new NotImplementedException(); }
        }

        public byte Mandant { get; set; }

        /// <summary>
        /// Compares field by field, strings by ordinal value and decimals by numeric value.
        /// LimitName and LimitDatum take no part, so two records that differ only there count as
        /// equal.
        /// </summary>
        public bool Equals(ELDaten other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return  Mandant == other.Mandant 
              && string.Equals(LimitSaison, other.LimitSaison) 
              && LimitIstUmsatzVJ == other.LimitIstUmsatzVJ 
              && LimitPlanUmsatzEntwicklung == other.LimitPlanUmsatzEntwicklung 
              && LimitPlanUmsatz == other.LimitPlanUmsatz 
              && LimitSaisonAnteil == other.LimitSaisonAnteil 
              && LimitWarengruppen.IstGleich(other.LimitWarengruppen) 
              && AnalyseWarengruppen.IstGleich(other.AnalyseWarengruppen);
        }

        /// <summary>
        /// An object of another runtime type, a subclass included, is never equal; otherwise the
        /// typed Equals decides.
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
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((ELDaten)obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-XOR steps wrap on overflow instead of throwing. Each
            // step multiplies the running value by 397 before it mixes in the next field, so the
            // same values in a different field order give a different hash.
            unchecked
            {
                var hashCode = Mandant.GetHashCode();
                hashCode = (hashCode*397) ^ (LimitSaison != null ? LimitSaison.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ LimitIstUmsatzVJ.GetHashCode();
                hashCode = (hashCode*397) ^ LimitPlanUmsatzEntwicklung.GetHashCode();
                hashCode = (hashCode*397) ^ LimitPlanUmsatz.GetHashCode();
                hashCode = (hashCode*397) ^ LimitSaisonAnteil.GetHashCode();
                // The lists add only their entry count, so lists with equal contents hash alike.
                hashCode = (hashCode*397) ^ (LimitWarengruppen != null ? LimitWarengruppen.Count : 0);
                hashCode = (hashCode*397) ^ (AnalyseWarengruppen != null ? AnalyseWarengruppen.Count : 0);
                return hashCode;
            }
        }
    }
}
