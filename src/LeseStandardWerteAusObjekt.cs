/*
 * Collects the current values of an object's default-value properties into a list of Standardwert
 * records. Ausfuehren asks the object, which must implement IStandardwertProvider, for the
 * property names and selects the matching public instance properties. It then appends one record
 * per property to the caller's list, tagged with Mandant and Editor from serverParameter and the
 * given control name.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    public class LeseStandardWerteAusObjekt : StandardWerteVisitor
    {
        public void Ausfuehren(
            ServerParameter serverParameter, 
            object objektMitStandardwerten, 
            IList<global::GlobaleDefinitionen.Standardwert> standardWerte, 
            String control)
        {
            var standardWertEigenschaften = GetStandardWertEigenschaftenNamen(objektMitStandardwerten);
            var properties = GetStandardwertProperties(standardWertEigenschaften, objektMitStandardwerten);
            properties.Each(standardwertProperty => { LeseWert(serverParameter, objektMitStandardwerten, standardwertProperty, standardWerte, control); });
        }

        
        private void LeseWert(
            ServerParameter serverParameter, 
            object objektMitStandardwerten, 
            PropertyInfo standardwertProperty, 
            IList<global::GlobaleDefinitionen.Standardwert> standardWerte,
            string control)
        {
            // Values are stored as their ToString text and null stays null; names with no matching
            // public property add no record, and the list is appended to, not cleared.
            var wert = standardwertProperty.GetValue(objektMitStandardwerten, null);
            standardWerte.Add(new Standardwert
            {
                stand_mandant = serverParameter.Mandant,
                stand_editor = serverParameter.Editor,
                stand_control = control,
                stand_bez = standardwertProperty.Name,
                stand_wert = wert == null ? null : wert.ToString()
            }); 
        }
    }
}
