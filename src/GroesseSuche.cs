/*
 * Carries one row of grps_ fields, three abes_m_ decimals, bestand_summe and a Menge count, and
 * gives it value equality. Equals, GetHashCode and both operators read the same seven fields:
 * grps_pos_ref, grps_groesse, grps_druck, grps_mandant, abes_m_bestand_abg, abes_m_bestand_ums and
 * bestand_summe. Instances that compare equal therefore also hash alike. Kennzeichen is the
 * grps_groesse text and Bezeichnung is always empty. Each setter passes its field by reference to
 * CheckPropertyChanged with a name taken by reflection from the running setter.
 */
using System;
using System.Collections.Generic;
using ElvoNex.Tools;
using System.Reflection;
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using ElvoNex.Backend.Basis;
using ElvoNex.Tools.Extension;

namespace GlobaleDefinitionen
{
    public class GroesseSuche : AbbildungBasis, IAbbildung, IEquatable<GroesseSuche>
    {
        /// <summary>
        /// Menge and abes_m_transfer stay outside Equals and GetHashCode, so rows that differ only
        /// in these two compare equal.
        /// </summary>
        private System.Int32 _menge;
        private System.Byte _grps_pos_ref;
        private System.String _grps_groesse;
        private System.String _grps_druck;
        private System.Byte _grps_mandant;
        private System.Decimal _abes_m_bestand_abg;
        private System.Decimal _abes_m_transfer;
        private System.Decimal _abes_m_bestand_ums;
        private System.Decimal _bestand_summe;

     
        public System.Int32 Menge
        {
            get
            {
                return _menge;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _menge, ref value);
            }
        }


        public System.Byte grps_pos_ref
        {
            get
            {
                return _grps_pos_ref;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _grps_pos_ref, ref value);
            }
        }
        public System.String grps_groesse
        {
            get
            {
                return _grps_groesse;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _grps_groesse, ref value);
            }
        }
        public System.String grps_druck
        {
            get
            {
                return _grps_druck;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _grps_druck, ref value);
            }
        }

        /// <summary>
        /// Writing Mandant calls the grps_mandant setter, so CheckPropertyChanged receives the name
        /// derived from that setter, not from Mandant.
        /// </summary>
        public System.Byte Mandant
        {
            get
            {
                return grps_mandant;
            }
            set
            {
                grps_mandant = value;
            }
        }
        public System.Byte grps_mandant
        {
            get
            {
                return _grps_mandant;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _grps_mandant, ref value);
            }
        }
        public System.Decimal abes_m_bestand_abg
        {
            get
            {
                return _abes_m_bestand_abg;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _abes_m_bestand_abg, ref value);
            }
        }
        public System.Decimal abes_m_transfer
        {
            get
            {
                return _abes_m_transfer;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _abes_m_transfer, ref value);
            }
        }
        public System.Decimal abes_m_bestand_ums
        {
            get
            {
                return _abes_m_bestand_ums;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _abes_m_bestand_ums, ref value);
            }
        }

        public System.Decimal bestand_summe
        {
            get
            {
                return _bestand_summe;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _bestand_summe, ref value);
            }
        }

        /// <summary>
        /// Shows the position reference and the three summed figures but not the size, print text
        /// or client; for example pos_ref 3, abg 5, ums 2 and summe 7 give "PosRef 3, BestandAbg 5
        /// BestandUms 2 BestandSumme 7".
        /// </summary>
        public override string ToString()
        {
            return string.Format("PosRef {0}, BestandAbg {1} BestandUms {2} BestandSumme {3}", _grps_pos_ref, abes_m_bestand_abg, abes_m_bestand_ums, bestand_summe);
        }

        protected override Dictionary<string, object> _ErmittleID()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The string is boxed into IComparable and is null while grps_groesse was never set.
        /// </summary>
        public override IComparable Kennzeichen
        {
            get { return grps_groesse; }
        }

        public override object Schluessel
        {
            get { throw new NotImplementedException(); }
        }

        public override string Bezeichnung
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// A null argument gives false and the same reference gives true before any field is read;
        /// the static string.Equals counts two null strings as equal and compares ordinally.
        /// </summary>
        public bool Equals(GroesseSuche other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return _grps_pos_ref == other._grps_pos_ref && string.Equals(_grps_groesse, other._grps_groesse) && string.Equals(_grps_druck, other._grps_druck) && _grps_mandant == other._grps_mandant && _abes_m_bestand_abg == other._abes_m_bestand_abg && _abes_m_bestand_ums == other._abes_m_bestand_ums && _bestand_summe == other._bestand_summe;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact runtime type, so a subclass instance never equals a plain
            // GroesseSuche, even with identical fields.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((GroesseSuche) obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-xor wrap on overflow instead of throwing in a
            // checked build.
            unchecked
            {
                // A byte hashes to its own value, so pos_ref 2 starts at 2; each later field folds
                // in as hash*397 xor its hash (2*397 = 794, then xor the grps_groesse hash), and
                // null strings add 0. The fields are mutable, so changing one while the object is
                // a set member or dictionary key leaves it in its old bucket.
                var hashCode = _grps_pos_ref.GetHashCode();
                hashCode = (hashCode * 397) ^ (_grps_groesse != null ? _grps_groesse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_grps_druck != null ? _grps_druck.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _grps_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ _abes_m_bestand_abg.GetHashCode();
                hashCode = (hashCode * 397) ^ _abes_m_bestand_ums.GetHashCode();
                hashCode = (hashCode * 397) ^ _bestand_summe.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// object.Equals gives true for two nulls and false when only one side is null; otherwise
        /// it calls the virtual Equals(object) above. The operators therefore never throw on null.
        /// </summary>
        public static bool operator ==(GroesseSuche left, GroesseSuche right)
        {
            return object.Equals(left, right);
        }

        public static bool operator !=(GroesseSuche left, GroesseSuche right)
        {
            return !object.Equals(left, right);
        }
    }
}
