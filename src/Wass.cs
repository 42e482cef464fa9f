/*
 * Holds one Wass record whose numeric wass_key_wass is both Schluessel and identity column, while
 * the short code wass_wass is the Kennzeichen. Each wass_ property writes its field through
 * SetzeWert, and Mandant forwards to wass_mandant. The type implements IEquatable<Wass> with
 * field-by-field equality and matching == and != operators, and routes IDataErrorInfo checks to
 * one shared WassPruefung.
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
	public class Wass : AbbildungBasis, IAbbildung, IEquatable<Wass>, IDataErrorInfo
	{
		private byte _wass_mandant;
		private int _wass_key_wass;
		private string _wass_wass;
		private string _wass_bez;
		private short _wass_editor;
		private DateTime _wass_editdat;

		[IgnoreDataMember]
		public override IComparable Kennzeichen => wass_wass;
		
		[IgnoreDataMember]
		public override object Schluessel => wass_key_wass;

        [IgnoreDataMember]
        public override string Bezeichnung => wass_bez;
        
        /// <summary>
        /// Joins code and text with one space, e.g. AB and Blau give "AB Blau"; a null part becomes
        /// empty.
        /// </summary>
        [IgnoreDataMember]
		public override string Anzeigetext => wass_wass + " " + wass_bez;

		public override string ToString() => $"KeyWass {wass_key_wass}, Kennz {wass_wass}, Bez {wass_bez}";

		#region Gleichheit/Vergleich
		/// <summary>
		/// Compares all six fields including editor and edit date, so records with the same key but
		/// different edit stamps are unequal.
		/// </summary>
		public bool Equals(Wass other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			return _wass_mandant == other._wass_mandant && _wass_key_wass == other._wass_key_wass && string.Equals(_wass_wass, other._wass_wass) && string.Equals(_wass_bez, other._wass_bez) && _wass_editor == other._wass_editor && _wass_editdat.Equals(other._wass_editdat);
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// An exact type match is required before the typed overload runs, so subclasses never
			// equal a plain Wass.
			if (obj.GetType() != this.GetType()) return false;
			return this.Equals((Wass)obj);
		}

		public override int GetHashCode()
		{
			// Multiply-by-397-and-xor over the same six fields Equals uses, wrapping under
			// unchecked, so equal instances hash alike.
			unchecked
			{
				var hashCode = _wass_mandant.GetHashCode();
				hashCode = (hashCode*397) ^ _wass_key_wass;
                hashCode = (hashCode*397) ^ (_wass_wass != null ? _wass_wass.GetHashCode() : 0);
				hashCode = (hashCode*397) ^ (_wass_bez != null ? _wass_bez.GetHashCode() : 0);
				hashCode = (hashCode*397) ^ _wass_editor.GetHashCode();
				hashCode = (hashCode*397) ^ _wass_editdat.GetHashCode();
				return hashCode;
			}
		}

		/// <summary>
		/// Equals here is the static object.Equals: two nulls give true, one null gives false,
		/// otherwise it calls left.Equals(object), which checks the type and then compares fields.
		/// </summary>
		public static bool operator ==(Wass left, Wass right)
		{
			return Equals(left, right);
		}

		public static bool operator !=(Wass left, Wass right)
		{
			return !Equals(left, right);
		}
		#endregion Gleichheit/Vergleich

		protected override Dictionary<string, object> _ErmittleID()
		{
			return base.ErzeugeID("wass_key_wass", this.wass_key_wass);
		}

		#region Eigenschaften
		public byte Mandant
		{
			get { return this.wass_mandant; }
			set { this.wass_mandant = value; }
		}

		public byte wass_mandant
		{
			get => this._wass_mandant;

			set => SetzeWert(v => this._wass_mandant = v, value);
		}

		public int wass_key_wass
		{
			get => this._wass_key_wass;

			set => SetzeWert(v => this._wass_key_wass = v, value);
		}

		[StringLaenge(6)]
		public string wass_wass
		{
			get => this._wass_wass;

			set => SetzeWert(v => this._wass_wass = v, value);
		}

		[StringLaenge(50)]
		public string wass_bez
		{
			get => this._wass_bez;

			set => SetzeWert(v => this._wass_bez = v, value);
		}

		public short wass_editor
		{
			get => this._wass_editor;

			set => SetzeWert(v => this._wass_editor = v, value);
		}

		public DateTime wass_editdat
		{
			get => this._wass_editdat;

			set => SetzeWert(v => this._wass_editdat = v, value);
		}
		#endregion Eigenschaften


		public Wass()
		{

		}


		// ---------------------
		// Prüfung und Fehler
		// ---------------------
		// DataErrorInfo
		private static readonly IPruefung _Pruefung = new WassPruefung();

		/// <summary>
		/// Error asks the shared validator with an empty column name, the indexer below with the
		/// named column.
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
