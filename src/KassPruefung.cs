/*
 * Validates a Kass record and returns messages prefixed with the register number, plus the branch
 * when fili_fili is set, via _ErstelleFehlertext. A null kass_aktiv is always reported. Every
 * other rule fires only when kass_aktiv is true, so an inactive record with blank fields passes.
 * Register number, branch assignment, name, address and a defined KassenTyp value are required,
 * and some KassenTyp values are exempt from the number or branch rule. Base-class checks are not
 * merged in.
 */
using System;
using System.Linq;
using ElvoNex.Backend.Dataservice;
using FehlerObjekt = ElvoNex.Backend.Dataservice.FehlerObjekt;
using StaticsResourcen = ElvoNex.Resourcen.StaticsResourcen;

namespace GlobaleDefinitionen
{
    public class KassPruefung : PruefungBasis<Kass>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Kass element, string propertyName)
        {
            var fehlerObjekt = new FehlerObjekt();
            if (propertyName == "kass_aktiv" || string.IsNullOrEmpty(propertyName))
            {
                if (element.kass_aktiv == null)
                {
                    fehlerObjekt.Add(_ErstelleFehlertext("KassenAktivStatusNull", element), _ErstelleFehlertext("KassenAktivStatusNull", element));
                }
            }
            if (propertyName == "kass_kasse" || string.IsNullOrEmpty(propertyName))
            {
                // InternerKassierer records may keep number 0; for any other type a 0 number fails
                // only when the register is active.
                if (element.kass_kasse == 0 && element.kass_typ != (int)KassenTyp.InternerKassierer)
                {
                    if (element.kass_aktiv != null && element.kass_aktiv == true)
                    {
                        fehlerObjekt.Add(_ErstelleFehlertext("KasseNrGtNull", element), _ErstelleFehlertext("KasseNrGtNull", element));
                    }
                }
            }
            if (propertyName == "kass_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrWhiteSpace(element.kass_bez))
                {
                    if (element.kass_aktiv != null && element.kass_aktiv == true)
                    {
                        fehlerObjekt.Add(_ErstelleFehlertext("FehlendeKassenbezeichnung", element), _ErstelleFehlertext("FehlendeKassenbezeichnung", element));
                    }
                }
            }
            if (propertyName == "kass_key_fili" || string.IsNullOrEmpty(propertyName))
            {
                // SchießstandBuchdrocker and InternerKassierer are both exempt from needing a
                // branch; e.g. an active record of another type with kass_key_fili 0 adds
                // FehlendeKassenFilialZuordnung.
                if (element.kass_key_fili == 0 && element.kass_typ != (int)KassenTyp.SchießstandBuchdrocker && element.kass_typ != (int)KassenTyp.InternerKassierer)
                {
                    if (element.kass_aktiv != null && element.kass_aktiv == true)
                    {
                        fehlerObjekt.Add(_ErstelleFehlertext("FehlendeKassenFilialZuordnung", element), _ErstelleFehlertext("FehlendeKassenFilialZuordnung", element));
                    }
                }
            }
            if (propertyName == "kass_adresse" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrWhiteSpace(element.kass_adresse))
                {
                    if (element.kass_aktiv != null && element.kass_aktiv == true)
                    {
                        fehlerObjekt.Add(_ErstelleFehlertext("FehlendeKassenAdresse", element), _ErstelleFehlertext("FehlendeKassenAdresse", element));
                    }
                }
            }
            if (propertyName == "kass_typ" || string.IsNullOrEmpty(propertyName))
            {
                // Flags kass_typ when it matches none of the values defined in KassenTyp,
                // comparing each enum value cast to int; an undefined number on an inactive record
                // passes.
                if(System.Enum.GetValues(typeof(KassenTyp)).Cast<object>().All(ktyp =>(int)ktyp != element.kass_typ))
                    if (element.kass_aktiv != null && element.kass_aktiv == true)
                    {
                        fehlerObjekt.Add(_ErstelleFehlertext("UnzulaessigerKassentyp", element), _ErstelleFehlertext("UnzulaessigerKassentyp", element));
                    }
            }
            return fehlerObjekt;
        }

        /// <summary>
        /// With fili_fili set, the text reads the Kasse text, the number, the inklein text, the
        /// Filiale text and the branch, then the message; without it, only the Kasse text and the
        /// number precede the message.
        /// </summary>
        string _ErstelleFehlertext(string resourceKey, Kass element) { if (element.fili_fili != null) return $"{StaticsResourcen.Resourcen["Kasse"]} {element.kass_kasse} {StaticsResourcen.Resourcen["inklein"]} {StaticsResourcen.Resourcen["Filiale"]} {element.fili_fili}: {StaticsResourcen.Resourcen[resourceKey]}"; else return $"{StaticsResourcen.Resourcen["Kasse"]} {element.kass_kasse}: {StaticsResourcen.Resourcen[resourceKey]}"; }
    }
}
