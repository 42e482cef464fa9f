/*
 * Builds a list of form permissions in which each entry pairs a form key and a permission key with
 * display text. A new instance starts with one entry for BelegControl.
 */
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    public class ErweiterteFormularberechtigungen : List<ErweiterteFormularberechtigungen.ErweiterteFormularBerechtigung>
    {
        public class ErweiterteFormularBerechtigung
        {
            public string Formular { get; set; }
            public string Berechtigung { get; set; }
            public string LokalisierteBerechtigung { get; set; }
        }

        /// <summary>
        /// The constant is also the entry's Berechtigung value, so comparing against it matches the
        /// entry added in the constructor.
        /// </summary>
        public const string SponsorenVerwalten = "SponsorenVerwalten";

        public ErweiterteFormularberechtigungen()
        {
            // Each instance adds its own entry, and the list stays open for further Add or Remove
            // calls.
            Add(new ErweiterteFormularBerechtigung
            {
                Formular = "BelegControl",
                Berechtigung = SponsorenVerwalten,
                LokalisierteBerechtigung = "Sponsoren verwalten"
            });
        }
    }
}
