/*
 * WCF contract for building report file names from the display type and the file ending. Besides
 * the bare name, two operations return a name with path, one of them for a Bestellbrief. Both
 * accept an optional iposBasisPfad that defaults to null, and HoleIposBasisPfad is a separate
 * operation.
 */
using System.ServiceModel;
using GlobaleDefinitionen;

namespace ElvoNex.Auswertungen.Reports
{
  [ServiceContract]
  public interface IReportDateinamenErsteller
  {
    #region Methoden

    [OperationContract]
    string ErstelleDateiname(ServerParameter serverParameter,
          ReportAnzeigeTyp reportAnzeigeTyp, DateiSpeichererEnum dateiendung);

    [OperationContract]
    string ErstelleDateinameMitPfad(ServerParameter serverParameter,
          ReportAnzeigeTyp reportAnzeigeTyp, DateiSpeichererEnum dateiendung,
          string iposBasisPfad = null);

    [OperationContract]
    string ErstelleDateinameMitPfadFuerBestellbrief(ServerParameter serverParameter,
      ReportAnzeigeTyp reportAnzeigeTyp, DateiSpeichererEnum dateiendung, string iposBasisPfad = null);

    [OperationContract]
    string HoleIposBasisPfad(ServerParameter serverParameter);

    #endregion
  }
}
