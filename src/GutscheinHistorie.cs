/*
 * GutscheinHistorie carries one flat history entry as plain auto-properties, without the
 * CheckPropertyChanged setters, ID or validation used by the other AbbildungBasis types here.
 * BemerkungKurz derives a short first-line preview from Bemerkung. Equals and GetHashCode compare
 * and mix the same thirty stored properties, so two separately loaded entries with identical
 * values count as the same key in hashed collections. Every property is settable, so changing one
 * after an entry is placed in a hashed collection leaves it stored under its old hash.
 */
using System;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
	public class GutscheinHistorie : AbbildungBasis
	{
		public byte Aktion { get; set; }
		public string AktionText { get; set; }
		public string Nummer { get; set; }
		public string Vorsatz { get; set; }
		public int KeyFili { get; set; }
		public decimal? Filiale { get; set; }
		public byte? Kasse { get; set; }
		public int? KeyKast { get; set; }
		public int? Bonnr { get; set; }
		public decimal BetragErstellt { get; set; }
		public decimal Startwert { get; set; }
		public decimal RestBetrag { get; set; }
		public string GutscheinArtBezeichnung { get; set; }
		public int? GutscheinArt { get; set; }
		public DateTime? GueltigVon { get; set; }
		public DateTime? GueltigBis { get; set; }
		public byte GutscheinStatus { get; set; }
		public DateTime? Verkauft { get; set; }
		public DateTime? Eingeloest { get; set; }
		public string Kunde { get; set; }
		public string Personal { get; set; }
		public string Benutzer { get; set; }
		public DateTime? Gesperrt { get; set; }
		public string Kassenbonnummer { get; set; }
		public int? Bonposition { get; set; }
		public decimal? VkIstGesamt { get; set; }
		public DateTime Buchungsdatum { get; set; }
		public string Bemerkung { get; set; }
		/// <summary>
		/// Example: "Gutschein fuer Weihnachten\r\nRest" splits at '\r' into the 26-character
		/// "Gutschein fuer Weihnachten". That is longer than 15, so it becomes "Gutschein fuer
		/// ...". A first line of 15 characters or fewer comes back unchanged.
		/// </summary>
		public string BemerkungKurz
		{
			get
			{
				// A null remark yields an empty string instead of failing on Split.
				if (Bemerkung == null)
				{
					return string.Empty;
				}
				// Only a carriage return splits the text; text broken by bare '\n' is treated as a
				// single line.
				var bemerkungInErsterZeile = Bemerkung.Split('\r')[0];
				if (bemerkungInErsterZeile.Length <= 15)
				{
					return bemerkungInErsterZeile;
				}
				// The result is at most 18 characters long: 15 kept characters plus the three
				// dots.
				return bemerkungInErsterZeile.Substring(0, 15) + "...";
			}
		}

		public bool FuerVerkauf { get; set; }
		public byte Mandant { get; set; }

		#region Gleichheit

		/// <summary>
		/// This overload has no null check and relies on its caller to rule out null;
		/// Equals(object) below does so. BemerkungKurz is left out because it is computed from
		/// Bemerkung.
		/// </summary>
		protected bool Equals(GutscheinHistorie other)
		{
			return Aktion == other.Aktion && string.Equals(AktionText, other.AktionText) && string.Equals(Bemerkung, other.Bemerkung) && string.Equals(Benutzer, other.Benutzer) && BetragErstellt == other.BetragErstellt && Bonnr == other.Bonnr && Bonposition == other.Bonposition && Buchungsdatum.Equals(other.Buchungsdatum) && Eingeloest.Equals(other.Eingeloest) && Filiale == other.Filiale && FuerVerkauf.Equals(other.FuerVerkauf) && Gesperrt.Equals(other.Gesperrt) && GueltigBis.Equals(other.GueltigBis) && GueltigVon.Equals(other.GueltigVon) && GutscheinArt == other.GutscheinArt && string.Equals(GutscheinArtBezeichnung, other.GutscheinArtBezeichnung) && GutscheinStatus == other.GutscheinStatus && Kasse == other.Kasse && string.Equals(Kassenbonnummer, other.Kassenbonnummer) && KeyFili == other.KeyFili && KeyKast == other.KeyKast && string.Equals(Kunde, other.Kunde) && Mandant == other.Mandant && string.Equals(Nummer, other.Nummer) && string.Equals(Personal, other.Personal) && RestBetrag == other.RestBetrag && Startwert == other.Startwert && Verkauft.Equals(other.Verkauft) && VkIstGesamt == other.VkIstGesamt && string.Equals(Vorsatz, other.Vorsatz);
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// An exact type match keeps subclass instances from equalling a plain
			// GutscheinHistorie.
			if (obj.GetType() != GetType()) return false;
			return Equals((GutscheinHistorie) obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// A null string contributes 0, so two null fields, which string.Equals treats as
				// equal, also hash equally. An empty nullable returns 0 from GetHashCode, and
				// unchecked lets the 397 multiplications wrap.
				var hashCode = Aktion.GetHashCode();
				hashCode = (hashCode*397) ^ (AktionText != null ? AktionText.GetHashCode() : 0);
				hashCode = (hashCode*397) ^ (Bemerkung != null ? Bemerkung.GetHashCode() : 0);
				hashCode = (hashCode*397) ^ (Benutzer != null ? Benutzer.GetHashCode() : 0);
				hashCode = (hashCode*397) ^ BetragErstellt.GetHashCode();
				hashCode = (hashCode*397) ^ Bonnr.GetHashCode();
				hashCode = (hashCode*397) ^ Bonposition.GetHashCode();
				hashCode = (hashCode*397) ^ Buchungsdatum.GetHashCode();
				hashCode = (hashCode*397) ^ Eingeloest.GetHashCode();
				hashCode = (hashCode*397) ^ Filiale.GetHashCode();
				hashCode = (hashCode*397) ^ FuerVerkauf.GetHashCode();
				hashCode = (hashCode*397) ^ Gesperrt.GetHashCode();
				hashCode = (hashCode*397) ^ GueltigBis.GetHashCode();
				hashCode = (hashCode*397) ^ GueltigVon.GetHashCode();
				hashCode = (hashCode*397) ^ GutscheinArt.GetHashCode();
				hashCode = (hashCode*397) ^ (GutscheinArtBezeichnung != null ? GutscheinArtBezeichnung.GetHashCode() : 0);
				hashCode = (hashCode*397) ^ GutscheinStatus.GetHashCode();
				hashCode = (hashCode*397) ^ Kasse.GetHashCode();
				hashCode = (hashCode*397) ^ (Kassenbonnummer != null ? Kassenbonnummer.GetHashCode() : 0);
				hashCode = (hashCode*397) ^ KeyFili;
				hashCode = (hashCode*397) ^ KeyKast.GetHashCode();
				hashCode = (hashCode*397) ^ (Kunde != null ? Kunde.GetHashCode() : 0);
				hashCode = (hashCode*397) ^ Mandant.GetHashCode();
				hashCode = (hashCode*397) ^ (Nummer != null ? Nummer.GetHashCode() : 0);
				hashCode = (hashCode*397) ^ (Personal != null ? Personal.GetHashCode() : 0);
				hashCode = (hashCode*397) ^ RestBetrag.GetHashCode();
				hashCode = (hashCode*397) ^ Startwert.GetHashCode();
				hashCode = (hashCode*397) ^ Verkauft.GetHashCode();
				hashCode = (hashCode*397) ^ VkIstGesamt.GetHashCode();
				hashCode = (hashCode*397) ^ (Vorsatz != null ? Vorsatz.GetHashCode() : 0);
				return hashCode;
			}
		}
		#endregion
	}
}
