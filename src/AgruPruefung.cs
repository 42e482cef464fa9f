/*
 * Validates an Agru record against a fixed list of field rules and collects the failures in a
 * FehlerObjekt. Every rule is wrapped in AgruMemberRegeln, whose error-writing hook appends the
 * agru_anr value to messages for agru_anr rules. The constructor fills the inherited _Regeln list.
 * FuehrePruefungenDurch resets the inherited Fehler, then either reports a null record alone or
 * copies in the base check's errors, and returns Fehler. Several rules hinge on agru_fedas: once
 * it is filled, the four agru_f* category fields become required.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using GlobaleDefinitionen.Extensions;

using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
   /// <summary>
   /// MemberRegeln variant that changes only how an error entry is written; everything else is
   /// inherited unchanged.
   /// </summary>
   public class AgruMemberRegeln : MemberRegeln<Agru>
   {
      public AgruMemberRegeln(System.Linq.Expressions.Expression<Func<Agru, object>> member, IEnumerable<MemberRegel<Agru>> regeln) : base(member, regeln)
      {
      }

      /// <summary>
      /// Writes the entry for regel on element. For agru_anr rules with a non-empty value, both
      /// texts get " - ArtikelNr: " plus the value, so "AB 12" failing the space rule reads
      /// "&lt;message&gt; - ArtikelNr: AB 12". All other rules use the inherited entry.
      /// </summary>
      protected override void _FuegeFehlerHinzu(FehlerObjekt fehler, MemberRegel<Agru> regel, Agru element)
      {
         // Feld is compared after ToLower, so "AGRU_ANR" also matches; IsNullOrEmpty lets a
         // whitespace-only agru_anr still get the suffix, while null or empty takes the base path.
         if(regel.Feld.ToLower().Equals("agru_anr") && !string.IsNullOrEmpty(element.agru_anr))
         {
            fehler.Add(regel.FehlerMeldung + " - ArtikelNr: " + element.agru_anr, regel.Anzeigetext + " - ArtikelNr: " + element.agru_anr);
         }
         else
         {
            base._FuegeFehlerHinzu(fehler, regel, element);
         }
      }
   }

    public class AgruPruefung : PruefungBasis<Agru>
    {
        public AgruPruefung()
        {
           // Builds the rules at construction, so _Regeln is populated before the first check.
           _ErstelleRegeln();
        }

        protected override void _ErstelleRegeln()
        {
           // agru_anr has two separate rule sets: a blank value fails both, giving KeineArtikelNr
           // and ArtikelNrEnthaeltLeerzeichen, while "AB 12" fails only the second, and Contains("
           // ") looks for the space character alone. agru_warengrp may be blank if agru_fedas is
           // non-blank with at least 3 characters, so a fedas of "12" fails and "123" passes.
           // agru_key_saison must be nonzero, agru_anlagedatum must fall in 1950 or later, and
           // agru_libez may have at most 30 characters. A blank agru_fedas satisfies the
           // agru_fkat, agru_ferl, agru_fhpt and agru_funt rules; a filled one makes each of them
           // required.
           _Regeln = new List<MemberRegeln<Agru>>()
           {

                new AgruMemberRegeln(
              x => x.agru_libez,
              new List<MemberRegel<Agru>>()
              {
                 new MemberRegel<Agru>
                      (
                       x => x.agru_libez == null || x.agru_libez.Length <= 30,
                       StaticsResourcen.Resourcen["ModelZuLang"],
                       StaticsResourcen.Resourcen["ModelZuLang"],
                       "agru_libez"
                   )
              }),
              new AgruMemberRegeln(
              x => x.agru_anr,
              new List<MemberRegel<Agru>>()
              {
                 new MemberRegel<Agru>
                      (
                       x => !x.agru_anr.IsNullOrWhiteSpace(),
                       StaticsResourcen.Resourcen["KeineArtikelNr"],
                       StaticsResourcen.Resourcen["KeineArtikelNr"],
                       "agru_anr"
                   )
              }),
              new AgruMemberRegeln(
              x => x.agru_anr,
              new List<MemberRegel<Agru>>()
              {
                 new MemberRegel<Agru>
                      (
                        x => !x.agru_anr.IsNullOrWhiteSpace() && !x.agru_anr.Contains(" "),
                        StaticsResourcen.Resourcen["ArtikelNrEnthaeltLeerzeichen"],
                        StaticsResourcen.Resourcen["ArtikelNrEnthaeltLeerzeichen"],
                        "agru_anr"
                   )
              }),
              new AgruMemberRegeln(
              x => x.agru_warengrp,
              new List<MemberRegel<Agru>>()
              {
                 new MemberRegel<Agru>
                      (
                       x => !x.agru_warengrp.IsNullOrWhiteSpace()
                            || ( !x.agru_fedas.IsNullOrWhiteSpace() && x.agru_fedas.Length >= 3 ),
                       StaticsResourcen.Resourcen["KeineWarengruppe"],
                       StaticsResourcen.Resourcen["KeineWarengruppe"],
                       "agru_warengrp"
                   )
              }),
              new AgruMemberRegeln(
              x => x.agru_gg,
              new List<MemberRegel<Agru>>()
              {
                 new MemberRegel<Agru>
                      (
                       x =>
                         ! x.agru_gg.IsNullOrWhiteSpace(),
                       StaticsResourcen.Resourcen["KeinGroessengang"],
                       StaticsResourcen.Resourcen["KeinGroessengang"],
                       "agru_gg"
                   )
              }),
              new AgruMemberRegeln(
              x => x.agru_key_saison,
              new List<MemberRegel<Agru>>()
              {
                 new MemberRegel<Agru>
                      (
                       x =>
                         x.agru_key_saison != 0,
                       StaticsResourcen.Resourcen["KeineSaison"],
                       StaticsResourcen.Resourcen["KeineSaison"],
                       "agru_key_saison"
                   )
              }),
              new AgruMemberRegeln(
              x => x.agru_anlagedatum,
              new List<MemberRegel<Agru>>()
              {
                 new MemberRegel<Agru>
                      (
                       x => x.agru_anlagedatum.Year >= 1950,
                       StaticsResourcen.Resourcen["AnlageDatumIstUngueltig"],
                       StaticsResourcen.Resourcen["AnlageDatumIstUngueltig"],
                       "agru_anlagedatum"
                   )
              }),

          new AgruMemberRegeln(
              x => x.agru_fkat,
              new List<MemberRegel<Agru>>()
              {
                 new MemberRegel<Agru>
                      (
                       x => x.agru_fedas.IsNullOrWhiteSpace() || !x.agru_fkat.IsNullOrWhiteSpace(),
                       StaticsResourcen.Resourcen["KeineFedasKategorie"],
                       StaticsResourcen.Resourcen["KeineFedasKategorie"],
                       "agru_fkat"
                   )
              }),

          new AgruMemberRegeln(
              x => x.agru_ferl,
              new List<MemberRegel<Agru>>()
              {
                 new MemberRegel<Agru>
                      (
                       x => x.agru_fedas.IsNullOrWhiteSpace() || !x.agru_ferl.IsNullOrWhiteSpace(),
                       StaticsResourcen.Resourcen["KeinFedasErlebnis"],
                       StaticsResourcen.Resourcen["KeinFedasErlebnis"],
                       "agru_ferl"
                   )
              }),

            new AgruMemberRegeln(
              x => x.agru_fhpt,
              new List<MemberRegel<Agru>>()
              {
                 new MemberRegel<Agru>
                      (
                       x => x.agru_fedas.IsNullOrWhiteSpace() || !x.agru_fhpt.IsNullOrWhiteSpace(),
                       StaticsResourcen.Resourcen["KeineFedasHauptgruppe"],
                       StaticsResourcen.Resourcen["KeineFedasHauptgruppe"],
                       "agru_fhpt"
                   )
              }),

           new AgruMemberRegeln(
              x => x.agru_funt,
              new List<MemberRegel<Agru>>()
              {
                 new MemberRegel<Agru>
                      (
                       x => x.agru_fedas.IsNullOrWhiteSpace() || !x.agru_funt.IsNullOrWhiteSpace(),
                       StaticsResourcen.Resourcen["KeineFedasUntergruppe"],
                       StaticsResourcen.Resourcen["KeineFedasUntergruppe"],
                       "agru_funt"
                   )
              })
           };
        }

        public override FehlerObjekt FuehrePruefungenDurch(Agru element, string propertyName)
        {
           // Fehler is an inherited member that is reassigned on every call: the returned object
           // stays in Fehler until the next call replaces it, and an earlier result is never
           // cleared.
           Fehler = new FehlerObjekt();


           // A null record yields only this error, so no predicate ever dereferences it.
           if (element == null)
           {
              Fehler.Add(StaticsResourcen.Resourcen["Die_Artikelgrunddaten_duerfen_nicht_null_sein"],
                  StaticsResourcen.Resourcen["Die_Artikelgrunddaten_duerfen_nicht_null_sein"]);
           }
           else
           {
              // Otherwise the base check's errors for propertyName are copied into Fehler.
              Fehler.AddRange(base.FuehrePruefungenDurch(element, propertyName));
           }

           return Fehler;
        }



    }
}
