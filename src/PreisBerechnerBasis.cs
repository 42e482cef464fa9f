/*
 * Keeps the display sale prices of one price object in step with their net and gross variants, the
 * line total and the discount. Initialization validates the price, unhooks the handler from the
 * previous price and stores the new one. It then derives net prices and display fields, raises
 * change notifications for all display fields and finally subscribes to
 * BerechnungsPropertyChanged. From then on, a change to Menge, Rabatt, VkIst or VkIstGes
 * recalculates the dependent values. The handler unsubscribes while it writes so that its own
 * writes do not re-enter it.
 */
using System;

namespace GlobaleDefinitionen
{
  public class PreisBerechnerBasis : IPreisBerechnerBasis
  {
    protected decimal _MehrwertSteuer;
    protected bool _IstNetto;

    protected IPreis _Preis;

    public int Zaehler { get; set; }

    /// <summary>
    /// The order matters. Unhooking must happen while _Preis still points at the old price, and
    /// notifications are raised before binding so that they do not trigger a recalculation.
    /// </summary>
    public void InitialisierePreisBerechnerBasis(IPreis preis, decimal mehrwertSteuer, bool istNetto)
    {
      _PruefeParameter(preis);
      _MeldeVonPropertyChangedAb();
      _SetzeLokaleVariablen(preis, istNetto, mehrwertSteuer);
      _InitialisiereAnzeigefelder();
      _Preis.FuehrePropertyChangeFuerAlleAnzeigefelderAus();
      _BindeAnPropertyChanged();
    }

    private void _SetzeLokaleVariablen(IPreis preis, bool istNetto, decimal mehrwertSteuer)
    {
      _Preis = preis;
      _IstNetto = istNetto;
      _MehrwertSteuer = mehrwertSteuer;
    }

    /// <summary>
    /// Before any initialization only the flag is stored. Afterwards the display prices and the
    /// total are switched to net or gross without the handler reacting.
    /// </summary>
    public void AendereSteuer(bool istNetto)
    {
      _IstNetto = istNetto;
      if(_Preis == null)
      {
        return;
      }
      _MeldeVonPropertyChangedAb();
      _InitialisiereAnzeigefelderFuerVks();
      _BindeAnPropertyChanged();
    }

    /// <summary>
    /// Works on the passed price only and leaves _Preis untouched.
    /// </summary>
    public void BerechneNeu(IPreis preis)
    {
      preis.VkIstGes = _BerechneVkIstGes(preis.VkIst, preis.Menge);
    }

    public void AendereMenge(int menge)
    {
      _Preis.VkIstGes = _BerechneVkIstGes(_Preis.VkIst, menge);
    }

    private void _InitialisiereAnzeigefelder()
    {
      // Clears every handler on the new price before values are written.
      _Preis.BerechnungsPropertyChanged = null;
      _BerechneNettoVks();
      _InitialisiereAnzeigefelderFuerVks();
      _Preis.Ek = _Preis.EkNetto;
      _Preis.Rabatt = _BerechneRabatt(_Preis.VkAkt, _Preis.VkIst);
    }

    private void _BerechneNettoVks()
    {
      _Preis.VkSollNetto = _RundeAufZweiStellen(_BerechneNetto(_Preis.VkSollBrutto));
      _Preis.VkAktNetto = _RundeAufZweiStellen(_BerechneNetto(_Preis.VkAktBrutto));
      // An existing nonzero VkIstNetto is kept; it is derived from gross only when zero. Example
      // at 19 % tax: VkSollBrutto 119 gives VkSollNetto 100.00.
      if(_Preis.VkIstNetto == 0)
      {
        _Preis.VkIstNetto = _RundeAufZweiStellen(_BerechneNetto(_Preis.VkIstBrutto));
      }
    }

    private void _InitialisiereAnzeigefelderFuerVks()
    {
      if(_IstNetto)
      {
        _InitialisiereNettoAnzeigefelder();
      }
      else
      {
        _InitialisiereBruttoAnzeigefelder();
      }
      _Preis.VkIstGes = _BerechneVkIstGes(_Preis.VkIst, _Preis.Menge);
    }

    private void _InitialisiereBruttoAnzeigefelder()
    {
      _Preis.VkSoll = _Preis.VkSollBrutto;
      _Preis.VkAkt = _Preis.VkAktBrutto;
      _Preis.VkIst = _Preis.VkIstBrutto;
    }

    private void _InitialisiereNettoAnzeigefelder()
    {
      _Preis.VkSoll = _Preis.VkSollNetto;
      _Preis.VkAkt = _Preis.VkAktNetto;
      _Preis.VkIst = _Preis.VkIstNetto;
    }

    /// <summary>
    /// The caller has already written VkIst. This derives gross and net, the total, and the
    /// discount against VkAkt.
    /// </summary>
    protected void _AendereVkIst(decimal vkIst)
    {
      _BerechneVkIstBruttoUndVkIstNetto();
      _Preis.VkIstGes = _BerechneVkIstGes(vkIst, _Preis.Menge);
      _Preis.Rabatt = _BerechneRabatt(_Preis.VkAkt, vkIst);
    }

