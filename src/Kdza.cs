/*
 * Links two numeric keys, kdza_key_kund and kdza_key_kdat, under a client, with an edit stamp and
 * no key of its own. Validation runs through IDataErrorInfo, and every request goes to the base's
 * ErmittleFehlermeldung with a KdzaPruefung instance shared across the class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class Kdza : AbbildungBasis, IDataErrorInfo
    {
        private byte _kdza_mandant;
        private int _kdza_key_kund;
        private int _kdza_key_kdat;
        private Int16 _kdza_editor;
        private DateTime _kdza_editdat;

        /// <summary>
        /// No display key or text: all three return empty strings.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen { get { return string.Empty; } }
        [IgnoreDataMember]
        public override object Schluessel { get { return string.Empty; } }
        [IgnoreDataMember]
        public override string Bezeichnung { get { return string.Empty; } }

        /// <summary>
        /// Identity is the pair of both keys, so each combination is one record; the client is not
        /// part of it.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return this.ErzeugeID("kdza_key_kund", this.kdza_key_kund, "kdza_key_kdat", this.kdza_key_kdat);
        }

        public byte Mandant { get { return this.kdza_mandant; } set { this.kdza_mandant = value; } }
        public byte kdza_mandant { get { return _kdza_mandant; } set { base.CheckPropertyChanged(nameof(kdza_mandant), ref _kdza_mandant, ref value); } }

        public int kdza_key_kund { get { return _kdza_key_kund; } set { base.CheckPropertyChanged(nameof(kdza_key_kund), ref _kdza_key_kund, ref value); } }

        public int kdza_key_kdat { get { return _kdza_key_kdat; } set { base.CheckPropertyChanged(nameof(kdza_key_kdat), ref _kdza_key_kdat, ref value); } }

        public Int16 kdza_editor { get { return _kdza_editor; } set { base.CheckPropertyChanged(nameof(kdza_editor), ref _kdza_editor, ref value); } }

        public DateTime kdza_editdat { get { return _kdza_editdat; } set { base.CheckPropertyChanged(nameof(kdza_editdat), ref _kdza_editdat, ref value); } }

        /// <summary>
        /// Object-level error message; passing string.Empty instead of a column name selects it.
        /// </summary>
        public string Error => this.ErmittleFehlermeldung(string.Empty, Kdza._Pruefung, this);

        public string this[string columnName] => this.ErmittleFehlermeldung(columnName, Kdza._Pruefung, this);

        /// <summary>
        /// Static and readonly, so all instances share one validator, created when the class is
        /// first used.
        /// </summary>
        private static readonly IPruefung _Pruefung = new KdzaPruefung();
    }
}
