/*
 * Applies the single-price calculations of the base class to a list of positions by pointing the
 * inherited _Preis and tax rate at each position in turn. After initialization no position keeps
 * the recalculation handler, so edits to positions are not recalculated on their own. Distribution
 * and totals are delegated to the injected or default distributor.
 */
using System.Linq;
using System.Collections.ObjectModel;

namespace GlobaleDefinitionen
{
  public class PreisBerechnerListe : PreisBerechnerBasis, IPreisBerechnerListe
  {
    public PreisBerechnerListe()
    {
      _GesamtRabattUndGesamtVkVerteiler = new GesamtRabattUndGesamtVkVerteiler();
    }

    public PreisBerechnerListe(IGesamtRabattUndGesamtVkVerteiler gesamtRabattUndGesamtVkVerteiler)
    {
      _GesamtRabattUndGesamtVkVerteiler = gesamtRabattUndGesamtVkVerteiler;
    }


    public ObservableCollection<IPreis> PositionsListe
    {
      get
      {
        return _PositionsListe;
      }
      set
      {
        _PositionsListe = value;
      }
    }      
    
    private readonly IGesamtRabattUndGesamtVkVerteiler _GesamtRabattUndGesamtVkVerteiler;
    private ObservableCollection<IPreis> _PositionsListe;

    /// <summary>
    /// Each position is initialized with its own tax rate. Afterwards _Preis refers to the last
    /// position in the list.
    /// </summary>
    public void InitialisierePreisBerechnerListe(ObservableCollection<IPreis> positionsListe, bool istNetto)
    {
      _PositionsListe = positionsListe;
      _IstNetto = istNetto;
      foreach(var preis in positionsListe)
      {
        InitialisierePreisBerechnerBasis(preis);
      }
    }

    private void InitialisierePreisBerechnerBasis(IPreis preis)
    {
      InitialisierePreisBerechnerBasis(preis, preis.MehrwertSteuer, _IstNetto);
      // Removes the handler that the base initialization has just bound.
      preis.BerechnungsPropertyChanged -= _BerechneNachEigenschaftsaenderung;
    }

    public void SetzeZusatzRabattFest(decimal zusatzRabatt)
    {
      foreach(var preis in _PositionsListe.Where(x=>x.Rabattierfaehig))
      {
        _Preis = preis;
        _MehrwertSteuer = preis.MehrwertSteuer;
        // The extra discount is applied on top of the current VkIst. Example: 20.00 with 10 gives
        // 18.00, and the discount is then recomputed against VkAkt.
        _Preis.VkIst = _RundeAufZweiStellen(preis.VkIst - preis.VkIst * (zusatzRabatt / 100));
        _AendereVkIst(_Preis.VkIst);
      }
    }

    public void SetzeGesamtRabattFest(decimal gesamtRabatt)
    {
      foreach(var preis in _PositionsListe.Where(x=>x.Rabattierfaehig))
      {
        _Preis = preis;
        _MehrwertSteuer = preis.MehrwertSteuer;
        // VkIst is derived from VkAkt and the given discount. Rabatt is then overwritten with the
        // exact given value instead of the rounded recomputed one.
        _AendereRabatt(gesamtRabatt);
        _Preis.Rabatt = gesamtRabatt;
      }
    }

    public void VerteileGesamtRabatt(decimal neuerGesamtRabatt)
    {
      _GesamtRabattUndGesamtVkVerteiler.VerteileGesamtRabatt(neuerGesamtRabatt, _PositionsListe);
    }

    public void VerteileGesamtVk(ISetPreis setPreis)
    {
      // Lets the distributor call back into the per-position initialization while it distributes.
      _GesamtRabattUndGesamtVkVerteiler.InitialisierePreisBerechnerBasisEvent += InitialisierePreisBerechnerBasis;
      _GesamtRabattUndGesamtVkVerteiler.VerteileGesamtVk(setPreis, _PositionsListe, _IstNetto);
    }

    public decimal BerechneGesamtVk()
    {
      return _GesamtRabattUndGesamtVkVerteiler.BerechneGesamtVk(_PositionsListe);
    }
  }
}
