/*
 * Provides reflection helpers that find the properties an object declares as holding default
 * values. The names come from the object's IStandardwertProvider implementation and are matched
 * against its public instance properties. DefaultValue gives the zero value of a type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace GlobaleDefinitionen
{
    public class StandardWerteVisitor
    {
        protected static List<String> GetStandardWertEigenschaftenNamen(object objektMitStandardwerten)
        {
            // A null object also fails this cast, so null leads to the same InvalidCastException.
            var standardwertProvider = objektMitStandardwerten as IStandardwertProvider;
            if (standardwertProvider == null)
            {
                throw new InvalidCastException("Die Abbildung implementiert die IStandardwertProvider-Schnittstelle nicht!");
            }

            var standardWertEigenschaften = standardwertProvider.StandardwertEigenschaften();
            return standardWertEigenschaften;
        }

        protected static IEnumerable<PropertyInfo> GetStandardwertProperties(List<string> standardWertEigenschaften, object objektMitStandardwerten)
        {
            // The query is deferred: GetProperties and the name filter run each time the result is
            // enumerated, and names match case-sensitively.
            var properties = from p in objektMitStandardwerten.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                             where standardWertEigenschaften.Contains(p.Name)
                             select p;
            return properties;
        }

        protected object DefaultValue(Type type)
        {
            // Gives the zero value for value types, for example 0 for int and false for bool, and
            // null for reference types.
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }
    }
}
