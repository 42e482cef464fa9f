/*
 * Kdat holds one row keyed by a tenant byte and kdat_key_kdat, with kdat_gruppe and kdat_bez text
 * marked StringLaenge(30) and edit stamps. It is the one type here whose Kennzeichen is not empty:
 * it returns kdat_gruppe, while Schluessel returns the key and Bezeichnung returns kdat_bez.
 * Setters go through the base class's CheckPropertyChanged, and IDataErrorInfo messages come from
 * one shared KdatPruefung.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
	public class Kdat : AbbildungBasis, IDataErrorInfo, IAbbildung
	{
		private byte _kdat_mandant;
		private int _kdat_key_kdat;
		private string _kdat_gruppe;
		private string _kdat_bez;
		private short _kdat_editor;
		private DateTime _kdat_editdat;

		[IgnoreDataMember]
		public override IComparable Kennzeichen
		{
			// A string satisfies IComparable, so kdat_gruppe is returned directly; a null group
			// yields null.
			get { return kdat_gruppe; }
		}

		[IgnoreDataMember]
		public override object Schluessel
		{
			get { return kdat_key_kdat; }
		}

		[IgnoreDataMember]
		public override string Bezeichnung
		{
			get { return kdat_bez; }
		}

		protected override Dictionary<string, object> _ErmittleID()
		{
			// One name/value pair: only the key forms the ID, not the tenant byte.
			return base.ErzeugeID(new object[2] {"kdat_key_kdat", kdat_key_kdat});
		}

		public byte Mandant
		{
			get { return kdat_mandant; }
			// Alias of kdat_mandant that shares its setter.
			set { kdat_mandant = value; }
		}
		
		public byte kdat_mandant
		{
			get { return _kdat_mandant; }
			set { base.CheckPropertyChanged("kdat_mandant", ref _kdat_mandant, ref value); }
		}

		public int kdat_key_kdat
		{
			get { return _kdat_key_kdat; }
			set { base.CheckPropertyChanged("kdat_key_kdat", ref _kdat_key_kdat, ref value); }
		}

		[StringLaenge(30)]
		public string kdat_gruppe
		{
			get { return _kdat_gruppe; }
			set { base.CheckPropertyChanged("kdat_gruppe", ref _kdat_gruppe, ref value); }
		}

		[StringLaenge(30)]
		public string kdat_bez
		{
			get { return _kdat_bez; }
			set { base.CheckPropertyChanged("kdat_bez", ref _kdat_bez, ref value); }
		}
		public short kdat_editor
		{
			get { return _kdat_editor; }
			set { base.CheckPropertyChanged("kdat_editor", ref _kdat_editor, ref value); }
		}

		public DateTime kdat_editdat
		{
			get { return _kdat_editdat; }
			set { base.CheckPropertyChanged("kdat_editdat", ref _kdat_editdat, ref value); }
		}

		private static readonly IPruefung _Pruefung = new KdatPruefung();

		public string Error
		{
			get { return base.ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
		}

		public string this[string columnName]
		{
			get { return base.ErmittleFehlermeldung(columnName, _Pruefung, this); }
		}
	}
}
