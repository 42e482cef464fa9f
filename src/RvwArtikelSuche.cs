/*
 * Extends ArtikelSuche with supplier and range fields and defines value equality on top of the
 * inherited one. Equals and GetHashCode both start from the base class and then add the same five
 * fields, so equal instances hash alike whenever the base keeps that rule. The operators reuse
 * Equals, so == means value equality rather than reference identity for this type.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class RvwArtikelSuche : ArtikelSuche, IEquatable<RvwArtikelSuche>
    {
        private string _weit_weite;
        private int _lief_key_lief;
        private string _weit_bez;
        private string _lief_retouren_konditionen;
        private bool _lief_mit_vertrauenslimit;
        private DateTime? _aaus_war_eing_dat;

        [DataMember]
        public string weit_weite
        {
            get => _weit_weite;
            set => CheckPropertyChanged(nameof(weit_weite), ref _weit_weite, ref value);
        }

        /// <summary>
        /// The only added property without [DataMember], so serializers that select by that
        /// attribute skip it, even though Equals compares it.
        /// </summary>
        public int lief_key_lief
        {
            get => _lief_key_lief;
            set => CheckPropertyChanged(nameof(lief_key_lief), ref _lief_key_lief, ref value);
        }

        [DataMember]
        public string weit_bez
        {
            get => _weit_bez;
            set => CheckPropertyChanged(nameof(weit_bez), ref _weit_bez, ref value);
        }

        [DataMember]
        public string lief_retouren_konditionen
        {
            get => _lief_retouren_konditionen;
            set => CheckPropertyChanged(nameof(lief_retouren_konditionen), ref _lief_retouren_konditionen, ref value);
        }

        [DataMember]
        public bool lief_mit_vertrauenslimit
        {
            get => _lief_mit_vertrauenslimit;
            set => CheckPropertyChanged(nameof(lief_mit_vertrauenslimit), ref _lief_mit_vertrauenslimit, ref value);
        }

        /// <summary>
        /// This date is left out of both Equals and GetHashCode, so two instances that differ only
        /// here count as equal.
        /// </summary>
        [DataMember]
        public DateTime? aaus_war_eing_dat
        {
            get => _aaus_war_eing_dat;
            set => CheckPropertyChanged(nameof(aaus_war_eing_dat), ref _aaus_war_eing_dat, ref value);
        }


        /// <summary>
        /// The cast makes the base class compare its own fields first; the added fields are checked
        /// only when that returns true.
        /// </summary>
        public bool Equals(RvwArtikelSuche other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return base.Equals((ArtikelSuche)other) && string.Equals(_weit_weite, other._weit_weite) && _lief_key_lief == other._lief_key_lief && string.Equals(_weit_bez, other._weit_bez) && string.Equals(_lief_retouren_konditionen, other._lief_retouren_konditionen) && _lief_mit_vertrauenslimit.Equals(other._lief_mit_vertrauenslimit);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact runtime type must match, so a plain ArtikelSuche never equals an
            // RvwArtikelSuche, which keeps Equals symmetric.
            if (obj.GetType() != GetType()) return false;
            return Equals((RvwArtikelSuche)obj);
        }

        /// <summary>
        /// Seeds with the base hash and folds in each added field as hash * 397 XOR field, wrapping
        /// on overflow, with null strings counting as 0; e.g. a base hash of 1 and weit_weite null
        /// gives 397 after the first step.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = base.GetHashCode();
                hashCode = (hashCode * 397) ^ (_weit_weite != null ? _weit_weite.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _lief_key_lief;
                hashCode = (hashCode * 397) ^ (_weit_bez != null ? _weit_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_lief_retouren_konditionen != null ? _lief_retouren_konditionen.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _lief_mit_vertrauenslimit.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Static object.Equals returns true for two nulls and false for exactly one null, and
        /// otherwise calls the Equals(object) override above, so neither operand may be
        /// null-dereferenced.
        /// </summary>
        public static bool operator ==(RvwArtikelSuche left, RvwArtikelSuche right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(RvwArtikelSuche left, RvwArtikelSuche right)
        {
            return !Equals(left, right);
        }
    }
}
