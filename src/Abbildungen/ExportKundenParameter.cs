using GlobaleDefinitionen.Extensions;
using System;
using System.Collections.Generic;

namespace GlobaleDefinitionen.Abbildungen
{
    /// <summary>
    /// General parameters for export
    /// </summary>
    public class ExportKundenParameter : IEquatable<ExportKundenParameter>
    {
        /// <summary>
        /// Gets or sets the Bereiche.
        /// </summary>
        public List<int> Bereiche { get; set; }

        /// <summary>
        /// Gets or sets the Filter.
        /// </summary>
        public IList<Filterkriterium> Filter { get; set; }

        /// <summary>
        /// Gets or sets the Anschriftsarten.
        /// </summary>
        public List<int> Anschriftsarten { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether ExportdatumSetzen.
        /// </summary>
        public bool ExportdatumSetzen { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether LoescheKalkulation.
        /// </summary>
        public bool LoescheKalkulation { get; set; }


        /// <summary>
        /// Also ignores LoescheKalkulation, so parameters that differ only in that flag are equal.
        /// </summary>
        public bool Equals(ExportKundenParameter other)
        {
            if (ReferenceEquals(null, other)) 
                return false;

            if (ReferenceEquals(this, other)) 
                return true;

            // Calls an extension on each list. How it handles a null Bereiche, Filter or
            // Anschriftsarten depends on that extension.
            return Bereiche.IstGleich(other.Bereiche) && Filter.IstGleich(other.Filter) && Anschriftsarten.IstGleich(other.Anschriftsarten)
                   && ExportdatumSetzen.Equals(other.ExportdatumSetzen);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((ExportKundenParameter) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The lists are hashed by content, as Equals compares them through IstGleich.
                var hashCode = Bereiche.ErmittleInhaltsHash();
                hashCode = (hashCode*397) ^ Filter.ErmittleInhaltsHash();
                hashCode = (hashCode*397) ^ Anschriftsarten.ErmittleInhaltsHash();
                hashCode = (hashCode*397) ^ ExportdatumSetzen.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(ExportKundenParameter left, ExportKundenParameter right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(ExportKundenParameter left, ExportKundenParameter right)
        {
            return !Equals(left, right);
        }
    }
}
