/*
 * Order kinds, with NichtGesetzt at 0 as the default for unset values.
 */
namespace GlobaleDefinitionen
{
  public enum AuftragArtEnum
  {
    NichtGesetzt = 0,
    Papier = 1,
    EDI = 2
  }
}
