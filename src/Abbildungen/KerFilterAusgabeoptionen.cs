/*
 * Holds output options for an evaluation: three grouping and three sorting levels, each given both
 * as a string and as an integer key, plus per-level descending and subtotal flags, the EkWerte and
 * VkWerte Brutto/Netto choices, and print and comparison-period settings.
 * BerechneBuchungsArtDerKennzahlen and HatKeineGruppierungNachGruppierkriterienEnum derive answers
 * from these values without changing them. Equals and GetHashCode cover 31 properties but not
 * Druckausgabe, the two selection-criteria texts or Vergleichszeitraum. As a result, option sets
 * that differ only in those properties compare equal.
 */
using System;

namespace GlobaleDefinitionen.Abbildungen
{
  public class KerFilterAusgabeoptionen : IEquatable<KerFilterAusgabeoptionen>
  {
    public bool AbsteigendStufe1 { get; set; }
    public bool AbsteigendStufe2 { get; set; }
    public bool AbsteigendStufe3 { get; set; }
    public int Anzahl { get; set; }
    public bool KeineGruppierung { get; set; }
    public bool Zwischensumme1 { get; set; }
    public bool Zwischensumme2 { get; set; }
    public bool Zwischensumme3 { get; set; }
    /// <summary>
    /// EkWerte and VkWerte affect BerechneBuchungsArtDerKennzahlen only while Druckausgabe is true;
    /// otherwise that method ignores them.
    /// </summary>
    public BruttoNettoEnum EkWerte { get; set; }
    public BruttoNettoEnum VkWerte { get; set; }
    public string Gruppierung1 { get; set; }
    public string Gruppierung2 { get; set; }
    public string Gruppierung3 { get; set; }
    public string Sortierung1 { get; set; }
    public string Sortierung2 { get; set; }
    public string Sortierung3 { get; set; }
    /// <summary>
    /// The grouping keys hold integers that HatKeineGruppierungNachGruppierkriterienEnum compares
    /// against the integer value of a KerGruppierkriterienEnum member.
    /// </summary>
    public int KeyGruppierung1 { get; set; }
    public int KeyGruppierung2 { get; set; }
    public int KeyGruppierung3 { get; set; }
    public int KeySortierung1 { get; set; }
    public int KeySortierung2 { get; set; }
    public int KeySortierung3 { get; set; }
    public bool ZeileVorVergleichszeitraumAnzeigen { get; set; }
    public bool ZeileVorvorVergleichszeitraumAnzeigen { get; set; }
    public bool HatVergleichsZeitraum1 { get; set; }
    public bool HatVergleichsZeitraum2 { get; set; }
    public bool FilterZusammenfassungAnzeigen { get; set; }
    /// <summary>
    ///  Gibt an, ob die Ausgabe als Druckliste zu erfolgen hat.
    /// </summary>
    public bool Druckausgabe { get; set; }
    /// <summary>
    /// These two texts take no part in Equals or GetHashCode.
    /// </summary>
    public string EingeschlosseneSelektionskriterienDruckausgabe { get; set; }
    public string AusgeschlosseneSelektionskriterienDruckausgabe { get; set; }
    /// <summary>
    ///  Zusaetzlich zum auszuwertenden Zeitraum noch einen Vergleichszeitraum haben
    /// </summary>
    public KerZeitraeume Vergleichszeitraum { get; set; }
    public bool MitMonatsfrequenz { get; set; }

    /// <summary>
    /// Ermittelt die Berechnungsart für Brutto/Netto in Abhängigkeit von
    /// den Einstellungen für die Ausgabe als Druckliste
    /// </summary>
    public int BerechneBuchungsArtDerKennzahlen()
    {
      // Without print output the result is 0, whatever EkWerte and VkWerte hold. Only when
      // Druckausgabe is set does BerechnungsArtHelper combine the two settings.
      if (!Druckausgabe)
        return 0;
      return BerechnungsArtHelper.Ermittle(EkWerte, VkWerte);
    }

    /// <summary>
    /// Prüft, ob nach dem Gruppierkriterium nicht gruppiert wird
    /// </summary>
    /// <param name="kerGruppierkriterienEnum">Auszuwertendes Gruppierkriterium</param>
    /// <returns>Wahr wenn keine Gruppierung das Kriterium verwendet</returns>
    public bool HatKeineGruppierungNachGruppierkriterienEnum(KerGruppierkriterienEnum kerGruppierkriterienEnum)
    {
      // Each of the three grouping keys is checked against the criterion's integer value, and the
      // first match returns false. For example, if KeyGruppierung2 is 7 and the enum member's
      // value is 7, the result is false. With keys 1, 2 and 3, the same value 7 reaches the final
      // true. KeineGruppierung is not consulted.
      if (KeyGruppierung1 == (int)kerGruppierkriterienEnum)
        return false;

      if (KeyGruppierung2 == (int)kerGruppierkriterienEnum)
        return false;

      if (KeyGruppierung3 == (int)kerGruppierkriterienEnum)
        return false;

      return true;
    }


    /// <summary>
    /// Nullable, so a missing key can be told apart from 0. These values take part in Equals, and a
    /// null value contributes 0 to the hash.
    /// </summary>
    public int? Gruppierung1Schluessel { get; set; }
    public int? Gruppierung2Schluessel { get; set; }
    public int? Gruppierung3Schluessel { get; set; }

