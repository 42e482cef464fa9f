/*
 * Extends FilterMakro for customer export with a KeyFerg key and an ExportKundenParameter object.
 * Equality covers the macro name, the sub-group flag, the filter list taken as a set, the
 * inherited value check, KeyFerg and Mandant, but not ExportKundenParameter. The object Equals and
 * both operators route to the typed Equals. GetHashCode hashes a subset of those fields, so equal
 * macros hash alike.
 */
#region using

using System.ComponentModel.DataAnnotations;
using ElvoNex;
using GlobaleDefinitionen.Abbildungen;
using GlobaleDefinitionen.Extensions;
using GlobaleDefinitionen.Interfaces;
using System;
using System.Linq;
using System.Runtime.Serialization;
using ElvoNex.Tools;

#endregion

namespace GlobaleDefinitionen 
{
    /// <summary>
    /// Wird bei der Adresstitelbefüllung benötigt
    /// </summary>
    [DataContract]
    public class ExportKundenFilterMakro : FilterMakro, IEquatable<ExportKundenFilterMakro>
    {
        #region members

        private int _KeyFerg;

        #endregion

        #region Properties


        [DataMember]
        public int KeyFerg 
        {
            get{ return _KeyFerg; }
            set{ CheckPropertyChanged("KeyFerg", ref _KeyFerg, ref value); }
        }

        /// <summary>
        /// Gets or sets the ExportKundenParameter.
        /// </summary>
        [DataMember]
        public ExportKundenParameter ExportKundenParameter { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Expects a non-null argument. The object overload screens out null and other runtime
        /// types before calling it.
        /// </summary>
        public bool Equals(ExportKundenFilterMakro other)
        {
            return string.Equals(_MakroBezeichnung, other._MakroBezeichnung) && _FedasMitUntergruppen.Equals(other._FedasMitUntergruppen) && _SindDieListenIdentisch(other) && _SindDieWerteIdentisch(other) && _KeyFerg == other._KeyFerg && Mandant == other.Mandant;
        }

        /// <summary>
        /// Compares the two filter lists as sets. Null and empty count as the same, and order and
        /// repeats are ignored, so [A, B, A] matches [B, A] but [A] does not match [A, B]. Element
        /// equality comes from Contains.
        /// </summary>
        private bool _SindDieListenIdentisch(ExportKundenFilterMakro other)
        {
            if(Filter != null && Filter.Count > 0 && (other.Filter == null || other.Filter.Count == 0))
                return false;

            if (other.Filter != null && other.Filter.Count > 0 && (Filter == null || Filter.Count == 0))
                return false;

            var istIdentisch = true;
            // This branch is reached only when the other list is non-empty as well, because the
            // two checks above returned otherwise, so other.Filter is not null here.
            if(Filter != null && Filter.Count > 0)
                istIdentisch = Filter.All(other.Filter.Contains) &&  other.Filter.All(Filter.Contains);

            return istIdentisch;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            if (obj.GetType() != GetType())
                return false;

            return Equals((ExportKundenFilterMakro)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = _MakroBezeichnung != null ? _MakroBezeichnung.GetHashCode() : 0;

                hashCode = (hashCode*397) ^ _FedasMitUntergruppen.GetHashCode();
                // Hashes the list contents as a set, matching Equals: order and duplicates are
                // ignored, and a null list hashes like an empty one.
                hashCode = (hashCode*397) ^ _Filter.ErmittleInhaltsHash();
                hashCode = (hashCode*397) ^ _KeyFerg;
                hashCode = (hashCode*397) ^ Mandant.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(ExportKundenFilterMakro left, ExportKundenFilterMakro right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(ExportKundenFilterMakro left, ExportKundenFilterMakro right)
        {
            return !Equals(left, right);
        }

        #endregion


    }

}
