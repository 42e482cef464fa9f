/*
 * Holds one Waer record for the AbbildungBasis framework: each waer_ property writes its private
 * field through the base helper SetzeWert, and Mandant forwards to waer_mandant. The string code
 * waer_waer serves as Kennzeichen, as Schluessel and as the identity column named in _ErmittleID.
 * Rundung and Abzug turn the nullable rounding and deduction fields into plain numbers for
 * callers, and IDataErrorInfo checks go to one shared WaerPruefung instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using ElvoNex.GlobaleDefinitionen.Basis.Backend.Extensions;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public class Waer : AbbildungBasis, IAbbildung, IDataErrorInfo
    {
        private byte _waer_mandant;
        private string _waer_waer;
        private string _waer_bez;
        private decimal _waer_einheit;
        private decimal? _waer_dezi;
        private byte? _waer_rund;
        private decimal? _waer_abzug;
        private short? _waer_nummer;
        private bool? _waer_eu_waer;
        private short _waer_editor;
        private DateTime _waer_editdat;

        [IgnoreDataMember]
        public override IComparable Kennzeichen => waer_waer;

        [IgnoreDataMember]
        public override object Schluessel => waer_waer;

        [IgnoreDataMember]
        public override string Bezeichnung => waer_bez;

        /// <summary>
        /// waer_rund is boxed and passed to Convert.ToInt16(object), which returns 0 for null; so
        /// null gives 0 and 2 gives 2, then widened to int.
        /// </summary>
        [IgnoreDataMember]
        public Int32 Rundung => Convert.ToInt16(waer_rund);

        /// <summary>
        /// Convert.ToDecimal(object) likewise turns a null waer_abzug into 0, so callers of Abzug
        /// can't tell a missing deduction from a zero one.
        /// </summary>
        [IgnoreDataMember]
        public Decimal Abzug => Convert.ToDecimal(waer_abzug);

        /// <summary>
        /// Identity is the column name waer_waer paired with the current code.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID() => base.ErzeugeID("waer_waer", waer_waer);

        #region Eigenschaften
        public byte Mandant
        {
            get { return waer_mandant; }
            set { waer_mandant = value; }
        }

        public byte waer_mandant
        {
            get => this._waer_mandant;

            set => SetzeWert(v => this._waer_mandant = v, value);
        }

        public String waer_waer
        {
            get => this._waer_waer;

            set => SetzeWert(v => this._waer_waer = v, value);
        }

        public String waer_bez
        {
            get => this._waer_bez;

            set => SetzeWert(v => this._waer_bez = v, value);
        }

        public Decimal waer_einheit
        {
            get => this._waer_einheit;

            set => SetzeWert(v => this._waer_einheit = v, value);
        }

        /// <summary>
        /// waer_dezi through waer_eu_waer are nullable, so null is a stored state distinct from
        /// zero or false; only Rundung and Abzug collapse it to 0.
        /// </summary>
        public Decimal? waer_dezi
        {
            get => this._waer_dezi;

            set => SetzeWert(v => this._waer_dezi = v, value);
        }

        public byte? waer_rund
        {
            get => this._waer_rund;

            set => SetzeWert(v => this._waer_rund = v, value);
        }

        public Decimal? waer_abzug
        {
            get => this._waer_abzug;

            set => SetzeWert(v => this._waer_abzug = v, value);
        }

        public Int16? waer_nummer
        {
            get => this._waer_nummer;

            set => SetzeWert(v => this._waer_nummer = v, value);
        }

        public bool? waer_eu_waer
        {
            get => this._waer_eu_waer;

            set => SetzeWert(v => this._waer_eu_waer = v, value);
        }

        public Int16 waer_editor
        {
            get => this._waer_editor;

            set => SetzeWert(v => this._waer_editor = v, value);
        }

        public DateTime waer_editdat
        {
            get => this._waer_editdat;

            set => SetzeWert(v => this._waer_editdat = v, value);
        }
        #endregion Eigenschaften

        // ---------------------
        // Prüfung und Fehler
        // ---------------------
        // DataErrorInfo
        private static readonly IPruefung _Pruefung = new WaerPruefung();

        /// <summary>
        /// Error passes an empty column name and the indexer the requested one, both to the static
        /// WaerPruefung shared by every Waer.
        /// </summary>
        public string Error => ErmittleFehlermeldung(string.Empty, _Pruefung, this);

        public string this[string columnName] => ErmittleFehlermeldung(columnName, _Pruefung, this);
    }
}
