/*
 * Numbers the evaluation process types 0 to 21 without gaps, so OffeneDispo is the default value.
 * Each value is explicit, so a new member needs a number not yet taken.
 */
namespace GlobaleDefinitionen
{
  public enum AuswertungsvorgangTyp
  {
    OffeneDispo = 0,
    GesamtDispo = 1,
    Wareneingang = 2,
    Umsatz = 3,
    Bestand = 4,
    UmsatzMitFurnituren = 5,
    VerkaufArtikel = 6,
    RuecknahmeArtikel = 7,
    UmsatzFurnituren = 8,
    Transferbestand = 9,
    Auswahl = 10,
    InventoryInvestmentVkImZeitraum = 11,
    InventoryInvestmentVkVorZeitraum = 12,
    InventoryInvestmentWeVorZeitraum = 13,
    InventoryInvestmentWeImZeitraum = 14,
    DispoAnzahlArtikel = 15,
    WareneingangAnzahlArtikel = 16,
    UmsatzAnzahlArtikel = 17,
    BestandAnzahlArtikel = 18,
    OnlineRetoure = 19,
    BestandZeitraumAnfang = 20,
    BestandMonat = 21
  }
}
