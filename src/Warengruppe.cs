/*
 * Holds one Warengruppe row as plain auto-properties: codes such as Wgru, RisikoKey and PraemieKey
 * sit next to their display texts, plus tax, calculation, premium period and online-shop values.
 * The setters assign directly without SetzeWert, and the type has no IDataErrorInfo validation.
 * Schluessel returns Wgru and Bezeichnung returns WgruBezeichnung. Equality and hashing use every
 * property, so two rows are equal only when all codes, texts, numbers and dates match.
 */
using System;
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using ElvoNex.GlobaleDefinitionen.Basis.Backend.Extensions;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public class Warengruppe : AbbildungBasis, IAbbildung
    {
        public string Wgru { get; set; }
        public String WgruKurzBezeichnung { get; set; }
        public String WgruBezeichnung { get; set; }
        public String GroessengangPrio1 { get; set; }
        public String GroessengangPrio1Bezeichnung { get; set; }
        public String GroessengangPrio2 { get; set; }
        public String GroessengangPrio2Bezeichnung { get; set; }
        public String GroessengangPrio3 { get; set; }
        public String GroessengangPrio3Bezeichnung { get; set; }
        public String RisikoKey { get; set; }
        public String RisikoBezeichnung { get; set; }
        /// <summary>
        /// MwKz, MwSt, Kalkulation and the two premium dates are nullable, so null means no value
        /// and is compared as its own state in Equals.
        /// </summary>
        public Int16? MwKz { get; set; }
        public String MwKzBezeichnung { get; set; }
        public Decimal? MwSt { get; set; }
        public Decimal? Kalkulation { get; set; }
        public String PraemieKey { get; set; }
        public String PraemieBezeichnung { get; set; }
        public DateTime? PraemieVon { get; set; }
        public DateTime? PraemieBis { get; set; }
        public String Etikettentyp { get; set; }
        public String OnlineshopBezeichnung { get; set; }
        /// <summary>
        /// OnlineShopGroessengang and Mandant are non-nullable bytes and start at 0 on a new
        /// instance.
        /// </summary>
        public Byte OnlineShopGroessengang { get; set; }
        public String OnlineShopBeschreibung { get; set; }
        public Byte Mandant { get; set; }

        /// <summary>
        /// The lookup key is the Wgru code itself; while Wgru is unset the key is null.
        /// </summary>
        public override object Schluessel
        {
            get { return this.Wgru; }
        }

        public override string Bezeichnung 
            => WgruBezeichnung;

        /// <summary>
        /// string.Equals(a, b) is ordinal and case-sensitive and treats two nulls as equal; the
        /// lifted == on MwKz, MwSt and Kalkulation is true for null against null and false for null
        /// against a value. Decimals compare by value, so an MwSt of 19.0 equals 19.00. other must
        /// not be null; Equals(object) checks that first.
        /// </summary>
        protected bool Equals(Warengruppe other)
        {
            return string.Equals(Wgru, other.Wgru) && string.Equals(WgruKurzBezeichnung, other.WgruKurzBezeichnung) && string.Equals(WgruBezeichnung, other.WgruBezeichnung) && string.Equals(GroessengangPrio1, other.GroessengangPrio1) && string.Equals(GroessengangPrio1Bezeichnung, other.GroessengangPrio1Bezeichnung) && string.Equals(GroessengangPrio2, other.GroessengangPrio2) && string.Equals(GroessengangPrio2Bezeichnung, other.GroessengangPrio2Bezeichnung) && string.Equals(GroessengangPrio3, other.GroessengangPrio3) && string.Equals(GroessengangPrio3Bezeichnung, other.GroessengangPrio3Bezeichnung) && string.Equals(RisikoKey, other.RisikoKey) && string.Equals(RisikoBezeichnung, other.RisikoBezeichnung) && MwKz == other.MwKz && string.Equals(MwKzBezeichnung, other.MwKzBezeichnung) && MwSt == other.MwSt && Kalkulation == other.Kalkulation && string.Equals(PraemieKey, other.PraemieKey) && string.Equals(PraemieBezeichnung, other.PraemieBezeichnung) && PraemieVon.Equals(other.PraemieVon) && PraemieBis.Equals(other.PraemieBis) && string.Equals(Etikettentyp, other.Etikettentyp) && string.Equals(OnlineshopBezeichnung, other.OnlineshopBezeichnung) && OnlineShopGroessengang == other.OnlineShopGroessengang && string.Equals(OnlineShopBeschreibung, other.OnlineShopBeschreibung) && Mandant == other.Mandant;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact type match keeps a subclass instance from equaling a plain Warengruppe.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((Warengruppe)obj);
        }

        public override int GetHashCode()
        {
            // Each step multiplies by 397 and xors in the next property hash, wrapping silently
            // under unchecked; null strings and empty nullables contribute 0. Because every
            // property is mixed in and all have public setters, the hash changes whenever any of
            // them is assigned.
            unchecked
            {
                var hashCode = (Wgru != null ? Wgru.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (WgruKurzBezeichnung != null ? WgruKurzBezeichnung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (WgruBezeichnung != null ? WgruBezeichnung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (GroessengangPrio1 != null ? GroessengangPrio1.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (GroessengangPrio1Bezeichnung != null ? GroessengangPrio1Bezeichnung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (GroessengangPrio2 != null ? GroessengangPrio2.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (GroessengangPrio2Bezeichnung != null ? GroessengangPrio2Bezeichnung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (GroessengangPrio3 != null ? GroessengangPrio3.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (GroessengangPrio3Bezeichnung != null ? GroessengangPrio3Bezeichnung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (RisikoKey != null ? RisikoKey.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (RisikoBezeichnung != null ? RisikoBezeichnung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ MwKz.GetHashCode();
                hashCode = (hashCode * 397) ^ (MwKzBezeichnung != null ? MwKzBezeichnung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ MwSt.GetHashCode();
                hashCode = (hashCode * 397) ^ Kalkulation.GetHashCode();
                hashCode = (hashCode * 397) ^ (PraemieKey != null ? PraemieKey.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (PraemieBezeichnung != null ? PraemieBezeichnung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ PraemieVon.GetHashCode();
                hashCode = (hashCode * 397) ^ PraemieBis.GetHashCode();
                hashCode = (hashCode * 397) ^ (Etikettentyp != null ? Etikettentyp.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (OnlineshopBezeichnung != null ? OnlineshopBezeichnung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ OnlineShopGroessengang.GetHashCode();
                hashCode = (hashCode * 397) ^ (OnlineShopBeschreibung != null ? OnlineShopBeschreibung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
                return hashCode;
            }
        }
    }
}
