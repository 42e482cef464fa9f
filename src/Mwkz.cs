/*
 * Maps a Mwkz row onto an AbbildungBasis entity whose setters route every value by ref through
 * CheckPropertyChanged along with its column name. Here Kennzeichen and key are different columns:
 * Kennzeichen is mwkz_mwstkz, while Schluessel and the single ID column both use mwkz_key_mwkz.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class Mwkz : AbbildungBasis
    {
        #region nicht abschaltbare Indizes

        [IgnoreDataMember]
        public override IComparable Kennzeichen { get { return _mwkz_mwstkz; } }

        [IgnoreDataMember]
        public override object Schluessel { get { return mwkz_key_mwkz; } }
        [IgnoreDataMember]
        public override string Bezeichnung { get { return mwkz_bez; } }

        #endregion

        #region Id

        protected override Dictionary<string, object> _ErmittleID() { return ErzeugeID("mwkz_key_mwkz", mwkz_key_mwkz); }

        #endregion

        #region Datenbankfelder

        /// <summary>
        /// An alias that goes through mwkz_mandant's setter, so both names share one field and the
        /// same change check.
        /// </summary>
        public byte Mandant { get { return mwkz_mandant; } set { mwkz_mandant = value; } }
        private byte _mwkz_mandant; public byte mwkz_mandant { get { return _mwkz_mandant; } set { CheckPropertyChanged("mwkz_mandant", ref _mwkz_mandant, ref value); } }

        private short _mwkz_key_mwkz; public short mwkz_key_mwkz { get { return _mwkz_key_mwkz; } set { CheckPropertyChanged("mwkz_key_mwkz", ref _mwkz_key_mwkz, ref value); } }
        private string _mwkz_bez; [StringLaenge(25)] public string mwkz_bez { get { return _mwkz_bez; } set { CheckPropertyChanged("mwkz_bez", ref _mwkz_bez, ref value); } }
        private short _mwkz_mwstkz; public short mwkz_mwstkz { get { return _mwkz_mwstkz; } set { CheckPropertyChanged("mwkz_mwstkz", ref _mwkz_mwstkz, ref value); } }
        private short _mwkz_mwst_typ; public short mwkz_mwst_typ { get { return _mwkz_mwst_typ; } set { CheckPropertyChanged("mwkz_mwst_typ", ref _mwkz_mwst_typ, ref value); } }
        private bool _mwkz_auswaehlbar; public bool mwkz_auswaehlbar { get { return _mwkz_auswaehlbar; } set { CheckPropertyChanged("mwkz_auswaehlbar", ref _mwkz_auswaehlbar, ref value); } }

        #endregion

        #region Validierung

        /// <summary>
        /// One MwkzPruefung is shared by all instances. Error asks with an empty column name, and
        /// the indexer asks with the given column.
        /// </summary>
        private static readonly IPruefung _Pruefung = new MwkzPruefung();

        public string Error { get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); } }
        public string this[string columnName] { get { return ErmittleFehlermeldung(columnName, _Pruefung, this); } }

        #endregion
    }
}
