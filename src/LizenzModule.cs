/*
 * Offers one single-element set of LizenzModul per license module, each holding the enum member of
 * the same name, twelve sets in all. The fields are public, static and not readonly, so any code
 * can replace a set or add members to it, and that change is seen by every other reader of the
 * field.
 */
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
  public static class LizenzModule
  {
    /// <summary>
    /// Each set is created once during type initialization and the same instance is handed to all
    /// readers.
    /// </summary>
    public static HashSet<LizenzModul> Standard = new HashSet<LizenzModul>()
    {
        LizenzModul.Standard
    };

    public static HashSet<LizenzModul> Professional = new HashSet<LizenzModul>()
    {
        LizenzModul.Professional
    };

    public static HashSet<LizenzModul> FilialNeuanlage = new HashSet<LizenzModul>()
    {
        LizenzModul.FilialNeuanlage
    };

    public static HashSet<LizenzModul> KasseNeuanlage = new HashSet<LizenzModul>()
    {
        LizenzModul.KasseNeuanlage
    };

    public static HashSet<LizenzModul> Kundenbestellung = new HashSet<LizenzModul>()
    {
        LizenzModul.Kundenbestellung
    };

    public static HashSet<LizenzModul> Infoterminal = new HashSet<LizenzModul>()
    {
        LizenzModul.Infoterminal
    };

    public static HashSet<LizenzModul> Preismodul = new HashSet<LizenzModul>()
    {
        LizenzModul.Preismodul
    };

    public static HashSet<LizenzModul> EasyLimit = new HashSet<LizenzModul>()
    {
        LizenzModul.EasyLimit
    };

    public static HashSet<LizenzModul> Rechnungskontrolle = new HashSet<LizenzModul>()
    {
        LizenzModul.Rechnungskontrolle
    };


    public static HashSet<LizenzModul> Retouren = new HashSet<LizenzModul>()
    {
        LizenzModul.Retouren
    };

    public static HashSet<LizenzModul> OrderResponse = new HashSet<LizenzModul>()
    {
        LizenzModul.OrderResponse
    };

    public static HashSet<LizenzModul> MehrfachauswahlReports = new HashSet<LizenzModul>()
    {
        LizenzModul.MehrfachauswahlReports
    };
  }
}
