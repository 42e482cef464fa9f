/*
 * Checks a Prae element: prae_praemie and prae_bez must be non-empty, and prae_ab must not lie
 * before DatumsHelper.MinDateTime. A set prae_bis must not fall before prae_ab. The date
 * comparisons live in private helpers, and base class checks are not added.
 */
using ElvoNex.Resourcen;
using System;
using System.Data.Entity;


namespace GlobaleDefinitionen
{
  public class PraePruefung : PruefungBasis<Prae>
  {
    public override FehlerObjekt FuehrePruefungenDurch(Prae element, string propertyName)
    {
      var fehler = new FehlerObjekt();

      if (propertyName == "prae_praemie" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.prae_praemie))
        {
          fehler.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
        }
      }

      if (propertyName == "prae_bez" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.prae_bez))
        {
          fehler.Add(StaticsResourcen.Resourcen["BezeichnungFehlt"]);
        }
      }

      if (propertyName == "prae_ab" || string.IsNullOrEmpty(propertyName))
      {
        if (_LiegtDasDatumVorDemMindestDatum(element.prae_ab))
        {
          fehler.Add(StaticsResourcen.Resourcen["DatumFehlt"]);
        }
      }

      if (propertyName == "prae_bis" || string.IsNullOrEmpty(propertyName))
      {
        // Checked under prae_bis only, so validating prae_ab alone does not re-run the ordering
        // rule.
        if (_IstDasDatumUngueltig(element))
        {
          fehler.Add(StaticsResourcen.Resourcen["DatumIstUngueltig"]); //DateIsInvalid
        }
      }

      return fehler;
    }


    private bool _IstDasDatumUngueltig(Prae element)
    {
      // A null end date counts as valid; otherwise the cast cannot throw after the null test, and
      // the two dates are compared.
      return (element.prae_bis != null)
                  ? _LiegtDasBisDatumVorDemAbDatum(element.prae_ab, (DateTime)element.prae_bis)
                  : false;
    }

    private bool _LiegtDasBisDatumVorDemAbDatum(DateTime abDatum, DateTime bisDatum)
    {
      // True only when strictly earlier: bis equal to ab passes, and bis one day before ab returns
      // true.
      return DateTime.Compare(bisDatum, abDatum) < 0;
    }

    private bool _LiegtDasDatumVorDemMindestDatum(DateTime datum)
    {
      return DateTime.Compare(datum, DatumsHelper.MinDateTime) < 0;
    }
  }
}
