// Stands in for the server: decides, as the server's query would, whether a record meets the
// filter criteria that a service is asked with.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GlobaleDefinitionen;

namespace GlobaleDefinitionen.Stubs
{
    /// <summary>
    /// Matches a record against every criterion of a filter list (all must hold). Tabellenfeld names
    /// the record's property; the operators =, IN and NOT IN are understood, others are refused.
    /// </summary>
    public static class FilterAbgleich
    {
        public static bool Erfuellt(object element, IEnumerable<Filterkriterium> filter)
        {
            return filter == null || filter.All(kriterium => _Erfuellt(element, kriterium));
        }

        private static bool _Erfuellt(object element, Filterkriterium kriterium)
        {
            var eigenschaft = element.GetType().GetProperty(kriterium.Tabellenfeld);
            if (eigenschaft == null)
            {
                throw new ArgumentException("Unbekanntes Feld: " + kriterium.Tabellenfeld);
            }
            var wert = eigenschaft.GetValue(element);
            var typ = Nullable.GetUnderlyingType(eigenschaft.PropertyType) ?? eigenschaft.PropertyType;
            switch (kriterium.Operator)
            {
                case Operator.Equals:
                    return Equals(wert, _Wandle(kriterium.Wert, typ));
                case Operator.SelectIn:
                    return _Liste(kriterium.Wert, typ).Contains(wert);
                case Operator.SelectNotIn:
                    return !_Liste(kriterium.Wert, typ).Contains(wert);
                default:
                    throw new NotSupportedException(kriterium.Operator);
            }
        }

        private static IEnumerable<object> _Liste(object werte, Type typ)
        {
            return Convert.ToString(werte, CultureInfo.InvariantCulture).Split(',').Select(teil => _Wandle(teil.Trim(), typ));
        }

        private static object _Wandle(object wert, Type typ)
        {
            return wert == null ? null : Convert.ChangeType(wert, typ, CultureInfo.InvariantCulture);
        }
    }
}
