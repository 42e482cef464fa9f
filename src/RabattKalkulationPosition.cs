/*
 * Holds an active flag, two decimals Wert and Betrag, a text and a RabattSummierungsArt, all
 * serialized as data members, plus a Mandant that is not serialized. Each setter stores the value
 * and then calls OnPropertyChanged with a lambda naming the property. The ID from _ErmittleID uses
 * only Text and Wert, while Equals and GetHashCode use all six values.
 */
using System.Runtime.Serialization;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class RabattKalkulationPosition : AbbildungBasis, System.IEquatable<RabattKalkulationPosition>
    {
        #region Properties

        private bool _Aktiv;
        [DataMember]
        public bool Aktiv
        {
            get { return _Aktiv; }
            // This setter and the others in the type store first and then call OnPropertyChanged
            // on every write, with no comparison to the old value, so setting the same value again
            // still makes the call.
            set
            {
                _Aktiv = value;
                OnPropertyChanged(() => this.Aktiv);
            }
        }

        private decimal _Wert;
        [DataMember]
        public decimal Wert
        {
            get { return _Wert; }
            set
            {
                _Wert = value;
                OnPropertyChanged(() => this.Wert);
            }
        }

        private decimal _Betrag;
        [DataMember]
        public decimal Betrag
        {
            get { return _Betrag; }
            set
            {
                _Betrag = value;
                OnPropertyChanged(() => this.Betrag);
            }
        }

        private string _Text;
        [DataMember]
        public string Text
        {
            get { return _Text; }
            set
            {
                _Text = value;
                OnPropertyChanged(() => this.Text);
            }
        }

        private RabattSummierungsArt _SummierungsArt;
        [DataMember]
        public RabattSummierungsArt SummierungsArt
        {
            get { return _SummierungsArt; }
            set
            {
                _SummierungsArt = value;
                OnPropertyChanged(() => this.SummierungsArt);
            }
        }
        #endregion
        #region Methoden

        protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
        {
            // Aktiv, Betrag and SummierungsArt are not part of the ID, so two positions with the
            // same Text and Wert give the same pairs.
            return ErzeugeID(
                "Text", Text,
                "Wert", Wert
            );
        }

        #endregion

        #region Properties

        /// <summary>
        /// Not serialized, so it is left out of transfer even though Equals and GetHashCode use it.
        /// </summary>
        [IgnoreDataMember]
        public byte Mandant
        {
            get;
            set;
        }

        #endregion

        #region Equals

        public bool Equals(RabattKalkulationPosition other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Decimals compare by value, so Wert 1.0 equals Wert 1.00; strings compare ordinally,
            // and two null texts are equal.
            return _Aktiv.Equals(other._Aktiv) && _Wert == other._Wert && _Betrag == other._Betrag && string.Equals(_Text, other._Text) && _SummierungsArt == other._SummierungsArt && Mandant == other.Mandant;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            // Requires the exact runtime type, so a subclass instance never equals a base
            // instance.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }
            return Equals((RabattKalkulationPosition) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = _Aktiv.GetHashCode();
                hashCode = (hashCode*397) ^ _Wert.GetHashCode();
                hashCode = (hashCode*397) ^ _Betrag.GetHashCode();
                hashCode = (hashCode*397) ^ (_Text != null ? _Text.GetHashCode() : 0);
                // The enum enters as its integer value; unchecked lets the multiply-by-397 chain
                // wrap around.
                hashCode = (hashCode*397) ^ (int) _SummierungsArt;
                hashCode = (hashCode*397) ^ Mandant.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// object.Equals covers null operands, then defers to the virtual Equals(object).
        /// </summary>
        public static bool operator ==(RabattKalkulationPosition left, RabattKalkulationPosition right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(RabattKalkulationPosition left, RabattKalkulationPosition right)
        {
            return !Equals(left, right);
        }

        #endregion

    }
}
