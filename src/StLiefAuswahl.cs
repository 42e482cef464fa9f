namespace GlobaleDefinitionen
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Realisiert einen Lieferanten zur Verwendung im Auswahl-Dialog.
    /// </summary>
    [DataContract]
    public class StLiefAuswahl : AbbildungBasis, IEquatable<StLiefAuswahl>
    {
        private int _KeyLief;
        private decimal _LieferantenNr;
        private string _LiefKurz;
        private string _Name;
        private string _Land;
        private string _Plz;
        private string _Stadt;
        private string _Strasse;
        private string _Hausnummer;
        private string _Gln;
        private string _Email;

        /// <summary>
        ///     Ruft den eindeutigen Schlüssel des Lieferanten ab bzw. legt diesen fest.
        /// </summary>
        [DataMember]
        public int KeyLief
        {
            get { return _KeyLief; }
            set
            {
                _KeyLief = value;
                // The expression form names the property at compile time, so renaming it keeps the
                // notification in step.
                this.OnPropertyChanged(() => this.KeyLief);
            }
        }
        /// <summary>
        ///     Ruft die eindeutige Lieferantennummer ab bzw. legt diese fest.
        /// </summary>
        [DataMember]
        public decimal LieferantenNr
        {
            get { return _LieferantenNr; }
            set
            {
               _LieferantenNr = value;
                this.OnPropertyChanged(() => this.LieferantenNr);
            }
        }

        /// <summary>
        ///     Ruft den zugeordneten Lieferant-Kurzbezeichnung ab bzw. legt diesen fest.
        /// </summary>
        [DataMember]
        public string LiefKurz
        {
            get { return _LiefKurz; }
            set
            {
                _LiefKurz = value;
                this.OnPropertyChanged(() => this.LiefKurz);
            }
        }

        /// <summary>
        ///     Ruft den zugeordneten Lieferantenname ab bzw. legt diesen fest.
        /// </summary>
        [DataMember]
        public string Name
        {
            get { return _Name; }
            set
            {
                _Name = value;
                this.OnPropertyChanged(() => this.Name);
            }
        }

        /// <summary>
        ///     Ruft die zugeordnete Lieferantenland ab bzw. legt diesen fest.
        /// </summary>
        [DataMember]
        public string Land
        {
            get { return _Land; }
            set
            {
                _Land = value;
                this.OnPropertyChanged(() => this.Land);
            }
        }

        /// <summary>
        ///     Ruft die zugeordnete Lieferantenplz ab bzw. legt diesen fest.
        /// </summary>
        [DataMember]
        public string Plz
        {
            get { return _Plz; }
            set
            {
                _Plz = value;
                this.OnPropertyChanged(() => this.Plz);
            }
        }

        /// <summary>
        ///     Ruft die zugeordnete Lieferantenstadt ab bzw. legt diesen fest.
        /// </summary>
        [DataMember]
        public string Stadt
        {
            get { return _Stadt; }
            set
            {
                _Stadt = value;
                this.OnPropertyChanged(() => this.Stadt);
            }
        }

        /// <summary>
        ///     Ruft die zugeordnete Lieferantenstrasse ab bzw. legt diesen fest.
        /// </summary>
        [DataMember]
        public string Strasse
        {
            get { return _Strasse; }
            set
            {
                _Strasse = value;
                this.OnPropertyChanged(() => this.Strasse);
            }
        }

        /// <summary>
        ///     Ruft die zugeordnete Lieferantenhausnummer ab bzw. legt diesen fest.
        /// </summary>
        [DataMember]
        public string Hausnummer
        {
            get { return _Hausnummer; }
            set
            {
                _Hausnummer = value;
                this.OnPropertyChanged(() => this.Hausnummer);
            }
        }

        /// <summary>
        ///     Ruft die zugeordnete Lieferantengln ab bzw. legt diesen fest.
        /// </summary>
        [DataMember]
        public string Gln
        {
            get { return _Gln; }
            set
            {
                _Gln = value;
                this.OnPropertyChanged(() => this.Gln);
            }
        }

        /// <summary>
        ///     Ruft die zugeordnete Lieferantenemail ab bzw. legt diesen fest.
        /// </summary>
        [DataMember]
        public string Email
        {
            get { return _Email; }
            set
            {
                _Email = value;
                this.OnPropertyChanged(() => this.Email);
            }
        }


        /// <summary>
        /// Ermittelt die ID
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // The identity key is the technical KeyLief, not LieferantenNr. The key string must
            // stay identical to the property name.
            return this.ErzeugeID("KeyLief", KeyLief);
        }

        /// <summary>
        /// Included in Equals and GetHashCode but not in the data contract, so after transfer it is
        /// 0 and the copy no longer equals the original.
        /// </summary>
        public byte Mandant { get; set; }

        /// <summary>
        /// Exposes the fields directly, bypassing the properties; there is no IgnoreDataMember
        /// here, unlike the customer row.
        /// </summary>
        public override IComparable Kennzeichen => _LieferantenNr;

        public override object Schluessel => _KeyLief;

        public override string Bezeichnung => _LiefKurz;

        /// <summary>
        /// Gibt eine textuelle Repräsentation des Objekts zurück
        /// </summary>
        /// <returns>Textuelle Darstellung</returns>
        public override string ToString()
        {
            // The decimal is formatted with the current culture.
            return string.Format("LieferantenNr = {0}, Kurzbezeichnung = {1}", this._LieferantenNr, this._LiefKurz);
        }

        /// <summary>
        /// Diese Methode führt eine allgemeine Gleichheitsprüfung durch und überprüft, ob das aufgerufene Objekt denselben Inhalt hat wie das angegebene Objekt.
        /// </summary>
        /// <param name="other">Mit diesem Objekt wird das aktuelle Objekt verglichen</param>
        /// <returns>True = Objekt stimmen überein, False = Sie stimmen nicht überein</returns>
        public bool Equals(StLiefAuswahl other)
        {
            if (object.ReferenceEquals(null, other))
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            // Compares every field plus Mandant; strings are compared ordinally and
            // case-sensitively, with two nulls counting as equal.
            return _KeyLief == other._KeyLief && _LieferantenNr == other._LieferantenNr && string.Equals(_LiefKurz, other._LiefKurz) && string.Equals(_Name, other._Name) && string.Equals(_Land, other._Land) && string.Equals(_Plz, other._Plz) && string.Equals(_Stadt, other._Stadt) && string.Equals(_Strasse, other._Strasse) && string.Equals(_Hausnummer, other._Hausnummer) && string.Equals(_Gln, other._Gln) && string.Equals(_Email, other._Email) && Mandant == other.Mandant;
        }

        /// <summary>
        /// Diese Methode führt eine allgemeine Gleichheitsprüfung durch und überprüft, ob das aufgerufene Objekt denselben Inhalt hat wie das angegebene Objekt.
        /// </summary>
        /// <param name="obj">Mit diesem Objekt wird das aktuelle Objekt verglichen</param>
        /// <returns>True = Objekt stimmen überein, False = Sie stimmen nicht überein</returns>
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            // Exact type check, so subclasses never compare equal to the base type.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((StLiefAuswahl)obj);
        }

        /// <summary>
        /// Gibt den Hashcode für dieses Objekt zurück.
        /// </summary>
        /// <returns>Hashcode für das Objekt</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // Folds in the same fields as Equals, including Mandant, in a fixed order using
                // the multiplier 397. Keep this in step with Equals. unchecked permits overflow
                // wraparound.
                var hashCode = _KeyLief;
                hashCode = (hashCode * 397) ^ _LieferantenNr.GetHashCode();
                hashCode = (hashCode * 397) ^ (_LiefKurz != null ? _LiefKurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Name != null ? _Name.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Land != null ? _Land.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Plz != null ? _Plz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Stadt != null ? _Stadt.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Strasse != null ? _Strasse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Hausnummer != null ? _Hausnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Gln != null ? _Gln.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Email != null ? _Email.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
                return hashCode;
            }
        }
    }
}
