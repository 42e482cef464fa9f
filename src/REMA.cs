/*
 * Maps one row of the REMA table onto an object whose properties each wrap a private field, with
 * every setter routed through the base class's CheckPropertyChanged. The row code rema_rema is the
 * comparable mark, the key and the ID column, and rema_bez supplies the description. Equality and
 * the hash code use all six stored fields, so two instances match only when every column, edit
 * stamp included, is the same. Validation messages are produced by the base class's
 * ErmittleFehlermeldung using one RemaPruefung instance shared by the whole class.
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

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Klasse <c>Rema</c> bildet die Datenbanktabelle <b>REMA</b> auf die gleichnamige Klasse ab.
    /// </summary>
    public class Rema : AbbildungBasis, IEquatable<Rema>, IAbbildung
    {
        /// <summary>
        /// Static and readonly, so every Rema uses this same validator; Error and the column
        /// indexer below both pass it to ErmittleFehlermeldung.
        /// </summary>
        private static readonly IPruefung _Pruefung = new RemaPruefung();

        /// <summary>
        /// Überschreibt das Kennzeichen.
        /// </summary>
        [IgnoreDataMember()]
        public override IComparable Kennzeichen
        {
            // Kennzeichen and Schluessel both return rema_rema, so the code string serves as both
            // the sort mark and the key; when the code is unset both are null.
            get
            {
                return rema_rema;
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
                return rema_rema;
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
                return rema_bez;
            }
        }

        /// <summary>
        /// Gibt die Instanz der Klasse als String zurück.
        /// </summary>
        /// <returns>
        /// Die Instanz als String, bestehend aus Kennzeichen und Bezeichnung.
        /// </returns>
        public override string ToString()
        {   
            // Interpolation prints null fields as empty text, e.g. code "A1" with no description
            // gives "Kennz A1, Bez ".
            return $"Kennz {rema_rema}, Bez {rema_bez}";
        }

        #region implement interface IEquatable

        /// <inheritdoc />
        public bool Equals(Rema other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
			// Compares all six fields, including editor and edit date, so two objects for the same
			// code differ once either was saved at another time; string.Equals matches ordinally
			// and treats two nulls as equal.
			return _rema_mandant == other._rema_mandant && string.Equals(_rema_rema, other._rema_rema) && string.Equals(_rema_bez, other._rema_bez) && _rema_editor == other._rema_editor && _rema_editdat.Equals(other._rema_editdat) && string.Equals(_rema_memo, other._rema_memo);
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact runtime type, so an instance of a subclass never equals a plain
            // Rema even with identical fields.
            if (obj.GetType() != GetType()) return false;
            return Equals((Rema) obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Unchecked lets the repeated multiply by 397 wrap around on overflow instead of
            // throwing. Every field feeds the hash, so changing any property changes the hash
            // code; an instance should not be modified while it is a key in a hash-based
            // collection.
            unchecked
            {
                // Example: mandant 1 and a null code give 1, then 1 * 397 ^ 0 = 397 before the
                // description is mixed in.
                var hashCode = _rema_mandant.GetHashCode();
				hashCode = (hashCode * 397) ^ (_rema_rema != null ? _rema_rema.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_rema_bez != null ? _rema_bez.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ _rema_editor.GetHashCode();
				hashCode = (hashCode * 397) ^ _rema_editdat.GetHashCode();
				hashCode = (hashCode * 397) ^ (_rema_memo != null ? _rema_memo.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <inheritdoc />
        public static bool operator ==(Rema left, Rema right)
        {
            // Resolves to the static object.Equals, which returns true for two nulls and false
            // when only one side is null, then calls the Equals(object) override above.
            return Equals(left, right);
        }

        /// <inheritdoc />
        public static bool operator !=(Rema left, Rema right)
        {
            return !Equals(left, right);
        }

        #endregion

        /// <inheritdoc />
        protected override Dictionary<string, object> _ErmittleID()
        {
            // Hands the key column name and its current value to ErzeugeID as one name/value pair,
            // so the row is identified by rema_rema alone and not by the full field set used for
            // equality.
            return ErzeugeID(new object[]{ "rema_rema", this.rema_rema});
        }

        /// <inheritdoc />
        public byte Mandant
        {
            get
            {
                return rema_mandant;
            }
            set
            {
                this.rema_mandant = value; //durch set Event wird ChangeTracking gestartet
            }
        }

		private byte _rema_mandant;
        public byte rema_mandant
        {
            get { return _rema_mandant; }
            // Passes the property name, the backing field and the new value by reference so the
            // base class can compare and store them; the same pattern repeats for every column
            // below.
            set { CheckPropertyChanged(nameof(rema_mandant), ref _rema_mandant, ref value); }
        }

		private string _rema_rema;
        public string rema_rema
        {
            get { return _rema_rema; }
            set { CheckPropertyChanged(nameof(rema_rema), ref _rema_rema, ref value); }
        }

		private string _rema_bez;
        public string rema_bez
        {
            get { return _rema_bez; }
            set { CheckPropertyChanged(nameof(rema_bez), ref _rema_bez, ref value); }
        }

		private string _rema_memo;
        public string rema_memo
        {
            get { return _rema_memo; }
            set { CheckPropertyChanged(nameof(rema_memo), ref _rema_memo, ref value); }
        }

		private short _rema_editor;
        public short rema_editor
        {
            get { return _rema_editor; }
            set { CheckPropertyChanged(nameof(rema_editor), ref _rema_editor, ref value); }
        }

		private DateTime _rema_editdat;
        public DateTime rema_editdat
        {
            get { return _rema_editdat; }
            set { CheckPropertyChanged(nameof(rema_editdat), ref _rema_editdat, ref value); }
        }

        #region IDataErrorInfo Support

        /// <inheritdoc />
        public string Error
        {
            get
            {
                // An empty column name asks for messages about the whole object; the indexer below
                // passes one column name to get only that column's message.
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
