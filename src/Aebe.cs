using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Abbildung Bonität
    /// </summary>
    [DataContract]
    public class Aebe : AbbildungBasis, IAbbildung
    {
        /// <summary>
        /// Prüfung
        /// </summary>
        private static readonly IPruefung _Pruefung = new AebePruefung();

        /// <summary>
        /// The credit rating record is identified by aebe_key_aebe alone; the mandant is stored but
        /// not part of the identity.
        /// </summary>
        private byte _aebe_key_aebe;
        private byte _aebe_mandant;
        private string _aebe_aebe;
        private string _aebe_bez;

        /// <summary>
        /// liefert das Kennzeichen des Objektes
        /// </summary>
        [IgnoreDataMember]
        public override System.IComparable Kennzeichen
        {
            // Key, label and description return empty text and are not serialized.
            get
            {
                return string.Empty;
            }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get
            {
                return string.Empty;
            }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Erzeuge dictionary für eindeutige ID
        /// </summary>
        /// <returns></returns>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // With a byte key at most 256 distinct ratings can be told apart.
            return ErzeugeID("aebe_key_aebe", aebe_key_aebe);
        }

        /// <summary>
        /// Get: liefert und setzt den Mandanten -> aebe_mandant
        /// </summary>
        public byte Mandant
        {
            // Writes through aebe_mandant, so the change is reported under that name.
            get { return aebe_mandant; }
            set { aebe_mandant = value; }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft aebe_key_aebe
        /// </summary>
        public byte aebe_key_aebe
        {
            get { return _aebe_key_aebe; }
            set { CheckPropertyChanged(nameof(aebe_key_aebe), ref _aebe_key_aebe, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft aebe_mandant
        /// </summary>
        public byte aebe_mandant
        {
            get { return _aebe_mandant; }
            set { CheckPropertyChanged(nameof(aebe_mandant), ref _aebe_mandant, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft aebe_aebe
        /// </summary>
        [StringLaenge(4)]
        public string aebe_aebe
        {
            // The short rating code may hold at most 4 characters.
            get { return _aebe_aebe; }
            set { CheckPropertyChanged(nameof(aebe_aebe), ref _aebe_aebe, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft aebe_bez
        /// </summary>
        [StringLaenge(60)]
        public string aebe_bez
        {
            get { return _aebe_bez; }
            set { CheckPropertyChanged(nameof(aebe_bez), ref _aebe_bez, ref value); }
        }

        /// <summary>
        /// liefert die Fehlermeldung des gesamten Objektes
        /// </summary>
        public string Error
        {
            // An empty column name asks the shared checker for the messages of the whole object.
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }

        /// <summary>
        /// liefert die Fehlermeldung für die angegebene Spalte
        /// </summary>
        public string this[string columnName]
        {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }
    }
}
