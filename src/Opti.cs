namespace GlobaleDefinitionen
{
	#region using

	using ElvoNex.GlobaleDefinitionen.Basis.Backend;
	using ElvoNex.GlobaleDefinitionen.Basis.Backend.Interfaces;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.Serialization;

	#endregion

	/// <summary>
	/// Allgemeine Programmvariablenverwaltung
	/// </summary>
	public class Opti : AbbildungBasis
	{
		#region Optionsnummern

		/// <summary>
		/// Folder of the article images shown in the article search.
		/// </summary>
		public const short _5000_Mandant_Bild_Artikelsuche_Bildpfad = 5000;

		#endregion

		#region Eigenschaften

		/// <summary>
		///     Das Kennzeichen für die Abbildung.
		/// </summary>
		[IgnoreDataMember]
		public override IComparable Kennzeichen
		{
			// Always an empty string, so generic lists that sort or key on Kennzeichen see every
			// Opti record as the same.
			get { return string.Empty; }
		}

		/// <summary>
		///     Der Keyfeld für die Abbildung.
		/// </summary>
		[IgnoreDataMember]
		public override Object Schluessel
		{
			// Always an empty string. Identity for storage comes only from _ErmittleID, not from
			// this property.
			get { return string.Empty; }
		}

		/// <summary>
		///     Ggf. die Bezeichnung für die Abildung.
		/// </summary>
		[IgnoreDataMember]
		public override string Bezeichnung
		{
			get { return string.Empty; }
		}

		/// <summary>
		/// Shallow copy: the strings are immutable, so the copy shares nothing that a later edit of
		/// one object could change in the other.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}

		#endregion

		#region Methode

		/// <summary>
		/// Erstellt einen Schlüssel der diesen Datensatz eindeutig identifiziert.
		/// </summary>
		/// <returns>Schlüssel für den Datensatz</returns>
		protected override Dictionary<String, Object> _ErmittleID()
		{
			// A program option is unique only by the full combination of branch, till, option
			// number, user and PC name. Dropping any one of these merges rows that differ only in
			// it.
			return ErzeugeID("opti_key_fili", opti_key_fili, "opti_kasse", opti_kasse, "opti_option", opti_option, "opti_userid", opti_userid, "opti_pcname", opti_pcname);
		}

		#endregion

		#region Member

		/// <summary>
		/// Prüfungsobjekt
		/// </summary>
		private static readonly IPruefung _Pruefung = new OptikPruefung();

		private byte _opti_mandant;

		private int _opti_key_fili;

		private byte _opti_kasse;

		private short _opti_option;

		private short _opti_userid;

		private string _opti_pcname;

		private string _opti_bezeichnung;

		private string _opti_typ;

		private string _opti_wert;

		private short _opti_editor;

		private DateTime _opti_editdat;

		#endregion

		#region Mandant

		/// <summary>
		/// Mandant
		/// </summary>
		public Byte Mandant
		{
			// Always returns 0 and ignores assignments. The stored value lives only in
			// opti_mandant and is changed only through that property.
			get { return 0; }
			set { }
		}

		#endregion

		#region Eigenschaften

		/// <summary>
		/// Eigenschaft : opti_mandant
		/// </summary>
		public Byte opti_mandant
		{
			get { return _opti_mandant; }
			set { CheckPropertyChanged("opti_mandant", ref _opti_mandant, ref value); }
		}


		/// <summary>
		/// Eigenschaft : opti_key_fili
		/// </summary>
		public Int32 opti_key_fili
		{
			get { return _opti_key_fili; }
			set { CheckPropertyChanged("opti_key_fili", ref _opti_key_fili, ref value); }
		}

		/// <summary>
		/// Eigenschaft : opti_kasse
		/// </summary>
		public byte opti_kasse
		{
			get { return _opti_kasse; }
			set { CheckPropertyChanged("opti_kasse", ref _opti_kasse, ref value); }
		}

		/// <summary>
		/// Eigenschaft : opti_option
		/// </summary>
		public Int16 opti_option
		{
			get { return _opti_option; }
			set { CheckPropertyChanged("opti_option", ref _opti_option, ref value); }
		}

		/// <summary>
		/// Eigenschaft : opti_userid
		/// </summary>
		public Int16 opti_userid
		{
			get { return _opti_userid; }
			set { CheckPropertyChanged("opti_userid", ref _opti_userid, ref value); }
		}

		/// <summary>
		/// Eigenschaft : opti_pcname
		/// </summary>
		[StringLaenge(20)]
		public String opti_pcname
		{
			// Part of the key, so a null and an empty PC name are different key values as far as
			// this record is concerned.
			get { return _opti_pcname; }
			set { CheckPropertyChanged("opti_pcname", ref _opti_pcname, ref value); }
		}

		/// <summary>
		/// Eigenschaft : opti_bezeichnung
		/// </summary>
		[StringLaenge(254)]
		public String opti_bezeichnung
		{
			get { return _opti_bezeichnung; }
			set { CheckPropertyChanged("opti_bezeichnung", ref _opti_bezeichnung, ref value); }
		}

		/// <summary>
		/// Eigenschaft : opti_typ
		/// </summary>
		[StringLaenge(20)]
		public String opti_typ
		{
			get { return _opti_typ; }
			set { CheckPropertyChanged("opti_typ", ref _opti_typ, ref value); }
		}

		/// <summary>
		/// Eigenschaft : opti_wert
		/// </summary>
		[StringLaenge(100)]
		public String opti_wert
		{
			get { return _opti_wert; }
			set { CheckPropertyChanged("opti_wert", ref _opti_wert, ref value); }
		}

		/// <summary>
		/// Eigenschaft : opti_editor
		/// </summary>
		public Int16 opti_editor
		{
			get { return _opti_editor; }
			set { CheckPropertyChanged("opti_editor", ref _opti_editor, ref value); }
		}


		/// <summary>
		/// Eigenschaft : opti_editdat
		/// </summary>
		public DateTime opti_editdat
		{
			get { return _opti_editdat; }
			set { CheckPropertyChanged("opti_editdat", ref _opti_editdat, ref value); }
		}

		#endregion

		#region IDataErrorInfo Members

		public string Error
		{
			// An empty column name requests validation of the whole record. The cast selects the
			// IAbbildung overload of ErmittleFehlermeldung.
			get { return ErmittleFehlermeldung(String.Empty, _Pruefung, (IAbbildung) this); }
		}

		public string this[string columnName]
		{
			get { return ErmittleFehlermeldung(columnName, _Pruefung, (IAbbildung) this); }
		}

		#endregion
	}
}
