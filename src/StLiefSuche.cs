/*
 * Holds the criteria for a search as properties whose setters store a backing field and then pass
 * the property to OnPropertyChanged. The criteria are a LieferantenNrVon/LieferantenNrBis number
 * range, free-text fields such as LiefKurz, Name, Plz and Email, and a Mandant value. The range
 * can be set as decimal? or as text. The text setters run input through _WandleStringInDecimal,
 * which keeps the last accepted value when an entry cannot be used, so a partly typed entry leaves
 * the stored bound unchanged. Equals and GetHashCode cover the same fields, which is every field
 * except KeyLief, so two searches that differ only in KeyLief count as equal.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Windows;
using ElvoNex.Backend.Basis.Aufrufe;
using ElvoNex.Backend.Basis.Responses;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public class StLiefSuche : AbbildungBasis, IAbbildung, IEquatable<StLiefSuche>
    {
        /// <summary>
        /// Set through KeyLief but compared by neither Equals nor GetHashCode.
        /// </summary>
        private int _KeyLief;
        private decimal? _LieferantenNrVon;
        private decimal? _LieferantenNrBis;
        private string _LiefKurz;
        private string _Name;
        private string _Land;
        private string _Plz;
        private string _Stadt;
        private string _Strasse;
        private string _Email;

        [DataMember]
        public int KeyLief
        {
            get { return _KeyLief; }
            set
            {
                _KeyLief = value;
                OnPropertyChanged(() => KeyLief);
            }
        }

        [DataMember]
        public decimal? LieferantenNrVon
        {
            get { return _LieferantenNrVon; }
            set
            {
                _LieferantenNrVon = value;
                // Reports the change under LieferantenNrVonAsString, the text form, not under this
                // decimal property's own name.
                OnPropertyChanged(() => LieferantenNrVonAsString);
            }
        }

        [IgnoreDataMember]
        public string LieferantenNrVonAsString
        {
            // A missing value reads as an empty string, because the null decimal? is boxed and
            // Convert.ToString of a null object returns String.Empty.
            get { return Convert.ToString(_LieferantenNrVon); }
            set
            {
                // The current value is passed as the fallback, so rejected text keeps the previous
                // bound while blank text clears it to null.
                _LieferantenNrVon = _WandleStringInDecimal(value, _LieferantenNrVon);
                OnPropertyChanged(() => LieferantenNrVonAsString);
            }
        }

        [DataMember]
        public decimal? LieferantenNrBis
        {
            get { return _LieferantenNrBis; }
            set
            {
                _LieferantenNrBis = value;
                // Like the lower bound, this reports the change under the text property's name.
                OnPropertyChanged(() => LieferantenNrBisAsString);
            }
        }

        [IgnoreDataMember]
        public string LieferantenNrBisAsString
        {
            get { return Convert.ToString(_LieferantenNrBis); }
            set
            {
                _LieferantenNrBis = _WandleStringInDecimal(value, _LieferantenNrBis);
                OnPropertyChanged(() => LieferantenNrBisAsString);
            }
        }

        /// <summary>
        /// Returns null for blank input and otherwise either the parsed number or the unchanged
        /// original; bad text never throws because parsing goes through TryParse.
        /// </summary>
        private decimal? _WandleStringInDecimal(string wert, decimal? original)
        {
            // Blank or whitespace-only text is the only input that clears a bound.
            if (string.IsNullOrWhiteSpace(wert))
                return null;
            // Text whose last character is not a number, such as "12." or "12-", is rejected
            // before parsing; Char.IsNumber also accepts non-ASCII digits.
            if (!Char.IsNumber(wert[wert.Length - 1]))
                return original;
            // Caps input at six characters, sign included: "123456" goes on to parsing, while
            // "1234567" keeps the original.
            if (wert.Length >= 7)
                return original;
            decimal ergebnis;
            // Parses with the current culture; text it refuses, such as "1a2", falls back to the
            // original value.
            if (!decimal.TryParse(wert, out ergebnis))
                return original;
            return ergebnis;
        }
        
        [DataMember]
        public string LiefKurz
        {
            get { return _LiefKurz; }
            set
            {
                _LiefKurz = value;
                OnPropertyChanged(() => LiefKurz);
            }
        }

        [DataMember]
        public string Name
        {
            get { return _Name; }
            set
            {
                _Name = value;
                OnPropertyChanged(() => Name);
            }
        }

        [DataMember]
        public string Land
        {
            get { return _Land; }
            set
            {
                _Land = value;
                OnPropertyChanged(() => Land);
            }
        }

        [DataMember]
        public string Plz
        {
            get { return _Plz; }
            set
            {
                _Plz = value;
                OnPropertyChanged(() => Plz);
            }
        }

        [DataMember]
        public string Stadt
        {
            get { return _Stadt; }
            set
            {
                _Stadt = value;
                OnPropertyChanged(() => Stadt);
            }
        }

        [DataMember]
        public string Strasse
        {
            get { return _Strasse; }
            set
            {
                _Strasse = value;
                OnPropertyChanged(() => Strasse);
            }
        }

        [DataMember]
        public string Email
        {
            get { return _Email; }
            set
            {
                _Email = value;
                OnPropertyChanged(() => Email);
            }
        }

        /// <summary>
        /// A plain auto-property with no change notification, yet it still takes part in equality
        /// and hashing.
        /// </summary>
        public byte Mandant { get; set; }

        /// <summary>
        /// Compares both range values, every text field with ordinal case-sensitive string
        /// equality, and Mandant.
        /// </summary>
        public bool Equals(StLiefSuche other)
        {
            if (ReferenceEquals(null, other))
                return false;
            if (ReferenceEquals(this, other))
                return true;
            return Equals(_LieferantenNrVon, other._LieferantenNrVon) &&
                   Equals(_LieferantenNrBis, other._LieferantenNrBis) && string.Equals(_LiefKurz, other._LiefKurz) &&
                   string.Equals(_Name, other._Name) && string.Equals(_Land, other._Land) &&
                   string.Equals(_Plz, other._Plz) && string.Equals(_Stadt, other._Stadt) &&
                   string.Equals(_Strasse, other._Strasse) && string.Equals(_Email, other._Email) &&
                   Mandant == other.Mandant;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact type check means a subclass instance never equals a StLiefSuche, even when
            // every field matches.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((StLiefSuche) obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the repeated multiplications by 397 wrap on overflow instead of
            // throwing in a checked build.
            unchecked
            {
                // An empty bound adds 0, in line with Equals treating two nulls as equal; each
                // later step multiplies by 397 and XORs in the next field.
                int hashCode = _LieferantenNrVon.HasValue ? _LieferantenNrVon.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ (_LieferantenNrBis.HasValue ? _LieferantenNrBis.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_LiefKurz != null ? _LiefKurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Name != null ? _Name.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Land != null ? _Land.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Plz != null ? _Plz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Stadt != null ? _Stadt.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Strasse != null ? _Strasse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Email != null ? _Email.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
                return hashCode;
            }
        }
    }
}
