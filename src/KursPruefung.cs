/*
 * Checks a Kurs element: both currency fields must be non-empty, kurs_kursart and kurs_kurs must
 * be positive, and kurs_abdatum must not lie before DatumsHelper.MinDateTime. Each block runs when
 * propertyName is empty or names its field, and the base class checks are not added.
 */
using ElvoNex.Resourcen;
using System;
using System.Data.Entity;


namespace GlobaleDefinitionen
{
  public class KursPruefung : PruefungBasis<Kurs>
  {
    public override FehlerObjekt FuehrePruefungenDurch(Kurs element, string propertyName)
    {
      var fehler = new FehlerObjekt();

      if (propertyName == "kurs_waervon" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.kurs_waervon))
        {
          fehler.Add(StaticsResourcen.Resourcen["WaehrungFehlt"]);
        }
      }

      // Uses the same WaehrungFehlt message as kurs_waervon, so the text alone does not show which
      // of the two fields is empty.
      if (propertyName == "kurs_waerin" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.kurs_waerin))
        {
          fehler.Add(StaticsResourcen.Resourcen["WaehrungFehlt"]);
        }
      }

      if (propertyName == "kurs_kursart" || string.IsNullOrEmpty(propertyName))
      {
        // Zero is rejected as well: kursart 0 or -1 adds the error, and 1 passes.
        if (element.kurs_kursart <= 0)
        {
          fehler.Add(StaticsResourcen.Resourcen["KursartIstUngueltig"]); //IsInvalid
        }
      }

      if (propertyName == "kurs_abdatum" || string.IsNullOrEmpty(propertyName))
      {
        if (_LiegtDasDatumVorDemMindestDatum(element.kurs_abdatum))
        {
          fehler.Add(StaticsResourcen.Resourcen["DatumIstUngueltig"]); //DateIsInvalid
        }
      }

      if (propertyName == "kurs_kurs" || string.IsNullOrEmpty(propertyName))
      {
        if (element.kurs_kurs <= 0)
        {
          fehler.Add(StaticsResourcen.Resourcen["KursIstUngueltig"]); //IsInvalid
        }
      }
      return fehler;
    }

    /// <summary>
    /// True only when datum is strictly earlier, so a date equal to MinDateTime passes.
    /// </summary>
    private bool _LiegtDasDatumVorDemMindestDatum(DateTime datum)
    {
      return DateTime.Compare(datum, DatumsHelper.MinDateTime) < 0;
    }
  }
}
