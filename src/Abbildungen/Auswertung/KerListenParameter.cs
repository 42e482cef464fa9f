/*
 * ListenParameter bundles a numeric key, a data string and a display text. Its equality and
 * hashing use KeyFerg and Daten only, so two instances that differ only in AnzeigeText still
 * compare equal. KerListenParameter adds output options and a list of KerKompaktAbbildung rows but
 * inherits that equality, so neither added member affects it.
 */
using System.Collections.Generic;

namespace GlobaleDefinitionen.Abbildungen.Auswertung
{
    public class ListenParameter
    {
        public int KeyFerg { get; set; }
        public string Daten { get; set; }
        public string AnzeigeText { get; set; }

        protected bool Equals(ListenParameter other)
        {
            return KeyFerg == other.KeyFerg && string.Equals(Daten, other.Daten);
        }

        /// <summary>
        /// {@inheritdoc}
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((ListenParameter)obj);
        }

        /// <summary>
        /// {@inheritdoc}
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                return (KeyFerg * 397) ^ (Daten != null ? Daten.GetHashCode() : 0);
            }
        }
    }

    public class KerListenParameter : ListenParameter
    {
        public KerFilterAusgabeoptionen Ausgabeoptionen { get; set; }

        public IList<KerKompaktAbbildung> Liste { get; set; }
    }
}
