/*
 * Serves as the data contract base for filter macros: a name, the FedasMitUntergruppen flag, a
 * list of Filterkriterium entries and a Werte dictionary are serialized, while Mandant is not. The
 * name, flag and list are written through CheckPropertyChanged; Werte and Mandant are plain
 * auto-properties. Equals compares all five of these values, but GetHashCode mixes only four and
 * leaves Werte out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Extensions;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class FilterMakro : AbbildungBasis, IFilterMakro, IEquatable<FilterMakro>
    {
        #region Members

        protected string _MakroBezeichnung;
        protected bool _FedasMitUntergruppen;
        /// <summary>
        /// These fields are protected, so ArtikelFilterMakro reads them directly in its own Equals
        /// and GetHashCode.
        /// </summary>
        protected IList<Filterkriterium> _Filter;

        #endregion

        #region Properties

        [DataMember]
        public string MakroBezeichnung
        {
            get { return _MakroBezeichnung; }
            set { this.CheckPropertyChanged("MakroBezeichnung", ref _MakroBezeichnung, ref value); }
        }

        [DataMember]
        public bool FedasMitUntergruppen
        {
            get { return _FedasMitUntergruppen; }
            set { this.CheckPropertyChanged("FedasMitUntergruppen", ref _FedasMitUntergruppen, ref value); }
        }

        [DataMember]
        public IList<Filterkriterium> Filter
        {
            get { return _Filter; }
            set { this.CheckPropertyChanged("Filter", ref _Filter, ref value); }
        }

        [DataMember]
        public Dictionary<string, object> Werte { get; set; }

        /// <summary>
        /// Not serialized, so a deserialized copy holds the default 0 here unless it is set
        /// afterwards, and Equals compares it.
        /// </summary>
        [IgnoreDataMember]
        public byte Mandant { get; set; }

        #endregion

        #region Methoden

        /// <summary>
        /// All three return String.Empty whatever the macro holds.
        /// </summary>
        [IgnoreDataMember]
        public override System.IComparable Kennzeichen
        {
            get { return String.Empty; }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return String.Empty; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return String.Empty; }
        }

        /// <summary>
        /// Returns a new, empty dictionary on each call, so the ID carries no key fields at all.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
        {
            return new Dictionary<string, object>();
        }
        #endregion

        #region Equals/GetHashCode

        public bool Equals(FilterMakro other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // The list check is order-insensitive and duplicate-blind, e.g. [a,a,b] equals [b,a].
            // A null _Filter equals only another null _Filter.
            return string.Equals(_MakroBezeichnung, other._MakroBezeichnung) && _FedasMitUntergruppen.Equals(other._FedasMitUntergruppen) && (ReferenceEquals(_Filter, other._Filter) || (_Filter != null && other._Filter != null && _Filter.All(other._Filter.Contains) && other._Filter.All(_Filter.Contains))) && _SindDieWerteIdentisch(other) && Mandant == other.Mandant;
        }

        /// <summary>
        /// Protected, so derived types can call it; ArtikelFilterMakro's Equals does not call it,
        /// so Werte takes no part there.
        /// </summary>
        protected bool _SindDieWerteIdentisch(FilterMakro other)
        {
            return Werte.IstGleich(other.Werte);
        }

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
            // Requires the exact runtime type, so a FilterMakro and an ArtikelFilterMakro with
            // equal fields never compare equal through this method.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((FilterMakro)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = _MakroBezeichnung != null ? _MakroBezeichnung.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ _FedasMitUntergruppen.GetHashCode();
                // Hashes the distinct list elements order-insensitively, matching the list check
                // in Equals.
                hashCode = (hashCode * 397) ^ _Filter.ErmittleInhaltsHash();
                // Werte is not mixed in, so two macros that differ only in Werte hash alike but
                // compare unequal, which hashing permits.
                hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
                return hashCode;
            }
        }
        
        #endregion
    }
}
