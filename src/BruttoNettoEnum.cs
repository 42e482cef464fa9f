/*
 * Netto is 0 and thus the default; Keine is 2.
 */
namespace GlobaleDefinitionen
{
  public enum BruttoNettoEnum
  {
    Netto = 0,
    Brutto = 1,
    Keine = 2
  }
}
