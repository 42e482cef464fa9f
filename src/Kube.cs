/*
 * Maps rows of the kube table to an object for the data access layer, using the decimal kube_kube
 * as identifier and a primary key composed of kube_kube and kube_statuske. Each setter passes
 * through CheckPropertyChanged under its column name, and Error and the indexer delegate
 * validation to one KubePruefung shared across instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using ElvoNex.GlobaleDefinitionen.Basis;
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using ElvoNex.GlobaleDefinitionen.Basis.Backend.Tools;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Klasse, um die Tablle kube auf die Datenzugriffsschicht abzubilden
    /// </summary> 
    public class Kube : AbbildungBasis, IAbbildung, INotifyPropertyChanged, IDataErrorInfo
    {
        private static readonly IPruefung _Pruefung = new KubePruefung();
        private decimal _kube_kube;
        private byte _kube_statuske;
        private byte _kube_mandant;
        private string _kube_bez;
        private short _kube_editor;
        private DateTime _kube_editdat;

    [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return kube_kube; }
        }
        [IgnoreDataMember]
        public string KennzeichenStr
        {
            // decimal.ToString uses the current culture, so 3.5 may appear as "3,5" under a German
            // culture.
            get { return kube_kube.ToString(); }
        }
        [IgnoreDataMember]
        public int KennzeichenInt
        {
            // Convert.ToInt32 rounds halves to the even neighbour, so 2.5 gives 2 and 3.5 gives 4.
            // Values outside the int range throw OverflowException.
            get { return Convert.ToInt32(kube_kube); }
        }
        [IgnoreDataMember]
        public bool IstString
        {
            // kube_kube is a decimal, so this comparison evaluates to false for every instance.
            get { return kube_kube.GetType() == typeof(string); }
        }
        [IgnoreDataMember]
        public override object Schluessel
        {
            // Returns only kube_kube while _ErmittleID also includes kube_statuske, so two rows
            // that differ only in status share this value.
            get { return kube_kube; }
        }
        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return kube_bez; }
        }
        /// <summary>
        /// Struktur der externen Datenbankobjekte als Klasseninstanzvariablen
        /// </summary>
        public Kube()
            : base()
        {

        }

        /// <summary>
        /// Hier wird der zusammengesetze Primærschlüssel ermittelt
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // Composite key, passed as name/value pairs in the order kube_kube then kube_statuske.
            return ErzeugeID(
                        "kube_kube", kube_kube,
                        "kube_statuske", kube_statuske);
        }

        /// <summary>
        /// Alias for kube_mandant, so writes pass CheckPropertyChanged under the name kube_mandant.
        /// </summary>
        public byte Mandant
        {
            get
            {
                return kube_mandant;
            }
            set
            {
                kube_mandant = value;
            }
        }
        ///<summary>
        ///Kundengruppe (Kennzeichen)
        ///</summary>
        public decimal kube_kube
        {
            get { return _kube_kube; }
            set { CheckPropertyChanged("kube_kube", ref _kube_kube, ref value); }
        }
        public byte kube_statuske
        {
            get { return _kube_statuske; }
            set { CheckPropertyChanged("kube_statuske", ref _kube_statuske, ref value); }
        }
        public byte kube_mandant
        {
            get { return _kube_mandant; }
            set { CheckPropertyChanged("kube_mandant", ref _kube_mandant, ref value); }
        }
        ///<summary>
        ///Bezeichnung
        ///</summary>
        public string kube_bez
        {
            get { return _kube_bez; }
            set { CheckPropertyChanged("kube_bez", ref _kube_bez, ref value); }
        }
        public short kube_editor
        {
            get { return _kube_editor; }
            set { CheckPropertyChanged("kube_editor", ref _kube_editor, ref value); }
        }
        public DateTime kube_editdat
        {
            get { return _kube_editdat; }
            set { CheckPropertyChanged("kube_editdat", ref _kube_editdat, ref value); }
        }

        public string Error
        {
            // Empty column name for the object-level case, while the indexer passes the requested
            // column. Both use the shared KubePruefung.
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }
        public string this[string columnName]
        {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }
    }
}
