/*
 * Computes a reduced sale price by one of several methods and passes it through a price corrector
 * for coin rounding, step rounding and the deduction. The corrector and the calculation factory
 * are created on first use unless they are set beforehand. The lazily created corrector takes the
 * rounding fields as they are at that moment, so Initialisiere has to run before the first access.
 * Step and deduction are nevertheless set anew on every call.
 */
using System;
using GlobaleDefinitionen;

namespace GlobaleDefinitionen
{
  public class VkReduzierer : IVkReduzierer
  {
    private IPreisKorrekturBerechner _PreisKorrekturBerechner;
    protected int _Rundung;
    protected decimal _Abzug;
    protected Rundungsart _Rundungsart;
    protected int _KleinsteMuenzeinheit;
    protected KalkulationsBerechnungsart _KalkulationsBerechnungsart;
    private IKalkulationsBerechnerErzeuger _KalkulationsBerechnerErzeuger;

    public IPreisKorrekturBerechner PreisKorrekturBerechner
    {
      get
      {
        // The lazily created corrector has no band list, so the values from SetzeEckpreislageMit
        // hold for each call.
        return _PreisKorrekturBerechner ?? (_PreisKorrekturBerechner = new PreisKorrekturBerechner(_Rundung, _Abzug, _Rundungsart, _KleinsteMuenzeinheit));
      }
      set
      {
        _PreisKorrekturBerechner = value;
      }
    }

    public IKalkulationsBerechnerErzeuger KalkulationsBerechnerErzeuger
    {
      get
      {
        return _KalkulationsBerechnerErzeuger ?? (_KalkulationsBerechnerErzeuger = new KalkulationsBerechnerErzeuger());
      }
      set
      {
        _KalkulationsBerechnerErzeuger = value;
      }
    }

    public void Initialisiere(Rundungsart rundungsart, int kleinsteMuenzeinheit, KalkulationsBerechnungsart kalkulationsBerechnungsart)
    {
      // Defaults of step 1 and deduction 0.01, used only if the corrector is created lazily.
      _Rundung = 1;
      _Abzug = 0.01M;
      _Rundungsart = rundungsart;
      _KleinsteMuenzeinheit = kleinsteMuenzeinheit;
      _KalkulationsBerechnungsart = kalkulationsBerechnungsart;
    }

    public decimal BerechneVkMit(VkReduzierungsArt art, decimal wert, decimal senkung, int rundung, decimal abzug)
    {
      // An injected corrector with a band list overrides these per-call values with its own
      // lookup.
      PreisKorrekturBerechner.SetzeEckpreislageMit(rundung, abzug);
      var neuesVk = 0.0M;
      switch(art)
      {
        case VkReduzierungsArt.VkSollSenkungProzent:
        case VkReduzierungsArt.VkAktSenkungProzent:
          // The Soll and Akt variants are computed the same way; wert is whichever base price the
          // caller passes. Example: 40 with 25 gives 30.
          neuesVk = _BerechneVkSenkungInProzentMit(wert, senkung);
          break;
                  
        case VkReduzierungsArt.VkSollSenkungAbsolut:
        case VkReduzierungsArt.VkAktSenkungAbsolut:
          neuesVk = _BerechneVkSenkungAbsolutMit(wert, senkung);
          break;
                  
        case VkReduzierungsArt.Festpreis:
          // The senkung argument is taken as the price, and wert is ignored.
          neuesVk = _BerechneFestpreisMit(senkung);
          break;
                  
        case VkReduzierungsArt.Kalkulation:
          // Here wert is passed as ek and senkung as the calculation value.
          neuesVk = _BerechneVkUeberNeueKalkulationMit(wert, senkung);
          break;
        default:
          // An unhandled art throws instead of returning an uncorrected price.
          throw new ArgumentOutOfRangeException("art");
      }
      return PreisKorrekturBerechner.BerechneDenPreis(neuesVk);
    }

    // Berechnung VK ist um xxx % reduziert
    private decimal _BerechneVkSenkungInProzentMit(decimal vk, decimal senkung)
    {
      return ((100 - senkung) / 100) * vk;
    }

    // Berechnung VK ist um xxx Geldeinheiten reduziert
    private decimal _BerechneVkSenkungAbsolutMit(decimal vk, decimal betrag)
    {
      return vk - betrag;
    }

    // Berechnung VK ist Festpreis
    private decimal _BerechneFestpreisMit(decimal festpreis)
    {
      return festpreis;
    }

    // Berechnung VK ist eine aktuelle Kalkulation
    private decimal _BerechneVkUeberNeueKalkulationMit(decimal ek, decimal kalkulation)
    {
      var kalkulationsBerechner = KalkulationsBerechnerErzeuger.ErzeugeKalkulationsBerechner(_KalkulationsBerechnungsart);
      // Passes ek as both of the first two arguments.
      return kalkulationsBerechner.BerechneVk(ek, ek, kalkulation);
    }
  }
}
