/*
 * Validates an Aaus record against a fixed set of field rules and gathers the failures in a
 * FehlerObjekt. The constructor fills the inherited _Regeln list once. FuehrePruefungenDurch then
 * either reports a null record by itself, or hands the record and property name to the base check
 * and copies its errors into a fresh result. One rule sets a floor on the creation year; each of
 * the others caps a string length and lets null through.
 */
using System.Collections.Generic;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Adds no fields of its own: its rules live in the inherited _Regeln list, and its own check
    /// only wraps the base check.
    /// </summary>
    public class AausPruefung : PruefungBasis<Aaus>
    {
        public AausPruefung()
        {
           // _Regeln is filled during construction, so the rules exist before any check runs; the
           // call is virtual, so a further override of _ErstelleRegeln would supply the list
           // instead.
           _ErstelleRegeln();
        }

        /// <summary>
        /// Each MemberRegeln pairs a member selector with its MemberRegel list; a MemberRegel holds
        /// a predicate that is true for an acceptable value, one resource text used for both text
        /// slots, and the field name as a plain string.
        /// </summary>
        protected override void _ErstelleRegeln()
        {
           // Assigning a new list replaces any rules held before. aaus_anlagedatum needs a year of
           // 1950 or later, so 1949-12-31 fails and 1950-01-01 passes. aaus_farbe, aaus_matr,
           // aaus_form, aaus_absa, aaus_sohle and aaus_futter allow 3 characters, aaus_weite 4,
           // aaus_lagerplatz 10, aaus_lianr and both eigenschaft fields 50, and aaus_bild_name
           // 255. Null and empty strings pass every length rule; an aaus_farbe of "ABCD" has
           // length 4 and fails with FarbeZuLang.
           _Regeln = new List<MemberRegeln<Aaus>>()
           {

           new MemberRegeln<Aaus>(
              x => x.aaus_anlagedatum,
              new List<MemberRegel<Aaus>>()
              {
                 new MemberRegel<Aaus>
                      (
                       x => x.aaus_anlagedatum.Year >= 1950,
                       StaticsResourcen.Resourcen["AnlageDatumIstUngueltig"],
                       StaticsResourcen.Resourcen["AnlageDatumIstUngueltig"],
                       "aaus_anlagedatum"
                   )
              }),

              new MemberRegeln<Aaus>(
              x => x.aaus_farbe,
              new List<MemberRegel<Aaus>>()
              {
                 new MemberRegel<Aaus>
                      (
                       x => x.aaus_farbe == null || x.aaus_farbe.Length <= 3,
                       StaticsResourcen.Resourcen["FarbeZuLang"],
                       StaticsResourcen.Resourcen["FarbeZuLang"],
                       "aaus_farbe"
                   )
              }),
              new MemberRegeln<Aaus>(
              x => x.aaus_matr,
              new List<MemberRegel<Aaus>>()
              {
                 new MemberRegel<Aaus>
                      (
                       x => x.aaus_matr == null || x.aaus_matr.Length <= 3,
                       StaticsResourcen.Resourcen["MaterialZuLang"],
                       StaticsResourcen.Resourcen["MaterialZuLang"],
                       "aaus_matr"
                   )
              }),
              new MemberRegeln<Aaus>(
              x => x.aaus_form,
              new List<MemberRegel<Aaus>>()
              {
                 new MemberRegel<Aaus>
                      (
                       x => x.aaus_form == null || x.aaus_form.Length <= 3,
                       StaticsResourcen.Resourcen["FormZuLang"],
                       StaticsResourcen.Resourcen["FormZuLang"],
                       "aaus_form"
                   )
              }),
              new MemberRegeln<Aaus>(
              x => x.aaus_weite,
              new List<MemberRegel<Aaus>>()
              {
                 new MemberRegel<Aaus>
                      (
                       x => x.aaus_weite == null || x.aaus_weite.Length <= 4,
                       StaticsResourcen.Resourcen["WeiteZuLang"],
                       StaticsResourcen.Resourcen["WeiteZuLang"],
                       "aaus_weite"
                   )
              }),
              new MemberRegeln<Aaus>(
              x => x.aaus_absa,
              new List<MemberRegel<Aaus>>()
              {
                 new MemberRegel<Aaus>
                      (
                       x => x.aaus_absa == null || x.aaus_absa.Length <= 3,
                       StaticsResourcen.Resourcen["AbsatzZuLang"],
                       StaticsResourcen.Resourcen["AbsatzZuLang"],
                       "aaus_absa"
                   )
              }),
              new MemberRegeln<Aaus>(
              x => x.aaus_sohle,
              new List<MemberRegel<Aaus>>()
              {
                 new MemberRegel<Aaus>
                      (
                       x => x.aaus_sohle == null || x.aaus_sohle.Length <= 3,
                       StaticsResourcen.Resourcen["SohleZuLang"],
                       StaticsResourcen.Resourcen["SohleZuLang"],
                       "aaus_sohle"
                   )
              }),
              new MemberRegeln<Aaus>(
              x => x.aaus_futter,
              new List<MemberRegel<Aaus>>()
              {
                 new MemberRegel<Aaus>
                      (
                       x => x.aaus_futter == null || x.aaus_futter.Length <= 3,
                       StaticsResourcen.Resourcen["FutterZuLang"],
                       StaticsResourcen.Resourcen["FutterZuLang"],
                       "aaus_futter"
                   )
              }),
              new MemberRegeln<Aaus>(
              x => x.aaus_lianr,
              new List<MemberRegel<Aaus>>()
              {
                 new MemberRegel<Aaus>
                      (
                       x => x.aaus_lianr == null || x.aaus_lianr.Length <= 50,
                       StaticsResourcen.Resourcen["HerstellerArtikelNrZuLang"],
                       StaticsResourcen.Resourcen["HerstellerArtikelNrZuLang"],
                       "aaus_lianr"
                   )
              }),
              new MemberRegeln<Aaus>(
              x => x.aaus_bild_name,
              new List<MemberRegel<Aaus>>()
              {
                 new MemberRegel<Aaus>
                      (
                       x => x.aaus_bild_name == null || x.aaus_bild_name.Length <= 255,
                       StaticsResourcen.Resourcen["BildnameZuLang"],
                       StaticsResourcen.Resourcen["BildnameZuLang"],
                       "aaus_bild_name"
                   )
              }),
              new MemberRegeln<Aaus>(
              x => x.aaus_lagerplatz,
              new List<MemberRegel<Aaus>>()
              {
                 new MemberRegel<Aaus>
                      (
                       x => x.aaus_lagerplatz == null || x.aaus_lagerplatz.Length <= 10,
                       StaticsResourcen.Resourcen["LagerplatzZuLang"],
                       StaticsResourcen.Resourcen["LagerplatzZuLang"],
                       "aaus_lagerplatz"
                   )
              }),
              new MemberRegeln<Aaus>(
              x => x.aaus_eigenschaft1,
              new List<MemberRegel<Aaus>>()
              {
                 new MemberRegel<Aaus>
                      (
                       x => x.aaus_eigenschaft1 == null || x.aaus_eigenschaft1.Length <= 50,
                       StaticsResourcen.Resourcen["Eigenschaft1ZuLang"],
                       StaticsResourcen.Resourcen["Eigenschaft1ZuLang"],
                       "aaus_eigenschaft1"
                   )
              }),
              new MemberRegeln<Aaus>(
              x => x.aaus_eigenschaft2,
              new List<MemberRegel<Aaus>>()
              {
                 new MemberRegel<Aaus>
                      (
                       x => x.aaus_eigenschaft2 == null || x.aaus_eigenschaft2.Length <= 50,
                       StaticsResourcen.Resourcen["Eigenschaft2ZuLang"],
                       StaticsResourcen.Resourcen["Eigenschaft2ZuLang"],
                       "aaus_eigenschaft2"
                   )
              })
           };
        }

        /// <summary>
        /// A new FehlerObjekt is built on each call, so the caller owns the result and repeated
        /// checks never carry over old errors.
        /// </summary>
        public override FehlerObjekt FuehrePruefungenDurch(Aaus element, string propertyName)
        {
           var fehler = new FehlerObjekt();

           // The null case is handled first because every rule predicate reads a member of x.
           if (element == null)
           {
              // Exactly one error is added, with the same resource text in both slots, and no
              // field rule is consulted.
              fehler.Add(StaticsResourcen.Resourcen["Die_Ausfuehrungsdaten_duerfen_nicht_null_sein"],
                  StaticsResourcen.Resourcen["Die_Ausfuehrungsdaten_duerfen_nicht_null_sein"]);
           }
           else
           {
              // For a non-null record, the errors the base check returns for this propertyName are
              // copied into the local result.
              fehler.AddRange(base.FuehrePruefungenDurch(element, propertyName));
           }

           // The result is returned without being stored on the instance, unlike AgruPruefung,
           // which keeps its result in the inherited Fehler.
           return fehler;
        }
    }
}
