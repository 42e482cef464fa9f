/*
 * Maps a Mwst row onto an AbbildungBasis entity identified by three columns: mwst_key_mwkz,
 * mwst_ab and mwst_land. Schluessel exposes only mwst_key_mwkz, so rows that differ only in
 * mwst_ab or mwst_land share one Schluessel while keeping distinct IDs. Setters pass each value by
 * ref to CheckPropertyChanged along with its column name, and validation goes through one static
 * MwstPruefung.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class Mwst : AbbildungBasis
    {
        [IgnoreDataMember]
        public override IComparable Kennzeichen { get { return string.Empty; } }

        [IgnoreDataMember]
        public override object Schluessel { get { return mwst_key_mwkz; } }
        [IgnoreDataMember]
        public override string Bezeichnung { get { return _mwst_proz.ToString(); } }

        #region Datenbankfelder, welche nicht vom Basial stammen

        /// <summary>
        /// Not part of the composite ID built below, so two rows that differ only in this column
        /// get the same ID.
        /// </summary>
        private short _mwkz_mwst_typ; public short mwkz_mwst_typ { get { return _mwkz_mwst_typ; } set { CheckPropertyChanged("mwkz_mwst_typ", ref _mwkz_mwst_typ, ref value); } }

        #endregion

        #region Id

        /// <summary>
        /// Builds the ID from three name-value pairs in this order: key, mwst_ab, then mwst_land,
        /// each as the column name followed by its current value.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID() { return ErzeugeID("mwst_key_mwkz", mwst_key_mwkz, "mwst_ab", mwst_ab, "mwst_land", mwst_land); }

        #endregion

        #region Datenbankfelder

        public byte Mandant { get { return mwst_mandant; } set { mwst_mandant = value; } }
        private byte _mwst_mandant; public byte mwst_mandant { get { return _mwst_mandant; } set { CheckPropertyChanged("mwst_mandant", ref _mwst_mandant, ref value); } }
        private short _mwst_key_mwkz; public short mwst_key_mwkz { get { return _mwst_key_mwkz; } set { CheckPropertyChanged("mwst_key_mwkz", ref _mwst_key_mwkz, ref value); } }
        private DateTime _mwst_ab; public DateTime mwst_ab { get { return _mwst_ab; } set { CheckPropertyChanged("mwst_ab", ref _mwst_ab, ref value); } }
        private string _mwst_land; public string mwst_land { get { return _mwst_land; } set { CheckPropertyChanged("mwst_land", ref _mwst_land, ref value); } }
        private decimal _mwst_proz; public decimal mwst_proz { get { return _mwst_proz; } set { CheckPropertyChanged("mwst_proz", ref _mwst_proz, ref value); } }
        private short _mwst_editor; public short mwst_editor { get { return _mwst_editor; } set { CheckPropertyChanged("mwst_editor", ref _mwst_editor, ref value); } }
        private DateTime _mwst_editdat; public DateTime mwst_editdat { get { return _mwst_editdat; } set { CheckPropertyChanged("mwst_editdat", ref _mwst_editdat, ref value); } }
        private string _mwst_datev_fibukonto; public string mwst_datev_fibukonto { get { return _mwst_datev_fibukonto; } set { CheckPropertyChanged("mwst_datev_fibukonto", ref _mwst_datev_fibukonto, ref value); } }

        #endregion

        #region Validierung

        /// <summary>
        /// Shared by every Mwst. Error asks with an empty column name for the row-level message,
        /// and the indexer asks per column.
        /// </summary>
        private static readonly IPruefung _Pruefung = new MwstPruefung();

        public string Error { get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); } }
        public string this[string columnName] { get { return ErmittleFehlermeldung(columnName, _Pruefung, this); } }

        #endregion
    }
}
