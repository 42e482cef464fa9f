/*
 * WCF contract for Druo receipt print options. It renders header and footer previews either as
 * text lines or as logo bytes, and it checks text blocks and widths. Every preview and width check
 * takes the caller's zeilenBreite.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using GlobaleDefinitionen.Basis;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IDruoService : IImplementation<Druo>
    {
        [OperationContract]
        IList<string> ErstelleVorschauFuerBonkopf(ServerParameter serverParameter, Druo druckoptionen, int zeilenBreite);

        [OperationContract]
        IList<string> ErstelleVorschauFuerBonfuss(ServerParameter serverParameter, Druo druckoptionen, int zeilenBreite);

        /// <summary>
        /// Checks a whole list of Druo options in one call, with mitRetoure choosing whether
        /// returns are included. Results come back as a collection of strings rather than a single
        /// flag.
        /// </summary>
        [OperationContract]
        ObservableCollection<string> PruefeBon(ServerParameter parameter, ObservableCollection<Druo> druckoptionenListe, bool mitRetoure, int zeilenBreite);

        /// <summary>
        /// Answers only yes or no for one Druo, unlike PruefeBon, which returns string results.
        /// </summary>
        [OperationContract]
        bool WerdenAlleTextbausteineVerwendet(ServerParameter serverParameter, Druo druckoptionen);

        /// <summary>
        /// The width checks return only a bool for the given zeilenBreite, with no detail on which
        /// line fails.
        /// </summary>
        [OperationContract]
        bool PruefeBreiteBonkopf(ServerParameter serverParameter, Druo druckoptionen, int zeilenBreite);

        [OperationContract]
        bool PruefeBreiteBonfuss(ServerParameter serverParameter, Druo druckoptionen, int zeilenBreite);

        /// <summary>
        /// The logo previews take the same inputs as the text previews but return raw bytes instead
        /// of lines.
        /// </summary>
        [OperationContract]
        byte[] ErstelleVorschauFuerBonfussLogo(ServerParameter serverParameter, Druo druckoptionen, int zeilenBreite);

        [OperationContract]
        byte[] ErstelleVorschauFuerBonkopfLogo(ServerParameter serverParameter, Druo druckoptionen, int zeilenBreite);
    }
}
