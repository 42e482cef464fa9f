/*
 * Corrects a price in two stages: first it rounds to the smallest coin value, then it aligns to a
 * price step and subtracts a fixed amount. Example: step 1 with deduction 0.01 turns 12.34 into
 * 12.99. With the list constructor, step and deduction are looked up for each price; with the
 * other constructor they are fixed until SetzeEckpreislageMit changes them. Every call overwrites
 * the working fields, and only the result is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GlobaleDefinitionen
{
  public class PreisKorrekturBerechner : IPreisKorrekturBerechner
  {
    private readonly Rundungsart _Rundungsart;

    private decimal _KleinsterMuenzwertKorrektur;
    private decimal _EckpreislageKorrektur;
    private readonly decimal _KleinsterMuenzwert;
    private decimal _Preis;
    private decimal _Abzug;
    private decimal _Rest;
    private int _Aufrundung;
    private readonly IList<Akep> _EckpreislageListe; 

    public PreisKorrekturBerechner(IList<Akep> eckpreislageListe, Rundungsart rundungsart, int kleinsteMuenzeinheit)
    {
      _EckpreislageListe = eckpreislageListe;
      _Rundungsart = rundungsart;
      // The coin unit is given in hundredths, so 5 becomes 0.05.
      _KleinsterMuenzwert = (decimal)kleinsteMuenzeinheit / 100;
    }

    public PreisKorrekturBerechner(int aufrundung, decimal abzug, Rundungsart rundungsart, int kleinsteMuenzeinheit)
    {
      _Aufrundung = aufrundung;
      _Abzug = abzug;
      _Rundungsart = rundungsart;
      _KleinsterMuenzwert = (decimal)kleinsteMuenzeinheit / 100;
    }

    public decimal BerechneDenPreis(decimal preis)
    {
      _Preis = preis;
      _ErmittleRundungUndAbzug();
      _BerechneKleinstenMuenzeinheit();
      _BerechneEckpreislage();
      return Math.Round(_EckpreislageKorrektur, 2);
    }

    private void _ErmittleRundungUndAbzug()
    {
      Akep akepMitKleinstemPreis=null;
      // Without a list, the values from the constructor or from SetzeEckpreislageMit stay in
      // effect.
      if(_EckpreislageListe == null)
      {
        return;
      }
      if(_EckpreislageListe.Any())
      {
        // The band with the smallest upper bound that is at least the price wins. Example: bounds
        // 10, 50 and 100 with price 30 select the band at 50. An empty list, or a price above
        // every bound, yields step 0 and deduction 0.
        akepMitKleinstemPreis = _EckpreislageListe.OrderBy(x => x.akep_bis_vk).FirstOrDefault(x => x.akep_bis_vk >= _Preis);
      }
      if(akepMitKleinstemPreis == null)
      {
        SetzeEckpreislageMit(0, 0);
        return;
      }
      SetzeEckpreislageMit(akepMitKleinstemPreis.akep_rundung, akepMitKleinstemPreis.akep_abzug);
    }

    public void SetzeEckpreislageMit(int aufrundung, decimal abzug)
    {
      _Aufrundung = aufrundung;
      _Abzug = abzug;
    }

    private void _BerechneKleinstenMuenzeinheit()
    {
      _KleinsterMuenzwertKorrektur = _Preis;
      // A non-positive coin value leaves the price unrounded.
      if(_KleinsterMuenzwert <= 0)
      {
        return;
      }
      // Rundungsart.Keine has no case here, so the price passes through unrounded.
      switch(_Rundungsart)
      {
        case Rundungsart.Kaufmaennisch:
          _KaufmaennischRunden();
          break;
        case Rundungsart.Aufrunden:
          _Aufrunden();
          break;
        case Rundungsart.Abrunden:
          _Abrunden();
          break;
      }
    }

    private void _BerechneEckpreislage()
    {
      _EckpreislageKorrektur = _KleinsterMuenzwertKorrektur;
      _BerechneWennAufrundungGesetztWurde();
      _EckpreislageKorrektur -= _Abzug;
    }

    private void _BerechneWennAufrundungGesetztWurde()
    {
      // With Keine or a zero step, no step alignment is done, but the deduction is still
      // subtracted afterwards.
      if(_Rundungsart == Rundungsart.Keine)
      {
        return;
      }
      if(_Aufrundung == 0)
      {
        return;
      }
      // Example with step 1: 12.34 is not a multiple, so it becomes 12 * 1 + 1 = 13, and after the
      // deduction of 0.01 it is 12.99. An exact 13.00 stays 13 and also ends at 12.99.
      if(_KleinsterMuenzwertKorrektur % _Aufrundung == 0)
      {
        _EckpreislageKorrekturOhneAufrundung();
      }
      else
      {
        _EckpreislageMitAufrundung();
      }
    }

    private void _EckpreislageMitAufrundung()
    {
      // The int cast truncates toward zero before the value is multiplied back.
      _EckpreislageKorrektur = (int)(_EckpreislageKorrektur / _Aufrundung) * _Aufrundung + _Aufrundung;
    }

    private void _EckpreislageKorrekturOhneAufrundung()
    {
      _EckpreislageKorrektur = (int)(_EckpreislageKorrektur / _Aufrundung) * _Aufrundung;
    }

    private void _Abrunden()
    {
      // Example with coin 0.05: 1.23 minus the remainder 0.03 gives 1.20.
      _KleinsterMuenzwertKorrektur = _Preis - _Preis % _KleinsterMuenzwert;
    }

    private void _Aufrunden()
    {
      _Rest = _Preis % _KleinsterMuenzwert;
      // 1.23 gives 1.20 + 0.05 = 1.25. The decimal remainder takes the sign of the price, so for a
      // negative price no coin is added.
      _KleinsterMuenzwertKorrektur = _Preis - _Rest + _KleinsteMuenzeinheitWennRestPositiv();
    }

    private void _KaufmaennischRunden()
    {
      // The remainder is divided by the coin value and rounded away from zero; the two factors of
      // 100 cancel out. Example: 1.23 gives 0.03 / 0.05 = 0.6, which rounds to 1, so the result is
      // 1.25, while 1.22 gives 0.4, which rounds to 0, so the result is 1.20.
      _KleinsterMuenzwertKorrektur = _Preis - (_Preis % _KleinsterMuenzwert) + Math.Round(_Preis % (_KleinsterMuenzwert) * 100 / (_KleinsterMuenzwert * 100), MidpointRounding.AwayFromZero) * (_KleinsterMuenzwert);
    }

    private decimal _KleinsteMuenzeinheitWennRestPositiv()
    {
      if(_Rest <= 0)
      {
        return 0;
      }
      return _KleinsterMuenzwert;
    }
  }
}
