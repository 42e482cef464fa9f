/*
 * Holds three decimal amounts, EkBestand, EkVerkauf and VkVerkauf, on top of a string-to-string
 * NotifyDictionary, and fills the IAbbildung contract. Each amount setter stores the value and
 * then calls OnPropertyChanged with the property's name, on every set, even when the value is
 * unchanged. Value equality, the hash code and the == and != operators all rest on those three
 * amounts alone.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Auswertung;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen.Auswertung
{
    /// <summary>
    /// The dictionary entries inherited from NotifyDictionary play no part in Equals or
    /// GetHashCode, so two instances with different entries but the same three amounts compare
    /// equal.
    /// </summary>
    public class InventoryInvestment : NotifyDictionary<string,string>, IAbbildung, IEquatable<InventoryInvestment>
    {
        private decimal _EkBestand;
        [DataMember]
        public decimal EkBestand
        {
            get { return _EkBestand; }
            set
            {
            _EkBestand = value;
            OnPropertyChanged("EkBestand");
            }
        }

        private decimal _EkVerkauf;
        [DataMember]
        public decimal EkVerkauf
        {
            get { return _EkVerkauf; }
            set
            {
                _EkVerkauf = value;
                OnPropertyChanged("EkVerkauf");
            }
        }

        private decimal _VkVerkauf;
        [DataMember]
        public decimal VkVerkauf
        {
            get { return _VkVerkauf; }
            set
            {
                _VkVerkauf = value;
                OnPropertyChanged("VkVerkauf");
            }
        }

        /// <summary>
        /// No member of this class assigns Kennzeichen through Anzeigetext or ID, and their setters
        /// are private.
        /// </summary>
        public IComparable Kennzeichen { get; private set; }

        public string Kennzeichentext { get; private set; }

        public object Schluessel { get; private set; }

        public string Bezeichnung { get; private set; }

        public string Anzeigetext { get; private set; }

        public void AktualisiereZuletztgeaendert(ServerParameter serverParameter)
        {
        }

        public Dictionary<string, object> ID { get; private set; }

        public ElementStatus Status { get; set; }

        public byte Mandant { get; set; }

        public Func<Dictionary<string, object>, Type, IAbbildung> Suchen { get; set; }

        public bool Ausgewaehlt { get; set; }
        public bool NichtAusgewaehlt { get; set; }

        public void SetzeAusgewaehltOhnePropertyChanged(bool ausgewaehlt)
        {
        }

        public bool Equals(InventoryInvestment other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Compares the raw fields; decimal == compares numeric value, so 1.0m and 1.00m count
            // as equal.
            return _VkVerkauf == other._VkVerkauf && _EkVerkauf == other._EkVerkauf && _EkBestand == other._EkBestand;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The runtime types must match exactly, so an instance of a derived class never equals
            // a plain InventoryInvestment, even with identical amounts.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((InventoryInvestment)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // unchecked lets the multiplications by 397 wrap on overflow instead of throwing;
                // the fields are folded in the same order, VkVerkauf, EkVerkauf, EkBestand, that
                // Equals compares them.
                var hashCode = _VkVerkauf.GetHashCode();
                hashCode = (hashCode * 397) ^ _EkVerkauf.GetHashCode();
                hashCode = (hashCode * 397) ^ _EkBestand.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(InventoryInvestment left, InventoryInvestment right)
        {
            // Equals with two arguments resolves to the static object.Equals, which returns true
            // when both are null, false when only one is, and otherwise calls the override above;
            // writing left == right here would recurse into this operator.
            return Equals(left, right);
        }

        public static bool operator !=(InventoryInvestment left, InventoryInvestment right)
        {
            return !Equals(left, right);
        }
    }
}
