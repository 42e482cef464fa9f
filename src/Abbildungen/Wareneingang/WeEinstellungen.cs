/*
 * Groups KeyFili, FiliKurz and the nullable FiliFili into one object with no logic.
 */
namespace GlobaleDefinitionen.Abbildungen.Wareneingang
{
   public class WeEinstellungen
   {
      public int KeyFili { get; set; }
      public string FiliKurz {get; set;}
      public decimal? FiliFili { get; set; }
   }
}
