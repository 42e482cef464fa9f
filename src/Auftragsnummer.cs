using System;
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Auftragsnummer
    /// </summary>
    public class Auftragsnummer : AbbildungBasis, IAbbildung, IEquatable<Auftragsnummer>
    {
        #region Felder
        private string _EigeneAuftragsnummer;
        private string _FremdAuftragsnummer;
        private Int32 _Bestellnummer;
        private string _Lieferantenbezeichnung;
        private Int32 _KeyLief;
        #endregion Felder

        #region Eigenschaften
        /// <summary>
        /// Eigene Auftragsnummer
        /// </summary>
        [StringLaenge(20)]
        public string EigeneAuftragsnummer
        {
            get { return _EigeneAuftragsnummer; }
            set { base.CheckPropertyChanged("EigeneAuftragsnummer", ref _EigeneAuftragsnummer, ref value); }
        }

        /// <summary>
        /// Fremde Auftragsnummer
        /// </summary>
        [StringLaenge(80)]
        public string FremdAuftragsnummer
        {
            get { return _FremdAuftragsnummer; }
            set { base.CheckPropertyChanged("FremdAuftragsnummer", ref _FremdAuftragsnummer, ref value); }
        }

        /// <summary>
        /// Bestellnummer
        /// </summary>
        public Int32 Bestellnummer
        {
            get { return _Bestellnummer; }
            set { base.CheckPropertyChanged("Bestellnummer", ref _Bestellnummer, ref value); }
        }

        /// <summary>
        /// Lieferantenbezeichnung
        /// </summary>
        [StringLaenge(12)]
        public string Lieferantenbezeichnung
        {
            get { return _Lieferantenbezeichnung; }
            set { base.CheckPropertyChanged("Lieferantenbezeichnung", ref _Lieferantenbezeichnung, ref value); }
        }

        /// <summary>
        /// Schlüssel Lieferant
        /// </summary>
        public Int32 KeyLief
        {
            get { return _KeyLief; }
            set { base.CheckPropertyChanged("KeyLief", ref _KeyLief, ref value); }
        }
        /// <summary>
        /// Kennzeichen wird für die Eigenschaft <see cref="Kennzeichen" /> benutzt (für die Sortierung)
        /// </summary>
        public bool KennzeichenIstEigeneAuftragsnummer { get; set; }
        #endregion Eigenschaften

        /// <summary>
        /// Lists all five values for diagnostics. Null strings appear as empty text, and Mandant
        /// and the Kennzeichen switch are left out.
        /// </summary>
        public override string ToString()
        {
            // The first label carries a leading underscore but shows the value of the own order
            // number.
            return string.Format("_EigeneAuftragsnummer {0}, FremdAuftragsnummer {1}, Bestellnummer {2}, Lieferantenbezeichnung {3}, KeyLief {4}",
                this._EigeneAuftragsnummer,
                this._FremdAuftragsnummer,
                this._Bestellnummer,
                this._Lieferantenbezeichnung,
                this.KeyLief
                );
        }

        #region Methoden überschrieben
        /// <summary>
        /// Diese Methode kehrt die Eigenschaften für den Identifier zurück
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // This record supplies no identifier fields, so nothing keyed on _ErmittleID can tell
            // two Auftragsnummer objects apart.
            return null;
        }
        #endregion Methoden überschrieben

        /// <summary>
        /// Kennzeichen
        /// </summary>
        public override IComparable Kennzeichen
        {
            get
            {
                // The flag decides which number is used for sorting. With the flag false, the
                // default, the foreign order number is used. Either one may be null, and callers
                // that compare Kennzeichen values must cope with that.
                if (this.KennzeichenIstEigeneAuftragsnummer)
                    return this.EigeneAuftragsnummer;
                return this.FremdAuftragsnummer;
            }
        }
        /// <summary>
        /// Schlüssel
        /// </summary>
        public override object Schluessel
        {
            // No key is exposed. Selection lists that rely on Schluessel get null for every entry.
            get { return null; }
        }
        /// <summary>
        /// Bezeichnung (also Name, Artikelbezeichnung usw.)
        /// </summary>
        public override string Bezeichnung
        {
            // The display name is the supplier's description, not either order number.
            get { return this.Lieferantenbezeichnung; }
        }
        /// <summary>
        /// Mandant
        /// </summary>
        public byte Mandant { get; set; }

        #region IEquatable
        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(Auftragsnummer other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;

            // KennzeichenIstEigeneAuftragsnummer takes no part in equality or hashing. Two objects
            // that sort by different numbers can still be equal.
            return string.Equals(_EigeneAuftragsnummer, other._EigeneAuftragsnummer) && string.Equals(_FremdAuftragsnummer, other._FremdAuftragsnummer) && _Bestellnummer == other._Bestellnummer && string.Equals(_Lieferantenbezeichnung, other._Lieferantenbezeichnung) && _KeyLief == other._KeyLief && Mandant == other.Mandant;
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((Auftragsnummer)obj);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked allows the multiply by 397 to wrap on overflow. The fields are folded in
            // the same order as they are compared in Equals.
            unchecked
            {
                int hashCode = (_EigeneAuftragsnummer != null ? _EigeneAuftragsnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_FremdAuftragsnummer != null ? _FremdAuftragsnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _Bestellnummer;
                hashCode = (hashCode * 397) ^ (_Lieferantenbezeichnung != null ? _Lieferantenbezeichnung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _KeyLief;
                // Mandant is an auto-property and not a backing field, so it is read through the
                // property here and in Equals.
                hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
                return hashCode;
            }
        }
        #endregion IEquatable

    }//Auftragsnummer
}
