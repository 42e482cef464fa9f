/*
 * Maps rows of the kudu table, which hold two int keys, kudu_alter_key_kund and
 * kudu_neuer_key_kund, to an object for the data access layer. The row has no identifier or
 * description of its own, so Kennzeichen, Schluessel and Bezeichnung all return an empty string,
 * and the primary key handed to ErzeugeID is the pair of those two keys. Setters pass through
 * CheckPropertyChanged, and validation is delegated to one KuduPruefung shared by all instances.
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
    /// Klasse, um die Tablle kudu auf die Datenzugriffsschicht abzubilden
    /// </summary> 
    public class Kudu : AbbildungBasis, IAbbildung, INotifyPropertyChanged, IDataErrorInfo
    {
        private static readonly IPruefung _Pruefung = new KuduPruefung();

        private byte _kudu_mandant;
        private int _kudu_alter_key_kund;
        private int _kudu_neuer_key_kund;
        private short _kudu_editor;
        private DateTime _kudu_editdat;

    [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            // Every instance yields the same empty value here, so Kennzeichen, Schluessel and
            // Bezeichnung cannot tell two Kudu rows apart. Only _ErmittleID does.
            get { return string.Empty; }
        }
        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return string.Empty; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return string.Empty; }
        }
        /// <summary>
        /// Struktur der externen Datenbankobjekte als Klasseninstanzvariablen
        /// </summary>
        public Kudu()
            : base()
        {

        }

        /// <summary>
        /// Hier wird der zusammengesetze Primærschlüssel ermittelt
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // Both int columns form the key, and kudu_mandant is not part of it.
            return ErzeugeID(
                        "kudu_alter_key_kund", kudu_alter_key_kund,
                        "kudu_neuer_key_kund", kudu_neuer_key_kund);
        }

        /// <summary>
        /// Alias for kudu_mandant, so writes pass CheckPropertyChanged under the name kudu_mandant.
        /// </summary>
        public byte Mandant
        {
            get
            {
                return kudu_mandant;
            }
            set
            {
                kudu_mandant = value;
            }
        }
        public byte kudu_mandant
        {
            get { return _kudu_mandant; }
            set { CheckPropertyChanged("kudu_mandant", ref _kudu_mandant, ref value); }
        }
        public int kudu_alter_key_kund
        {
            get { return _kudu_alter_key_kund; }
            // Each setter passes its own property name as a literal to CheckPropertyChanged, so a
            // rename must update the string too.
            set { CheckPropertyChanged("kudu_alter_key_kund", ref _kudu_alter_key_kund, ref value); }
        }
        public int kudu_neuer_key_kund
        {
            get { return _kudu_neuer_key_kund; }
            set { CheckPropertyChanged("kudu_neuer_key_kund", ref _kudu_neuer_key_kund, ref value); }
        }
        public short kudu_editor
        {
            get { return _kudu_editor; }
            set { CheckPropertyChanged("kudu_editor", ref _kudu_editor, ref value); }
        }
        public DateTime kudu_editdat
        {
            get { return _kudu_editdat; }
            set { CheckPropertyChanged("kudu_editdat", ref _kudu_editdat, ref value); }
        }

        public string Error
        {
            // Empty column name for the object-level IDataErrorInfo case. The indexer passes the
            // requested column to the same shared validator.
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }
        public string this[string columnName]
        {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }

    }
}
