/*
 * GutscheinHistorieFilterParameter bundles search criteria: a voucher number, two customer values,
 * a branch key, a receipt number and a date range. The two date setters pass incoming values
 * through SetzeZeitAufTagesAnfang and SetzeZeitAufTagesEnde, so a read returns the adjusted value,
 * not the one assigned. Value equality and hashing cover all seven criteria, so two filters built
 * from the same inputs compare equal and hash alike.
 */
using System;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
	public class GutscheinHistorieFilterParameter : IEquatable<GutscheinHistorieFilterParameter>
	{
		public string Gutscheinnummer { get; set; }
		public int? KeyKund { get; set; }
		/// <summary>KundenNr</summary>
		public decimal? KundKund { get; set; }
		public int? KeyFili { get; set; }
		public string Bonnr { get; set; }
		private DateTime? _DatumVon;
		public DateTime? DatumVon
		{
			get { return _DatumVon; }
			set
			{
				// Null clears the bound. It is checked first because .Value would throw on an
				// empty nullable.
				if (value == null)
				{
					_DatumVon = null;
					return;
				}
				_DatumVon = value.Value.SetzeZeitAufTagesAnfang();
			}
		}

		private DateTime? _DatumBis;
		public DateTime? DatumBis
		{
			get { return _DatumBis; }
			set
			{
				if (value == null)
				{
					_DatumBis = null;
					return;
				}
				// A date assigned here is stored as the result of SetzeZeitAufTagesEnde, so
				// reading it back may not return the DateTime that was set.
				_DatumBis = value.Value.SetzeZeitAufTagesEnde();
			}
		}

		public override string ToString()
		{
			// KundKund and the date range are not included in this text.
			return string.Format("GutscheinNr. {0}, BonNr. {1} KeyKund {2} KeyFili {3} ",
				Gutscheinnummer, Bonnr, KeyKund, KeyFili);
		}

		#region Gleichheit
		public bool Equals(GutscheinHistorieFilterParameter other)
		{
			if (ReferenceEquals(null,other)) return false;
			if (ReferenceEquals(this, other)) return true;
			// The backing fields are compared, so both dates are compared after the setter
			// adjustment, not as originally assigned.
			return _DatumVon.Equals(other._DatumVon) && _DatumBis.Equals(other._DatumBis) && string.Equals(Gutscheinnummer, other.Gutscheinnummer) && KeyKund == other.KeyKund && KundKund == other.KundKund && KeyFili == other.KeyFili && string.Equals(Bonnr, other.Bonnr);
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != GetType()) return false;
			return Equals((GutscheinHistorieFilterParameter) obj);
		}

		public override int GetHashCode()
		{
			// This mirrors Equals field for field: null strings contribute 0, and empty nullables
			// hash to 0.
			var hashCode = _DatumVon.GetHashCode();
			hashCode = (hashCode*397) ^ _DatumBis.GetHashCode();
			hashCode = (hashCode*397) ^ (Gutscheinnummer != null ? Gutscheinnummer.GetHashCode() : 0);
			hashCode = (hashCode*397) ^ KeyKund.GetHashCode();
			hashCode = (hashCode*397) ^ KundKund.GetHashCode();
			hashCode = (hashCode*397) ^ KeyFili.GetHashCode();
			hashCode = (hashCode*397) ^ (Bonnr != null ? Bonnr.GetHashCode() : 0);
			return hashCode;
		}

		/// <summary>
		/// Vergleicht zwei Instanzen auf Wertegleichheit.
		/// </summary>
		/// <param name="left">Linker Operand dieses Vergleichs.</param>
		/// <param name="right">Rechter Operand dieses Vergleichs.</param>
		public static bool operator ==(GutscheinHistorieFilterParameter left, GutscheinHistorieFilterParameter right)
		{
			// The static object.Equals handles null on either side before calling the override, so
			// this operator never recurses into itself.
			return Equals(left, right);
		}

		/// <summary>
		/// Vergleicht zwei Instanzen auf Wertegleichheit.
		/// </summary>
		/// <param name="left">Linker Operand dieses Vergleichs.</param>
		/// <param name="right">Rechter Operand dieses Vergleichs.</param>
		public static bool operator !=(GutscheinHistorieFilterParameter left, GutscheinHistorieFilterParameter right)
		{
			return !Equals(left, right);
		}
		#endregion
	}
}
