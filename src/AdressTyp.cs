/*
 * Numbers the address kinds 1 to 5, so the default value 0 names none.
 */
namespace GlobaleDefinitionen
{
  public enum AdressTyp
  {
    
    #region Werte

    Lieferant = 1,
    Kunde = 2,
    Filialen = 3,
    Personal = 4,
    Mandant = 5

    #endregion
  }
}
