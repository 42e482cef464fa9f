/*
 * Holds one row keyed by the pair prap_key_prak and prap_posnr, with a text, a decimal prap_rabatt
 * and two flags. Equals and GetHashCode cover the six backing fields but not Mandant. Kennzeichen,
 * Schluessel and Bezeichnung return String.Empty, so the base class gets identity only from the
 * two-part ID built in _ErmittleID. Setters go through CheckPropertyChanged, and validation uses
 * one PrapPruefung instance shared by all Prap objects.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public class Prap : AbbildungBasis, IEquatable<Prap>, IAbbildung
    {
        #region Felder

        private int _prap_key_prak;
        private byte _prap_posnr;
        private string _prap_bez;
        private decimal _prap_rabatt;
        private bool _prap_additiv;
        /// <summary>
        /// Nullable, so prap_aktiv has three states. Equals treats null as different from false.
        /// </summary>
        private bool? _prap_aktiv;
		#endregion
        #region IDataError
        /// <summary>
        /// DataError-Überprüfung der Eigenschaften
        /// </summary>
        private static readonly IPruefung _Pruefung = new PrapPruefung();
        public string Error { get { return this.ErmittleFehlermeldung(String.Empty, _Pruefung, this); } }
        public string this[string columnName] { get { return this.ErmittleFehlermeldung(columnName, _Pruefung, this); } }
        #endregion

        /// <summary>
        /// Always String.Empty, as are Schluessel and Bezeichnung, so any two Prap compare as equal
        /// through Kennzeichen.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return String.Empty; }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return String.Empty; }
        }

        [IgnoreDataMember]
        public override String Bezeichnung
        {
            get { return String.Empty; }
        }

        /// <summary>
        /// Follows the same null, same-reference and then field-by-field pattern as Pers. Mandant
        /// is not compared, so two Prap differing only in Mandant are equal. prap_rabatt uses
        /// decimal ==, so 5.0m equals 5.00m.
        /// </summary>
        public bool Equals(Prap other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return _prap_key_prak == other._prap_key_prak && _prap_posnr == other._prap_posnr && string.Equals(_prap_bez, other._prap_bez) && _prap_rabatt == other._prap_rabatt && _prap_additiv.Equals(other._prap_additiv) && _prap_aktiv.Equals(other._prap_aktiv);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact runtime type, so a subclass instance never equals a plain Prap.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((Prap) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Starts from the int key itself. For example, key 5 and posnr 2 give 5 * 397 =
                // 1985, then 1985 ^ 2 = 1987 before the text is mixed in.
                var hashCode = _prap_key_prak;
                hashCode = (hashCode * 397) ^ _prap_posnr.GetHashCode();
                // A null prap_bez contributes 0. unchecked lets later multiplications wrap on
                // overflow without throwing.
                hashCode = (hashCode * 397) ^ (_prap_bez != null ? _prap_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _prap_rabatt.GetHashCode();
                hashCode = (hashCode * 397) ^ _prap_additiv.GetHashCode();
                hashCode = (hashCode * 397) ^ _prap_aktiv.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Ermittlung der Key-Felder
        /// </summary>
        /// <returns></returns>
        protected override Dictionary<String, object> _ErmittleID()
        {
            // ErzeugeID takes alternating name and value arguments, key first and position second.
            // Both are needed, since rows sharing a prap_key_prak differ only by prap_posnr.
            return ErzeugeID(
                "prap_key_prak", prap_key_prak,
                "prap_posnr", prap_posnr);
        }

        #region Mandant
        /// <summary>
        /// An auto-property outside CheckPropertyChanged, Equals, GetHashCode and the ID.
        /// </summary>
        public Byte Mandant { get; set; }
        #endregion
        #region prap_key_prak
        public int prap_key_prak
        {
            get { return _prap_key_prak; }
            set { this.CheckPropertyChanged("prap_key_prak", ref this._prap_key_prak, ref value); }
        }
        #endregion
        #region prap_posnr
        /// <summary>
        /// byte, so one prap_key_prak can have positions only in the range 0–255.
        /// </summary>
        public byte prap_posnr
        {
            get { return _prap_posnr; }
            set { this.CheckPropertyChanged("prap_posnr", ref this._prap_posnr, ref value); }
        }
        #endregion
        #region prap_bez
        /// <summary>
        /// StringLaenge(50) attaches the length 50 to prap_bez. The setter itself does not check
        /// it.
        /// </summary>
        [StringLaenge(50)]
        public String prap_bez
        {
            get { return _prap_bez; }
            set { this.CheckPropertyChanged("prap_bez", ref this._prap_bez, ref value); }
        }
        #endregion
        #region prap_rabatt
        public decimal prap_rabatt
        {
            get { return _prap_rabatt; }
            set { this.CheckPropertyChanged("prap_rabatt", ref this._prap_rabatt, ref value); }
        }
        #endregion
        #region prap_additiv
        /// <summary>
        /// A plain bool that defaults to false, unlike the nullable prap_aktiv below.
        /// </summary>
        public bool prap_additiv
        {
            get { return _prap_additiv; }
            set { this.CheckPropertyChanged("prap_additiv", ref this._prap_additiv, ref value); }
        }
        #endregion
        #region prap_aktiv
        public bool? prap_aktiv
        {
            get { return _prap_aktiv; }
            set { this.CheckPropertyChanged("prap_aktiv", ref this._prap_aktiv, ref value); }
        }
        #endregion
    }
}
