/*
 * Holds twenty-four named bool flags, such as Farbe, Hersteller or Saison, plus a Mandant. Each
 * flag is a private field behind a property whose setter hands the field, the new value and the
 * property name to CheckPropertyChanged from the base class. Two instances are equal when every
 * flag and the Mandant match. GetHashCode, == and != all follow that same value equality, so
 * hash-based collections and comparisons agree with Equals.
 */
using GlobaleDefinitionen.Interfaces;
using System;
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    public class FilterMerkmale : AbbildungBasis, IAbbildung, IEquatable<FilterMerkmale>
    {
        #region Felder und Eigenschaften

        /// <summary>
        /// All twenty-four flags start false, so new instances with the same Mandant compare equal
        /// until a flag is set.
        /// </summary>
        private bool _Farbe;
        private bool _Warengruppe;
        private bool _Hersteller;
        private bool _Filiale;
        private bool _Saison;
        private bool _Jahreszeit;
        private bool _Absatz;
        private bool _Erlebnis;
        private bool _Form;
        private bool _Material;
        private bool _Risiko;
        private bool _Sohle;
        private bool _Weite;
        private bool _Handelsmarke;
        private bool _Futter;
        private bool _Aktion;
        private bool _Geschlecht;
        private bool _Kundeneigenschaft1;
        private bool _Kundeneigenschaft2;
        private bool _Kundeneigenschaft3;
        private bool _Kundeneigenschaft4;
        private bool _Kundeneigenschaft5;
        private bool _Reduzierung;
        private bool _Aktionsgrund;

        /// <summary>
        /// Each setter passes its field by ref together with the property name as a string, so
        /// renaming a property also means changing that string.
        /// </summary>
        public bool Farbe
        {
            get { return _Farbe; }

            set { CheckPropertyChanged("Farbe", ref _Farbe, ref value); }
        }

        public bool Warengruppe
        {
            get { return _Warengruppe; }

            set { CheckPropertyChanged("Warengruppe", ref _Warengruppe, ref value); }
        }

        public bool Hersteller
        {
            get { return _Hersteller; }

            set { CheckPropertyChanged("Hersteller", ref _Hersteller, ref value); }
        }

        public bool Filiale
        {
            get { return _Filiale; }

            set { CheckPropertyChanged("Filiale", ref _Filiale, ref value); }
        }

        public bool Saison
        {
            get { return _Saison; }

            set { CheckPropertyChanged("Saison", ref _Saison, ref value); }
        }

        public bool Jahreszeit
        {
            get { return _Jahreszeit; }

            set { CheckPropertyChanged("Jahreszeit", ref _Jahreszeit, ref value); }
        }

        public bool Absatz
        {
            get { return _Absatz; }

            set { CheckPropertyChanged("Absatz", ref _Absatz, ref value); }
        }

        public bool Erlebnis
        {
            get { return _Erlebnis; }

            set { CheckPropertyChanged("Erlebnis", ref _Erlebnis, ref value); }
        }

        public bool Form
        {
            get { return _Form; }

            set { CheckPropertyChanged("Form", ref _Form, ref value); }
        }

        public bool Material
        {
            get { return _Material; }
            set { CheckPropertyChanged("Material", ref _Material, ref value); }
        }
        public bool Risiko
        {
            get { return _Risiko; }

            set { CheckPropertyChanged("Risiko", ref _Risiko, ref value); }
        }

        public bool Sohle
        {
            get { return _Sohle; }

            set { CheckPropertyChanged("Sohle", ref _Sohle, ref value); }
        }

        public bool Weite
        {
            get { return _Weite; }

            set { CheckPropertyChanged("Weite", ref _Weite, ref value); }
        }

        public bool Handelsmarke
        {
            get { return _Handelsmarke; }

            set { CheckPropertyChanged("Handelsmarke", ref _Handelsmarke, ref value); }
        }

        public bool Futter
        {
            get { return _Futter; }

            set { CheckPropertyChanged("Futter", ref _Futter, ref value); }
        }

        /// <summary>
        /// Aktion and Aktionsgrund are separate flags; setting one leaves the other unchanged.
        /// </summary>
        public bool Aktion
        {
            get { return _Aktion; }

            // The change notice uses the property name "Aktion".
            set { CheckPropertyChanged("Aktion", ref _Aktion, ref value); }
        }

        public bool Geschlecht
        {
            get { return _Geschlecht; }

            set { CheckPropertyChanged("Geschlecht", ref _Geschlecht, ref value); }
        }

        /// <summary>
        /// The five Kundeneigenschaft flags are independent of each other, and each is counted
        /// separately in equality and hashing.
        /// </summary>
        public bool Kundeneigenschaft1
        {
            get { return _Kundeneigenschaft1; }

            set { CheckPropertyChanged("Kundeneigenschaft1", ref _Kundeneigenschaft1, ref value); }
        }

        public bool Kundeneigenschaft2
        {
            get { return _Kundeneigenschaft2; }

            set { CheckPropertyChanged("Kundeneigenschaft2", ref _Kundeneigenschaft2, ref value); }
        }

        public bool Kundeneigenschaft3
        {
            get { return _Kundeneigenschaft3; }

            set { CheckPropertyChanged("Kundeneigenschaft3", ref _Kundeneigenschaft3, ref value); }
        }

        public bool Kundeneigenschaft4
        {
            get { return _Kundeneigenschaft4; }

            set { CheckPropertyChanged("Kundeneigenschaft4", ref _Kundeneigenschaft4, ref value); }
        }

        public bool Kundeneigenschaft5
        {
            get { return _Kundeneigenschaft5; }

            set { CheckPropertyChanged("Kundeneigenschaft5", ref _Kundeneigenschaft5, ref value); }
        }

        public bool Reduzierung
        {
            get { return _Reduzierung; }
            set { CheckPropertyChanged("Reduzierung", ref _Reduzierung, ref value); }
        }

        /// <summary>
        /// Aktionsgrund is the last flag mixed into the hash before Mandant, matching its place at
        /// the end of Equals.
        /// </summary>
        public bool Aktionsgrund
        {
            get { return _Aktionsgrund; }
            set { CheckPropertyChanged("Aktionsgrund", ref _Aktionsgrund, ref value); }
        }

        #endregion
        
        #region Überschriebene Abstrakte Methoden
        protected override Dictionary<string, object> _ErmittleID()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Kennzeichen, Schluessel and Bezeichnung all return an empty string, so every instance
        /// reports the same values through them. Telling instances apart has to go through Equals.
        /// </summary>
        public override IComparable Kennzeichen
        {
            get { return string.Empty; }
        }

        public override object Schluessel
        {
            get { return string.Empty; }
        }

        public override string Bezeichnung
        {
            get { return string.Empty; }
        }
        #endregion
        #region Eigenschaften

        /// <summary>
        /// Mandant is a plain auto-property, so setting it bypasses CheckPropertyChanged. It still
        /// takes part in Equals and GetHashCode.
        /// </summary>
        public byte Mandant { get; set; }

        #endregion
        #region Equality comparison
        /// <summary>
        /// Compares the backing fields directly rather than the properties. Geschlecht is checked
        /// after the Kundeneigenschaft flags instead of in declaration order; the result is the
        /// same.
        /// </summary>
        public bool Equals(FilterMerkmale other)
        {
            if (ReferenceEquals(null,other))
            {
                return false;
            }
            if (ReferenceEquals(this,other))
            {
                return true;
            }
            // All selection flags and the Mandant are compared.
            return _Farbe.Equals(other._Farbe) 
                && _Warengruppe.Equals(other._Warengruppe) 
                && _Hersteller.Equals(other._Hersteller) 
                && _Filiale.Equals(other._Filiale) 
                && _Saison.Equals(other._Saison) 
                && _Jahreszeit.Equals(other._Jahreszeit) 
                && _Absatz.Equals(other._Absatz) 
                && _Erlebnis.Equals(other._Erlebnis) 
                && _Form.Equals(other._Form) 
                && _Material.Equals(other._Material) 
                && _Risiko.Equals(other._Risiko) 
                && _Sohle.Equals(other._Sohle) 
                && _Weite.Equals(other._Weite) 
                && _Handelsmarke.Equals(other._Handelsmarke) 
                && _Futter.Equals(other._Futter) 
                && _Aktion.Equals(other._Aktion) 
                && _Kundeneigenschaft1.Equals(other._Kundeneigenschaft1) 
                && _Kundeneigenschaft2.Equals(other._Kundeneigenschaft2) 
                && _Kundeneigenschaft3.Equals(other._Kundeneigenschaft3) 
                && _Kundeneigenschaft4.Equals(other._Kundeneigenschaft4) 
                && _Kundeneigenschaft5.Equals(other._Kundeneigenschaft5) 
                && _Geschlecht.Equals(other._Geschlecht) 
                && _Reduzierung.Equals(other._Reduzierung) 
                && _Aktionsgrund.Equals(other._Aktionsgrund) 
                && Mandant == other.Mandant;
        }

        /// <summary>
        /// Null or an object of any other type yields false without throwing.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null,obj))
            {
                return false;
            }
            if (ReferenceEquals(this,obj))
            {
                return true;
            }
            // The exact type must match, so a subclass instance never equals a FilterMerkmale,
            // even with identical flags.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((FilterMerkmale) obj);
        }

        /// <summary>
        /// Uses the same fields as Equals, so equal instances get equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            // A bool hashes to 1 for true and 0 for false. With Farbe true and Warengruppe false,
            // the first two steps give 1 * 397 ^ 0 = 397. unchecked lets later products wrap once
            // the value overflows.
            unchecked
            {
                var hashCode = _Farbe.GetHashCode();
                hashCode = (hashCode*397) ^ _Warengruppe.GetHashCode();
                hashCode = (hashCode*397) ^ _Hersteller.GetHashCode();
                hashCode = (hashCode*397) ^ _Filiale.GetHashCode();
                hashCode = (hashCode*397) ^ _Saison.GetHashCode();
                hashCode = (hashCode*397) ^ _Jahreszeit.GetHashCode();
                hashCode = (hashCode*397) ^ _Absatz.GetHashCode();
                hashCode = (hashCode*397) ^ _Erlebnis.GetHashCode();
                hashCode = (hashCode*397) ^ _Form.GetHashCode();
                hashCode = (hashCode*397) ^ _Material.GetHashCode();
                hashCode = (hashCode*397) ^ _Risiko.GetHashCode();
                hashCode = (hashCode*397) ^ _Sohle.GetHashCode();
                hashCode = (hashCode*397) ^ _Weite.GetHashCode();
                hashCode = (hashCode*397) ^ _Handelsmarke.GetHashCode();
                hashCode = (hashCode*397) ^ _Futter.GetHashCode();
                hashCode = (hashCode*397) ^ _Aktion.GetHashCode();
                hashCode = (hashCode*397) ^ _Kundeneigenschaft1.GetHashCode();
                hashCode = (hashCode*397) ^ _Kundeneigenschaft2.GetHashCode();
                hashCode = (hashCode*397) ^ _Kundeneigenschaft3.GetHashCode();
                hashCode = (hashCode*397) ^ _Kundeneigenschaft4.GetHashCode();
                hashCode = (hashCode*397) ^ _Kundeneigenschaft5.GetHashCode();
                hashCode = (hashCode*397) ^ _Geschlecht.GetHashCode();
                hashCode = (hashCode*397) ^ _Reduzierung.GetHashCode();
                hashCode = (hashCode*397) ^ _Aktionsgrund.GetHashCode();
                // Every flag and the Mandant are mutable and all feed the hash. An instance must
                // therefore not be changed while it is a key in a dictionary or hash set, or
                // lookups will miss it.
                hashCode = (hashCode*397) ^ Mandant.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Delegates to the static object.Equals. It returns true for two nulls and false when only
        /// one side is null; otherwise it calls the overridden Equals(object) on left.
        /// </summary>
        public static bool operator ==(FilterMerkmale left, FilterMerkmale right)
        {
            return Equals(left, right);
        }

        /// <summary>
        /// Defined as the exact negation of ==, so the two operators never disagree.
        /// </summary>
        public static bool operator !=(FilterMerkmale left, FilterMerkmale right)
        {
            return !Equals(left, right);
        }
        #endregion
    }
}
