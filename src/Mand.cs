using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;
using Resourcen;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Datensatz für die MAND-Tabelle - Mandant
    /// </summary>
    public class Mand : AbbildungBasis, IAbbildung, IDataErrorInfo
    {
        #region Felder

        /// <summary>
        /// Only three columns. Equals and GetHashCode are not overridden here, so instances compare
        /// by reference.
        /// </summary>
        private byte _mand_mandant;
        private string _mand_kurz;
        private byte _mand_gebe;

        #endregion

        #region Eigenschaften und Methoden die gleich auf allen Objekten sind

        /// <summary>
        /// Das Kennzeichen der Abbildung.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen => string.Empty;

        /// <summary>
        /// Der eindeutige Schlüssel der Abbildung
        /// </summary>
        [IgnoreDataMember]
        public override object Schluessel => string.Empty;

        /// <summary>
        /// Die Bezeichnung der Abbildung.
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung => string.Empty;

        /// <summary>
        /// Ermittelt die für die Abbildung eindeutigen Schlüsselwert. Mandant, etc.
        /// </summary>
        /// <returns>Dictionary der Name, Wert Paare.</returns>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // ErzeugeID is called without name and value pairs, so no column is given as the
            // record key here.
            return ErzeugeID();
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Ermittelt den aktuellen Mandanten
        /// </summary>
        public byte Mandant
        {
            // The alias goes through mand_mandant so the change check fires under "mand_mandant".
            get { return mand_mandant; }
            set { mand_mandant = value; }
        }

        /// <summary>
        /// Feld mand_mandant, Datentyp: BYTE
        /// </summary>
        public byte mand_mandant
        {
            get { return _mand_mandant; }
            // The literal must stay equal to the property name for change notification to name the
            // right property.
            set { CheckPropertyChanged("mand_mandant", ref _mand_mandant, ref value); }
        }
        /// <summary>
        /// Feld mand_kurz, Datentyp: CHAR
        /// </summary>
        public string mand_kurz
        {
            get { return _mand_kurz; }
            // mand_kurz has no StringLaenge attribute, so no length limit comes from this class.
            set { CheckPropertyChanged("mand_kurz", ref _mand_kurz, ref value); }
        }
        /// <summary>
        /// Feld mand_gebe, Datentyp: BYTE
        /// </summary>
        public byte mand_gebe
        {
            get { return _mand_gebe; }
            set { CheckPropertyChanged("mand_gebe", ref _mand_gebe, ref value); }
        }
        #endregion

        #region Pruefung

        /// <summary>
        /// A static validator shared by every tenant record and created once per type.
        /// </summary>
        private static readonly IPruefung _Pruefung = new MandPruefung();

        /// <summary>
        /// Liefert den Text des Fehlers zurück.
        /// </summary>
        /// <remarks>
        /// Von <see cref="T:System.ComponentModel.IDataErrorInfo"/> geerbter Member
        /// erkennt Überladungen für gruppierte Attribute
        /// </remarks>
        public string Error
        {
            // An empty column name requests the message for the whole record.
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }

        /// <summary>
        /// Liefert die Fehlermeldung des gegebenen Spaltenname zurück.
        /// </summary>
        /// <param name="columnName">Der Spaltenname des Properties.</param>
        /// <remarks>
        /// Von <see cref="T:System.ComponentModel.IDataErrorInfo"/> geerbter Member. 
        /// </remarks>
        /// <returns>
        /// Informationen, die einen Fehler darstellen.
        /// </returns>
        public string this[string columnName]
        {
            // columnName is a property name such as "mand_kurz", as passed by IDataErrorInfo
            // consumers.
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }
        #endregion
    }
}
