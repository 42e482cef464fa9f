/*
 * Bundles an article's sales condition collections (Zugaben, Eckpreislagen and
 * Verkaufskonditionen) into one plain container. It also holds the rounding settings, reduction
 * reason texts, mandant data and an error object. It has no backing fields or change routing: all
 * members are auto-properties, and _ErmittleID returns null, so it carries no database identity.
 * Equality compares the collections by content and the other members by value.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using GlobaleDefinitionen.Extensions;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
	public class ArtikelVkKonditionen : AbbildungBasis, IAbbildung, IEquatable<ArtikelVkKonditionen>
	{
		/// <summary>
		/// Returns null rather than an empty dictionary, so the base identity logic gets no key at
		/// all for this object.
		/// </summary>
		protected override Dictionary<string, object> _ErmittleID()
		{
			return null;
		}

		/// <summary>
		/// Kennzeichen and Schluessel are null here, not String.Empty as in the row classes, and
		/// they lack IgnoreDataMember.
		/// </summary>
		public override IComparable Kennzeichen => null;

		public override object Schluessel => null;

		public override string Bezeichnung => String.Empty;

		public ObservableCollection<Akzu> Zugaben { get; set; }
		public ObservableCollection<Akep> Eckpreislagen { get; set; }
		public ObservableCollection<Akvk> Verkaufskonditionen { get; set; }
		public Rundungsart Rundungsart { get; set; }
		public Kleinstemuenzeinheit KleinsteMuenzeinheit { get; set; }
		public string ZugabeReduzierungsgrund { get; set; }
		public string ReduzierungsgrundBezeichnung { get; set; }
		public byte Mandant { get; set; }
		public GwvMandantendaten Mandantenstammdaten { get; set; }
		public FehlerObjekt FehlerObjekt { get; set; }

		public override string ToString()
		{
			// Shows only Status and the two rounding settings; collections and texts are left out.
			return $"Status {Status}, Rundungsart {Rundungsart.ToString()}, KleinsteMuenzeinheit {KleinsteMuenzeinheit.ToString()}";
		}

		#region Equals and Hash

		public bool Equals(ArtikelVkKonditionen other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;


			// Collections compare by content through IstGleich, and GetHashCode uses only their
			// entry counts, so equal sets hash alike.
			return Zugaben.IstGleich(other.Zugaben) &&
			       Eckpreislagen.IstGleich(other.Eckpreislagen) &&
			       Verkaufskonditionen.IstGleich(other.Verkaufskonditionen) &&
			       Rundungsart == other.Rundungsart &&
			       KleinsteMuenzeinheit == other.KleinsteMuenzeinheit &&
			       String.Equals(ZugabeReduzierungsgrund, other.ZugabeReduzierungsgrund) &&
			       String.Equals(ReduzierungsgrundBezeichnung, other.ReduzierungsgrundBezeichnung) &&
			       Equals(Mandantenstammdaten, other.Mandantenstammdaten) &&
			       Equals(FehlerObjekt, other.FehlerObjekt) &&
			       Mandant == other.Mandant;
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// The exact runtime type is required, so a derived instance never equals a plain
			// ArtikelVkKonditionen.
			if (obj.GetType() != GetType()) return false;
			return Equals((ArtikelVkKonditionen) obj);
		}

		public override int GetHashCode()
		{
			// Combines collection counts, not contents, with the other members via multiply-by-397
			// and XOR; unchecked lets overflow wrap. Example: two objects each holding three
			// different Zugaben hash alike here yet may still be unequal, which a hash code
			// allows.
			unchecked
			{
				var hashCode = Zugaben != null ? Zugaben.Count : 0;
				hashCode = (hashCode * 397) ^ (Eckpreislagen != null ? Eckpreislagen.Count : 0);
				hashCode = (hashCode * 397) ^ (Verkaufskonditionen != null ? Verkaufskonditionen.Count : 0);
				hashCode = (hashCode * 397) ^ (int) Rundungsart;
				hashCode = (hashCode * 397) ^ (int) KleinsteMuenzeinheit;
				hashCode = (hashCode * 397) ^ (ZugabeReduzierungsgrund != null ? ZugabeReduzierungsgrund.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (ReduzierungsgrundBezeichnung != null ? ReduzierungsgrundBezeichnung.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (Mandantenstammdaten != null ? Mandantenstammdaten.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (FehlerObjekt != null ? FehlerObjekt.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
				return hashCode;
			}
		}

		/// <summary>
		/// object.Equals handles null on either side before calling the overridden Equals(object).
		/// </summary>
		public static bool operator ==(ArtikelVkKonditionen left, ArtikelVkKonditionen right)
		{
			return Equals(left, right);
		}

		public static bool operator !=(ArtikelVkKonditionen left, ArtikelVkKonditionen right)
		{
			return !Equals(left, right);
		}

		#endregion
	}
}
