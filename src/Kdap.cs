/*
 * Kdap holds one row under kdap_key_kund and kdap_key_kdap. Besides the keys it has name,
 * position, mail and phone text, the boolean kdap_hauptansprechpartner, and edit and deletion
 * stamps. Every setter goes through the base class's CheckPropertyChanged. Schluessel exposes
 * kdap_key_kdap, Bezeichnung and Wert both read kdap_name, and Wert also writes it. The ID handed
 * to ErzeugeID pairs kdap_key_kund with kdap_key_kdap, and validation messages come from a
 * KdapPruefung shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
	public class Kdap : AbbildungBasis, IDataErrorInfo, IAbbildung
	{
		private byte _kdap_mandant;
		private int _kdap_key_kund;
		private int _kdap_key_kdap;
		private string _kdap_name;
		private string _kdap_position;
		private string _kdap_mail;
		private string _kdap_telefon;
		private bool _kdap_hauptansprechpartner;
		private short _kdap_editor;
		private DateTime _kdap_editdat;
		private Nullable<short> _kdap_deleditor;
		private Nullable<DateTime> _kdap_deldat;

		[IgnoreDataMember]
		public override IComparable Kennzeichen
		{
			get { return string.Empty; }
		}

		[IgnoreDataMember]
		public override object Schluessel
		{
			// The int key is returned boxed as object.
			get { return kdap_key_kdap; }
		}

		[IgnoreDataMember]
		public override string Bezeichnung
		{
			get { return kdap_name; }
		}

		public string Wert
		{
			get { return kdap_name; }
			// Wert goes through the kdap_name setter, so it gets the same change handling.
			set { kdap_name = value; }
		}

		/// <summary>
		/// Setzt ['kdap_position'], ['kdap_mail'] ['kdap_telefon'] auf "" wenn sie auf NULL sind.
		/// </summary>
		public void SetzeNotNullFelderAufLeerstringWennSieNullSind()
		{
			// IsNullOrEmpty also matches a string that is already empty, in which case the setter
			// receives the same value again; only null is actually replaced. kdap_name is not
			// touched.
			if (string.IsNullOrEmpty(kdap_position))
			{
				kdap_position = string.Empty;
			}
			if (string.IsNullOrEmpty(kdap_mail))
			{
				kdap_mail = string.Empty;
			}
			if (string.IsNullOrEmpty(kdap_telefon))
			{
				kdap_telefon = string.Empty;
			}
		}

		public override string ToString()
		{
			// Status is read from the base class, and a null kdap_deldat prints as an empty
			// string.
			return string.Format("Name: {0} HAP: {1} Status: {2}, EditDat: {3} Deldat: {4}", kdap_name, kdap_hauptansprechpartner, base.Status, kdap_editdat, kdap_deldat);
		}

		protected override Dictionary<string, object> _ErmittleID()
		{
			// Four elements make two name/value pairs: the customer key plus the row's own key.
			return base.ErzeugeID(new object[4] {"kdap_key_kund", kdap_key_kund, "kdap_key_kdap", kdap_key_kdap});
		}
		
		public byte Mandant
		{
			get { return kdap_mandant; }
			set { kdap_mandant = value; }
		}
		
		public byte kdap_mandant
		{
			get { return _kdap_mandant; }
			set { base.CheckPropertyChanged("kdap_mandant", ref _kdap_mandant, ref value); }
		}
		
		public int kdap_key_kund
		{
			get { return _kdap_key_kund; }
			set { base.CheckPropertyChanged("kdap_key_kund", ref _kdap_key_kund, ref value); }
		}
		
		public int kdap_key_kdap
		{
			get { return _kdap_key_kdap; }
			set { base.CheckPropertyChanged("kdap_key_kdap", ref _kdap_key_kdap, ref value); }
		}

		[StringLaenge(120)]
		public string kdap_name
		{
			get { return _kdap_name; }
			set { base.CheckPropertyChanged("kdap_name", ref _kdap_name, ref value); }
		}

		[StringLaenge(50)]
		public string kdap_position
		{
			get { return _kdap_position; }
			set { base.CheckPropertyChanged("kdap_position", ref _kdap_position, ref value); }
		}

		[StringLaenge(80)]
		public string kdap_mail
		{
			get { return _kdap_mail; }
			set { base.CheckPropertyChanged("kdap_mail", ref _kdap_mail, ref value); }
		}

		/// <summary>
		/// The limit of 16 is carried only as an attribute; the setter does not enforce it.
		/// </summary>
		[StringLaenge(16)]
		public string kdap_telefon
		{
			get { return _kdap_telefon; }
			set { base.CheckPropertyChanged("kdap_telefon", ref _kdap_telefon, ref value); }
		}

		public bool kdap_hauptansprechpartner
		{
			get { return _kdap_hauptansprechpartner; }
			set { base.CheckPropertyChanged("kdap_hauptansprechpartner", ref _kdap_hauptansprechpartner, ref value); }
		}

		public short kdap_editor
		{
			get { return _kdap_editor; }
			set { base.CheckPropertyChanged("kdap_editor", ref _kdap_editor, ref value); }
		}
		
		public DateTime kdap_editdat
		{
			get { return _kdap_editdat; }
			set { base.CheckPropertyChanged("kdap_editdat", ref _kdap_editdat, ref value); }
		}
		
		public Nullable<short> kdap_deleditor
		{
			get { return _kdap_deleditor; }
			set { base.CheckPropertyChanged("kdap_deleditor", ref _kdap_deleditor, ref value); }
		}
		
		/// <summary>
		/// Both deletion fields stay null until they are assigned, unlike kdap_editdat, which
		/// defaults to DateTime.MinValue.
		/// </summary>
		public Nullable<DateTime> kdap_deldat
		{
			get { return _kdap_deldat; }
			set { base.CheckPropertyChanged("kdap_deldat", ref _kdap_deldat, ref value); }
		}

		private static readonly IPruefung _Pruefung = new KdapPruefung();

		public string Error
		{
			// An empty column name requests the object-wide message; the indexer below passes one
			// property name.
			get { return base.ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
		}

		public string this[string columnName]
		{
			get { return base.ErmittleFehlermeldung(columnName, _Pruefung, this); }
		}
	}
}
