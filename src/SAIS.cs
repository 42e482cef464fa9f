/*
 * Maps one row of the SAIS table onto an object, with each column held in a private field and set
 * through CheckPropertyChanged. It uses two identifiers: the byte sais_saison is the comparable
 * mark, while the short sais_key_saison is the key and the ID column. Besides the stored columns
 * it carries jzkz_bez, which is not a table column yet takes part in equality and hashing. Equals
 * and GetHashCode cover all thirteen fields, but the == operator is not overloaded. Validation
 * messages come from one shared SaisPruefung.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

using Enums = ElvoNex.GlobaleDefinitionen.Enums;
using Vorgaben = ElvoNex.GlobaleDefinitionen.Vorgaben;
using ElvoNex.GlobaleDefinitionen;
using ElvoNex.Tools.BasisEnthalten;
using static GlobaleDefinitionen.Statische.Einstellungen;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Klasse <c>Sais</c> bildet die Datenbanktabelle <b>SAIS</b> auf die gleichnamige Klasse ab.
    /// <see cref="KennzeichenStr"/>, <see cref="KennzeichenInt"/> und <see cref="IstString"/> sind nicht in der Datenbank verankert.
    /// </summary>
    public class Sais : AbbildungBasis, IEquatable<Sais>, IAbbildung
    {
        /// <summary>
        /// Static validator shared by every Sais and used by Error and the column indexer.
        /// </summary>
        private static readonly IPruefung _Pruefung = new SaisPruefung();

        /// <summary>
        /// Überschreibt das Kennzeichen.
        /// </summary>
        [IgnoreDataMember()]
        public override IComparable Kennzeichen
        {
            get
            {
                // Returns the byte sais_saison boxed as IComparable, which is not the same value
                // as Schluessel below.
                return sais_saison;
            }
        }

        /// <summary>
        /// Nicht in der Datenbank verankerte Eigenschaft.
        /// Gibt <see cref="Sais.sais_saison"/> als String zurück.
        /// </summary>
        [IgnoreDataMember()]
        public string KennzeichenStr
        {
            get
            {
                // byte.ToString gives the decimal digits, e.g. season 3 becomes "3".
                return sais_saison.ToString();
            }
        }

        /// <summary>
        /// Nicht in der Datenbank verankerte Eigenschaft.
        /// Gibt <see cref="Sais.sais_saison"/> als int zurück.
        /// </summary>
        [IgnoreDataMember()]
        public int KennzeichenInt
        {
            get
            {
                // A byte always fits in an int, so this conversion cannot fail; the result lies
                // between 0 and 255.
                return Convert.ToInt32(sais_saison);
            }
        }

        /// <summary>
        /// Nicht in der Datenbank verankerte Eigenschaft.
        /// Gibt true zurück, falls <see cref="Sais.sais_saison"/> vom Typ string ist.
        /// </summary>
        [IgnoreDataMember()]
        public bool IstString
        {
            get
            {
                // sais_saison is declared as byte, so GetType returns System.Byte and this
                // property is always false for Sais.
                return (sais_saison.GetType() == typeof(string));
            }
        }

        /// <summary>
        /// Überschreibt den Schlüssel.
        /// </summary>
        [IgnoreDataMember()]
        public override object Schluessel
        {
            get
            {
                // The key is the numeric sais_key_saison, so lookups by Schluessel and the ID
                // built in _ErmittleID agree with each other but not with Kennzeichen.
                return sais_key_saison;
            }
        }

        /// <summary>
        /// Überschreibt die Bezeichnung.
        /// </summary>
        [IgnoreDataMember()]
        public override string Bezeichnung
        {
            get
            {
                return sais_bez;
            }
        }

        /// <summary>
        /// jzkz_bez is not a table column, yet it is compared in Equals and mixed into the hash, so
        /// two objects for the same row differ when only this value differs. Like other values
        /// outside the table, its setter passes the extra false.
        /// </summary>
        private String _jzkz_bez;
        /// <summary>
        /// Nicht in der Datenbank verankerte Eigenschaft.
        /// </summary>
        public String jzkz_bez
        {
            get
            {
                return _jzkz_bez;
            }
            set
            {
                CheckPropertyChanged(nameof(jzkz_bez), ref _jzkz_bez, ref value, false);
            }
        }

        #region implement interface IEquatable

        /// <inheritdoc />
        public bool Equals(Sais other)
        {
            // Sais does not overload ==, so == on two Sais variables compares references, while
            // Equals compares field by field.
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Checks thirteen fields, including the non-table jzkz_bez and both edit stamps. The
            // nullable sais_aktiv and sais_praedat compare through Nullable.Equals, so two nulls
            // are equal and null never equals a set value.
            return string.Equals(_jzkz_bez, other._jzkz_bez) && _sais_mandant == other._sais_mandant && _sais_key_saison == other._sais_key_saison && _sais_saison == other._sais_saison && string.Equals(_sais_bez, other._sais_bez) && _sais_jzkz == other._sais_jzkz && _sais_von.Equals(other._sais_von) && _sais_bis.Equals(other._sais_bis) && _sais_aktiv.Equals(other._sais_aktiv) && string.Equals(_sais_praemie, other._sais_praemie) && _sais_praedat.Equals(other._sais_praedat) && _sais_editor == other._sais_editor && _sais_editdat.Equals(other._sais_editdat);
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            // The cast is safe because the line above requires the exact same runtime type.
            return Equals((Sais) obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Unchecked lets the running multiply by 397 wrap around on overflow. Every field,
            // jzkz_bez included, changes the hash, so an instance should not be modified while it
            // sits in a hash-based collection.
            unchecked
            {
                // Starts from jzkz_bez, with null counted as 0; e.g. null jzkz_bez and mandant 1
                // give 0 * 397 ^ 1 = 1 before the key is mixed in.
                var hashCode = (_jzkz_bez != null ? _jzkz_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _sais_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ _sais_key_saison.GetHashCode();
                hashCode = (hashCode * 397) ^ _sais_saison.GetHashCode();
                hashCode = (hashCode * 397) ^ (_sais_bez != null ? _sais_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _sais_jzkz.GetHashCode();
                hashCode = (hashCode * 397) ^ _sais_von.GetHashCode();
                hashCode = (hashCode * 397) ^ _sais_bis.GetHashCode();
                hashCode = (hashCode * 397) ^ _sais_aktiv.GetHashCode();
                hashCode = (hashCode * 397) ^ (_sais_praemie != null ? _sais_praemie.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _sais_praedat.GetHashCode();
                hashCode = (hashCode * 397) ^ _sais_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _sais_editdat.GetHashCode();
                return hashCode;
            }
        }

        #endregion

        /// <inheritdoc />
        protected override Dictionary<string, object> _ErmittleID()
        {
            // The ID uses sais_key_saison, the same value Schluessel returns.
            return ErzeugeID(new object[]{ "sais_key_saison", this.sais_key_saison });
        }

        /// <inheritdoc />
        public byte Mandant
        {
            get
            {
                return sais_mandant;
            }
            set
            {
                this.sais_mandant = value; //durch set Event wird ChangeTracking gestartet
            }
        }

		private byte _sais_mandant;
        public byte sais_mandant
        {
            get { return _sais_mandant; }
            // Every column setter follows this pattern: property name, backing field and new value
            // are passed by reference to CheckPropertyChanged.
            set { CheckPropertyChanged(nameof(sais_mandant), ref _sais_mandant, ref value); }
        }

		private short _sais_key_saison;
        public short sais_key_saison
        {
            get { return _sais_key_saison; }
            set { CheckPropertyChanged(nameof(sais_key_saison), ref _sais_key_saison, ref value); }
        }

		private byte _sais_saison;
        public byte sais_saison
        {
            get { return _sais_saison; }
            set { CheckPropertyChanged(nameof(sais_saison), ref _sais_saison, ref value); }
        }

		private string _sais_bez;
        public string sais_bez
        {
            get { return _sais_bez; }
            set { CheckPropertyChanged(nameof(sais_bez), ref _sais_bez, ref value); }
        }

		private byte _sais_jzkz;
        public byte sais_jzkz
        {
            get { return _sais_jzkz; }
            set { CheckPropertyChanged(nameof(sais_jzkz), ref _sais_jzkz, ref value); }
        }

		private DateTime _sais_von;
        public DateTime sais_von
        {
            get { return _sais_von; }
            set { CheckPropertyChanged(nameof(sais_von), ref _sais_von, ref value); }
        }

		private DateTime _sais_bis;
        public DateTime sais_bis
        {
            get { return _sais_bis; }
            set { CheckPropertyChanged(nameof(sais_bis), ref _sais_bis, ref value); }
        }

		/// <summary>
		/// Nullable, so the active flag has three states: true, false and not set.
		/// </summary>
		private bool? _sais_aktiv;
        public bool? sais_aktiv
        {
            get { return _sais_aktiv; }
            set { CheckPropertyChanged(nameof(sais_aktiv), ref _sais_aktiv, ref value); }
        }

		private string _sais_praemie;
        public string sais_praemie
        {
            get { return _sais_praemie; }
            set { CheckPropertyChanged(nameof(sais_praemie), ref _sais_praemie, ref value); }
        }

		/// <summary>
		/// Nullable date, so a row may have no date in this column, while sais_von and sais_bis
		/// always hold a DateTime.
		/// </summary>
		private DateTime? _sais_praedat;
        public DateTime? sais_praedat
        {
            get { return _sais_praedat; }
            set { CheckPropertyChanged(nameof(sais_praedat), ref _sais_praedat, ref value); }
        }

		private short _sais_editor;
        public short sais_editor
        {
            get { return _sais_editor; }
            set { CheckPropertyChanged(nameof(sais_editor), ref _sais_editor, ref value); }
        }

		private DateTime _sais_editdat;
        public DateTime sais_editdat
        {
            get { return _sais_editdat; }
            set { CheckPropertyChanged(nameof(sais_editdat), ref _sais_editdat, ref value); }
        }

        #region IDataErrorInfo Support

        /// <inheritdoc />
        public string Error
        {
            get
            {
                // An empty column name asks for the object-wide message; the indexer below asks
                // for a single column.
                return ErmittleFehlermeldung(string.Empty, _Pruefung, this);
            }
        }

        /// <inheritdoc />
        public string this[string columnName]
        {
            get
            {
                return ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }

        #endregion
    }
}
