/*
 * Record with a numeric key, a name limited by StringLaenge(30), a client and an edit stamp, which
 * reports validation errors through IDataErrorInfo. Both Error and the column indexer delegate to
 * the base's ErmittleFehlermeldung with one KdtePruefung instance shared by all objects of the
 * class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class Kdte : AbbildungBasis, IDataErrorInfo
    {
        private byte _kdte_mandant;
        private int _kdte_key_kdte;
        private string _kdte_bez;
        private Int16 _kdte_editor;
        private DateTime _kdte_editdat;

        /// <summary>
        /// The int key is boxed and returned as IComparable, whereas the sibling classes here
        /// return empty strings.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen { get { return (IComparable)this.kdte_key_kdte; } }
        [IgnoreDataMember]
        public override object Schluessel { get { return this.kdte_key_kdte; } }
        [IgnoreDataMember]
        public override string Bezeichnung { get { return this.kdte_bez; } }

        /// <summary>
        /// Identity is the key alone; the client is not included.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return this.ErzeugeID("kdte_key_kdte", this.kdte_key_kdte);
        }

        public byte Mandant { get { return this.kdte_mandant; } set { this.kdte_mandant = value; } }
        public byte kdte_mandant { get { return _kdte_mandant; } set { base.CheckPropertyChanged(nameof(kdte_mandant), ref _kdte_mandant, ref value); } }

        public int kdte_key_kdte { get { return _kdte_key_kdte; } set { base.CheckPropertyChanged(nameof(kdte_key_kdte), ref _kdte_key_kdte, ref value); } }

        [StringLaenge(30)]
        public string kdte_bez { get { return _kdte_bez; } set { base.CheckPropertyChanged(nameof(kdte_bez), ref _kdte_bez, ref value); } }

        public Int16 kdte_editor { get { return _kdte_editor; } set { base.CheckPropertyChanged(nameof(kdte_editor), ref _kdte_editor, ref value); } }

        public DateTime kdte_editdat { get { return _kdte_editdat; } set { base.CheckPropertyChanged(nameof(kdte_editdat), ref _kdte_editdat, ref value); } }

        /// <summary>
        /// An empty column name asks ErmittleFehlermeldung for the object-level message; the
        /// indexer passes the column name to get that property's message.
        /// </summary>
        public string Error => this.ErmittleFehlermeldung(string.Empty, Kdte._Pruefung, this);

        public string this[string columnName] => this.ErmittleFehlermeldung(columnName, Kdte._Pruefung, this);

        private static readonly IPruefung _Pruefung = new KdtePruefung();
    }
}
