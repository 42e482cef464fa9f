using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Rabattfilter
    /// </summary>
    public class Rabf : AbbildungBasis, IEquatable<Rabf>, IAbbildung, IDataErrorInfo
    {
        /// <summary>
        /// Prüfmethoden
        /// </summary>
        private static readonly IPruefung _Pruefung = new RabfPruefung();

        /// <summary>
        /// Field order here matches the order used by Equals and GetHashCode; a new column must be
        /// added to both or equal records will hash apart.
        /// </summary>
        private byte _rabf_posnr;
        private string _rabf_typ;
        private byte _rabf_key_aaus;
        private int _rabf_key_rabk;
        private byte _rabf_mandant;
        private Nullable<bool> _rabf_aktiv;
        private string _rabf_bez;
        private decimal _rabf_rabatt;
        private bool _rabf_additiv;

        /// <summary>
        /// Kennzeichen
        /// </summary>
        [IgnoreDataMember]
        // ReSharper disable once RedundantOverridenMember
        public override IComparable Kennzeichen
        {
            get
            {
                // Returns an empty string for every instance, so Kennzeichen never tells two
                // filter rows apart; identity comes from _ErmittleID.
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
                // Always empty; callers that key on Schluessel would treat every Rabf as the same
                // key.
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
        #region IEquatable<rabf> Members

        /// <summary>
        /// Umsetzung IEquatable
        /// </summary>
        /// <param name="other">vergleichende Instanz</param>
        /// <returns>equal</returns>
        public bool Equals(Rabf other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Compares every column, not just the key columns, so two rows with the same key but a
            // different rabatt or bez are not equal.
            return _rabf_posnr == other._rabf_posnr && string.Equals(_rabf_typ, other._rabf_typ) && _rabf_key_aaus == other._rabf_key_aaus && _rabf_key_rabk == other._rabf_key_rabk && _rabf_mandant == other._rabf_mandant && _rabf_aktiv.Equals(other._rabf_aktiv) && string.Equals(_rabf_bez, other._rabf_bez) && _rabf_rabatt == other._rabf_rabatt && _rabf_additiv.Equals(other._rabf_additiv);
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
            // Exact type check, so a subclass instance never equals a Rabf even with identical
            // columns.
            if (obj.GetType() != GetType()) return false;
            return Equals((Rabf) obj);
        }

        /// <summary>
        /// Hashfunktion
        /// </summary>
        /// <returns>HasCode</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // Hash mixes all columns that Equals compares, keeping equal records on equal
                // hashes; changing a column after insertion into a hash set moves its bucket.
                var hashCode = _rabf_posnr.GetHashCode();
                hashCode = (hashCode * 397) ^ (_rabf_typ != null ? _rabf_typ.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _rabf_key_aaus.GetHashCode();
                // The int is mixed in directly; overflow wraps because of unchecked, e.g. 397
                // times a large hash simply wraps around.
                hashCode = (hashCode * 397) ^ _rabf_key_rabk;
                hashCode = (hashCode * 397) ^ _rabf_mandant.GetHashCode();
                // A null rabf_aktiv hashes to 0, so null and a value whose hash is 0 only differ
                // in Equals.
                hashCode = (hashCode * 397) ^ _rabf_aktiv.GetHashCode();
                hashCode = (hashCode * 397) ^ (_rabf_bez != null ? _rabf_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _rabf_rabatt.GetHashCode();
                hashCode = (hashCode * 397) ^ _rabf_additiv.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Operator Gleichheit
        /// </summary>
        /// <param name="left">linke Seite</param>
        /// <param name="right">rechte Seite</param>
        /// <returns>isEqual</returns>
        public static bool operator ==(Rabf left, Rabf right)
        {
            // Static object.Equals handles null on either side before calling the override, so two
            // nulls compare equal.
            return Equals(left, right);
        }

        /// <summary>
        /// Operator UnGleichheit
        /// </summary>
        /// <param name="left">linke Seite</param>
        /// <param name="right">rechte Seite</param>
        /// <returns>isNotEqual</returns>
        public static bool operator !=(Rabf left, Rabf right)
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
            // The key is posnr, typ, key_aaus and key_rabk; mandant is not part of it, though
            // Equals still compares it.
            return ErzeugeID("rabf_posnr", rabf_posnr, "rabf_typ", rabf_typ, "rabf_key_aaus", rabf_key_aaus, "rabf_key_rabk", rabf_key_rabk);
        }

        // ReSharper disable InconsistentNaming

        /// <summary>
        /// Datenspalten
        /// </summary>
        public byte Mandant
        {
            get
            {
                return rabf_mandant;
            }
            set
            {
                // Goes through rabf_mandant so the change notification fires under the column
                // name, not under Mandant.
                rabf_mandant=value;
            }
        }

        /// <summary>
        /// Spalte RABF_POSNR: Textpriorität
        /// </summary>
        public byte rabf_posnr { 
          get { return _rabf_posnr; }
          // CheckPropertyChanged takes the field by ref and stores the value there, raising the
          // change report under the given column name.
          set { CheckPropertyChanged("rabf_posnr", ref _rabf_posnr, ref value); }
        }
	    /// <summary>
        /// Spalte RABF_TYP: Abzugsgruppe [A] = Aufschlag-abzug. | [T] = Textgruppe.
        /// </summary>
        [StringLaenge(1)]
        public string rabf_typ { 
          get { return _rabf_typ; }
          set { CheckPropertyChanged("rabf_typ", ref _rabf_typ, ref value); }
        }
	    /// <summary>
        /// Spalte RABF_KEY_AAUS: Aufschlag-abzug. Einstufung
        /// </summary>
        public byte rabf_key_aaus { 
          get { return _rabf_key_aaus; }
          set { CheckPropertyChanged("rabf_key_aaus", ref _rabf_key_aaus, ref value); }
        }
	    /// <summary>
        /// Spalte RABF_KEY_RABK: Key auf Rabatt-kopf.
        /// </summary>
        public int rabf_key_rabk { 
          get { return _rabf_key_rabk; }
          set { CheckPropertyChanged("rabf_key_rabk", ref _rabf_key_rabk, ref value); }
        }
	    /// <summary>
        /// Spalte RABF_MANDANT: 
        /// </summary>
        public byte rabf_mandant { 
          get { return _rabf_mandant; }
          set { CheckPropertyChanged("rabf_mandant", ref _rabf_mandant, ref value); }
        }
	    /// <summary>
        /// Spalte RABF_AKTIV: Unimportant  [1] = YES |  [0] = NO
        /// </summary>
        public Nullable<bool> rabf_aktiv { 
          get { return _rabf_aktiv; }
          set { CheckPropertyChanged("rabf_aktiv", ref _rabf_aktiv, ref value); }
        }
	    /// <summary>
        /// Spalte RABF_BEZ: Bezeichnung
        /// </summary>
        [StringLaenge(20)]
        public string rabf_bez { 
          get { return _rabf_bez; }
          set { CheckPropertyChanged("rabf_bez", ref _rabf_bez, ref value); }
        }
	    /// <summary>
        /// Spalte RABF_RABATT: Aufschlag/{-abzug} in [%].
        /// </summary>
        public decimal rabf_rabatt { 
          get { return _rabf_rabatt; }
          set { CheckPropertyChanged("rabf_rabatt", ref _rabf_rabatt, ref value); }
        }
	    /// <summary>
        /// Spalte RABF_ADDITIV: Aufschlag/{-abzug} werden addiert.  [0]=Kette; [1]=Addition.
        /// </summary>
        public bool rabf_additiv { 
          get { return _rabf_additiv; }
          set { CheckPropertyChanged("rabf_additiv", ref _rabf_additiv, ref value); }
        }

        /// <summary>
        /// Prüfung Datenbankschema
        /// </summary>
        public string Error
        {
            get
            {
                // Empty column name asks the check object for the whole record's messages.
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
                // Messages for one column come from the shared static check instance.
                return ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }

        /// <summary>
        /// CTOR
        /// </summary>
        public Rabf()
        {
        }

        // ReSharper restore InconsistentNaming
    }
}
