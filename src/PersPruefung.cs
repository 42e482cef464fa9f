/*
 * Checks a Pers element. pers_pers must be at least 1, and pers_kurz and pers_spr must contain
 * non-whitespace text. The optional dates pers_geb, pers_eintr_datum and pers_austr_datum must not
 * lie before a fixed cutoff, and the exit date must not precede the entry date. Each block runs
 * when propertyName is empty or names its field, and the base class is not called.
 */
using ElvoNex.Resourcen;
using System;
using System.Data.Entity;


namespace GlobaleDefinitionen
{
  public class PersPruefung : PruefungBasis<Pers>
  {
    public override FehlerObjekt FuehrePruefungenDurch(Pers element, string propertyName)
    {
      var fehler = new FehlerObjekt();

      if (propertyName == "pers_pers" || String.IsNullOrEmpty(propertyName))
      {
        if (element.pers_pers < 1)
        {
          // The resource message is passed as both Add arguments, as in every error here.
          fehler.Add(StaticsResourcen.Resourcen["FehlendePersonalNr"], StaticsResourcen.Resourcen["FehlendePersonalNr"]);
        }
      }

      if (propertyName == "pers_kurz" || String.IsNullOrEmpty(propertyName))
      {
        if (String.IsNullOrWhiteSpace(element.pers_kurz))
        {
          fehler.Add(StaticsResourcen.Resourcen["FehlendenKurzBez"], StaticsResourcen.Resourcen["FehlendenKurzBez"]);
        }
      }

      if (propertyName == "pers_spr" || String.IsNullOrEmpty(propertyName))
      {
        if (String.IsNullOrWhiteSpace(element.pers_spr))
        {
          fehler.Add(StaticsResourcen.Resourcen["FehlendeSprache"], StaticsResourcen.Resourcen["FehlendeSprache"]);
        }
      }
      if (propertyName == "pers_geb" || String.IsNullOrEmpty(propertyName))
      {
        // A null birth date is accepted. The comparison is strict, so the cutoff date itself
        // passes.
        if (element.pers_geb != null)
        {
          if (element.pers_geb < new DateTime(1900, 1, 1))
          {
            fehler.Add(StaticsResourcen.Resourcen["Geburtsdatum_gt_01011990"], StaticsResourcen.Resourcen["Geburtsdatum_gt_01011990"]);
          }
        }
      }
      if (propertyName == "pers_eintr_datum" || String.IsNullOrEmpty(propertyName))
      {
        if (element.pers_eintr_datum != null)
        {
          if (element.pers_eintr_datum < new DateTime(1900, 1, 1))
          {
            fehler.Add(StaticsResourcen.Resourcen["Eintrittsdatum_gt_01011990"], StaticsResourcen.Resourcen["Eintrittsdatum_gt_01011990"]);
          }
        }
      }
      // This block is keyed on pers_eintr_datum. The ordering check therefore runs on a full
      // validation or when the entry date is validated, not when only pers_austr_datum is named.
      if (propertyName == "pers_eintr_datum" || String.IsNullOrEmpty(propertyName))
      {
        if (element.pers_eintr_datum != null)
        {
          if (element.pers_austr_datum != null)
          {
            // Runs only when both dates are set: an exit one day before entry adds the error, and
            // the same day passes.
            if (element.pers_austr_datum < element.pers_eintr_datum)
            {
              fehler.Add(StaticsResourcen.Resourcen["Eintrittsdatum_lt_Austrittsdatum"], StaticsResourcen.Resourcen["Eintrittsdatum_lt_Austrittsdatum"]);
            }
          }
        }
      }
      if (propertyName == "pers_austr_datum" || String.IsNullOrEmpty(propertyName))
      {
        // A null exit date skips the cutoff check.
        if (element.pers_austr_datum != null)
        {
          if (element.pers_austr_datum < new DateTime(1900, 1, 1))
          {
            fehler.Add(StaticsResourcen.Resourcen["Austrittsdatum_gt_01011990"], StaticsResourcen.Resourcen["Austrittsdatum_gt_01011990"]);
          }
        }
      }
      return fehler;
    }
  }
}
