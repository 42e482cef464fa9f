/*
 * Pairs one customer master record with its addresses and gives the pair an identity, display
 * values and value equality. The ID, key, label and Mandant all read through Kundendaten, which is
 * created empty on first access. Equality treats the address collection as an unordered set and
 * compares the master record through its own Equals, and GetHashCode mixes the same two parts.
 */
using ElvoNex.GlobaleDefinitionen.Basis.Backend.DefaultImplementierung.Abbildungen;
using ElvoNex.Tools;
using GlobaleDefinitionen.Extensions;
using GlobaleDefinitionen.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class Kundenadressen : AbbildungBasis, IEquatable<Kundenadressen>
    {
        protected Kund _Kundendaten;
        protected ObservableCollection<Adre> _Adressen;

        [DataMember]
        public Kund Kundendaten { get { return _Kundendaten ?? (_Kundendaten = new Kund()); } set { CheckPropertyChanged("Kundendaten", ref _Kundendaten, ref value); } }

        [DataMember]
        public ObservableCollection<Adre> Adressen { get { return _Adressen ?? (_Adressen = new ObservableCollection<Adre>()); } set { CheckPropertyChanged("Adressen", ref _Adressen, ref value); } }

        /// <summary>
        /// Not serialized itself; it reads and writes the Mandant of Kundendaten, creating an empty
        /// Kund first if none is set.
        /// </summary>
        [IgnoreDataMember]
        public byte Mandant { get { return Kundendaten.Mandant; } set { Kundendaten.Mandant = value; } }

        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID("Kundendaten.kund_key_kund", Kundendaten.kund_key_kund);
        }

        public override IComparable Kennzeichen
        {
            get { return Kundendaten.kund_kund; }
        }

        public override object Schluessel
        {
            get { return Kundendaten.kund_key_kund; }
        }

        public override string Bezeichnung
        {
            get { return Kundendaten.kund_kurz; }
        }

        /// <summary>
        /// Only addresses and master record are compared, so a derived type such as Kunde is
        /// compared without its other collections.
        /// </summary>
        public bool Equals(Kundenadressen other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;

            return _VergleicheAdressen(other) && _VergleicheKunden(other);
        }

        private bool _VergleicheAdressen(Kundenadressen other)
        {
            // Each side must contain every element of the other by the elements' Equals, so order
            // and repeat counts are ignored: [a, a, b] equals [b, a]. Reading Adressen creates
            // empty collections on both objects where none existed.
            return Adressen.All(other.Adressen.Contains) && other.Adressen.All(Adressen.Contains);
        }


        private bool _VergleicheKunden(Kundenadressen other)
        {
            // Uses the field rather than the property, so comparing does not create an empty Kund;
            // two null fields count as equal.
            return Equals(_Kundendaten, other._Kundendaten);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact runtime type match is required, so a Kunde never equals a plain
            // Kundenadressen holding the same data.
            if (obj.GetType() != GetType()) return false;
            return Equals((Kundenadressen)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The master record's hash is multiplied by 397 before the XOR with the address
                // content hash, and unchecked lets the product wrap instead of throwing.
                return ((_Kundendaten != null ? _Kundendaten.GetHashCode() : 0) * 397) ^ _Adressen.ErmittleInhaltsHash();
            }
        }

        public static bool operator ==(Kundenadressen left, Kundenadressen right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Kundenadressen left, Kundenadressen right)
        {
            return !Equals(left, right);
        }
    }
}
