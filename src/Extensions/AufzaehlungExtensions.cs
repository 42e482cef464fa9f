using System;
using System.Collections.Generic;
using System.Linq;

namespace GlobaleDefinitionen.Extensions
{
    public static class AufzaehlungExtensions
    {
        /// <summary>
        /// Same elements in the same order; two missing lists are equal, a missing and an empty
        /// one are not.
        /// </summary>
        public static bool IstGleich<T>(this IEnumerable<T> liste, IEnumerable<T> andere)
        {
            if (liste == null || andere == null)
            {
                return liste == null && andere == null;
            }

            return liste.SequenceEqual(andere);
        }

        /// <summary>
        /// Same keys with equal values, in any order.
        /// </summary>
        public static bool IstGleich<TSchluessel, TWert>(this IDictionary<TSchluessel, TWert> liste, IDictionary<TSchluessel, TWert> andere)
        {
            if (liste == null || andere == null)
            {
                return liste == null && andere == null;
            }

            return liste.Count == andere.Count
                   && liste.All(eintrag => andere.TryGetValue(eintrag.Key, out TWert wert) && Equals(eintrag.Value, wert));
        }

        /// <summary>
        /// Hash of the distinct elements, independent of their order, so lists that IstGleich or a
        /// set comparison calls equal hash alike; a missing list gives 0.
        /// </summary>
        public static int ErmittleInhaltsHash<T>(this IEnumerable<T> liste)
        {
            return liste == null ? 0 : liste.Distinct().Aggregate(0, (hash, element) => hash ^ (element != null ? element.GetHashCode() : 0));
        }

        public static void Each<T>(this IEnumerable<T> liste, Action<T> aktion)
        {
            foreach (T element in liste)
            {
                aktion(element);
            }
        }

        public static bool HatElemente<T>(this IEnumerable<T> liste)
        {
            return liste != null && liste.Any();
        }
    }
}
