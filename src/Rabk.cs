using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Rabattkopf
    /// </summary>
    public class Rabk : AbbildungBasis, IEquatable<Rabk>, IAbbildung, IDataErrorInfo
    {
        /// <summary>
        /// Prüfmethoden
        /// </summary>
        private static readonly IPruefung _Pruefung = new RabkPruefung();

        /// <summary>
        /// Four columns only; Equals and GetHashCode cover exactly these four.
        /// </summary>
        private string _rabk_typ;
        private byte _rabk_key_aaus;
        private int _rabk_key_rabk;
        private byte _rabk_mandant;

        /// <summary>
        /// Kennzeichen
        /// </summary>
        [IgnoreDataMember]
        // ReSharper disable once RedundantOverridenMember
        public override IComparable Kennzeichen
        {
            get
            {
                // Always empty, so Kennzeichen gives no per-row identity; use _ErmittleID for the
                // key.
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

        //########################################################################
        // IEquatable
        //########################################################################
        #region IEquatable<rabk> Members

        /// <summary>
        /// Umsetzung IEquatable
        /// </summary>
        /// <param name="other">vergleichende Instanz</param>
        /// <returns>equal</returns>
        public bool Equals(Rabk other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Value comparison includes mandant, while the key built in _ErmittleID leaves it out.
            return string.Equals(_rabk_typ, other._rabk_typ) && _rabk_key_aaus == other._rabk_key_aaus && _rabk_key_rabk == other._rabk_key_rabk && _rabk_mandant == other._rabk_mandant;
        }
        /// <summary>
        /// Umsetzung Object Equals
        /// </summary>
        /// <param name="obj">vergleichendes Objekt</param>
        /// <returns>equal</returns>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact type match required; derived types never compare equal.
            if (obj.GetType() != GetType()) return false;
            return Equals((Rabk)obj);
        }

        /// <summary>
        /// Hashfunktion
        /// </summary>
        /// <returns>HasCode</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // A null rabk_typ contributes 0 to the seed.
                var hashCode = (_rabk_typ != null ? _rabk_typ.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _rabk_key_aaus.GetHashCode();
                // Mixed in raw; with unchecked, overflow wraps instead of throwing.
                hashCode = (hashCode * 397) ^ _rabk_key_rabk;
                hashCode = (hashCode * 397) ^ _rabk_mandant.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Operator Gleichheit
        /// </summary>
        /// <param name="left">linke Seite</param>
        /// <param name="right">rechte Seite</param>
        /// <returns>isEqual</returns>
        public static bool operator ==(Rabk left, Rabk right)
        {
            // Two null references compare equal; one null never equals an instance.
            return Equals(left, right);
        }

        /// <summary>
        /// Operator UnGleichheit
        /// </summary>
        /// <param name="left">linke Seite</param>
        /// <param name="right">rechte Seite</param>
        /// <returns>isNotEqual</returns>
        public static bool operator !=(Rabk left, Rabk right)
        {
            return !Equals(left, right);
        }

        #endregion

        /// <summary>
        /// Ermittelt die ID der Instanz
        /// </summary>
        /// <returns>ID der Instanz</returns>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // Key is typ, key_aaus and key_rabk; Rabf and Rabm point back to this head through
            // their own key_aaus and key_rabk columns.
            return ErzeugeID("rabk_typ", rabk_typ, "rabk_key_aaus", rabk_key_aaus, "rabk_key_rabk", rabk_key_rabk);
        }

        // ReSharper disable InconsistentNaming

        /// <summary>
        /// Datenspalten
        /// </summary>
        public byte Mandant
        {
            get
            {
                return rabk_mandant;
            }
            set
            {
                // Routed through rabk_mandant so listeners see the column name.
                rabk_mandant=value;
            }
        }

        /// <summary>
        /// Spalte RABK_TYP: Rabatt-gruppe [R] = Rabatt. | [P] = Preisliste. | [H] = HPartner.  | [L] = LPartner.
        /// </summary>
        public string rabk_typ { 
          get { return _rabk_typ; }
          // Unlike Rabf.rabf_typ there is no length attribute here, so no length limit is declared
          // on this column.
          set { CheckPropertyChanged("rabk_typ", ref _rabk_typ, ref value); }
        }
	    /// <summary>
        /// Spalte RABK_KEY_AAUS: Aufschlag/Abzug
        /// </summary>
        public byte rabk_key_aaus { 
          get { return _rabk_key_aaus; }
          set { CheckPropertyChanged("rabk_key_aaus", ref _rabk_key_aaus, ref value); }
        }
	    /// <summary>
        /// Spalte RABK_KEY_RABK: Rabatt-gruppe
        /// </summary>
        public int rabk_key_rabk { 
          get { return _rabk_key_rabk; }
          set { CheckPropertyChanged("rabk_key_rabk", ref _rabk_key_rabk, ref value); }
        }
	    /// <summary>
        /// Spalte RABK_MANDANT: 
        /// </summary>
        public byte rabk_mandant { 
          get { return _rabk_mandant; }
          set { CheckPropertyChanged("rabk_mandant", ref _rabk_mandant, ref value); }
        }


        /// <summary>
        /// Prüfung Datenbankschema
        /// </summary>
        public string Error
        {
            get
            {
                // Empty column name requests the messages for the whole record.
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
                return ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }

        /// <summary>
        /// CTOR
        /// </summary>
        public Rabk()
        {
        }

        // ReSharper restore InconsistentNaming
    }
}