    protected void _AendereRabatt(decimal rabatt)
    {
      _Preis.VkIst = _BerechneVkIstBeiRabattaenderung(rabatt, _Preis.VkAkt);
      _BerechneVkIstBruttoUndVkIstNetto();
      _Preis.VkIstGes = _BerechneVkIstGes(_Preis.VkIst, _Preis.Menge);
    }

    private void _AendereVkIstGes(decimal vkIstGes)
    {
      _Preis.VkIst = _BerechneVkIstBeiVkIstGesAenderung(vkIstGes);
      _BerechneVkIstBruttoUndVkIstNetto();
      _Preis.Rabatt = _BerechneRabatt(_Preis.VkAkt, _Preis.VkIst);
    }

    /// <summary>
    /// Zaehler counts the calls. Names other than the four cases are ignored, and the handler is
    /// re-bound afterwards.
    /// </summary>
    protected void _BerechneNachEigenschaftsaenderung(string gaenderteEigenschfts)
    {
      Zaehler++;
      _Preis.BerechnungsPropertyChanged -= _BerechneNachEigenschaftsaenderung;
      switch(gaenderteEigenschfts)
      {
        case "Menge":
          AendereMenge(_Preis.Menge);
          break;
        case "Rabatt":
          _AendereRabatt(_Preis.Rabatt);
          break;
        case "VkIst":
          _AendereVkIst(_Preis.VkIst);
          break;
        case "VkIstGes":
          _AendereVkIstGes(_Preis.VkIstGes);
          break;
      }
      _Preis.BerechnungsPropertyChanged += _BerechneNachEigenschaftsaenderung;
    }

    protected decimal _BerechneVkIstBeiRabattaenderung(decimal rabatt, decimal vkAkt)
    {
      // Example: rabatt 10 and vkAkt 49.99 give a reduction of 4.999, rounded to 5.00, so VkIst is
      // 44.99. Any discount above 100 yields 0.
      var vkIstDecimal = _RundeAufZweiStellen(vkAkt * (rabatt / 100));
      return (rabatt <= 100) ? _RundeAufZweiStellen(vkAkt - vkIstDecimal) : 0;
    }

    private decimal _BerechneVkIstBeiVkIstGesAenderung(decimal vkIstGes)
    {
      // A zero quantity yields 0, and a negative result is made positive. Example: VkIstGes -30
      // and Menge 3 give 10.00.
      var result = (_Preis.Menge != 0) ? _RundeAufZweiStellen(vkIstGes / _Preis.Menge) : 0;
      if(result < 0)
      {
        result *= -1;
      }
      return result;
    }

    protected decimal _BerechneVkIstGes(decimal vkIst, decimal menge)
    {
      return vkIst * menge;
    }

    protected decimal _BerechneRabatt(decimal vkAkt, decimal vkIst)
    {
      // Example: vkAkt 50 and vkIst 45 give 10.00. A non-positive vkAkt gives 0 instead of
      // dividing by it.
      return (vkAkt > 0) ? _RundeAufZweiStellen((vkAkt - vkIst) * 100 / vkAkt) : 0;
    }

    private decimal _BerechneBrutto(decimal vkNetto)
    {
      // Conversions are left unrounded; callers round the result to two places.
      return vkNetto * (100 + _MehrwertSteuer) / 100;
    }

    private decimal _BerechneNetto(decimal vkBrutto)
    {
      return vkBrutto * 100 / (100 + _MehrwertSteuer);
    }

    protected void _BerechneVkIstBruttoUndVkIstNetto()
    {
      if(_IstNetto)
      {
        _Preis.VkIstNetto = _RundeAufZweiStellen(_Preis.VkIst);
        _Preis.VkIstBrutto = _RundeAufZweiStellen(_BerechneBrutto(_Preis.VkIst));
      }
      else
      {
        _Preis.VkIstNetto = _RundeAufZweiStellen(_BerechneNetto(_Preis.VkIst));
        _Preis.VkIstBrutto = _RundeAufZweiStellen(_Preis.VkIst);
      }
    }

    protected decimal _RundeAufZweiStellen(decimal wert)
    {
      // Math.Round without a mode rounds midpoints to even, so 2.345 becomes 2.34 and 2.355
      // becomes 2.36.
      return Math.Round(wert, 2);
    }

    private void _PruefeParameter(IPreis preis)
    {
      if(preis == null)
      {
        throw new ArgumentNullException("Preis");
      }
    }

    private void _BindeAnPropertyChanged()
    {
      // Unsubscribing first keeps repeated binds from adding the same handler more than once.
      _MeldeVonPropertyChangedAb();
      _Preis.BerechnungsPropertyChanged += _BerechneNachEigenschaftsaenderung;
    }

    private void _MeldeVonPropertyChangedAb()
    {
      if(_Preis != null)
      {
        _Preis.BerechnungsPropertyChanged -= _BerechneNachEigenschaftsaenderung;
      }
    }
  }
}
