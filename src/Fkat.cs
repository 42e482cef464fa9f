namespace GlobaleDefinitionen
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// Sporting-goods category code; the code itself is identifier, key and ID all at once.
    /// </summary>
    public class Fkat : AbbildungBasis, IFedasAbbildung, IDataErrorInfo
    {
        private byte _Mandant;
        private string _fkat_fkat;
        private string _fkat_bez;
        private short _fkat_editor;
        private DateTime _fkat_editdat;

        /// <summary>
        /// Kennzeichen ist fkat_fkat
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get {
                return this.fkat_fkat;
            }
        }

        /// <summary>
        /// eindeutiger Schlüssel
        /// </summary>
        [IgnoreDataMember]
        public override object Schluessel
        {
            get {
                return this.fkat_fkat;
            }
        }

        /// <summary>
        /// Liefert eine textliche Kurzbezeichnung dieses Objekts zurück
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get {
                return this.fkat_bez;
            }
        }

        /// <summary>
        /// Sichtbarmachung des zusammengesetzen Schlüssels
        /// </summary>
        [IgnoreDataMember]
        public string ZusammengesetzterSchluessel
        {
            // The key consists only of fkat_fkat, so the composite form is the code itself.
            get { return this.fkat_fkat; }
        }

        /// <summary>
        /// ZusammenfassenderText aller wichtigen Werte
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Example output: a code "1234" with name "Ski" gives "FEDAS 1234-Ski".
            return string.Format("FEDAS {0}-{1}", this.fkat_fkat, this.fkat_bez);
        }

        /// <summary>
        /// Hier wird festgelgt, wie der eindeutige Schlüssel lautet
        /// </summary>
        /// <returns></returns>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID("fkat_fkat", this.fkat_fkat);
        }

        /// <summary>
        /// Liefert oder setzt den Mandanten 
        /// </summary>
        public byte Mandant
        {
            get
            {
                // Mandant is a plain field with no change notification, unlike the column
                // properties.
                return _Mandant;
            }
            set
            {
                _Mandant = value;
            }
        }

        #region Fasadeneigenschaften
        public string fkat_fkat
        {
            get
            {
                return _fkat_fkat;
            }

            set
            {
                CheckPropertyChanged("fkat_fkat", ref this._fkat_fkat, ref value);
            }
        }

        public string fkat_bez
        {
            get
            {
                return _fkat_bez;
            }

            set
            {
                CheckPropertyChanged("fkat_bez", ref this._fkat_bez, ref value);
            }
        }

        public short fkat_editor
        {
            get
            {
                return _fkat_editor;
            }

            set
            {
                CheckPropertyChanged("fkat_editor", ref this._fkat_editor, ref value);
            }
        }

        public DateTime fkat_editdat
        {
            get
            {
                return _fkat_editdat;
            }

            set
            {
                CheckPropertyChanged("fkat_editdat", ref this._fkat_editdat, ref value);
            }
        }


        #endregion

        #region IDataErrorInfo - Implementierung
        /// <summary>
        /// IDataErrorInfo - Interface: provides a custom error message 
        /// indicating what is wrong with this object as a whole.
        /// https://docs.microsoft.com/en-us/dotnet/api/system.componentmodel.idataerrorinfo
        /// </summary>
        public string Error
        {
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }

        /// <summary>
        /// IDataErrorInfo - Interface: provides the error message indicating what is wrong with 
        /// this object for the property by the given name.
        /// https://docs.microsoft.com/en-us/dotnet/api/system.componentmodel.idataerrorinfo
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public string this[string columnName] { get { return ErmittleFehlermeldung(columnName, _Pruefung, this); } }

        /// <summary>
        /// Übergibt die für diese Abbildung spezifische Prüfungsklasse
        /// </summary>
        private static readonly IPruefung _Pruefung = new FkatPruefung();
        #endregion
    }
}
