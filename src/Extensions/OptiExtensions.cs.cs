/*
 * Finds the Opti entry for an option number, preferring the user's own entry over the one stored
 * under user id 0.
 */
namespace GlobaleDefinitionen.Extensions {
    using System.Collections.Generic;
    using System.Linq;


    public static class OptiExtensions {
        public static Opti ErmittleOptionFuer( this IList<Opti> optionen, short optionsnummer, short userId ) {
            // The exact user entry wins; if neither lookup matches, null is returned.
            return optionen.FirstOrDefault( x => x.opti_option == optionsnummer && x.opti_userid == userId ) ??
                   optionen.FirstOrDefault( x => x.opti_option == optionsnummer && x.opti_userid == 0 );
        }
    }
}
