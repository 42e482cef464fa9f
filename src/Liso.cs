/*
 * Defines a record of four columns whose setters all go through the base CheckPropertyChanged. Its
 * identity members are mapped onto liso_iso_code_2 and liso_land_bez, and validation is delegated
 * through IDataErrorInfo to a shared static checker.
 */
using ElvoNex.Resourcen;
using ElvoNex.Tools.Logging;
using GlobaleDefinitionen.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    public class Liso : AbbildungBasis, IAbbildung, IAbbildungBasis, INotifyPropertyChanged, IDataErrorInfo
    {     
        private static readonly IPruefung _Pruefung = new LisoPruefung();

        /// <summary>
        /// Returns the two-character string column, so Kennzeichen is null until liso_iso_code_2 is
        /// set.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return liso_iso_code_2; }
        }        
        /// <summary>
        /// Returns the same empty string for every instance, so records are told apart only by
        /// _ErmittleID and Kennzeichen.
        /// </summary>
        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return string.Empty; }
        }
        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return liso_land_bez; }
        }     

        /// <summary>
        /// Builds the ID from three name/value pairs, unlike the single key used by Lief, so all
        /// three columns form part of it.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID("liso_land_bez",liso_land_bez,"liso_iso_code_2",liso_iso_code_2,
                                "liso_iso_code_3", liso_iso_code_3);
        }

        /// <summary>
        /// Always reads 0, and the setter drops the value without calling CheckPropertyChanged, so
        /// assigning Mandant has no effect.
        /// </summary>
        public byte Mandant
        {
            get { return 0; }
            set { }
        }

        #region IAbbildung - Data Members

        private string _liso_land_bez;
        [StringLaenge(30)]
        public string liso_land_bez
        {
            get { return _liso_land_bez; }
            set { CheckPropertyChanged("liso_land_bez", ref _liso_land_bez, ref value); }
        }

        private string _liso_iso_code_2;
        [StringLaenge(2)]
        public string liso_iso_code_2
        {
            get { return _liso_iso_code_2; }
            set { CheckPropertyChanged("liso_iso_code_2", ref _liso_iso_code_2, ref value); }
        }

        private string _liso_iso_code_3;
		[StringLaenge(3)]
		public string liso_iso_code_3
		{
			get { return _liso_iso_code_3; }
			set { CheckPropertyChanged("liso_iso_code_3", ref _liso_iso_code_3, ref value); }
		}

		private bool _liso_eu;
		public bool liso_eu
		{
			get { return _liso_eu; }
			set { CheckPropertyChanged("liso_eu", ref _liso_eu, ref value); }
		}
		#endregion IAbbildung - Data Members

		#region Implementierung IDataErrorInfo
		public string Error
		{
			get { return ErmittleFehlermeldung(string.Empty,  _Pruefung, this); }
		}

		public string this[string columnName]
		{
			get { return ErmittleFehlermeldung(columnName,  _Pruefung, this); }
		}
		#endregion  Implementierung IDataErrorInfo
	}
} 
