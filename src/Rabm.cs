using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Rabattmenge
    /// </summary>
    public class Rabm : AbbildungBasis, IAbbildung, IDataErrorInfo
    {
        /// <summary>
        /// Prüfmethoden
        /// </summary>
        private static readonly IPruefung _Pruefung = new RabmPruefung();

        /// <summary>
        /// This type does not implement IEquatable, so == and Equals compare references, not column
        /// values.
        /// </summary>
        private byte _rabm_posnr;
        private string _rabm_typ;
        private byte _rabm_key_aaus;
        private int _rabm_key_rabk;
        private byte _rabm_mandant;
        private Nullable<bool> _rabm_aktiv;
        private decimal _rabm_abmenge;
        private decimal _rabm_rabatt;

        /// <summary>
        /// Kennzeichen
        /// </summary>
        [IgnoreDataMember]
        // ReSharper disable once RedundantOverridenMember
        public override IComparable Kennzeichen
        {
            get
            {
                // Always empty; Kennzeichen, Schluessel and Bezeichnung give no per-row identity.
                return "";
            }
        }

        /// <summary>
        /// Schlüssel
        /// </summary>
        [IgnoreDataMember]
        // ReSharper disable once RedundantOverridenMember
        public override object Schluessel
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Bezeichnung
        /// </summary>
        [IgnoreDataMember]
        // ReSharper disable once RedundantOverridenMember
        public override string Bezeichnung
        {
            get
            {
                return "";
            }
        }


        /// <summary>
        /// Ermittelt die ID der Instanz
        /// </summary>
        /// <returns>ID der Instanz</returns>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // Same four-part key shape as Rabf: posnr, typ, key_aaus and key_rabk; mandant is left
            // out.
            return ErzeugeID("rabm_posnr", rabm_posnr, "rabm_typ", rabm_typ, "rabm_key_aaus", rabm_key_aaus, "rabm_key_rabk", rabm_key_rabk);
        }

        // ReSharper disable InconsistentNaming

        /// <summary>
        /// Datenspalten
        /// </summary>
        public byte Mandant
        {
            get
            {
                return rabm_mandant;
            }
            set
            {
                // Forwarded to rabm_mandant so the change report carries the column name.
                rabm_mandant=value;
            }
        }

        /// <summary>
        /// Spalte RABM_POSNR: Textpriorität
        /// </summary>
        public byte rabm_posnr { 
          get { return _rabm_posnr; }
          set { CheckPropertyChanged("rabm_posnr", ref _rabm_posnr, ref value); }
        }
	    /// <summary>
        /// Spalte RABM_TYP: Abzugsgruppe [A] = Aufschlag-abzug. | [T] = Textgruppe.
        /// </summary>
        public string rabm_typ { 
          get { return _rabm_typ; }
          set { CheckPropertyChanged("rabm_typ", ref _rabm_typ, ref value); }
        }
	    /// <summary>
        /// Spalte RABM_KEY_AAUS: Aufschlag-abzug. Einstufung
        /// </summary>
        public byte rabm_key_aaus { 
          get { return _rabm_key_aaus; }
          set { CheckPropertyChanged("rabm_key_aaus", ref _rabm_key_aaus, ref value); }
        }
	    /// <summary>
        /// Spalte RABM_KEY_RABK: Key auf Rabatt-kopf.
        /// </summary>
        public int rabm_key_rabk { 
          get { return _rabm_key_rabk; }
          set { CheckPropertyChanged("rabm_key_rabk", ref _rabm_key_rabk, ref value); }
        }
	    /// <summary>
        /// Spalte RABM_MANDANT: 
        /// </summary>
        public byte rabm_mandant { 
          get { return _rabm_mandant; }
          set { CheckPropertyChanged("rabm_mandant", ref _rabm_mandant, ref value); }
        }
	    /// <summary>
        /// Spalte RABM_AKTIV: Unimportant | [1] = YES |  [0] = NO.
        /// </summary>
        public Nullable<bool> rabm_aktiv { 
          get { return _rabm_aktiv; }
          set { CheckPropertyChanged("rabm_aktiv", ref _rabm_aktiv, ref value); }
        }
	    /// <summary>
        /// Spalte RABM_ABMENGE: Rabattwirksame Menge.
        /// </summary>
        public decimal rabm_abmenge { 
          get { return _rabm_abmenge; }
          // rabm_abmenge is a decimal column with no range check in this type.
          set { CheckPropertyChanged("rabm_abmenge", ref _rabm_abmenge, ref value); }
        }
	    /// <summary>
        /// Spalte RABM_RABATT: Aufschlag/{-abzug} in [%].
        /// </summary>
        public decimal rabm_rabatt { 
          get { return _rabm_rabatt; }
          set { CheckPropertyChanged("rabm_rabatt", ref _rabm_rabatt, ref value); }
        }

        /// <summary>
        /// Prüfung Datenbankschema
        /// </summary>
        public string Error
        {
            get
            {
                // Record-wide messages come from the shared static check instance.
                return ErmittleFehlermeldung(string.Empty, _Pruefung, this);
            }
        }

        /// <summary>
        /// Prüfung Datenbankschema
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                // Per-column messages use the same static check instance as Error.
                return ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }

        /// <summary>
        /// CTOR
        /// </summary>
        public Rabm()
        {
        }

        // ReSharper restore InconsistentNaming
    }
}
