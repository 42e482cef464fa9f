/*
 * Holds one Vert record as a settable object for the AbbildungBasis framework: each vert_ property
 * writes its private field through the base helper SetzeWert, and Mandant is a second entry point
 * to the same field. Kennzeichen, Bezeichnung and Anzeigetext expose derived views of those
 * fields, and _ErmittleID names vert_key_vert as the identity column. Equality and hashing compare
 * every field, edit stamps included, and IDataErrorInfo checks go to one shared VertPruefung
 * instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using ElvoNex.GlobaleDefinitionen.Basis.Backend.Extensions;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public class Vert : AbbildungBasis, IAbbildung, IDataErrorInfo
	{
		private byte _vert_mandant;
		private int _vert_key_vert;
		private int _vert_vert;
		private string _vert_bez;
		private string _vert_filialen;
		private string _vert_filialkeys;
		private short _vert_editor;
		private DateTime _vert_editdat;
		private bool _vert_manuelle_eingabe;

		[IgnoreDataMember]
		public override IComparable Kennzeichen => vert_vert;

		[IgnoreDataMember]
		public override object Schluessel => String.Empty;

        [IgnoreDataMember]
        public override string Bezeichnung => vert_bez;

        /// <summary>
        /// Joins number and text with one space, e.g. 12 and Nord give "12 Nord"; a null vert_bez
        /// yields "12 " because string concatenation treats null as empty.
        /// </summary>
        [IgnoreDataMember]
		public override string Anzeigetext => vert_vert + " " + vert_bez;

		public override string ToString() => $"KeyVert {vert_key_vert}, Bez {vert_bez}, Filialen {vert_filialen}, Filialkeys {vert_filialkeys}";

        /// <summary>
        /// Compares all nine fields, so two instances with the same key but a different vert_editor
        /// or vert_editdat are unequal; other must not be null, which Equals(object) checks before
        /// calling here.
        /// </summary>
        protected bool Equals(Vert other)
        {
            return _vert_mandant == other._vert_mandant && _vert_key_vert == other._vert_key_vert && _vert_vert == other._vert_vert && string.Equals(_vert_bez, other._vert_bez) && string.Equals(_vert_filialen, other._vert_filialen) && string.Equals(_vert_filialkeys, other._vert_filialkeys) && _vert_editor == other._vert_editor && _vert_editdat.Equals(other._vert_editdat) && _vert_manuelle_eingabe.Equals(other._vert_manuelle_eingabe);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact runtime type match is required, so a subclass instance never equals a plain
            // Vert even with identical fields.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((Vert)obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-xor chain wrap on overflow instead of throwing; e.g.
            // mandant 1 and key 5 give 1 * 397 ^ 5 = 392 after the second step. Every field feeds
            // the hash, so it changes whenever any property is set.
            unchecked
            {
                var hashCode = _vert_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ _vert_key_vert;
                hashCode = (hashCode * 397) ^ _vert_vert;
                hashCode = (hashCode * 397) ^ (_vert_bez != null ? _vert_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_vert_filialen != null ? _vert_filialen.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_vert_filialkeys != null ? _vert_filialkeys.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _vert_editor.GetHashCode();
                hashCode = (hashCode*397) ^ _vert_editdat.GetHashCode();
                hashCode = (hashCode*397) ^ _vert_manuelle_eingabe.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// The identity handed to the base helper is the column name vert_key_vert paired with the
        /// current key value.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID() => base.ErzeugeID("vert_key_vert", vert_key_vert);

        #region Eigenschaften
        public byte Mandant
		{
			get { return vert_mandant; }
			set { vert_mandant = value; }
		}

		public byte vert_mandant
		{
			get => this._vert_mandant;

			set => SetzeWert(v => this._vert_mandant = v, value);
		}

		public Int32 vert_key_vert
		{
			get => this._vert_key_vert;

			set => SetzeWert(v => this._vert_key_vert = v, value);
		}

		public Int32 vert_vert
		{
			get => this._vert_vert;

			set => SetzeWert(v => this._vert_vert = v, value);
		}

		[StringLaenge(800)]
		public String vert_bez
		{
			get => this._vert_bez;

			set => SetzeWert(v => this._vert_bez = v, value);
		}

		[StringLaenge(800)]
		public String vert_filialen
		{
			get => this._vert_filialen;

			set => SetzeWert(v => this._vert_filialen = v, value);
		}

		[StringLaenge(800)]
		public String vert_filialkeys
		{
			get => this._vert_filialkeys;

			set => SetzeWert(v => this._vert_filialkeys = v, value);
		}

		public Int16 vert_editor
		{
			get => this._vert_editor;

			set => SetzeWert(v => this._vert_editor = v, value);
		}

		public DateTime vert_editdat
		{
			get => this._vert_editdat;

			set => SetzeWert(v => this._vert_editdat = v, value);
		}

		public bool vert_manuelle_eingabe
		{
			get => this._vert_manuelle_eingabe;

			set => SetzeWert(v => this._vert_manuelle_eingabe = value, value);
		}
		#endregion Eigenschaften

		/// <summary>
		/// Leaves every field at its default: zero numbers, null strings, default(DateTime) and
		/// false.
		/// </summary>
		public Vert()
		{ }


		// ---------------------
		// Prüfung und Fehler
		// ---------------------
		// DataErrorInfo
        private static readonly IPruefung _Pruefung = new VertPruefung();

        /// <summary>
        /// Error passes an empty column name and the indexer the requested one, both to the single
        /// static VertPruefung shared by all Vert objects.
        /// </summary>
        public string Error => ErmittleFehlermeldung(string.Empty, _Pruefung, this);

		public string this[string columnName] => ErmittleFehlermeldung(columnName, _Pruefung, this);
	}
}
