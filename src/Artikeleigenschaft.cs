/*
 * Assigns fixed numbers to article attributes in separate bands. 1 to 19 cover descriptive and
 * FEDAS attributes, 100 to 102 season and goods group, and 200 to 204 a running number and
 * separator characters. 301 to 312 cover further article data, and 511 and 898 to 925 the rest.
 * All numbers are explicit, so a new member needs a value no other member uses; 0x2 is simply 2.
 */
namespace GlobaleDefinitionen
{
  public enum Artikeleigenschaft
  {
    Farbe = 1,
    Material = 0x2,
    Form = 3,
    Weite = 4,
    Absatz = 5,
    Futter = 6,
    Sohle = 7,
    Erlebnis = 8,
    Branche = 9,
    FedasKategorie = 15,
    FedasErlebnisbereich = 16,
    FedasHauptgruppe = 17,
    FedasUntergruppe = 18,
    FedasText = 19,
    Saison = 100,
    Jahreszeitenkennzeichen = 101,
    Warengruppe = 102,
    LaufendeNummer = 200,
    Minus = 201,
    Plus = 202,
    Unterstrich = 203,
    Punkt = 204,
    Lagerplatz = 511,
    Materialbezeichnung = 898,
    Farbbezeichnung = 899,
    FarbeEas = 900,
    Handelsmarke = 901,
    FedasGg = 902,
    HerstellerBestellNr = 903,
    LieferantenBestellNr = 904,
    Modell = 905,
    KatalogNr = 906,
    Mwst = 907,
    Fedas = 908,
    SaisonJahr = 909,
    Verpackungseinheit1 = 910,
    Verpackungseinheit2 = 911,
    Verpackungseinheit3 = 912,
    Verpackungseinheit4 = 913,
    Verpackungseinheit5 = 914,
    Verpackungseinheit6 = 915,
    Mindestbestellmenge = 916,
    LetzteBestellungBis = 917,
    NosFaehig = 918,
    HerstellerFarbe = 919,
    Hersteller = 920,
    GgHerkunft = 921,
    ManuellerArtikel = 922,
    Beschreibung = 923,
    Displayartikel = 924,

    Herkunftsland = 925,

    /// <summary>
    /// Declared after 925 but numbered 301 to 312; declaration order has no effect on the values.
    /// </summary>
    SelviroArtikelNr = 301,

    WgruSelviro = 302,

    WgruSelviroBez = 303,

    Sortimentskennzeichen = 304,

    Konditionsgruppe = 305,

    Laenge = 306,

    Breite = 307,

    Hoehe = 308,

    Nettogewicht = 309,

    Sortiert = 310,

    Vertriebsstatus = 311,

    ShopLangtext = 312,
  }
}
