/*
 * Holds a record with its own key, a numeric type and a kdzk_key_kund reference, plus client and
 * edit stamp. Setters go through the base's CheckPropertyChanged. Every IDataErrorInfo request is
 * answered by ErmittleFehlermeldung using one KdzkPruefung shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class Kdzk : AbbildungBasis, IDataErrorInfo
    {
        private byte _kdzk_mandant;
        private int _kdzk_key_kdzk;
        private int _kdzk_typ;
        private int _kdzk_key_kund;
        private Int16 _kdzk_editor;
        private DateTime _kdzk_editdat;

        [IgnoreDataMember]
        public override IComparable Kennzeichen { get { return string.Empty; } }
        [IgnoreDataMember]
        public override object Schluessel { get { return string.Empty; } }
        [IgnoreDataMember]
        public override string Bezeichnung { get { return string.Empty; } }

        /// <summary>
        /// Identity spans own key, type and kdzk_key_kund, so records with the same own key but a
        /// different type or kund value count as different.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return this.ErzeugeID("kdzk_key_kdzk", this.kdzk_key_kdzk, "kdzk_typ", this.kdzk_typ, "kdzk_key_kund", this.kdzk_key_kund);
        }

        /// <summary>
        /// Forwards to kdzk_mandant; the client is not in the ID, so changing it leaves identity
        /// unchanged.
        /// </summary>
        public byte Mandant { get { return this.kdzk_mandant; } set { this.kdzk_mandant = value; } }
        public byte kdzk_mandant { get { return _kdzk_mandant; } set { base.CheckPropertyChanged(nameof(kdzk_mandant), ref _kdzk_mandant, ref value); } }

        public int kdzk_key_kdzk { get { return _kdzk_key_kdzk; } set { base.CheckPropertyChanged(nameof(kdzk_key_kdzk), ref _kdzk_key_kdzk, ref value); } }

        public int kdzk_typ { get { return _kdzk_typ; } set { base.CheckPropertyChanged(nameof(kdzk_typ), ref _kdzk_typ, ref value); } }

        public int kdzk_key_kund { get { return _kdzk_key_kund; } set { base.CheckPropertyChanged(nameof(kdzk_key_kund), ref _kdzk_key_kund, ref value); } }

        public Int16 kdzk_editor { get { return _kdzk_editor; } set { base.CheckPropertyChanged(nameof(kdzk_editor), ref _kdzk_editor, ref value); } }

        public DateTime kdzk_editdat { get { return _kdzk_editdat; } set { base.CheckPropertyChanged(nameof(kdzk_editdat), ref _kdzk_editdat, ref value); } }

        public string Error => this.ErmittleFehlermeldung(string.Empty, Kdzk._Pruefung, this);

        /// <summary>
        /// Per-column message: the indexer hands columnName through unchanged.
        /// </summary>
        public string this[string columnName] => this.ErmittleFehlermeldung(columnName, Kdzk._Pruefung, this);

        private static readonly IPruefung _Pruefung = new KdzkPruefung();
    }
}
