/*
 * Holds one record of size labels in three size systems for a key combination, identified for the
 * base class by agru, aaus and pos_ref. ErmittleGroesse lets callers pick one of the three labels
 * by a category code and rejects any other code with an exception. Equality and hashing cover all
 * nine fields. There is no == operator overload, so == on two Aetg references compares identity,
 * not content. Setters route through the base class's CheckPropertyChanged. Validation uses a
 * single AetgPruefung shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public class Aetg : AbbildungBasis
    {
        /// <summary>
        /// Like Schluessel and Bezeichnung below, this returns string.Empty for every instance and
        /// is skipped by data-contract serialization.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get
            {
                return string.Empty;
            }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get
            {
                return string.Empty;
            }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get
            {
                return string.Empty;
            }
        }

        #region Folgevorgang

        /// <summary>
        /// Matching is exact and case-sensitive: "us" or a null category reaches the throw. A valid
        /// category can still return null if that size column was never set.
        /// </summary>
        public string ErmittleGroesse(string kategorie)
        {
            switch (kategorie)
            {
                case "US":
                    return aetg_groesse_us;
                case "UK":
                    return aetg_groesse_uk;
                case "EU":
                    return aetg_groesse_eu;
            }

            // The unknown category is embedded in the message, so a null category shows as ''.
            throw new NotSupportedException(string.Format("Fehler in Aetg - ErmittleGroesse. Kategorie '{0}' unbekannt.", kategorie));
        }

        #endregion Folgevorgang

        /// <summary>
        /// Has no null check of its own; it is protected and reached only from Equals(object) after
        /// the null and type checks. The static string.Equals treats two null sizes as equal.
        /// </summary>
        protected bool Equals(Aetg other)
        {
            return _aetg_editdat.Equals(other._aetg_editdat) && _aetg_editor == other._aetg_editor && string.Equals(_aetg_groesse_eu, other._aetg_groesse_eu) && string.Equals(_aetg_groesse_uk, other._aetg_groesse_uk) && string.Equals(_aetg_groesse_us, other._aetg_groesse_us) && _aetg_key_aaus == other._aetg_key_aaus && _aetg_key_agru == other._aetg_key_agru && _aetg_mandant == other._aetg_mandant && _aetg_pos_ref == other._aetg_pos_ref;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requiring the exact runtime type keeps derived instances from comparing equal to a
            // plain Aetg.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((Aetg)obj);
        }

        /// <summary>
        /// Uses the same nine fields as Equals(Aetg), so equal records hash alike. Any property
        /// change alters the hash while the object sits in a hashed collection.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = _aetg_editdat.GetHashCode();
                hashCode = (hashCode * 397) ^ _aetg_editor.GetHashCode();
                // A null size contributes 0, which matches Equals treating two null sizes as
                // equal.
                hashCode = (hashCode * 397) ^ (_aetg_groesse_eu != null ? _aetg_groesse_eu.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_aetg_groesse_uk != null ? _aetg_groesse_uk.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_aetg_groesse_us != null ? _aetg_groesse_us.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _aetg_key_aaus.GetHashCode();
                hashCode = (hashCode * 397) ^ _aetg_key_agru;
                hashCode = (hashCode * 397) ^ _aetg_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ _aetg_pos_ref.GetHashCode();
                return hashCode;
            }
        }

        #region ID

        /// <summary>
        /// The client and the size labels are not part of the ID, only the three key columns given
        /// as name/value pairs.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID("aetg_key_agru", aetg_key_agru, "aetg_key_aaus", aetg_key_aaus, "aetg_pos_ref", aetg_pos_ref);
        }

        #endregion ID


        #region Properties

        /// <summary>
        /// Alias for aetg_mandant; setting it still goes through CheckPropertyChanged under
        /// "aetg_mandant".
        /// </summary>
        public byte Mandant
        {
            get { return aetg_mandant; }
            set { aetg_mandant = value; }
        }

        private byte _aetg_mandant;
        /// <summary>
        /// The backing field is passed by reference, so the actual store happens inside
        /// CheckPropertyChanged; writing _aetg_mandant directly bypasses it.
        /// </summary>
        public byte aetg_mandant
        {
            get { return _aetg_mandant; }
            set { CheckPropertyChanged("aetg_mandant", ref _aetg_mandant, ref value); }
        }

        private int _aetg_key_agru;
        public int aetg_key_agru
        {
            get { return _aetg_key_agru; }
            set { CheckPropertyChanged("aetg_key_agru", ref _aetg_key_agru, ref value); }
        }

        private byte _aetg_key_aaus;
        public byte aetg_key_aaus
        {
            get { return _aetg_key_aaus; }
            set { CheckPropertyChanged("aetg_key_aaus", ref _aetg_key_aaus, ref value); }
        }

        private byte _aetg_pos_ref;
        public byte aetg_pos_ref
        {
            get { return _aetg_pos_ref; }
            set { CheckPropertyChanged("aetg_pos_ref", ref _aetg_pos_ref, ref value); }
        }

        /// <summary>
        /// Each of the three size columns carries StringLaenge(50). ErmittleGroesse maps "US", "UK"
        /// and "EU" to them.
        /// </summary>
        private string _aetg_groesse_us;
        [StringLaenge(50)]
        public string aetg_groesse_us
        {
            get { return _aetg_groesse_us; }
            set { CheckPropertyChanged("aetg_groesse_us", ref _aetg_groesse_us, ref value); }
        }

        private string _aetg_groesse_uk;
        [StringLaenge(50)]
        public string aetg_groesse_uk
        {
            get { return _aetg_groesse_uk; }
            set { CheckPropertyChanged("aetg_groesse_uk", ref _aetg_groesse_uk, ref value); }
        }

        private string _aetg_groesse_eu;
        [StringLaenge(50)]
        public string aetg_groesse_eu
        {
            get { return _aetg_groesse_eu; }
            set { CheckPropertyChanged("aetg_groesse_eu", ref _aetg_groesse_eu, ref value); }
        }

        private short _aetg_editor;
        public short aetg_editor
        {
            get { return _aetg_editor; }
            set { CheckPropertyChanged("aetg_editor", ref _aetg_editor, ref value); }
        }

        private DateTime _aetg_editdat;
        public DateTime aetg_editdat
        {
            get { return _aetg_editdat; }
            set { CheckPropertyChanged("aetg_editdat", ref _aetg_editdat, ref value); }
        }

        #endregion Properties


        #region IDataErrorInfo

        /// <summary>
        /// Static and shared by every Aetg instance, created once for the type.
        /// </summary>
        private static readonly IPruefung _Pruefung = new AetgPruefung();

        /// <summary>
        /// string.Empty as the column name requests the object-level message rather than one
        /// column's.
        /// </summary>
        public string Error
        {
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }

        public string this[string columnName]
        {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }

        #endregion IDataErrorInfo

    }
}
