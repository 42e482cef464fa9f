/*
 * WCF contract for getting a session token wrapped in a HandelsCockpit result, either with
 * explicit user and password or from the server parameters alone.
 */
using System.ServiceModel;
using GlobaleDefinitionen;

// ReSharper disable once CheckNamespace
namespace ElvoNex.Implementationen.Auswertungen
{
  [ServiceContract]
  public interface IHomeHandelsCockpitService
  {
    [OperationContract]
    Ergebnis<HandelsCockpit> HoleSessionTokenMitZugangsdaten(
      ServerParameter serverParameter, string benutzer, string passwort);

    [OperationContract]
    Ergebnis<HandelsCockpit> HoleSessionToken(ServerParameter serverParameter);
  }
}
