/*
 * Diku holds one row of sixteen fields, identified by a tenant byte and diku_key_diku. Every
 * setter passes its backing field and the new value by reference to the base class's
 * CheckPropertyChanged. The ID given to ErzeugeID contains diku_key_diku alone, and IDataErrorInfo
 * messages come from one DikuPruefung shared by all instances. Kennzeichen, Schluessel and
 * Bezeichnung each return an empty string, and this class declares no Equals or GetHashCode of its
 * own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
	public class Diku : AbbildungBasis, IDataErrorInfo, IAbbildung
	{
		private byte _diku_mandant;
		private int _diku_key_diku;
		private int _diku_bestnr;
		private int _diku_key_agru;
		private byte _diku_key_aaus;
		private byte _diku_pos_ref;
		private int _diku_key_kund;
		private short _diku_ansart;
		private Nullable<int> _diku_key_kdap;
		private int _diku_menge;
		private string _diku_bemerkung;
		private short _diku_lfdnr;
		private int _diku_key_fili;
		private DateTime _diku_anlagedatum;
		private DateTime _diku_editdat;
		private short _diku_editor;

		/// <summary>
		/// IgnoreDataMember keeps this constant out of data-contract serialization; the same holds
		/// for the two overrides below.
		/// </summary>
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

		protected override Dictionary<string, object> _ErmittleID()
		{
			// A two-element array holds one name/value pair for the single key column.
			return base.ErzeugeID(new object[2] {"diku_key_diku", diku_key_diku});
		}
		
		public byte Mandant
		{
			// Alias of diku_mandant; writing it runs the same CheckPropertyChanged path.
			get { return diku_mandant; }
			set { diku_mandant = value; }
		}
		
		public byte diku_mandant
		{
			get { return _diku_mandant; }
			set { base.CheckPropertyChanged("diku_mandant", ref _diku_mandant, ref value); }
		}
		
		public int diku_key_diku
		{
			get { return _diku_key_diku; }
			set { base.CheckPropertyChanged("diku_key_diku", ref _diku_key_diku, ref value); }
		}
		
		public int diku_bestnr
		{
			get { return _diku_bestnr; }
			set { base.CheckPropertyChanged("diku_bestnr", ref _diku_bestnr, ref value); }
		}
		
		public int diku_key_agru
		{
			get { return _diku_key_agru; }
			set { base.CheckPropertyChanged("diku_key_agru", ref _diku_key_agru, ref value); }
		}
		
		public byte diku_key_aaus
		{
			get { return _diku_key_aaus; }
			set { base.CheckPropertyChanged("diku_key_aaus", ref _diku_key_aaus, ref value); }
		}
		
		public byte diku_pos_ref
		{
			get { return _diku_pos_ref; }
			set { base.CheckPropertyChanged("diku_pos_ref", ref _diku_pos_ref, ref value); }
		}
		
		public int diku_key_kund
		{
			get { return _diku_key_kund; }
			set { base.CheckPropertyChanged("diku_key_kund", ref _diku_key_kund, ref value); }
		}
		
		public short diku_ansart
		{
			get { return _diku_ansart; }
			set { base.CheckPropertyChanged("diku_ansart", ref _diku_ansart, ref value); }
		}
		
		/// <summary>
		/// Nullable, so this field may hold no value; null is handed to CheckPropertyChanged like
		/// any other value.
		/// </summary>
		public Nullable<int> diku_key_kdap
		{
			get { return _diku_key_kdap; }
			set { base.CheckPropertyChanged("diku_key_kdap", ref _diku_key_kdap, ref value); }
		}
		
		public int diku_menge
		{
			get { return _diku_menge; }
			set { base.CheckPropertyChanged("diku_menge", ref _diku_menge, ref value); }
		}

		/// <summary>
		/// StringLaenge carries a limit of 300 for this text, but the setter itself neither cuts
		/// nor rejects longer input.
		/// </summary>
		[StringLaenge(300)]
		public string diku_bemerkung
		{
			get { return _diku_bemerkung; }
			set { base.CheckPropertyChanged("diku_bemerkung", ref _diku_bemerkung, ref value); }
		}
		
		public short diku_lfdnr
		{
			get { return _diku_lfdnr; }
			set { base.CheckPropertyChanged("diku_lfdnr", ref _diku_lfdnr, ref value); }
		}
		
		public int diku_key_fili
		{
			get { return _diku_key_fili; }
			set { base.CheckPropertyChanged("diku_key_fili", ref _diku_key_fili, ref value); }
		}
		
		/// <summary>
		/// This is a plain DateTime, so until it is assigned it holds default(DateTime),
		/// DateTime.MinValue, rather than null; the same applies to diku_editdat.
		/// </summary>
		public DateTime diku_anlagedatum
		{
			get { return _diku_anlagedatum; }
			set { base.CheckPropertyChanged("diku_anlagedatum", ref _diku_anlagedatum, ref value); }
		}
		
		public DateTime diku_editdat
		{
			get { return _diku_editdat; }
			set { base.CheckPropertyChanged("diku_editdat", ref _diku_editdat, ref value); }
		}
		
		public short diku_editor
		{
			get { return _diku_editor; }
			set { base.CheckPropertyChanged("diku_editor", ref _diku_editor, ref value); }
		}

		private static readonly IPruefung _Pruefung = new DikuPruefung();

		public string Error
		{
			// An empty column name requests the object-level message; the indexer below asks about
			// one named property.
			get { return base.ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
		}

		public string this[string columnName]
		{
			get { return base.ErmittleFehlermeldung(columnName, _Pruefung, this); }
		}
	}
}
