/*
 * Holds one row of the etgr table as a bindable record. Its setters pass their column names to the
 * base's CheckPropertyChanged, and Mandant is a second way in to etgr_mandant. Kennzeichen,
 * Schluessel and Bezeichnung all return empty strings. The identity that _ErmittleID builds comes
 * from etgr_key_etgr together with etgr_kategorie. Value equality and hashing cover all eight
 * fields, and Error and the column indexer query one shared EtgrPruefung.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public class Etgr : AbbildungBasis, IAbbildung
    {
        private byte _etgr_mandant;
        private Int32 _etgr_key_etgr;
        private string _etgr_kategorie;
        private string _etgr_bez;
        private byte _etgr_lfdnr;
        private string _etgr_groesse;
        private short _etgr_editor;
        private DateTime _etgr_editdat;

        public override string ToString()
        {
            // Status is read from the base class. The text leaves out the description, the key and
            // the edit stamp.
            return string.Format("LfdNr {0} Kategorie {1} Groesse {2} Status {3}", _etgr_lfdnr, _etgr_kategorie, _etgr_groesse, Status);
        }

        /// <summary>
        /// Returns string.Empty for every instance, so code that orders or looks up rows by
        /// Kennzeichen sees no difference between them.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen { get { return string.Empty; } }

        [IgnoreDataMember]
        public override Object Schluessel
        {
            get { return string.Empty; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Has no null check of its own; from Equals(object) it is reached only after the null and
        /// type checks. All eight fields must match, the edit stamp included.
        /// </summary>
        protected bool Equals(Etgr other)
        {
            return string.Equals(_etgr_bez, other._etgr_bez) && _etgr_editdat.Equals(other._etgr_editdat) && _etgr_editor == other._etgr_editor && string.Equals(_etgr_groesse, other._etgr_groesse) && string.Equals(_etgr_kategorie, other._etgr_kategorie) && _etgr_key_etgr == other._etgr_key_etgr && _etgr_lfdnr == other._etgr_lfdnr && _etgr_mandant == other._etgr_mandant;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact type comparison keeps instances of derived types from ever equalling an
            // Etgr.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((Etgr)obj);
        }

        /// <summary>
        /// Combines the eight fields that Equals compares, in the same order, so equal records
        /// always hash alike. The int key is XORed in as it stands. Inside unchecked the
        /// multiplication by 397 wraps instead of throwing.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = (_etgr_bez != null ? _etgr_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _etgr_editdat.GetHashCode();
                hashCode = (hashCode * 397) ^ _etgr_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ (_etgr_groesse != null ? _etgr_groesse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_etgr_kategorie != null ? _etgr_kategorie.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _etgr_key_etgr;
                hashCode = (hashCode * 397) ^ _etgr_lfdnr.GetHashCode();
                hashCode = (hashCode * 397) ^ _etgr_mandant.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// The ID has two columns, so two rows with the same etgr_key_etgr but a different
        /// etgr_kategorie get different IDs.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID(
                "etgr_key_etgr", etgr_key_etgr,
                "etgr_kategorie", etgr_kategorie);
        }

        /// <summary>
        /// One checker instance is shared by every Etgr and passed along with the current object.
        /// </summary>
        private static readonly IPruefung _Pruefung = new EtgrPruefung();

        /// <summary>
        /// Delegates to etgr_mandant, so a set here takes the same change path as a direct column
        /// set.
        /// </summary>
        public byte Mandant
        {
            get { return etgr_mandant; }
            set { etgr_mandant = value; }
        }

        public byte etgr_mandant
        {
            get { return _etgr_mandant; }

            set { CheckPropertyChanged("etgr_mandant", ref _etgr_mandant, ref value); }
        }

        public Int32 etgr_key_etgr
        {
            get { return _etgr_key_etgr; }
            set { CheckPropertyChanged("etgr_key_etgr", ref _etgr_key_etgr, ref value); }
        }

        [StringLaenge(5)]
        public string etgr_kategorie
        {
            get { return _etgr_kategorie; }
            set { CheckPropertyChanged("etgr_kategorie", ref _etgr_kategorie, ref value); }
        }

        [StringLaenge(50)]
        public string etgr_bez
        {
            get { return _etgr_bez; }
            set { CheckPropertyChanged("etgr_bez", ref _etgr_bez, ref value); }
        }

        /// <summary>
        /// Stored as a byte, so the running number ranges from 0 to 255.
        /// </summary>
        public byte etgr_lfdnr
        {
            get { return _etgr_lfdnr; }
            set { CheckPropertyChanged("etgr_lfdnr", ref _etgr_lfdnr, ref value); }
        }

        [StringLaenge(50)]
        public string etgr_groesse
        {
            get { return _etgr_groesse; }
            set { CheckPropertyChanged("etgr_groesse", ref _etgr_groesse, ref value); }
        }

        public short etgr_editor
        {
            get { return _etgr_editor; }
            set { CheckPropertyChanged("etgr_editor", ref _etgr_editor, ref value); }
        }

        public DateTime etgr_editdat
        {
            get { return _etgr_editdat; }
            set { CheckPropertyChanged("etgr_editdat", ref _etgr_editdat, ref value); }
        }        

        /// <summary>
        /// Passes string.Empty as the column name, while the indexer passes the requested column;
        /// both use the shared checker.
        /// </summary>
        public string Error { get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); } }
        public string this[string columnName] { get { return ErmittleFehlermeldung(columnName, _Pruefung, this); } }
    }
}
