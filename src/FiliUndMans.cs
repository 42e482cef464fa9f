/*
 * Holds a reduced branch record of five columns with value equality. Kennzeichen, Schluessel,
 * Bezeichnung and ID come from the same columns as in Fili, while Equals, GetHashCode and both
 * operators compare all five fields, not only the key.
 */
namespace GlobaleDefinitionen
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    public class FiliUndMans : AbbildungBasis, IAbbildung, IEquatable<FiliUndMans>
    {
        private byte _fili_mandant;
        private int _fili_key_fili;
        private decimal _fili_fili;
        private string _fili_kurz;
        private byte _adre_typ;

        public byte fili_mandant
        {
            get { return _fili_mandant; }
            set { this.CheckPropertyChanged("fili_mandant", ref this._fili_mandant, ref value); }
        }

        public int fili_key_fili
        {
            get { return _fili_key_fili; }
            set { CheckPropertyChanged("fili_key_fili", ref this._fili_key_fili, ref value); }
        }
        public decimal fili_fili
        {
            get { return _fili_fili; }
            set { CheckPropertyChanged("fili_fili", ref this._fili_fili, ref value); }
        }
        public string fili_kurz
        {
            get { return _fili_kurz; }
            set { CheckPropertyChanged("fili_kurz", ref this._fili_kurz, ref value); }
        }
        public byte adre_typ
        {
           get { return _adre_typ; }
            set { CheckPropertyChanged("adre_typ", ref this._adre_typ, ref value); }
        }

         public override string ToString()
        {
            return string.Format("KeyFili {0}, FiliFili {1}, FiliKurz {2}, AdreTyp {3}", fili_key_fili, fili_fili, fili_kurz, adre_typ);
        }
             
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID("fili_key_fili", this.fili_key_fili);
        }

        [IgnoreDataMember]
        public override System.IComparable Kennzeichen
        {
            get { return this.fili_fili; }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return this.fili_key_fili; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return this.fili_kurz; }
        }

        /// <summary>
        /// Forwards to fili_mandant, which is part of equality, so setting Mandant changes the
        /// results of Equals and GetHashCode.
        /// </summary>
        public byte Mandant
        {
            get { return fili_mandant; }
            set { fili_mandant = value; }
        }

        #region __Equal_Generated____

        /// <summary>
        /// Compares the five backing fields directly; string.Equals on fili_kurz is ordinal, so two
        /// nulls count as equal and case matters.
        /// </summary>
        public bool Equals(FiliUndMans other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return _fili_mandant == other._fili_mandant && _fili_key_fili == other._fili_key_fili && _fili_fili == other._fili_fili && string.Equals(_fili_kurz, other._fili_kurz) && _adre_typ == other._adre_typ;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Because of the exact-type check, an instance of a derived class is unequal to a
            // FiliUndMans with the same field values.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((FiliUndMans)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = _fili_mandant.GetHashCode();
                // unchecked lets the multiplication by 397 wrap instead of throwing; for example,
                // mandant 1 and key 7 give (1 * 397) ^ 7 = 394 after this step. Every property
                // setter changes one of these inputs, so an instance must not be modified while it
                // is a dictionary key or set member.
                hashCode = (hashCode * 397) ^ _fili_key_fili;
                hashCode = (hashCode * 397) ^ _fili_fili.GetHashCode();
                hashCode = (hashCode * 397) ^ (_fili_kurz != null ? _fili_kurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _adre_typ.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(FiliUndMans left, FiliUndMans right)
        {
            // object.Equals returns true for two nulls and false when only one is null, and
            // otherwise calls the virtual Equals above.
            return Equals(left, right);
        }

        public static bool operator !=(FiliUndMans left, FiliUndMans right)
        {
            return !Equals(left, right);
        }
        #endregion
    }
}
