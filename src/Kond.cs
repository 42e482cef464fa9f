/*
 * Maps rows of the kond table to an object for the data access layer. Each column is a private
 * field behind a property whose setter passes through CheckPropertyChanged with the column name.
 * The base-class overrides expose kond_kond as the identifier, kond_key_kond as the key and
 * kond_bez as the description, and _ErmittleID builds the primary key from kond_key_kond alone.
 * Equality and hashing cover all seven columns, and validation for IDataErrorInfo is delegated to
 * one KondPruefung instance shared by all Kond objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using ElvoNex.GlobaleDefinitionen.Basis;
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using ElvoNex.GlobaleDefinitionen.Basis.Backend.Tools;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Klasse, um die Tabelle kond auf die Datenzugriffsschicht abzubilden
    /// </summary> 
    public class Kond : AbbildungBasis, IEquatable<Kond>, IAbbildung, INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        /// Static, so every Kond shares this single validator. Error and the indexer pass it,
        /// together with the current instance, to ErmittleFehlermeldung.
        /// </summary>
        private static readonly IPruefung _Pruefung = new KondPruefung();

        /// <summary>
        /// One backing field per column. In this class the property setters below are the only
        /// writers, so each change goes through CheckPropertyChanged.
        /// </summary>
        private byte _kond_mandant;
        private int _kond_key_kond;
        private string _kond_kond;
        private string _kond_bez;
        private decimal _kond_rabatt;
        private short _kond_editor;
        private DateTime _kond_editdat;

        /// <summary>
        /// in diesem Property setzen wir das Kennzeichen auf kond_kond
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return kond_kond; }
        }
        [IgnoreDataMember]
        public override object Schluessel
        {
            // Returns the int key boxed as object, matching the single column used in _ErmittleID.
            get { return kond_key_kond; }
        }
        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return kond_bez; }
        }
        /// <summary>
        /// in diesem Property setzen wir den Anzeigetext
        /// </summary>
        [IgnoreDataMember]
        public override string Anzeigetext
        {
            // Joins identifier and description with a space, and a null part contributes nothing:
            // kond_kond "K1" and kond_bez "Standard" give "K1 Standard", while a null kond_kond
            // gives " Standard".
            get { return kond_kond + " " + kond_bez; }
        }

        [IgnoreDataMember]
        public string KennzeichenStr
        {
            get { return kond_kond; }
        }

        [IgnoreDataMember]
        public int KennzeichenInt
        {
            // Parses the text identifier: "12" yields 12 and null yields 0, but text that is not a
            // whole number, or that exceeds the int range, makes Convert.ToInt32 throw.
            get { return Convert.ToInt32(kond_kond); }
        }

        [IgnoreDataMember]
        public bool IstString
        {
            // False when kond_kond is null; otherwise always true because
            // the field is a string.
            get { return kond_kond?.GetType() == typeof(string); }
        }

        public override string ToString()
        {
            // Null fields format as empty text, so this does not fail when kond_kond or kond_bez
            // is unset.
            return String.Format("KeyKond {0}, Kennz {1}, Bez {2}", kond_key_kond, kond_kond, kond_bez);
        }

        #region Equality Members

        /// <summary>
        /// Prüft auf inhaltliche Gleichheit (soll in der abgeleiteten Klasse überschrieben werden)
        /// </summary>
        /// <param name="other">das zu vergleichende Objekt</param>
        /// <returns>true, wenn beide Objekte den gleichen Inhalt haben - ansonsten false</returns>
        public bool Equals(Kond other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // kond_rabatt is compared too, so two conditions differing only in discount rate
            // count as different.
            return _kond_mandant == other._kond_mandant && _kond_key_kond == other._kond_key_kond && string.Equals(_kond_kond, other._kond_kond) && string.Equals(_kond_bez, other._kond_bez) && _kond_rabatt == other._kond_rabatt && _kond_editor == other._kond_editor && _kond_editdat.Equals(other._kond_editdat);
        }

        /// <inheritdoc />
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
            // Exact type check: an instance of a derived class never equals a plain Kond, which
            // keeps Equals symmetric in both directions.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((Kond)obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // unchecked lets the multiplications by 397 wrap on overflow instead of throwing.
            unchecked
            {
                // Mixes the same seven fields that Equals compares, so equal objects get equal
                // hash codes. Because the fields are mutable, changing a property of an object
                // already used as a dictionary key or set member changes its hash and breaks
                // lookup.
                int hashCode = _kond_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ _kond_key_kond;
                hashCode = (hashCode * 397) ^ (_kond_kond != null ? _kond_kond.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_kond_bez != null ? _kond_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _kond_rabatt.GetHashCode();
                hashCode = (hashCode * 397) ^ _kond_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _kond_editdat.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(Kond left, Kond right)
        {
            // Static object.Equals handles null on either side before calling the Equals(object)
            // override: two nulls are equal, and one null against an instance is not.
            return Equals(left, right);
        }

        public static bool operator !=(Kond left, Kond right)
        {
            return !Equals(left, right);
        }

        #endregion

        /// <summary>
        /// Struktur der externen Datenbankobjekte als Klasseninstanzvariablen
        /// </summary>
        public Kond()
            : base()
        {

        }

        /// <summary>
        /// Hier wird der Primærschlüsselwert ermittelt
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // The key dictionary holds only kond_key_kond. kond_mandant is not part of it.
            return ErzeugeID(
                        "kond_key_kond",
                        kond_key_kond);
        }

        /// <summary>
        /// Alias for kond_mandant. Writing it goes through that property's setter, so
        /// CheckPropertyChanged receives the name kond_mandant.
        /// </summary>
        public byte Mandant
        {
            get
            {
                return kond_mandant;
            }
            set
            {
                kond_mandant = value;
            }
        }
        public byte kond_mandant
        {
            get { return _kond_mandant; }
            // Each setter hands CheckPropertyChanged its own property name as a literal, so
            // renaming a property means changing the string as well.
            set { CheckPropertyChanged("kond_mandant", ref _kond_mandant, ref value); }
        }
        ///<summary>
        ///Konditionsschlüssel eindeutiger Schlüssel
        ///</summary>
        public int kond_key_kond
        {
            get { return _kond_key_kond; }
            set { CheckPropertyChanged("kond_key_kond", ref _kond_key_kond, ref value); }
        }

        [StringLaenge(6)]
        ///<summary>
        ///Konditionskennz
        ///</summary>
        public string kond_kond
        {
            get { return _kond_kond; }
            set { CheckPropertyChanged("kond_kond", ref _kond_kond, ref value); }
        }

        [StringLaenge(50)]
        ///<summary>
        ///Bezeichnung
        ///</summary>
        public string kond_bez
        {
            get { return _kond_bez; }
            set { CheckPropertyChanged("kond_bez", ref _kond_bez, ref value); }
        }
        ///<summary>
        ///Rabattsatz
        ///</summary>
        public decimal kond_rabatt
        {
            get { return _kond_rabatt; }
            set { CheckPropertyChanged("kond_rabatt", ref _kond_rabatt, ref value); }
        }
        public short kond_editor
        {
            get { return _kond_editor; }
            set { CheckPropertyChanged("kond_editor", ref _kond_editor, ref value); }
        }
        public DateTime kond_editdat
        {
            get { return _kond_editdat; }
            set { CheckPropertyChanged("kond_editdat", ref _kond_editdat, ref value); }
        }

        public string Error
        {
            // Passes an empty column name for the object-level IDataErrorInfo case, while the
            // indexer below passes the requested column.
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }
        public string this[string columnName]
        {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }

    }
}
