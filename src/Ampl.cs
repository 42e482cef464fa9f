/*
 * Holds one row of ampl columns, four numeric fields, with each property routing writes through
 * CheckPropertyChanged under its column name. It defines no equality of its own, and validation
 * goes through IDataErrorInfo with one AmplPruefung shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public class Ampl : AbbildungBasis, IDataErrorInfo
    {
/// <summary>
/// Kennzeichen, Schluessel and Bezeichnung return String.Empty and are skipped by data contract
/// serialization through IgnoreDataMember.
/// </summary>
[IgnoreDataMember]
        public override IComparable Kennzeichen => String.Empty;
        [IgnoreDataMember]
        public override object Schluessel => String.Empty;

        [IgnoreDataMember]
        public override string Bezeichnung => String.Empty;

        /// <summary>
        /// Calls ErzeugeID without any name/value pair, unlike Akvk and Easy, which pass their key
        /// columns.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID();
        }

        /// <summary>
        /// Error passes an empty column name to ask about the whole object, and the indexer passes
        /// the named column; both share this static checker.
        /// </summary>
        private static readonly IPruefung _Pruefung = new AmplPruefung();
        public string Error => ErmittleFehlermeldung(String.Empty, _Pruefung, this);
        public string this[string columnName] => ErmittleFehlermeldung(columnName, _Pruefung, this);
        #region Datenbankspalten

        private byte _ampl_mandant;
        private int _ampl_key_agru;
        private byte _ampl_key_aaus;
        private int _ampl_key_mapl;

        /// <summary>
        /// 
        ///({Mandant} 
        ///{ampl_mandant})
        /// </summary>
        public byte Mandant {
            // Alias for ampl_mandant, so CheckPropertyChanged sees the column name ampl_mandant.
            get { return ampl_mandant; } 
            set { ampl_mandant = value; }
        }
        /// <summary>
        /// 
        ///({Mandant} 
        ///{ampl_mandant})
        /// </summary>
        public byte ampl_mandant
        {
            get { return _ampl_mandant;}
            set { CheckPropertyChanged("ampl_mandant", ref _ampl_mandant, ref value);}
        }
        /// <summary>
        /// {ampl_key_agru}
        /// </summary>
        public int ampl_key_agru
        {
            get { return _ampl_key_agru;}
            set { CheckPropertyChanged("ampl_key_agru", ref _ampl_key_agru, ref value);}
        }
        /// <summary>
        /// {ampl_key_aaus}
        /// </summary>
        public byte ampl_key_aaus
        {
            get { return _ampl_key_aaus;}
            set { CheckPropertyChanged("ampl_key_aaus", ref _ampl_key_aaus, ref value);}
        }
        /// <summary>
        /// {ampl_key_mapl}
        /// </summary>
        public int ampl_key_mapl
        {
            get { return _ampl_key_mapl;}
            set { CheckPropertyChanged("ampl_key_mapl", ref _ampl_key_mapl, ref value);}
        }
		#endregion // Datenbankspalten
        }
}
