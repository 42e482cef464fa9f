using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Diese Klasse setzt die im StandardWertProvider hinterlegten Werte der Eigenschaften von dem als Parameter übergebenen Klasse.
    /// </summary>
    public class SetzeStandardWerteInObjekt : StandardWerteVisitor
    {
        /// <summary>
        /// Diese Methode setzt die Werte der Eigenschaften von dem als Parameter übergebenen Klasse.
        /// </summary>
        public void Ausfuehren(object objektMitStandardwerten, IList<Standardwert> standardWerte)
        {
            // Values are applied in list order, so a later entry for the same property overwrites
            // an earlier one.
            standardWerte.Each(standardWert =>
            {
                SetzeWert(objektMitStandardwerten, standardWert);
            });
        }

        private void SetzeWert(object objektMitStandardwerten, Standardwert standardWert)
        {
            // Only properties the object itself lists as default-value properties are touched;
            // objects that are not providers are left unchanged.
            if (!HasProperty(objektMitStandardwerten, standardWert))
            {
                return;
            }
            
            // The listed name must match a public instance property, otherwise propInfo is null
            // and the next line throws.
            var propInfo = objektMitStandardwerten.GetType().GetProperty(standardWert.stand_bez, BindingFlags.Public | BindingFlags.Instance);
            var type = propInfo.PropertyType;

            if (standardWert.stand_wert == null)
            {
                // A null stored value resets the property to the default of its type.
                propInfo.SetValue(objektMitStandardwerten, DefaultValue(type), null);
                return;
            }

            // Convert.ChangeType cannot target Nullable types, so the underlying type is used;
            // e.g. int? becomes int.
            if (type.IsValueType && type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
            {
                var underlyingType = Nullable.GetUnderlyingType(type);
                type = underlyingType;
            }
            
            // Uses the current culture for conversion, so a stored value such as "1,5" converts to
            // a decimal differently depending on locale.
            var objektValue = Convert.ChangeType(standardWert.stand_wert, type);

            propInfo.SetValue(objektMitStandardwerten, objektValue, null);
        }

        private bool HasProperty(object objektMitStandardwerten, Standardwert standardWert)
        {
            var standardwertProvider = objektMitStandardwerten as IStandardwertProvider;

            if (standardwertProvider == null)
            {
                return false;
            }

            return standardwertProvider.StandardwertEigenschaften().Where(x => x == standardWert.stand_bez).FirstOrDefault() != null;
        }
    }

    /// <summary>
    /// Diese Klasse setzt die im StandardWertProvider hinterlegten Werte der Eigenschaften von dem als Parameter übergebenen Klasse.
    /// </summary>
    /// <typeparam name="T">Eine Abbildung für die die Standardwerte gesetzt werden sollen.</typeparam>
    public class SetzeStandardWerteInObjekt<T> : SetzeStandardWerteInObjekt, Implementationen.IStandardWertTask<T>
        where T : IAbbildung
    {
        private readonly System.Linq.Expressions.Expression<Func<T, object>> _PropertyExpression;

        /// <summary>
        /// Erstellt ein Objekt vom Typ SetzeStandardWerteInObjekt.
        /// </summary>
        public SetzeStandardWerteInObjekt(System.Linq.Expressions.Expression<Func<T, object>> propertyExpression)
        {
            _PropertyExpression = propertyExpression;
        }

        /// <summary>
        /// Setzt die <paramref name="standardWerte"/> in dem Objekt, das der Ausdruck aus <paramref name="abbildung"/> liefert.
        /// </summary>
        public void Ausfuehren(ServerParameter serverParameter, T abbildung, IList<Standardwert> standardWerte, string control)
        {
            // The expression is compiled on every call; it selects the object inside the entity
            // that receives the defaults.
            var objektMitStandardwerten = _PropertyExpression.Compile().Invoke(abbildung);

            Ausfuehren(objektMitStandardwerten, standardWerte);
        }
    }
}
