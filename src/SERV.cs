/*
 * Maps one row of the SERV table onto an object whose properties wrap private fields and update
 * them through CheckPropertyChanged. It has two identifiers: the short text code serv_serv is the
 * comparable mark, while the int serv_key_serv is the key and the ID column. Anzeigetext joins
 * code and description for display. Equals, GetHashCode and the ==/!= operators compare all six
 * stored fields, and validation uses one shared ServPruefung.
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
    /// Klasse <c>Serv</c> bildet die Datenbanktabelle <b>SERV</b> auf die gleichnamige Klasse ab.
    /// </summary>
    public class Serv : AbbildungBasis, IAbbildung
    {
        /// <summary>
        /// One validator instance shared by all Serv objects, used by Error and the column indexer.
        /// </summary>
        private static readonly IPruefung _Pruefung = new ServPruefung();

        /// <summary>
        /// Überschreibt das Kennzeichen.
        /// </summary>
        [IgnoreDataMember()]
        public override IComparable Kennzeichen
        {
            get
            {
                // The text code is the sort mark, while Schluessel below uses the numeric
                // serv_key_serv.
                return serv_serv;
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
                // The key is the int serv_key_serv, which matches the ID built in _ErmittleID.
                return serv_key_serv;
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
                return serv_bez;
            }
        }

        /// <summary>
        /// Überschreibt den Anzeigetext.
        /// </summary>
        [IgnoreDataMember()]
        public override string Anzeigetext
        {
            get
            {
                // String concatenation treats null as empty, e.g. code "AB" with a null
                // description gives "AB " with a trailing space.
                return serv_serv + " " + serv_bez;
            }
        }

        /// <summary>
        /// Gibt die Instanz der Klasse als String zurück.
        /// </summary>
        /// <returns>
        /// Die Instanz als String, bestehend aus <see cref="Serv.serv_key_serv"/>, <see cref="Serv.serv_serv"/> und <see cref="Serv.serv_bez"/>.
        /// </returns>
        public override string ToString()
        {   
            // Includes the numeric key as well as code and description, e.g. "Keyserv 5, Kennz AB,
            // Bez Service".
            return $"Keyserv {serv_key_serv}, Kennz {serv_serv}, Bez {serv_bez}";
        }

        #region implement interface IEquatable

        /// <inheritdoc />
        public bool Equals(Serv other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // The class does not declare IEquatable<Serv>, so this is an ordinary overload that
            // Equals(object) calls. All six fields must match, edit stamp included; string.Equals
            // treats two nulls as equal.
            return _serv_mandant == other._serv_mandant && _serv_key_serv == other._serv_key_serv && string.Equals(_serv_serv, other._serv_serv) && string.Equals(_serv_bez, other._serv_bez) && _serv_editor == other._serv_editor && _serv_editdat.Equals(other._serv_editdat);
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact runtime type, so a subclass instance never equals a Serv.
            if (obj.GetType() != GetType()) return false;
            return Equals((Serv) obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Unchecked lets the multiply by 397 wrap around on overflow. All fields feed the
            // hash, so an instance should not be modified while it is a key in a hash-based
            // collection.
            unchecked
            {
                var hashCode = _serv_mandant.GetHashCode();
                // The int key is XORed in directly. Example: mandant 2 and key 5 give 2 * 397 =
                // 794, then 794 ^ 5 = 799.
                hashCode = (hashCode * 397) ^ _serv_key_serv;
                hashCode = (hashCode * 397) ^ (_serv_serv != null ? _serv_serv.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_serv_bez != null ? _serv_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _serv_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _serv_editdat.GetHashCode();
                return hashCode;
            }
        }

        /// <inheritdoc />
        public static bool operator ==(Serv left, Serv right)
        {
            // Uses the static object.Equals: two nulls are equal, one null is not, and otherwise
            // the Equals(object) override decides.
            return Equals(left, right);
        }

        /// <inheritdoc />
        public static bool operator !=(Serv left, Serv right)
        {
            return !Equals(left, right);
        }

        #endregion

        /// <inheritdoc />
        protected override Dictionary<string, object> _ErmittleID()
        {
            // The ID uses the numeric serv_key_serv, not the text code serv_serv.
            return ErzeugeID(new object[]{ "serv_key_serv", this.serv_key_serv});
        }

        /// <inheritdoc />
        public byte Mandant
        {
            get
            {
                return serv_mandant;
            }
            set
            {
                this.serv_mandant = value; //durch set Event wird ChangeTracking gestartet
            }
        }

		private byte _serv_mandant;
        public byte serv_mandant
        {
            get { return _serv_mandant; }
            set { CheckPropertyChanged(nameof(serv_mandant), ref _serv_mandant, ref value); }
        }

		private int _serv_key_serv;
        public int serv_key_serv
        {
            get { return _serv_key_serv; }
            set { CheckPropertyChanged(nameof(serv_key_serv), ref _serv_key_serv, ref value); }
        }

		private string _serv_serv;
        /// <summary>
        /// The length attribute limits the code to 6 characters, and serv_bez below to 50.
        /// </summary>
        [StringLaenge(6)]
        public string serv_serv
        {
            get { return _serv_serv; }
            set { CheckPropertyChanged(nameof(serv_serv), ref _serv_serv, ref value); }
        }

		private string _serv_bez;
        [StringLaenge(50)]
        public string serv_bez
        {
            get { return _serv_bez; }
            set { CheckPropertyChanged(nameof(serv_bez), ref _serv_bez, ref value); }
        }

		private short _serv_editor;
        public short serv_editor
        {
            get { return _serv_editor; }
            set { CheckPropertyChanged(nameof(serv_editor), ref _serv_editor, ref value); }
        }

		private DateTime _serv_editdat;
        public DateTime serv_editdat
        {
            get { return _serv_editdat; }
            set { CheckPropertyChanged(nameof(serv_editdat), ref _serv_editdat, ref value); }
        }

        #region IDataErrorInfo Support

        /// <inheritdoc />
        public string Error
        {
            get
            {
                // An empty column name asks for the object-wide message, and the indexer below
                // asks for one column.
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
