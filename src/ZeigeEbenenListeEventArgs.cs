/*
 * Event data carrying a callback for an EbenenListeAuswahlResult, a grouping level type and a list
 * of objects named NegativListe.
 */
using System;

namespace GlobaleDefinitionen
{
    #region ZeigeEbenenListeEventArgs
    public class ZeigeEbenenListeEventArgs : EventArgs
    {
        public Action<EbenenListeAuswahlResult> NeueElementeInPlanungEinfuegen { get; set; }
        public GruppierungsebeneTyp GruppierungsEbenenTyp { get; set; }
        public System.Collections.Generic.List<object> NegativListe { get; set; }
    }
    #endregion
}
