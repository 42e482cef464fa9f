/*
 * Carries the IAbbildung items picked in a selection as AusgeaehlteElemente.
 */
namespace GlobaleDefinitionen {
    using System.Collections.Generic;


    public class EbenenListeAuswahlResult {
        public IEnumerable<IAbbildung> AusgeaehlteElemente {
            get;
            set;
        }
    }
}
