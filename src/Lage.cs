/*
 * Holds a mandant, a place code, a description and a last-edit stamp, with identity, value
 * equality, display text and validation for data binding. Kennzeichen and Schluessel both return
 * lage_lagerplatz, and _ErmittleID uses it alone. Equals and GetHashCode, however, compare all
 * five fields, so two objects with the same identity can still be unequal. Column setters go
 * through CheckPropertyChanged, StringLaenge attributes carry length limits for the two text
 * columns, and validation goes to a single shared LagePruefung instance.
 */
using ElvoNex.Backend.Basis.Abbildung;
using ElvoNex.GlobaleDefinitionen.Basis.Backend.DefaultImplementierung.Abbildungen;
using GlobaleDefinitionen.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Lagerplatz
    /// </summary>
    public class Lage : AbbildungBasis, IEquatable<Lage>, IDataErrorInfo
    {
        /// <summary>
        /// Shared by all instances, so validation rules are not held per object.
        /// </summary>
        private static readonly IPruefung _Pruefung = new LagePruefung();

        private byte _lage_mandant;
        private string _lage_lagerplatz;
        private string _lage_bez;
        private Int16 _lage_editor;
        private DateTime _lage_editdat;

        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return lage_lagerplatz; }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return lage_lagerplatz; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return lage_bez; }
        }

        public override string ToString()
        {
            // With lage_lagerplatz "A1" and lage_bez "Regal" this gives "Kennz A1, Bez Regal"; a
            // null part prints as empty text.
            return string.Format("Kennz {0}, Bez {1}", lage_lagerplatz, lage_bez);
        }

        #region Equality Operations

        /// <summary>
        /// Compares the fields directly, including lage_editor and lage_editdat, so the same place
        /// saved at different times is not equal; string.Equals is ordinal here and treats two
        /// nulls as equal.
        /// </summary>
        public bool Equals(Lage other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return _lage_mandant == other._lage_mandant && string.Equals(_lage_lagerplatz, other._lage_lagerplatz) && string.Equals(_lage_bez, other._lage_bez) && _lage_editor == other._lage_editor && _lage_editdat.Equals(other._lage_editdat);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact runtime type match is required, so a subclass instance never equals a plain
            // Lage.
            if (obj.GetType() != GetType()) return false;
            return Equals((Lage)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Starts from lage_mandant and folds in each field in the same order Equals
                // compares them, multiplying by 397 and XOR-ing; null strings add 0, and unchecked
                // lets the multiplication wrap on overflow.
                var hashCode = _lage_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ (_lage_lagerplatz != null ? _lage_lagerplatz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_lage_bez != null ? _lage_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _lage_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _lage_editdat.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(Lage left, Lage right)
        {
            // Static object.Equals handles nulls: two nulls are equal, one null is not, and
            // otherwise the overridden Equals decides.
            return Equals(left, right);
        }

        public static bool operator !=(Lage left, Lage right)
        {
            return !Equals(left, right);
        }
        #endregion

        protected override Dictionary<string, object> _ErmittleID()
        {
            // Only lage_lagerplatz forms the ID, so lage_mandant plays no part in it.
            return ErzeugeID("lage_lagerplatz", lage_lagerplatz);
        }

        /// <summary>
        /// Alias without its own field; setting it runs the lage_mandant setter.
        /// </summary>
        public byte Mandant { get { return lage_mandant; } set { lage_mandant = value; } }

        public byte lage_mandant { get { return _lage_mandant; } set { CheckPropertyChanged("lage_mandant", ref _lage_mandant, ref value); } }

        /// <summary>
        /// The attribute carries a limit of 10 characters as metadata; this setter does not check
        /// the length itself.
        /// </summary>
        [StringLaenge(10)]
        public string lage_lagerplatz { get { return _lage_lagerplatz; } set { CheckPropertyChanged("lage_lagerplatz", ref _lage_lagerplatz, ref value); } }

        [StringLaenge(25)]
        public string lage_bez { get { return _lage_bez; } set { CheckPropertyChanged("lage_bez", ref _lage_bez, ref value); } }
        public Int16 lage_editor { get { return _lage_editor; } set { CheckPropertyChanged("lage_editor", ref _lage_editor, ref value); } }
        public DateTime lage_editdat { get { return _lage_editdat; } set { CheckPropertyChanged("lage_editdat", ref _lage_editdat, ref value); } }        
        
        public string Error
        {
            get
            {
                return ErmittleFehlermeldung(string.Empty, _Pruefung, this);
            }
        }

        public string this[string columnName]
        {
            get
            {
                // Each bound column is checked by the shared LagePruefung; an empty name in Error
                // asks for the whole-object message.
                return ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }
    }
}