    public bool Equals(KerFilterAusgabeoptionen other)
    {
      // Null never equals, and the same instance returns true without any fields being compared.
      if (ReferenceEquals(null, other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // Compares 31 properties, with strings compared ordinally and null equal only to null. A
      // property added here must also be mixed into GetHashCode, which uses exactly the same set,
      // or equal objects could produce different hashes.
      return AbsteigendStufe1.Equals(other.AbsteigendStufe1) && AbsteigendStufe2.Equals(other.AbsteigendStufe2) && AbsteigendStufe3.Equals(other.AbsteigendStufe3) && Anzahl == other.Anzahl && KeineGruppierung.Equals(other.KeineGruppierung) && Zwischensumme1.Equals(other.Zwischensumme1) && Zwischensumme2.Equals(other.Zwischensumme2) && Zwischensumme3.Equals(other.Zwischensumme3) && ZeileVorVergleichszeitraumAnzeigen.Equals(other.ZeileVorVergleichszeitraumAnzeigen) && ZeileVorvorVergleichszeitraumAnzeigen.Equals(other.ZeileVorvorVergleichszeitraumAnzeigen) && HatVergleichsZeitraum1.Equals(other.HatVergleichsZeitraum1) && HatVergleichsZeitraum2.Equals(other.HatVergleichsZeitraum2) && FilterZusammenfassungAnzeigen.Equals(other.FilterZusammenfassungAnzeigen) && EkWerte == other.EkWerte && VkWerte == other.VkWerte && string.Equals(Gruppierung1, other.Gruppierung1) && string.Equals(Gruppierung2, other.Gruppierung2) && string.Equals(Gruppierung3, other.Gruppierung3) && string.Equals(Sortierung1, other.Sortierung1) && string.Equals(Sortierung2, other.Sortierung2) && string.Equals(Sortierung3, other.Sortierung3) && KeyGruppierung1 == other.KeyGruppierung1 && KeyGruppierung2 == other.KeyGruppierung2 && KeyGruppierung3 == other.KeyGruppierung3 && KeySortierung1 == other.KeySortierung1 && KeySortierung2 == other.KeySortierung2 && KeySortierung3 == other.KeySortierung3 && Gruppierung1Schluessel == other.Gruppierung1Schluessel && Gruppierung2Schluessel == other.Gruppierung2Schluessel && Gruppierung3Schluessel == other.Gruppierung3Schluessel && MitMonatsfrequenz == other.MitMonatsfrequenz;
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      // Requires the exact runtime type, so a derived-class instance never equals a base instance
      // even when every compared property matches.
      if (obj.GetType() != GetType()) return false;
      return Equals((KerFilterAusgabeoptionen)obj);
    }

    /// <summary>
    /// Every property has a public setter, so changing one after the object has been stored as a
    /// hash key changes its hash.
    /// </summary>
    public override int GetHashCode()
    {
      // unchecked lets the repeated multiplication by 397 wrap on overflow instead of throwing in
      // a checked build. Null strings contribute 0.
      unchecked
      {
        var hashCode = AbsteigendStufe1.GetHashCode();
        hashCode = (hashCode * 397) ^ AbsteigendStufe2.GetHashCode();
        hashCode = (hashCode * 397) ^ AbsteigendStufe3.GetHashCode();
        hashCode = (hashCode * 397) ^ Anzahl;
        hashCode = (hashCode * 397) ^ KeineGruppierung.GetHashCode();
        hashCode = (hashCode * 397) ^ Zwischensumme1.GetHashCode();
        hashCode = (hashCode * 397) ^ Zwischensumme2.GetHashCode();
        hashCode = (hashCode * 397) ^ Zwischensumme3.GetHashCode();
        hashCode = (hashCode * 397) ^ ZeileVorVergleichszeitraumAnzeigen.GetHashCode();
        hashCode = (hashCode * 397) ^ ZeileVorvorVergleichszeitraumAnzeigen.GetHashCode();
        hashCode = (hashCode * 397) ^ HatVergleichsZeitraum1.GetHashCode();
        hashCode = (hashCode * 397) ^ HatVergleichsZeitraum2.GetHashCode();
        hashCode = (hashCode * 397) ^ FilterZusammenfassungAnzeigen.GetHashCode();
        hashCode = (hashCode*397) ^ (int) EkWerte;
        hashCode = (hashCode*397) ^ (int) VkWerte;
        hashCode = (hashCode * 397) ^ (Gruppierung1 != null ? Gruppierung1.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (Gruppierung2 != null ? Gruppierung2.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (Gruppierung3 != null ? Gruppierung3.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (Sortierung1 != null ? Sortierung1.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (Sortierung2 != null ? Sortierung2.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (Sortierung3 != null ? Sortierung3.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ KeyGruppierung1;
        hashCode = (hashCode * 397) ^ KeyGruppierung2;
        hashCode = (hashCode * 397) ^ KeyGruppierung3;
        hashCode = (hashCode * 397) ^ KeySortierung1;
        hashCode = (hashCode * 397) ^ KeySortierung2;
        hashCode = (hashCode * 397) ^ KeySortierung3;
        hashCode = (hashCode * 397) ^ Gruppierung1Schluessel.GetHashCode();
        hashCode = (hashCode * 397) ^ Gruppierung2Schluessel.GetHashCode();
        hashCode = (hashCode * 397) ^ Gruppierung3Schluessel.GetHashCode();
        hashCode = (hashCode * 397) ^ MitMonatsfrequenz.GetHashCode();
        return hashCode;
      }
    }

    public static bool operator ==(KerFilterAusgabeoptionen left, KerFilterAusgabeoptionen right)
    {
      // Resolves to the static object.Equals, which returns true for two nulls, false when only
      // one side is null, and otherwise calls the overridden Equals(object).
      return Equals(left, right);
    }

    public static bool operator !=(KerFilterAusgabeoptionen left, KerFilterAusgabeoptionen right)
    {
      return !Equals(left, right);
    }
  }
}
