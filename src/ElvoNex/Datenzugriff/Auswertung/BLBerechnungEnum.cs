/*
 * Calculation kinds Keine, Summe and Durchschnitt, numbered 0 to 2.
 */
namespace ElvoNex.Datenzugriff.Auswertung
{
  public enum BLBerechnungEnum
  {
    Keine = 0,
    Summe = 1,
    Durchschnitt = 2,
  }
}
