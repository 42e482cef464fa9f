/*
 * Bldi holds one row identified by a tenant byte and two int keys. Every property write goes
 * through the base class's CheckPropertyChanged, and IDataErrorInfo queries are answered by a
 * single BldiPruefung shared by all instances. Equality and hashing use all three keys, but the ID
 * passed to ErzeugeID names only bldi_key_diku and bldi_key_blgk. Kennzeichen, Schluessel and
 * Bezeichnung all return an empty string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GlobaleDefinitionen.Interfaces;
using ElvoNex.Tools.Helfer;

namespace GlobaleDefinitionen
{
	public class Bldi : AbbildungBasis, IEquatable<Bldi>, IDataErrorInfo, IAbbildung
	{
		private byte _bldi_mandant;
		private int _bldi_key_diku;
		private int _bldi_key_blgk;

		[IgnoreDataMember]
		public override IComparable Kennzeichen
		{
			get { return string.Empty; }
		}

		[IgnoreDataMember]
		public override object Schluessel
		{
			get { return string.Empty; }
		}

		[IgnoreDataMember]
		public override string Bezeichnung
		{
			get { return string.Empty; }
		}

		public override string ToString()
		{
			return string.Format("KeyDiku {0} KeyBlgk {1}", bldi_key_diku, bldi_key_blgk);
		}

		#region Gleichheit

		public bool Equals(Bldi other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			// Two instances with the same two keys but a different tenant byte are unequal. The
			// reference check above short-circuits before any field is compared.
			return _bldi_mandant == other._bldi_mandant && _bldi_key_diku == other._bldi_key_diku && _bldi_key_blgk == other._bldi_key_blgk;
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// Requiring the exact runtime type means a subclass instance never equals a plain
			// Bldi, even with identical fields, which keeps Equals symmetric.
			if (obj.GetType() != GetType()) return false;
			return Equals((Bldi) obj);
		}

		public override int GetHashCode()
		{
			// unchecked lets the multiply wrap instead of throwing in a checked build. Example:
			// mandant 1, diku 2, blgk 3 gives 1, then 397^2=399, then 399*397=158403, then
			// 158403^3=158400.
			unchecked
			{
				var hashCode = _bldi_mandant.GetHashCode();
				hashCode = (hashCode*397) ^ _bldi_key_diku;
				hashCode = (hashCode*397) ^ _bldi_key_blgk;
				return hashCode;
			}
		}

		/// <summary>
		/// Vergleicht zwei Instanzen auf Wertegleichheit.
		/// </summary>
		/// <param name="left">Linker Operand dieses Vergleichs.</param>
		/// <param name="right">Rechter Operand dieses Vergleichs.</param>
		public static bool operator ==(Bldi left, Bldi right)
		{
			// This resolves to the static object.Equals, which handles null on either side before
			// calling the override above. So null == null is true, and the call never recurses
			// into this operator.
			return Equals(left, right);
		}

		/// <summary>
		/// Vergleicht zwei Instanzen auf Wertegleichheit.
		/// </summary>
		/// <param name="left">Linker Operand dieses Vergleichs.</param>
		/// <param name="right">Rechter Operand dieses Vergleichs.</param>
		public static bool operator !=(Bldi left, Bldi right)
		{
			return !Equals(left, right);
		}

		#endregion

		protected override Dictionary<string, object> _ErmittleID()
		{
			// The array alternates name and value, two pairs here; the tenant byte is not part of
			// the ID.
			return base.ErzeugeID(new object[4] {"bldi_key_diku", bldi_key_diku, "bldi_key_blgk", bldi_key_blgk});
		}
		
		public byte Mandant
		{
			// Mandant is an alias that reads and writes through bldi_mandant, so both names take
			// the same change path.
			get { return bldi_mandant; }
			set { bldi_mandant = value; }
		}
		
		public byte bldi_mandant
		{
			get { return _bldi_mandant; }
			set { base.CheckPropertyChanged("bldi_mandant", ref _bldi_mandant, ref value); }
		}
		
		public int bldi_key_diku
		{
			get { return _bldi_key_diku; }
			set { base.CheckPropertyChanged("bldi_key_diku", ref _bldi_key_diku, ref value); }
		}
		
		public int bldi_key_blgk
		{
			get { return _bldi_key_blgk; }
			set { base.CheckPropertyChanged("bldi_key_blgk", ref _bldi_key_blgk, ref value); }
		}

		/// <summary>
		/// This field is static, so every Bldi shares one checker.
		/// </summary>
		private static readonly IPruefung _Pruefung = new BldiPruefung();

		public string Error
		{
			// An empty column name requests the object-level message, while the indexer below asks
			// about one named property.
			get { return base.ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
		}

		public string this[string columnName]
		{
			get { return base.ErmittleFehlermeldung(columnName, _Pruefung, this); }
		}
	}
}
