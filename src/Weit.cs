/*
 * Holds one Weit record keyed by its short string code weit_weite, which serves as Kennzeichen,
 * Schluessel and the identity column in _ErmittleID. Each weit_ property writes its field through
 * SetzeWert and Mandant forwards to weit_mandant. KennzeichenStr, KennzeichenInt and IstString
 * give alternative views of the code. Equality compares every field through IEquatable<Weit> and
 * the == and != operators, and IDataErrorInfo checks go to one shared WeitPruefung.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using ElvoNex.GlobaleDefinitionen.Basis.Backend.Extensions;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
	public class Weit : AbbildungBasis, IEquatable<Weit>, IAbbildung, IDataErrorInfo
	{
		private byte _weit_mandant;
		private string _weit_weite;
		private string _weit_bez;
		private short _weit_editor;
		private DateTime _weit_editdat;

		[IgnoreDataMember]
		public override IComparable Kennzeichen => this.weit_weite;

		/// <summary>
		///	Diese Property bitte aus Kompatibilitätsgründen verwenden, falls Code ohne Generics arbeitet!
		/// </summary>
		[IgnoreDataMember]
		public string KennzeichenStr => this.weit_weite;

		/// <summary>
		/// Convert.ToInt32(string) returns 0 for a null code and 12 for "12", and throws
		/// FormatException for a code with non-digit characters such as "1A".
		/// </summary>
		[IgnoreDataMember]
		public int KennzeichenInt => Convert.ToInt32(this.weit_weite);

		/// <summary>
		/// GetType is called only on a set weit_weite, so this returns false when the code is
		/// null.
		/// </summary>
		[IgnoreDataMember]
		public bool IstString => this.weit_weite?.GetType() == typeof(string);

		[IgnoreDataMember]
		public override object Schluessel => this.weit_weite;

        [IgnoreDataMember]
        public override string Bezeichnung => this.weit_bez;

		public override string ToString() => $"Kennz {weit_weite}, Bez {weit_bez}";

        #region Gleichheit/Vergleich
        /// <summary>
        /// Compares all five fields, edit stamps included; string comparison is ordinal and
        /// case-sensitive, so codes "a1" and "A1" differ.
        /// </summary>
        public bool Equals(Weit other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return _weit_mandant == other._weit_mandant && string.Equals(_weit_weite, other._weit_weite) && string.Equals(_weit_bez, other._weit_bez) && _weit_editor == other._weit_editor && _weit_editdat.Equals(other._weit_editdat);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return this.Equals((Weit) obj);
        }

        /// <summary>
        /// Mixes the same five fields with multiply-by-397 and xor, wrapping under unchecked; a
        /// null code or text contributes 0.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = _weit_mandant.GetHashCode();
                hashCode = (hashCode*397) ^ (_weit_weite != null ? _weit_weite.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_weit_bez != null ? _weit_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _weit_editor.GetHashCode();
                hashCode = (hashCode*397) ^ _weit_editdat.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Uses the static object.Equals, so null == null is true and a null on one side gives
        /// false without calling the instance method.
        /// </summary>
        public static bool operator ==(Weit left, Weit right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Weit left, Weit right)
        {
            return !Equals(left, right);
        }
        #endregion Gleichheit/Vergleich

		/// <summary>
		/// Identity is the column name weit_weite with the current code, the same value Schluessel
		/// returns.
		/// </summary>
		protected override Dictionary<string, object> _ErmittleID()
		{
			return base.ErzeugeID("weit_weite", this.weit_weite);
		}

		#region Eigenschaften
		public byte Mandant
		{
			get { return this.weit_mandant; }
			set { this.weit_mandant = value; }
		}

		public byte weit_mandant
		{
			get => this._weit_mandant;

			set => SetzeWert(v => this._weit_mandant = v, value);
		}

		[StringLaenge(4)]
		public string weit_weite
		{
			get => this._weit_weite;

			set => SetzeWert(v => this._weit_weite = v, value);
		}

		[StringLaenge(25)]
		public string weit_bez
		{
			get => this._weit_bez;

			set => SetzeWert(v => this._weit_bez = v, value);
		}

		public short weit_editor
		{
			get => this._weit_editor;

			set => SetzeWert(v => this._weit_editor = v, value);
		}

		public DateTime weit_editdat
		{
			get => this._weit_editdat;

			set => SetzeWert(v => this._weit_editdat = v, value);
		}
		#endregion Eigenschaften


		public Weit()
		{

		}


		// ---------------------
		// Prüfung und Fehler
		// ---------------------
		// DataErrorInfo
		private static readonly IPruefung _Pruefung = new WeitPruefung();

		/// <summary>
		/// Error passes an empty column name and the indexer the requested one, both to the
		/// WeitPruefung shared by all Weit objects.
		/// </summary>
		public string Error
		{
			get { return this.ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
		}


		public string this[string columnName]
		{
			get { return this.ErmittleFehlermeldung(columnName, _Pruefung, this); }
		}
	}
}
