/*
 * Converts amounts with a list of rates by looking up the exact from/to pair; no reverse entry is
 * consulted. Conversion returns the amount unchanged when the list is null or empty, a currency is
 * empty, both currencies are the same, or the rate is missing or non-positive. Wechselkurs throws
 * only for an empty currency and otherwise falls back to 1.00.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
  public class Waehrungsumrechner : IWaehrungsumrechner
  {
    private IList<Kurs> _Kurse;

    public Waehrungsumrechner()
      : this(new List<Kurs>())
    {
    }

    public Waehrungsumrechner(IList<Kurs> kurse)
    {
      _Kurse = kurse;
    }

    public decimal Waehrungsumrechnen(decimal betrag, string vonWaehrung, string inWaehrung)
    {
      if(!_PruefeParameter(vonWaehrung, inWaehrung))
      {
        return betrag;
      }
      var kurs = _HoleDenKurs(vonWaehrung, inWaehrung);
      if(!_PruefeDenKurs(kurs))
      {
        return betrag;
      }
      return _Umrechnen(betrag, kurs.kurs_kurs);
    }

    private decimal _Umrechnen(decimal betrag, decimal wechselkurs)
    {
      // The result is rounded to six places. Example: 10 at a rate of 1.08345678 gives 10.834568.
      return Math.Round((betrag * wechselkurs), 6);
    }

    private bool _PruefeDenKurs(Kurs kurs)
    {
      return kurs != null && kurs.kurs_kurs > 0.0M;
    }

    private Kurs _HoleDenKurs(string vonWaehrung, string inWaehrung)
    {
      // If the pair occurs more than once, the first entry wins. The string comparison is ordinal
      // and case-sensitive.
      return _Kurse.FirstOrDefault(k => k.kurs_waervon == vonWaehrung && k.kurs_waerin == inWaehrung);
    }

    private bool _PruefeParameter(string vonWaehrung, string inWaehrung)
    {
      if(!_PruefeKurse())
      {
        return false;
      }
      if(!_PruefeWaehrungen(vonWaehrung, inWaehrung))
      {
        return false;
      }
      if(_SindVonWaehrungUndInWaehrungGleich(vonWaehrung, inWaehrung))
      {
        return false;
      }
      return true;
    }

    private bool _SindVonWaehrungUndInWaehrungGleich(string vonWaehrung, string inWaehrung)
    {
      return vonWaehrung == inWaehrung;
    }

    private bool _PruefeKurse()
    {
      // A null or empty list makes every conversion return the amount unchanged.
      return _Kurse != null && _Kurse.Count != 0;
    }

    public decimal Wechselkurs(string vonWaehrung, string inWaehrung)
    {
      if(!_PruefeWaehrungen(vonWaehrung, inWaehrung))
      {
        throw new ArgumentException("Währungsfehler");
      }
      if(_SindVonWaehrungUndInWaehrungGleich(vonWaehrung, inWaehrung))
      {
        return 1.00M;
      }
      var kurs = _HoleDenKurs(vonWaehrung, inWaehrung);
      // A missing or non-positive rate yields 1.00 here, whereas the conversion in that case
      // returns the amount itself.
      if(kurs == null || kurs.kurs_kurs <= 0.00M)
      {
        return 1.00M;
      }
      return kurs.kurs_kurs;
    }

    public void SetzeKursListe(IList<Kurs> kurse)
    {
      // The new list is used by every later lookup.
      _Kurse = kurse;
    }

    private bool _PruefeWaehrungen(string vonWaehrung, string inWaehrung)
    {
      if(!_PruefeWaehrung(vonWaehrung))
      {
        return false;
      }
      if(!_PruefeWaehrung(inWaehrung))
      {
        return false;
      }
      return true;
    }

    private bool _PruefeWaehrung(string waer)
    {
      return !string.IsNullOrEmpty(waer);
    }
  }
}
