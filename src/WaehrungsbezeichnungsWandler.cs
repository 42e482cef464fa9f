using System.Collections.Generic;

namespace GlobaleDefinitionen
{
  /// <summary>
  /// Maps currency codes to symbols; unknown codes pass through unchanged.
  /// </summary>
  public static class WaehrungsbezeichnungsWandler
  {
    
    #region Felder
        
    private readonly static Dictionary<string, string> _Waehrungen =
      new Dictionary<string, string>
      {
        {
          "EUR", "€"
        },
        {
          "USD", "$"
        },

        // Weitere Währungen können hier eingetragen werden!
      };

    #endregion

    /// <summary>
    /// Wandelt eine Währungsbezeichnung in ein Symbol um.
    /// </summary>
    /// <param name="waehrung"></param>
    /// <returns></returns>
    public static string BezeichnungZuSymbol(string waehrung)
    {
      // A null or unknown code is returned as is, so callers get either a symbol or their own
      // input, never an exception. Lookup is case sensitive, so "eur" is not converted.
      if (waehrung == null || !_Waehrungen.ContainsKey(waehrung))
      {
        return waehrung;
      }

      return _Waehrungen[waehrung];
    }

  }
}
