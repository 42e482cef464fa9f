/*
 * Defines a bindable record type whose state is a flat set of private fields. Each field is
 * exposed through a property whose setter hands the field, the new value and a literal property
 * name to CheckPropertyChanged from the base class. Equality and the hash code are built from
 * nearly every field plus the image bytes and BildStatus, so two instances compare equal when
 * their data matches rather than only when they are the same object. The identity reported to the
 * base class comes from just the two key fields through _ErmittleID. Validation text for data
 * binding comes from one shared AausPruefung instance through the IDataErrorInfo members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
	/// <summary>
	/// Joins the base class's change handling with IEquatable for typed value comparison and
	/// IDataErrorInfo, so binding frameworks can ask for error text for the whole object or for one
	/// property.
	/// </summary>
	public class Aaus : AbbildungBasis, IEquatable<Aaus>, IDataErrorInfo
	{
		/// <summary>
		/// Each backing field is written only through its property's CheckPropertyChanged call, so
		/// every assignment made through a property reaches the base class.
		/// </summary>
		private byte _aaus_mandant;
		/// <summary>
		/// Together with _aaus_key_aaus, this is the only state _ErmittleID uses; _aaus_mandant is
		/// part of equality but not of that identity.
		/// </summary>
		private int _aaus_key_agru;
		/// <summary>
		/// A byte, so its values run from 0 to 255; anything larger can't be assigned without an
		/// explicit cast that would truncate it.
		/// </summary>
		private byte _aaus_key_aaus;
		private string _aaus_farbe;
		private string _aaus_farbbez;
		private decimal? _aaus_zis_farbe;
		private string _aaus_zis_farbbez;
		private string _aaus_matr;
		private string _aaus_matrbez;
		private string _aaus_form;
		private string _aaus_formbez;
		private string _aaus_weite;
		private string _aaus_absa;
		private string _aaus_absabez;
		private string _aaus_sohle;
		private string _aaus_sohlebez;
		private string _aaus_futter;
		private string _aaus_futtbez;
		private string _aaus_schaftbez;
		private string _aaus_lianr;
		private string _aaus_bild_name;
		private string _aaus_anrverein;
		private string _aaus_katalognr;
		private decimal? _aaus_lagernum;
		private string _aaus_lagerplatz;
		private decimal? _aaus_mime;
		private decimal? _aaus_sprengung;
		private string _aaus_zis_fabr_art;
		/// <summary>
		/// Nullable byte, so "no value" stays distinct from 0 in equality and hashing; the same
		/// holds for _aaus_max_index.
		/// </summary>
		private byte? _aaus_min_index;
		private byte? _aaus_max_index;
		private short _aaus_editor;
		/// <summary>
		/// Not nullable, so an instance that was never given an edit date holds DateTime.MinValue,
		/// and that value takes part in Equals and GetHashCode like any other.
		/// </summary>
		private DateTime _aaus_editdat;
		/// <summary>
		/// Nullable; aaus_letzter_wareneingang formats it for display and yields an empty string
		/// while it has no value.
		/// </summary>
		private DateTime? _aaus_war_eing_dat;
		private decimal? _aaus_abschlag;
		private string _aaus_lief_ausf;
		private string _aaus_vere_ausf;
		private string _aaus_herst_anr;
		private string _aaus_herst_ausf;
		private int? _aaus_aktion;
		private string _aaus_imp_art;
		private string _aaus_gtin;
		private string _aaus_ordernr;
		/// <summary>
		/// Nullable flag with three states; null, false and true are each distinct in Equals, and
		/// two nulls count as equal.
		/// </summary>
		private bool? _aaus_nos_aktiv;
		private DateTime? _aaus_post_it;
		private short _aaus_nos_mindestmenge;
		/// <summary>
		/// Unlike every other backing field, this one is read by neither Equals nor GetHashCode, so
		/// two instances differing only here compare equal and hash alike.
		/// </summary>
		private DateTime _aaus_anlagedatum;
		private string _aaus_eigenschaft1;
		private string _aaus_eigenschaft2;
		private bool? _aaus_onlineartikel;
		private string _aaus_lief_farb_nr;
		private string _aaus_lief_modell_nr;
		private string _aaus_lief_marke;
		private DateTime? _aaus_lieferbar_von;
		private DateTime? _aaus_lieferbar_bis;
		private DateTime? _aaus_lieferbar_gh_von;
		private DateTime? _aaus_lieferbar_gh_bis;
		private DateTime? _aaus_bestellbar_von;
		private DateTime? _aaus_bestellbar_bis;
		private DateTime? _aaus_bestellbar_gh_von;
		private DateTime? _aaus_bestellbar_gh_bis;
		/// <summary>
		/// Plain bool, so it defaults to false and has no separate "unset" state.
		/// </summary>
		private bool _aaus_noos_nl;
		private string _aaus_originalbild;

		/// <summary>
		/// The three base overrides here return String.Empty and are kept out of data-contract
		/// serialization, so they give no per-instance key or label; the two key properties in
		/// _ErmittleID carry the identity instead.
		/// </summary>
		[IgnoreDataMember]
		public override System.IComparable Kennzeichen
		{
			get { return String.Empty; }
		}
		
		/// <summary>
		/// Same empty value as Kennzeichen, so comparing two instances by Schluessel never tells
		/// them apart.
		/// </summary>
		[IgnoreDataMember]
		public override object Schluessel
		{
			get { return String.Empty; }
		}

		/// <summary>
		/// Gives no display text; anything that reads Bezeichnung for this type gets an empty
		/// string.
		/// </summary>
		[IgnoreDataMember]
		public override string Bezeichnung
		{
			get { return String.Empty; }
		}

		/// <summary>
		/// Null yields false and the same reference yields true before any field is read. Otherwise
		/// every backing field except _aaus_anlagedatum is compared, and the &amp;&amp; chain stops
		/// at the first mismatch. Strings use string.Equals (ordinal, null-safe), numbers use ==,
		/// and nullable dates and flags use boxed Equals, where two empty nullables count as equal.
		/// ArtikelImage goes through object.Equals, which for arrays means the same array instance,
		/// so two records holding separate arrays with identical bytes compare unequal.
		/// </summary>
		public bool Equals(Aaus other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			return _aaus_mandant == other._aaus_mandant && _aaus_key_agru == other._aaus_key_agru && _aaus_key_aaus == other._aaus_key_aaus && string.Equals(_aaus_farbe, other._aaus_farbe) && string.Equals(_aaus_farbbez, other._aaus_farbbez) && _aaus_zis_farbe == other._aaus_zis_farbe && string.Equals(_aaus_zis_farbbez, other._aaus_zis_farbbez) && string.Equals(_aaus_matr, other._aaus_matr) && string.Equals(_aaus_matrbez, other._aaus_matrbez) && string.Equals(_aaus_form, other._aaus_form) && string.Equals(_aaus_formbez, other._aaus_formbez) && string.Equals(_aaus_weite, other._aaus_weite) && string.Equals(_aaus_absa, other._aaus_absa) && string.Equals(_aaus_absabez, other._aaus_absabez) && string.Equals(_aaus_sohle, other._aaus_sohle) && string.Equals(_aaus_sohlebez, other._aaus_sohlebez) && string.Equals(_aaus_futter, other._aaus_futter) && string.Equals(_aaus_futtbez, other._aaus_futtbez) && string.Equals(_aaus_schaftbez, other._aaus_schaftbez) && string.Equals(_aaus_lianr, other._aaus_lianr) && string.Equals(_aaus_bild_name, other._aaus_bild_name) && string.Equals(_aaus_anrverein, other._aaus_anrverein) && string.Equals(_aaus_katalognr, other._aaus_katalognr) && _aaus_lagernum == other._aaus_lagernum && string.Equals(_aaus_lagerplatz, other._aaus_lagerplatz) && _aaus_mime == other._aaus_mime && _aaus_sprengung == other._aaus_sprengung && string.Equals(_aaus_zis_fabr_art, other._aaus_zis_fabr_art) && _aaus_min_index == other._aaus_min_index && _aaus_max_index == other._aaus_max_index && _aaus_editor == other._aaus_editor && _aaus_editdat.Equals(other._aaus_editdat) && _aaus_war_eing_dat.Equals((object)other._aaus_war_eing_dat) && _aaus_abschlag == other._aaus_abschlag && string.Equals(_aaus_lief_ausf, other._aaus_lief_ausf) && string.Equals(_aaus_vere_ausf, other._aaus_vere_ausf) && string.Equals(_aaus_herst_anr, other._aaus_herst_anr) && string.Equals(_aaus_herst_ausf, other._aaus_herst_ausf) && _aaus_aktion == other._aaus_aktion && string.Equals(_aaus_imp_art, other._aaus_imp_art) && string.Equals(_aaus_gtin, other._aaus_gtin) && string.Equals(_aaus_ordernr, other._aaus_ordernr) && _aaus_nos_aktiv.Equals((object)other._aaus_nos_aktiv) && _aaus_post_it.Equals((object)other._aaus_post_it) && _aaus_nos_mindestmenge == other._aaus_nos_mindestmenge && string.Equals(_aaus_eigenschaft1, other._aaus_eigenschaft1) && string.Equals(_aaus_eigenschaft2, other._aaus_eigenschaft2) && _aaus_onlineartikel.Equals((object)other._aaus_onlineartikel) && string.Equals(_aaus_lief_farb_nr, other._aaus_lief_farb_nr) && string.Equals(_aaus_lief_modell_nr, other._aaus_lief_modell_nr) && string.Equals(_aaus_lief_marke, other._aaus_lief_marke) && _aaus_lieferbar_von.Equals((object)other._aaus_lieferbar_von) && _aaus_lieferbar_bis.Equals((object)other._aaus_lieferbar_bis) && _aaus_lieferbar_gh_von.Equals((object)other._aaus_lieferbar_gh_von) && _aaus_lieferbar_gh_bis.Equals((object)other._aaus_lieferbar_gh_bis) && _aaus_bestellbar_von.Equals((object)other._aaus_bestellbar_von) && _aaus_bestellbar_bis.Equals((object)other._aaus_bestellbar_bis) && _aaus_bestellbar_gh_von.Equals((object)other._aaus_bestellbar_gh_von) && _aaus_bestellbar_gh_bis.Equals((object)other._aaus_bestellbar_gh_bis) && _aaus_noos_nl.Equals((object)other._aaus_noos_nl) && string.Equals(_aaus_originalbild, other._aaus_originalbild) && Equals(ArtikelImage, other.ArtikelImage) && BildStatus == other.BildStatus;
		}

		/// <summary>
		/// Requires the exact runtime type to match, so an instance of a derived class never equals
		/// a plain Aaus even with the same data; only then does it cast and delegate to the typed
		/// overload.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != this.GetType()) return false;
			return Equals((Aaus)obj);
		}

		/// <summary>
		/// Object.Equals treats two nulls as equal and one null as unequal, and otherwise calls the
		/// virtual Equals(object). So == and != here mean value equality, and ReferenceEquals is
		/// needed to test whether two variables hold the same object.
		/// </summary>
		public static bool operator ==(Aaus left, Aaus right) { return Object.Equals(left, right); }
		public static bool operator !=(Aaus left, Aaus right) { return !Object.Equals(left, right); }

		/// <summary>
		/// Folds the same fields Equals compares, in the same order, as hash = hash * 397 XOR
		/// fieldHash. Null strings add 0, and empty nullables also hash to 0. The unchecked block
		/// lets the multiplication wrap past int.MaxValue instead of throwing. Every input is
		/// settable, so the hash changes whenever one of them is set. An instance must therefore
		/// not be modified while it is stored as a key in a hash-based collection, or it can no
		/// longer be found there.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				int hashCode = _aaus_mandant.GetHashCode();
				// Worked example: with mandant 1 the start value is 1, and with key_agru 5 this
				// step gives 1 * 397 = 397, then 397 XOR 5 = 392.
				hashCode = (hashCode * 397) ^ _aaus_key_agru;
				hashCode = (hashCode * 397) ^ _aaus_key_aaus.GetHashCode();
				hashCode = (hashCode * 397) ^ (_aaus_farbe != null ? _aaus_farbe.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_aaus_farbbez != null ? _aaus_farbbez.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ _aaus_zis_farbe.GetHashCode();
				hashCode = (hashCode * 397) ^ (_aaus_zis_farbbez != null ? _aaus_zis_farbbez.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_aaus_matr != null ? _aaus_matr.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_aaus_matrbez != null ? _aaus_matrbez.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_aaus_form != null ? _aaus_form.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_aaus_formbez != null ? _aaus_formbez.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_aaus_weite != null ? _aaus_weite.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_aaus_absa != null ? _aaus_absa.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_aaus_absabez != null ? _aaus_absabez.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_aaus_sohle != null ? _aaus_sohle.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_aaus_sohlebez != null ? _aaus_sohlebez.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_aaus_futter != null ? _aaus_futter.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_aaus_futtbez != null ? _aaus_futtbez.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_aaus_schaftbez != null ? _aaus_schaftbez.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_aaus_lianr != null ? _aaus_lianr.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_aaus_bild_name != null ? _aaus_bild_name.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_aaus_anrverein != null ? _aaus_anrverein.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_aaus_katalognr != null ? _aaus_katalognr.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ _aaus_lagernum.GetHashCode();
				hashCode = (hashCode * 397) ^ (_aaus_lagerplatz != null ? _aaus_lagerplatz.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ _aaus_mime.GetHashCode();
				hashCode = (hashCode * 397) ^ _aaus_sprengung.GetHashCode();
				hashCode = (hashCode * 397) ^ (_aaus_zis_fabr_art != null ? _aaus_zis_fabr_art.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ _aaus_min_index.GetHashCode();
				hashCode = (hashCode * 397) ^ _aaus_max_index.GetHashCode();
				hashCode = (hashCode * 397) ^ _aaus_editor.GetHashCode();
				hashCode = (hashCode * 397) ^ _aaus_editdat.GetHashCode();
				hashCode = (hashCode * 397) ^ _aaus_war_eing_dat.GetHashCode();
				hashCode = (hashCode * 397) ^ _aaus_abschlag.GetHashCode();
				hashCode = (hashCode * 397) ^ (_aaus_lief_ausf != null ? _aaus_lief_ausf.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_aaus_vere_ausf != null ? _aaus_vere_ausf.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_aaus_herst_anr != null ? _aaus_herst_anr.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_aaus_herst_ausf != null ? _aaus_herst_ausf.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ _aaus_aktion.GetHashCode();
				hashCode = (hashCode * 397) ^ (_aaus_imp_art != null ? _aaus_imp_art.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_aaus_gtin != null ? _aaus_gtin.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_aaus_ordernr != null ? _aaus_ordernr.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ _aaus_nos_aktiv.GetHashCode();
				hashCode = (hashCode * 397) ^ _aaus_post_it.GetHashCode();
				hashCode = (hashCode * 397) ^ _aaus_nos_mindestmenge.GetHashCode();
				hashCode = (hashCode * 397) ^ (_aaus_eigenschaft1 != null ? _aaus_eigenschaft1.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_aaus_eigenschaft2 != null ? _aaus_eigenschaft2.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ _aaus_onlineartikel.GetHashCode();
				hashCode = (hashCode * 397) ^ (_aaus_lief_farb_nr != null ? _aaus_lief_farb_nr.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_aaus_lief_modell_nr != null ? _aaus_lief_modell_nr.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_aaus_lief_marke != null ? _aaus_lief_marke.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ _aaus_lieferbar_von.GetHashCode();
				hashCode = (hashCode * 397) ^ _aaus_lieferbar_bis.GetHashCode();
				hashCode = (hashCode * 397) ^ _aaus_lieferbar_gh_von.GetHashCode();
				hashCode = (hashCode * 397) ^ _aaus_lieferbar_gh_bis.GetHashCode();
				hashCode = (hashCode * 397) ^ _aaus_bestellbar_von.GetHashCode();
				hashCode = (hashCode * 397) ^ _aaus_bestellbar_bis.GetHashCode();
				hashCode = (hashCode * 397) ^ _aaus_bestellbar_gh_von.GetHashCode();
				hashCode = (hashCode * 397) ^ _aaus_bestellbar_gh_bis.GetHashCode();
				hashCode = (hashCode * 397) ^ _aaus_noos_nl.GetHashCode();
				hashCode = (hashCode * 397) ^ (_aaus_originalbild != null ? _aaus_originalbild.GetHashCode() : 0);
				// Uses the array's reference-based hash, which matches the reference comparison
				// Equals applies to ArtikelImage, so equal instances still share a hash.
				hashCode = (hashCode * 397) ^ (ArtikelImage != null ? ArtikelImage.GetHashCode() : 0);
				// The cast feeds the enum's numeric value straight into the hash.
				hashCode = (hashCode * 397) ^ (int) BildStatus;
				return hashCode;
			}
		}


		/// <summary>
		/// Hands ErzeugeID name/value pairs for aaus_key_agru and aaus_key_aaus only. The names are
		/// string literals and must stay in step with the property names. Mandant and all
		/// descriptive fields are left out, so two instances with different data but the same two
		/// keys yield the same pairs.
		/// </summary>
		protected override Dictionary<String, object> _ErmittleID()
		{
			return ErzeugeID("aaus_key_agru", aaus_key_agru, "aaus_key_aaus", aaus_key_aaus);
		}

		/// <summary>
		/// Second name for aaus_mandant. It goes through that property's setter, not the field, so
		/// CheckPropertyChanged receives the name "aaus_mandant" rather than "Mandant" when this is
		/// assigned.
		/// </summary>
		public byte Mandant
		{
			get { return aaus_mandant; }
			set { aaus_mandant = value; }
		}

		public byte aaus_mandant
		{
			get { return _aaus_mandant; }
			// Each setter passes the backing field and the new value by reference, together with a
			// literal property name. That literal has to match the property it sits in; renaming
			// the property without it sends an outdated name to CheckPropertyChanged.
			set { CheckPropertyChanged("aaus_mandant", ref _aaus_mandant, ref value); }
		}

		public int aaus_key_agru
		{
			get { return _aaus_key_agru; }
			set { CheckPropertyChanged("aaus_key_agru", ref _aaus_key_agru, ref value); }
		}

		public byte aaus_key_aaus
		{
			get { return _aaus_key_aaus; }
			set { CheckPropertyChanged("aaus_key_aaus", ref _aaus_key_aaus, ref value); }
		}

		public string aaus_farbe
		{
			get { return _aaus_farbe; }
			set { CheckPropertyChanged("aaus_farbe", ref _aaus_farbe, ref value); }
		}

		public string aaus_farbbez
		{
			get { return _aaus_farbbez; }
			set { CheckPropertyChanged("aaus_farbbez", ref _aaus_farbbez, ref value); }
		}

		public decimal? aaus_zis_farbe
		{
			get { return _aaus_zis_farbe; }
			set { CheckPropertyChanged("aaus_zis_farbe", ref _aaus_zis_farbe, ref value); }
		}

		public string aaus_zis_farbbez
		{
			get { return _aaus_zis_farbbez; }
			set { CheckPropertyChanged("aaus_zis_farbbez", ref _aaus_zis_farbbez, ref value); }
		}

		public string aaus_matr
		{
			get { return _aaus_matr; }
			set { CheckPropertyChanged("aaus_matr", ref _aaus_matr, ref value); }
		}

		public string aaus_matrbez
		{
			get { return _aaus_matrbez; }
			set { CheckPropertyChanged("aaus_matrbez", ref _aaus_matrbez, ref value); }
		}

		public string aaus_form
		{
			get { return _aaus_form; }
			set { CheckPropertyChanged("aaus_form", ref _aaus_form, ref value); }
		}

		public string aaus_formbez
		{
			get { return _aaus_formbez; }
			set { CheckPropertyChanged("aaus_formbez", ref _aaus_formbez, ref value); }
		}

		public string aaus_weite
		{
			get { return _aaus_weite; }
			set { CheckPropertyChanged("aaus_weite", ref _aaus_weite, ref value); }
		}

		public string aaus_absa
		{
			get { return _aaus_absa; }
			set { CheckPropertyChanged("aaus_absa", ref _aaus_absa, ref value); }
		}

		public string aaus_absabez
		{
			get { return _aaus_absabez; }
			set { CheckPropertyChanged("aaus_absabez", ref _aaus_absabez, ref value); }
		}

		public string aaus_sohle
		{
			get { return _aaus_sohle; }
			set { CheckPropertyChanged("aaus_sohle", ref _aaus_sohle, ref value); }
		}

		public string aaus_sohlebez
		{
			get { return _aaus_sohlebez; }
			set { CheckPropertyChanged("aaus_sohlebez", ref _aaus_sohlebez, ref value); }
		}

		public string aaus_futter
		{
			get { return _aaus_futter; }
			set { CheckPropertyChanged("aaus_futter", ref _aaus_futter, ref value); }
		}

		public string aaus_futtbez
		{
			get { return _aaus_futtbez; }
			set { CheckPropertyChanged("aaus_futtbez", ref _aaus_futtbez, ref value); }
		}

		public string aaus_schaftbez
		{
			get { return _aaus_schaftbez; }
			set { CheckPropertyChanged("aaus_schaftbez", ref _aaus_schaftbez, ref value); }
		}

		public string aaus_lianr
		{
			get { return _aaus_lianr; }
			set { CheckPropertyChanged("aaus_lianr", ref _aaus_lianr, ref value); }
		}

		public string aaus_bild_name
		{
			get { return _aaus_bild_name; }
			set { CheckPropertyChanged("aaus_bild_name", ref _aaus_bild_name, ref value); }
		}

		public string aaus_anrverein
		{
			get { return _aaus_anrverein; }
			set { CheckPropertyChanged("aaus_anrverein", ref _aaus_anrverein, ref value); }
		}

		public string aaus_katalognr
		{
			get { return _aaus_katalognr; }
			set { CheckPropertyChanged("aaus_katalognr", ref _aaus_katalognr, ref value); }
		}

		public decimal? aaus_lagernum
		{
			get { return _aaus_lagernum; }
			set { CheckPropertyChanged("aaus_lagernum", ref _aaus_lagernum, ref value); }
		}

		public string aaus_lagerplatz
		{
			get { return _aaus_lagerplatz; }
			set { CheckPropertyChanged("aaus_lagerplatz", ref _aaus_lagerplatz, ref value); }
		}

		public decimal? aaus_mime
		{
			get { return _aaus_mime; }
			set { CheckPropertyChanged("aaus_mime", ref _aaus_mime, ref value); }
		}

		public decimal? aaus_sprengung
		{
			get { return _aaus_sprengung; }
			set { CheckPropertyChanged("aaus_sprengung", ref _aaus_sprengung, ref value); }
		}

		public string aaus_zis_fabr_art
		{
			get { return _aaus_zis_fabr_art; }
			set { CheckPropertyChanged("aaus_zis_fabr_art", ref _aaus_zis_fabr_art, ref value); }
		}

		public byte? aaus_min_index
		{
			get { return _aaus_min_index; }
			set { CheckPropertyChanged("aaus_min_index", ref _aaus_min_index, ref value); }
		}

		public byte? aaus_max_index
		{
			get { return _aaus_max_index; }
			set { CheckPropertyChanged("aaus_max_index", ref _aaus_max_index, ref value); }
		}

		public short aaus_editor
		{
			get { return _aaus_editor; }
			set { CheckPropertyChanged("aaus_editor", ref _aaus_editor, ref value); }
		}

		public DateTime aaus_editdat
		{
			get { return _aaus_editdat; }
			set { CheckPropertyChanged("aaus_editdat", ref _aaus_editdat, ref value); }
		}

		public DateTime? aaus_war_eing_dat
		{
			get { return _aaus_war_eing_dat; }
			set { CheckPropertyChanged("aaus_war_eing_dat", ref _aaus_war_eing_dat, ref value); }
		}

		public decimal? aaus_abschlag
		{
			get { return _aaus_abschlag; }
			set { CheckPropertyChanged("aaus_abschlag", ref _aaus_abschlag, ref value); }
		}

		public string aaus_lief_ausf
		{
			get { return _aaus_lief_ausf; }
			set { CheckPropertyChanged("aaus_lief_ausf", ref _aaus_lief_ausf, ref value); }
		}

		public string aaus_vere_ausf
		{
			get { return _aaus_vere_ausf; }
			set { CheckPropertyChanged("aaus_vere_ausf", ref _aaus_vere_ausf, ref value); }
		}

		public string aaus_herst_anr
		{
			get { return _aaus_herst_anr; }
			set { CheckPropertyChanged("aaus_herst_anr", ref _aaus_herst_anr, ref value); }
		}

		public string aaus_herst_ausf
		{
			get { return _aaus_herst_ausf; }
			set { CheckPropertyChanged("aaus_herst_ausf", ref _aaus_herst_ausf, ref value); }
		}

		public int? aaus_aktion
		{
			get { return _aaus_aktion; }
			set { CheckPropertyChanged("aaus_aktion", ref _aaus_aktion, ref value); }
		}

		public string aaus_imp_art
		{
			get { return _aaus_imp_art; }
			set { CheckPropertyChanged("aaus_imp_art", ref _aaus_imp_art, ref value); }
		}

		public string aaus_gtin
		{
			get { return _aaus_gtin; }
			set { CheckPropertyChanged("aaus_gtin", ref _aaus_gtin, ref value); }
		}

		public string aaus_ordernr
		{
			get { return _aaus_ordernr; }
			set { CheckPropertyChanged("aaus_ordernr", ref _aaus_ordernr, ref value); }
		}

		public bool? aaus_nos_aktiv
		{
			get { return _aaus_nos_aktiv; }
			set { CheckPropertyChanged("aaus_nos_aktiv", ref _aaus_nos_aktiv, ref value); }
		}

		public DateTime? aaus_post_it
		{
			get { return _aaus_post_it; }
			set { CheckPropertyChanged("aaus_post_it", ref _aaus_post_it, ref value); }
		}

		public short aaus_nos_mindestmenge
		{
			get { return _aaus_nos_mindestmenge; }
			set { CheckPropertyChanged("aaus_nos_mindestmenge", ref _aaus_nos_mindestmenge, ref value); }
		}

		public DateTime aaus_anlagedatum
		{
			get { return _aaus_anlagedatum; }
			set { CheckPropertyChanged("aaus_anlagedatum", ref _aaus_anlagedatum, ref value); }
		}

		public string aaus_eigenschaft1
		{
			get { return _aaus_eigenschaft1; }
			set { CheckPropertyChanged("aaus_eigenschaft1", ref _aaus_eigenschaft1, ref value); }
		}

		public string aaus_eigenschaft2
		{
			get { return _aaus_eigenschaft2; }
			set { CheckPropertyChanged("aaus_eigenschaft2", ref _aaus_eigenschaft2, ref value); }
		}

		public bool? aaus_onlineartikel
		{
			get { return _aaus_onlineartikel; }
			set { CheckPropertyChanged("aaus_onlineartikel", ref _aaus_onlineartikel, ref value); }
		}

		public string aaus_lief_farb_nr
		{
			get { return _aaus_lief_farb_nr; }
			set { CheckPropertyChanged("aaus_lief_farb_nr", ref _aaus_lief_farb_nr, ref value); }
		}

		public string aaus_lief_modell_nr
		{
			get { return _aaus_lief_modell_nr; }
			set { CheckPropertyChanged("aaus_lief_modell_nr", ref _aaus_lief_modell_nr, ref value); }
		}

		public string aaus_lief_marke
		{
			get { return _aaus_lief_marke; }
			set { CheckPropertyChanged("aaus_lief_marke", ref _aaus_lief_marke, ref value); }
		}

		public DateTime? aaus_lieferbar_von
		{
			get { return _aaus_lieferbar_von; }
			set { CheckPropertyChanged("aaus_lieferbar_von", ref _aaus_lieferbar_von, ref value); }
		}

		public DateTime? aaus_lieferbar_bis
		{
			get { return _aaus_lieferbar_bis; }
			set { CheckPropertyChanged("aaus_lieferbar_bis", ref _aaus_lieferbar_bis, ref value); }
		}

		public DateTime? aaus_lieferbar_gh_von
		{
			get { return _aaus_lieferbar_gh_von; }
			set { CheckPropertyChanged("aaus_lieferbar_gh_von", ref _aaus_lieferbar_gh_von, ref value); }
		}

		public DateTime? aaus_lieferbar_gh_bis
		{
			get { return _aaus_lieferbar_gh_bis; }
			set { CheckPropertyChanged("aaus_lieferbar_gh_bis", ref _aaus_lieferbar_gh_bis, ref value); }
		}

		public DateTime? aaus_bestellbar_von
		{
			get { return _aaus_bestellbar_von; }
			set { CheckPropertyChanged("aaus_bestellbar_von", ref _aaus_bestellbar_von, ref value); }
		}

		public DateTime? aaus_bestellbar_bis
		{
			get { return _aaus_bestellbar_bis; }
			set { CheckPropertyChanged("aaus_bestellbar_bis", ref _aaus_bestellbar_bis, ref value); }
		}

		public DateTime? aaus_bestellbar_gh_von
		{
			get { return _aaus_bestellbar_gh_von; }
			set { CheckPropertyChanged("aaus_bestellbar_gh_von", ref _aaus_bestellbar_gh_von, ref value); }
		}

		public DateTime? aaus_bestellbar_gh_bis
		{
			get { return _aaus_bestellbar_gh_bis; }
			set { CheckPropertyChanged("aaus_bestellbar_gh_bis", ref _aaus_bestellbar_gh_bis, ref value); }
		}

		public bool aaus_noos_nl
		{
			get { return _aaus_noos_nl; }
			set { CheckPropertyChanged("aaus_noos_nl", ref _aaus_noos_nl, ref value); }
		}

		public string aaus_originalbild
		{
			get { return _aaus_originalbild; }
			set { CheckPropertyChanged("aaus_originalbild", ref _aaus_originalbild, ref value); }
		}

		/// <summary>
		/// Unlike the field-backed properties, assigning this does not call CheckPropertyChanged.
		/// EmitDefaultValue = false leaves it out of serialized output while it is null.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public byte[] ArtikelImage { get; set; }

		/// <summary>
		/// Also an auto-property without a CheckPropertyChanged call, yet it counts in Equals and
		/// GetHashCode.
		/// </summary>
		public ElementStatus BildStatus { get; set; }

		/// <summary>
		/// Read-only text derived from _aaus_war_eing_dat. "d" is the current culture's short date
		/// pattern, so the same date reads differently under different cultures. With no date it
		/// returns an empty string rather than null. IgnoreDataMember keeps this derived text out
		/// of serialization.
		/// </summary>
		[IgnoreDataMember]
		public string aaus_letzter_wareneingang
		{
			get
			{
				if (_aaus_war_eing_dat.HasValue)
				{
					return _aaus_war_eing_dat.Value.ToString("d");
				}

				return string.Empty;
			}
		}
        
         /// <summary>
         /// Passing String.Empty as the column asks ErmittleFehlermeldung for the object-level
         /// message from the shared _Pruefung for this instance.
         /// </summary>
         public string Error
		{
			get
			{
				return ErmittleFehlermeldung(String.Empty, _Pruefung, this);
			}
		}
		
		/// <summary>
		/// Binding frameworks call this indexer with a property name. It forwards that name, the
		/// shared validator and this instance to ErmittleFehlermeldung and returns whatever text
		/// comes back.
		/// </summary>
		public string this[string columnName] 
        { 
            get
            { 
                return ErmittleFehlermeldung(columnName, _Pruefung, this); 
            }
        }

        #region ' === Prüfung === '

        /// <summary>
        /// Static and readonly, so one AausPruefung is created for the type and shared by the Error
        /// and indexer calls of every instance; any state it keeps is shared across all records.
        /// </summary>
        private static readonly IPruefung _Pruefung = new AausPruefung();
        
        #endregion
	}
}
