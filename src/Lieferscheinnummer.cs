/*
 * Holds a delivery-note number together with a supplier label, two integer keys and a Mandant
 * byte, and defines value equality over all five. Every setter except Mandant passes the field and
 * the new value by reference to CheckPropertyChanged under the property's name. Kennzeichen and
 * Schluessel both return Nummer and Bezeichnung returns the supplier label, so two instances can
 * share a key while Equals still tells them apart by the other fields.
 */
using System;
using System.Collections.Generic;
using ElvoNex.Validierung;

namespace GlobaleDefinitionen
{
    public class Lieferscheinnummer : AbbildungBasis, IAbbildung, IEquatable<Lieferscheinnummer>
    {
        private string _Nummer;
        private string _Lieferantenbezeichnung;
        private int _KeyLief;
        private int _KeyDadk;

        [StringLaenge(50)]
        public string Nummer
        {
            get { return _Nummer; }
            set { CheckPropertyChanged("Nummer", ref _Nummer, ref value); }
        }


        [StringLaenge(12)]
        public string Lieferantenbezeichnung
        {
            get { return _Lieferantenbezeichnung; }
            set { CheckPropertyChanged("Lieferantenbezeichnung", ref _Lieferantenbezeichnung, ref value); }
        }


        public int KeyLief
        {
            get { return _KeyLief; }
            set { CheckPropertyChanged("KeyLief", ref _KeyLief, ref value); }
        }


        public int KeyDadk
        {
            get { return _KeyDadk; }
            set { CheckPropertyChanged("KeyDadk", ref _KeyDadk, ref value); }
        }

        public override string ToString()
        {
            return $"Lieferscheinnummer {_Nummer}, Lieferantenbezeichnung {_Lieferantenbezeichnung}, KeyLief {_KeyLief}, KeyDadk {_KeyDadk}";
        }

        protected override Dictionary<string, object> _ErmittleID()
        {
            return null;
        }

        public override IComparable Kennzeichen
        {
            get { return Nummer; }
        }

        public override object Schluessel
        {
            get { return Nummer; }
        }

        public override string Bezeichnung
        {
            get { return Lieferantenbezeichnung; }
        }

        /// <summary>
        /// Auto-property, so assignments skip CheckPropertyChanged, yet it still takes part in
        /// Equals and GetHashCode.
        /// </summary>
        public byte Mandant { get; set; }

        public bool Equals(Lieferscheinnummer other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // string.Equals(a, b) is an ordinal comparison in which two nulls count as equal, so
            // unset numbers and labels match each other.
            return string.Equals(_Nummer, other._Nummer) && string.Equals(_Lieferantenbezeichnung, other._Lieferantenbezeichnung) && _KeyLief == other._KeyLief && _KeyDadk == other._KeyDadk && Mandant == other.Mandant;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact runtime type must match, so a subclass instance never equals a plain
            // Lieferscheinnummer, which keeps Equals symmetric.
            if (obj.GetType() != GetType()) return false;
            return Equals((Lieferscheinnummer)obj);
        }

        public override int GetHashCode()
        {
            // Each field is folded in as hash * 397 XOR field, wrapping on overflow instead of
            // throwing, and null strings count as 0; e.g. both strings null, KeyLief 1, KeyDadk 0,
            // Mandant 0 gives 0, 0, 1, 397, 157609. Changing a field after the object is in a hash
            // set changes its hash.
            unchecked
            {
                var hashCode = (_Nummer != null ? _Nummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Lieferantenbezeichnung != null ? _Lieferantenbezeichnung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _KeyLief;
                hashCode = (hashCode * 397) ^ _KeyDadk;
                hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
                return hashCode;
            }
        }
    }
}
