/*
 * Five sum value kinds with implicit numbers 0 to 4 in declaration order.
 */
namespace GlobaleDefinitionen
{
  public enum BLDSummeWerteEnum
  {
    Einkauf,
    Verkauf,
    Bestand,
    Dispo,
    Abverkaufsquote
  }
}
