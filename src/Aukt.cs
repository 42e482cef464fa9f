using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
	/// <inheritdoc />
	/// <summary>
	/// Konto-Zuordnung
	/// </summary>
	/// <remarks>Konto-Zuordnung (13.02.2017 10:38:52)</remarks>
	/// <history>
	/// 13.02.2017 10:38:52 Template erstellt
	/// </history>
	[Serializable]
	public class Aukt : AbbildungBasis, IAbbildung
	{
		#region Membervariablen

		/// <summary>
		/// Aukt does not implement IEquatable and does not override Equals, so two instances are
		/// equal only when they are the same reference.
		/// </summary>
		private byte _aukt_mandant;
		private Int32 _aukt_key_aukt;
		private Int32 _aukt_konto;
		private String _aukt_bez;
		/// <summary>
		/// The nullable flag has three states: true, false and not set.
		/// </summary>
		private Boolean? _aukt_summierung;
		private Int16 _aukt_editor;
		private DateTime _aukt_editdat;
		private Int16 _aukt_key_mwkz;
		/// <summary>
		/// mwkz_bez is kept separately from aukt_key_mwkz. Setting the key does not update this
		/// text.
		/// </summary>
		private String _mwkz_bez;

		#endregion

		#region IAbbildung

		/// <summary>
		/// Kennzeichen</summary>
		/// <remarks>Object als Kennzeichen gibt Spielraum für
		/// Erweiterungen bzw. unterschiedliche Objekte.</remarks>
		[IgnoreDataMember]
		public override IComparable Kennzeichen => aukt_konto;

		/// <summary>
		/// Schlüssel</summary>
		/// <remarks>Object als Schlüssel für spätere Erweiterungen auf Multiple Schlüssel</remarks>
		[IgnoreDataMember]
		public override object Schluessel => string.Empty;

		/// <summary>
		/// Bezeichnung</summary>
		[IgnoreDataMember]
		public override string Bezeichnung => aukt_bez;

		#endregion

		#region AbbildungBasis

		/// <inheritdoc />
		/// <summary>
		/// Ermittelt die ID für Import und Sort</summary>
		/// <returns>Die ID für die IAbbildung</returns>
		protected override Dictionary<String, object> _ErmittleID()
		{
			return ErzeugeID(nameof(aukt_key_aukt), aukt_key_aukt);
		}

		#endregion

		#region Spaltenzugriff

		/// <summary>
		/// Mandant-Zugriff</summary>
		public byte Mandant
		{
			// Routed through aukt_mandant so that change notification also fires for Mandant.
			get { return aukt_mandant; }
			set { aukt_mandant = value; }
		}

		/// <summary>
		///  Gets or sets the aukt_mandant.
		/// </summary>
		/// <value>
		/// The Konto-Zuordnung-mandant.
		/// </value>
		public byte aukt_mandant
		{
			get
			{
				return _aukt_mandant;
			}

			set
			{
				CheckPropertyChanged<byte>(nameof(aukt_mandant), ref _aukt_mandant, ref value);
			}
		}

		/// <summary>
		///  Gets or sets the aukt_key_aukt.
		/// </summary>
		/// <value>
		/// The Konto-Zuordnung-key_aukt.
		/// </value>
		public int aukt_key_aukt
		{
			get
			{
				return _aukt_key_aukt;
			}

			set
			{
				CheckPropertyChanged<int>(nameof(aukt_key_aukt), ref _aukt_key_aukt, ref value);
			}
		}

		/// <summary>
		///  Gets or sets the aukt_konto.
		/// </summary>
		/// <value>
		/// The Konto-Zuordnung-konto.
		/// </value>
		public int aukt_konto
		{
			get
			{
				return _aukt_konto;
			}

			set
			{
				CheckPropertyChanged<int>(nameof(aukt_konto), ref _aukt_konto, ref value);
			}
		}

		/// <summary>
		///  Gets or sets the aukt_bez.
		/// </summary>
		/// <value>
		/// The Konto-Zuordnung-bez.
		/// </value>
		[StringLaenge(25)]
		public string aukt_bez
		{
			get
			{
				return _aukt_bez;
			}

			set
			{
				CheckPropertyChanged<string>(nameof(aukt_bez), ref _aukt_bez, ref value);
			}
		}

		/// <summary>
		///  Gets or sets the aukt_summierung.
		/// </summary>
		/// <value>
		/// The Konto-Zuordnung-summierung.
		/// </value>
		public bool? aukt_summierung
		{
			get
			{
				return _aukt_summierung;
			}

			set
			{
				CheckPropertyChanged<bool?>(nameof(aukt_summierung), ref _aukt_summierung, ref value);
			}
		}

		/// <summary>
		///  Gets or sets the aukt_editor.
		/// </summary>
		/// <value>
		/// The Konto-Zuordnung-editor.
		/// </value>
		public Int16 aukt_editor
		{
			get
			{
				return _aukt_editor;
			}

			set
			{
				CheckPropertyChanged<short>(nameof(aukt_editor), ref _aukt_editor, ref value);
			}
		}

		/// <summary>
		///  Gets or sets the aukt_editdat.
		/// </summary>
		/// <value>
		/// The Konto-Zuordnung-editdat.
		/// </value>
		public DateTime aukt_editdat
		{
			get
			{
				return _aukt_editdat;
			}

			set
			{
				CheckPropertyChanged<DateTime>(nameof(aukt_editdat), ref _aukt_editdat, ref value);
			}
		}

		/// <summary>
		///  Gets or sets the aukt_key_mwkz.
		/// </summary>
		/// <value>
		/// The Konto-Zuordnung-key_mwkz.
		/// </value>
		public Int16 aukt_key_mwkz
		{
			get
			{
				return _aukt_key_mwkz;
			}

			set
			{
				CheckPropertyChanged<short>(nameof(aukt_key_mwkz), ref _aukt_key_mwkz, ref value);
			}
		}

		/// <summary>
		/// Liefert oder setzt die mwkz-bez.
		/// </summary>
		/// <value>
		/// Die mwkz-bez.
		/// </value>
		public string mwkz_bez
		{
			get
			{
				return _mwkz_bez;
			}

			set
			{
				CheckPropertyChanged<string>(nameof(mwkz_bez), ref _mwkz_bez, ref value);
			}
		}

		#endregion

		#region Pruefungen

		/// <summary>
		/// Ermitteln der Fehlermeldung</summary>
		public string Error => ErmittleFehlermeldung(string.Empty, _Pruefung, this);

		/// <summary>
		/// Ermitteln der Fehlermeldung pro Eigenschaft
		/// </summary>
		/// <param name="columnName">Name der Eigenschaft</param>
		/// <returns>Fehlermeldung</returns>
		public string this[string columnName] => ErmittleFehlermeldung(columnName, _Pruefung, this);

		// ReSharper disable once RedundantNameQualifier
		private static readonly IPruefung _Pruefung = new AuktPruefung();

		#endregion
	}
}
