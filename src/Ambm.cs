/*
 * Defines a data record on AbbildungBasis with three key columns, a mandant byte, a minimum
 * quantity, and editor and date columns. Every column setter passes the property name, the backing
 * field and the new value by reference to CheckPropertyChanged. _ErmittleID builds the record's
 * identity from the three key columns. Kennzeichen, Schluessel and Bezeichnung are fixed empty
 * strings kept out of serialization. Error messages for the object or for one column come from a
 * single static AmbmPruefung instance.
 */
namespace GlobaleDefinitionen
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using global::GlobaleDefinitionen.Interfaces;
    
    public class Ambm : AbbildungBasis, IAbbildung
    {
        [IgnoreDataMember]
        public override IComparable Kennzeichen => string.Empty;

        [IgnoreDataMember]
        public override object Schluessel => string.Empty;

        [IgnoreDataMember]
        public override string Bezeichnung => string.Empty;

        /// <summary>
        /// Passes the key columns as alternating name/value arguments, for example
        /// ambm_key_agru=12, ambm_key_aaus=3, ambm_key_lief=400. nameof keeps the names in step
        /// with the properties if they are renamed, and ambm_mandant is not part of the key.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID(nameof(ambm_key_agru), ambm_key_agru
                            , nameof(ambm_key_aaus), ambm_key_aaus
                            , nameof(ambm_key_lief), ambm_key_lief);
        }
        
        #region Dateninhalte

        /// <summary>
        /// Alias over ambm_mandant, so both names read and write the same field through the same
        /// change check.
        /// </summary>
        public byte Mandant { get => ambm_mandant; set => ambm_mandant = value; }
        
        private byte _ambm_mandant;
        public byte ambm_mandant
        {
            get { return _ambm_mandant; }
            set { CheckPropertyChanged(nameof(ambm_mandant), ref _ambm_mandant, ref value); }
        }
        
        private int _ambm_key_agru;
        public int ambm_key_agru
        {
            get { return _ambm_key_agru; }
            set { CheckPropertyChanged(nameof(ambm_key_agru), ref _ambm_key_agru, ref value); }
        }
        
        private byte _ambm_key_aaus;
        public byte ambm_key_aaus
        {
            get { return _ambm_key_aaus; }
            set { CheckPropertyChanged(nameof(ambm_key_aaus), ref _ambm_key_aaus, ref value); }
        }
        
        private int _ambm_key_lief;
        public int ambm_key_lief
        {
            get { return _ambm_key_lief; }
            set { CheckPropertyChanged(nameof(ambm_key_lief), ref _ambm_key_lief, ref value); }
        }
        
        private int _ambm_mindest_menge;
        public int ambm_mindest_menge
        {
            get { return _ambm_mindest_menge; }
            set { CheckPropertyChanged(nameof(ambm_mindest_menge), ref _ambm_mindest_menge, ref value); }
        }
        
        private short _ambm_editor;
        public short ambm_editor
        {
            get { return _ambm_editor; }
            set { CheckPropertyChanged(nameof(ambm_editor), ref _ambm_editor, ref value); }
        }
        
        private DateTime _ambm_editdat;
        public DateTime ambm_editdat
        {
            get { return _ambm_editdat; }
            set { CheckPropertyChanged(nameof(ambm_editdat), ref _ambm_editdat, ref value); }
        }
        
        private DateTime _ambm_anlagedatum;
        public DateTime ambm_anlagedatum
        {
            get { return _ambm_anlagedatum; }
            set { CheckPropertyChanged(nameof(ambm_anlagedatum), ref _ambm_anlagedatum, ref value); }
        }
        
        #endregion Dateninhalte
        
        /// <summary>
        /// Static, so every Ambm shares one instance, and the object being checked is passed in on
        /// each call.
        /// </summary>
        private static readonly IPruefung _Pruefung = new AmbmPruefung();
        
        /// <summary>
        /// Makes the same call as the indexer, with an empty column name in place of a specific
        /// one.
        /// </summary>
        public string Error => ErmittleFehlermeldung(string.Empty, _Pruefung, this);
        
        public string this[string columnName] => ErmittleFehlermeldung(columnName, _Pruefung, this);
    }
}
