/*
 * Lists the public instance properties whose values differ between two objects, one line per
 * difference. Properties come from the static type T, indexers are skipped, and values are
 * compared with Equals. Reference types without their own Equals therefore differ unless both
 * sides hold the same instance.
 */
using System;
using System.Reflection;

namespace GlobaleDefinitionen
{
    public static class Vergleich
    {
        public static string ErmittleUnterschiede<T>(T objekt1, T objekt2)
        {
            string unterschiede = string.Empty;
            Type type = typeof(T);

            PropertyInfo[] pInfos = type.GetProperties((BindingFlags.Instance | BindingFlags.Public | BindingFlags.FlattenHierarchy));
            foreach (PropertyInfo pInfo in pInfos)
            {
                if (pInfo.GetIndexParameters().Length > 0) continue;
                //Value der Eigenschaft in beiden Objekten.
                object orginalProperty = pInfo.GetValue(objekt1, null);
                object compareProperty = pInfo.GetValue(objekt2, null);
                if (_SindDieInhalteVerschieden(orginalProperty, compareProperty))
                {
                    // Example: a property Menge with 1 and 2 adds "Menge 1 - 2" and CRLF, and a
                    // null value prints as nothing; both objects must be non-null, as GetValue on
                    // a null target throws.
                    unterschiede += string.Concat(pInfo.Name, " ", orginalProperty, " - ", compareProperty, "\r\n");
                }
            }
            return unterschiede;
        }

        private static bool _SindDieInhalteVerschieden(object org, object vergl)
        {
            //beide Inhalte null
            if (org == null && vergl == null) return false;
            //Nur einer der Inhalte ist gesetzt.
            if (org == null || vergl == null) return true;
            return !org.Equals(vergl);
        }
    }
}
