/*
 * Stores a text, kdzt_text, attached to a combination of kdzt_key_kund and kdzt_key_kdte, with its
 * own number, client and edit stamp. Setters route through the base's CheckPropertyChanged, and
 * the text doubles as Bezeichnung. IDataErrorInfo requests go to ErmittleFehlermeldung with a
 * KdztPruefung shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class Kdzt : AbbildungBasis, IDataErrorInfo
    {
        private byte _kdzt_mandant;
        private int _kdzt_key_kund;
        private int _kdzt_key_kdte;
        private int _kdzt_key_kdzt;
        private string _kdzt_text;
        private Int16 _kdzt_editor;
        private DateTime _kdzt_editdat;

        [IgnoreDataMember]
        public override IComparable Kennzeichen { get { return string.Empty; } }
        [IgnoreDataMember]
        public override object Schluessel { get { return string.Empty; } }
        /// <summary>
        /// Returns the text as is, so an unset text yields null here, not an empty string.
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung { get { return this.kdzt_text; } }

        /// <summary>
        /// Identity is the kund/kdte pair only; kdzt_key_kdzt and the client are left out, so two
        /// objects with the same pair but different own numbers get the same ID.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return this.ErzeugeID("kdzt_key_kund", this.kdzt_key_kund, "kdzt_key_kdte", this.kdzt_key_kdte);
        }

        public byte Mandant { get { return this.kdzt_mandant; } set { this.kdzt_mandant = value; } }
        public byte kdzt_mandant { get { return _kdzt_mandant; } set { base.CheckPropertyChanged(nameof(kdzt_mandant), ref _kdzt_mandant, ref value); } }

        public int kdzt_key_kund { get { return _kdzt_key_kund; } set { base.CheckPropertyChanged(nameof(kdzt_key_kund), ref _kdzt_key_kund, ref value); } }

        public int kdzt_key_kdte { get { return _kdzt_key_kdte; } set { base.CheckPropertyChanged(nameof(kdzt_key_kdte), ref _kdzt_key_kdte, ref value); } }

        public int kdzt_key_kdzt { get { return _kdzt_key_kdzt; } set { base.CheckPropertyChanged(nameof(kdzt_key_kdzt), ref _kdzt_key_kdzt, ref value); } }

        public string kdzt_text { get { return _kdzt_text; } set { base.CheckPropertyChanged(nameof(kdzt_text), ref _kdzt_text, ref value); } }

        public Int16 kdzt_editor { get { return _kdzt_editor; } set { base.CheckPropertyChanged(nameof(kdzt_editor), ref _kdzt_editor, ref value); } }

        public DateTime kdzt_editdat { get { return _kdzt_editdat; } set { base.CheckPropertyChanged(nameof(kdzt_editdat), ref _kdzt_editdat, ref value); } }

        /// <summary>
        /// Object-level validation message, requested with an empty column name.
        /// </summary>
        public string Error => this.ErmittleFehlermeldung(string.Empty, Kdzt._Pruefung, this);

        public string this[string columnName] => this.ErmittleFehlermeldung(columnName, Kdzt._Pruefung, this);

        private static readonly IPruefung _Pruefung = new KdztPruefung();
    }
}
