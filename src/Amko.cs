/*
 * Holds one record of mandant, key, context, property name, decimal maximum and minimum, editor
 * and edit date, and routes each write through CheckPropertyChanged under the property's own name.
 * Its identity for the base class comes from _ErmittleID, built from amko_key_amko and
 * amko_kontext, while Kennzeichen, Schluessel and Bezeichnung stay empty. Validation for
 * IDataErrorInfo goes to ErmittleFehlermeldung with one AmkoPruefung instance shared by all
 * objects of the type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using ElvoNex.Resourcen;
using GlobaleDefinitionen.Interfaces;
using GlobaleDefinitionen.Resourcen;

namespace GlobaleDefinitionen
{
    public class Amko : AbbildungBasis, IDataErrorInfo
    {
        #region Felder

        private byte _amko_mandant;
        private int _amko_key_amko;
        private string _amko_kontext;
        private string _amko_eigenschaft;
        private decimal _amko_max;
        private decimal _amko_min;
        private short _amko_editor;
        private DateTime _amko_editdat;

        /// <summary>
        /// Static readonly, so it is created once for the type and shared by every Amko; Error and
        /// the indexer both hand it to ErmittleFehlermeldung together with this object.
        /// </summary>
        private static readonly IPruefung _Pruefung = new AmkoPruefung();

        #endregion

        #region öffentliche Methoden

        /// <summary>
        /// Kennzeichen, Schluessel and Bezeichnung return String.Empty whatever the fields hold, so
        /// they give no way to tell two Amko records apart.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return String.Empty; }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return String.Empty; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return String.Empty; }
        }

        #endregion

        #region geschützte Methoden

        /// <summary>Wandelt die Schlüsselfelder des Objektes in ein Listen bzw
        /// Dictionary um</summary>
        protected override Dictionary<String, Object> _ErmittleID()
        {
            // The ID holds only these two name/value pairs; for example, key 5 with context "A"
            // gives the same ID whatever mandant, min or max hold.
            return ErzeugeID(
                "amko_key_amko", amko_key_amko,
                "amko_kontext", amko_kontext
            );
        }

        #endregion

        #region Properties

        /// <summary>
        /// Has no field of its own: reads and writes pass straight to amko_mandant.
        /// </summary>
        public byte Mandant
        {
            get { return amko_mandant; }
            set { amko_mandant = value; }
        }

        public byte amko_mandant
        {
            get { return _amko_mandant; }
            set { this.CheckPropertyChanged("amko_mandant", ref _amko_mandant, ref value); }
        }

        public int amko_key_amko
        {
            get { return _amko_key_amko; }
            set { this.CheckPropertyChanged("amko_key_amko", ref _amko_key_amko, ref value); }
        }

        /// <summary>
        /// The setter stores the string as given; it does not cut it or check it against the length
        /// of 50 in the attribute.
        /// </summary>
        [StringLaenge(50)]
        public string amko_kontext
        {
            get { return _amko_kontext; }
            set { this.CheckPropertyChanged("amko_kontext", ref _amko_kontext, ref value); }
        }

        [StringLaenge(50)]
        public string amko_eigenschaft
        {
            get { return _amko_eigenschaft; }
            set { this.CheckPropertyChanged("amko_eigenschaft", ref _amko_eigenschaft, ref value); }
        }

        public decimal amko_max
        {
            get { return _amko_max; }
            set { this.CheckPropertyChanged("amko_max", ref _amko_max, ref value); }
        }

        /// <summary>
        /// Neither this setter nor the one for amko_max compares the two bounds, so any pair of
        /// values is stored.
        /// </summary>
        public decimal amko_min
        {
            get { return _amko_min; }
            set { this.CheckPropertyChanged("amko_min", ref _amko_min, ref value); }
        }

        public short amko_editor
        {
            get { return _amko_editor; }
            set { this.CheckPropertyChanged("amko_editor", ref _amko_editor, ref value); }
        }

        public DateTime amko_editdat
        {
            get { return _amko_editdat; }
            set { this.CheckPropertyChanged("amko_editdat", ref _amko_editdat, ref value); }
        }

        #endregion

        #region IDataErrorInfo

        /// <summary>
        /// Uses the same call as the indexer, only with String.Empty in place of a column name.
        /// </summary>
        public string Error
        {
            get { return ErmittleFehlermeldung(String.Empty, _Pruefung, this); }
        }

        public string this[string columnName]
        {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }

        #endregion
    }
}
