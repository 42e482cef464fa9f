/*
 * Represents one person entry for selection, combining pers_* person fields with adre_* address
 * fields, each stored through CheckPropertyChanged. It maps these fields onto the base-class
 * members. Kennzeichen is pers_pers, Schluessel is pers_key_pers, Bezeichnung and Anzeigetext are
 * pers_kurz, and _ErmittleID builds the identifier from pers_key_pers alone. Name and AnzeigeName
 * both join adre_name1 and adre_name2 with a space. Equality and hashing cover all twelve pers_*
 * and adre_* backing fields, so two entries with the same identifier can still be unequal when any
 * address detail differs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ElvoNex.Backend.Basis;
using ElvoNex.Backend.Basis.Aufrufe;
using ElvoNex.Backend.Basis.Responses;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// With [DataContract], only members marked [DataMember] are serialized, so Name and Mandant
    /// are left out.
    /// </summary>
    [DataContract()]
    public class StPersAuswahl : AbbildungBasis, IAbbildung, IEquatable<StPersAuswahl>
    {
        private byte _pers_mandant;
        private int _pers_key_pers;
        private decimal _pers_pers;
        private string _pers_kurz;
        private string _adre_name1;
        private string _adre_name2;
        private string _adre_land;
        private string _adre_plz;
        private string _adre_ort;
        private string _adre_strasse;
        private string _adre_hausnummer;
        private string _adre_email;

        /// <summary>
        /// A null part adds nothing: adre_name1 "Alpha" with adre_name2 null gives "Alpha ", and
        /// two nulls give a single space.
        /// </summary>
        public string Name => _adre_name1 + " " + _adre_name2;

        [DataMember]
        public byte pers_mandant
        {
            get { return _pers_mandant; }
            // CheckPropertyChanged gets the property name, the backing field by ref and the new
            // value by ref.
            set { CheckPropertyChanged(nameof(pers_mandant), ref _pers_mandant, ref value); }
        }

        [DataMember]
        public int pers_key_pers
        {
            get { return _pers_key_pers; }
            set { CheckPropertyChanged(nameof(pers_key_pers), ref _pers_key_pers, ref value); }
        }

        [DataMember]
        public decimal pers_pers
        {
            get { return _pers_pers; }
            set { CheckPropertyChanged(nameof(pers_pers), ref _pers_pers, ref value); }
        }

        [DataMember]
        public string pers_kurz
        {
            get { return _pers_kurz; }
            set { CheckPropertyChanged(nameof(pers_kurz), ref _pers_kurz, ref value); }
        }

        [DataMember]
        public string adre_name1
        {
            get { return _adre_name1; }
            set { CheckPropertyChanged(nameof(adre_name1), ref _adre_name1, ref value); }
        }

        [DataMember]
        public string adre_name2
        {
            get { return _adre_name2; }
            set { CheckPropertyChanged(nameof(adre_name2), ref _adre_name2, ref value); }
        }

        [DataMember]
        public string adre_land
        {
            get { return _adre_land; }
            set { CheckPropertyChanged(nameof(adre_land), ref _adre_land, ref value); }
        }

        [DataMember]
        public string adre_plz
        {
            get { return _adre_plz; }
            set { CheckPropertyChanged(nameof(adre_plz), ref _adre_plz, ref value); }
        }

        [DataMember]
        public string adre_ort
        {
            get { return _adre_ort; }
            set { CheckPropertyChanged(nameof(adre_ort), ref _adre_ort, ref value); }
        }

        [DataMember]
        public string adre_strasse
        {
            get { return _adre_strasse; }
            set { CheckPropertyChanged(nameof(adre_strasse), ref _adre_strasse, ref value); }
        }

        [DataMember]
        public string adre_hausnummer
        {
            get { return _adre_hausnummer; }
            set { CheckPropertyChanged(nameof(adre_hausnummer), ref _adre_hausnummer, ref value); }
        }

        [DataMember]
        public string adre_email
        {
            get { return _adre_email; }
            set { CheckPropertyChanged(nameof(adre_email), ref _adre_email, ref value); }
        }

        private  string _AnzeigeNAme;

        /// <summary>
        /// The read value is computed from adre_name1 and adre_name2 exactly like Name, but this
        /// property is marked [DataMember], so the joined text is serialized.
        /// </summary>
        [DataMember]
        public string AnzeigeName
        {
            get { return adre_name1 + " " + adre_name2; }
            set { CheckPropertyChanged("AnzeigeNAme", ref _AnzeigeNAme, ref value); }
        }

        /// <summary>
        /// The identifier has a single entry, pers_key_pers; changing any other field leaves it the
        /// same.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID(nameof(pers_key_pers), pers_key_pers);
        }

        /// <summary>
        /// An alias for pers_mandant: reads and writes go through that property, so its
        /// CheckPropertyChanged handling applies here as well.
        /// </summary>
        public byte Mandant
        {
            get { return pers_mandant; }
            set { pers_mandant = value; }
        }

        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            // pers_pers is a decimal and is returned boxed as IComparable.
            get { return pers_pers; }            
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return pers_key_pers; }
        }

        /// <summary>
        /// Bezeichnung and Anzeigetext both return pers_kurz.
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return pers_kurz; }
        }

        [IgnoreDataMember]
        public override string Anzeigetext
        {
            get { return pers_kurz; }
        }

        /// <summary>
        /// For example, pers_pers 17 and pers_kurz "AB" give "PersPers = 17, PersKurz = AB".
        /// </summary>
        public override string ToString()
        {
            return string.Format("PersPers = {0}, PersKurz = {1}", pers_pers, pers_kurz);
        }

        /// <summary>
        /// Every pers_* and adre_* backing field must match, with strings compared ordinally;
        /// _AnzeigeNAme is not compared.
        /// </summary>
        public bool Equals(StPersAuswahl other)
        {
            if (ReferenceEquals(null, other))
                return false;
            if (ReferenceEquals(this, other))
                return true;
            return _pers_mandant == other._pers_mandant && _pers_key_pers == other._pers_key_pers &&
                   _pers_pers == other._pers_pers && string.Equals(_pers_kurz, other._pers_kurz) &&
                   string.Equals(_adre_name1, other._adre_name1) && string.Equals(_adre_name2, other._adre_name2) &&
                   string.Equals(_adre_land, other._adre_land) && string.Equals(_adre_plz, other._adre_plz) &&
                   string.Equals(_adre_ort, other._adre_ort) && string.Equals(_adre_strasse, other._adre_strasse) &&
                   string.Equals(_adre_hausnummer, other._adre_hausnummer) &&
                   string.Equals(_adre_email, other._adre_email);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            // Exact type match, so derived types never compare equal to this type.
            if (obj.GetType() != this.GetType())
                return false;
            return Equals((StPersAuswahl) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = _pers_mandant.GetHashCode();
                // The int key is XORed in as it is, since an int's hash is its own value; null
                // strings add 0 in the later steps.
                hashCode = (hashCode * 397) ^ _pers_key_pers;
                hashCode = (hashCode * 397) ^ _pers_pers.GetHashCode();
                hashCode = (hashCode * 397) ^ (_pers_kurz != null ? _pers_kurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_name1 != null ? _adre_name1.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_name2 != null ? _adre_name2.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_land != null ? _adre_land.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_plz != null ? _adre_plz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_ort != null ? _adre_ort.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_strasse != null ? _adre_strasse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_hausnummer != null ? _adre_hausnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_email != null ? _adre_email.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
