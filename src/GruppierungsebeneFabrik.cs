/*
 * Builds Gruppierungsebene objects for a requested level type, or whole ordered lists of them for
 * a grouping type. Erzeuge creates the object and has a type-specific fill method set its resource
 * label and its SQL column definition text in Spaltentyp. For the one-, two- and three-digit
 * variants, the fill method also sets a coarser FilterEbene. Erzeuge then passes the label through
 * the label provider. ErzeugeListeFuer picks one of four fixed lists, each built by calling
 * Erzeuge once per entry. The provider is static, so every instance shares it, and either
 * constructor can set it.
 */
using System;
using System.Collections.Generic;
using ElvoNex.Resourcen;
using GlobaleDefinitionen.Basis;

namespace GlobaleDefinitionen
{
    public class GruppierungsebeneFabrik : IGruppierungsebeneFabrik
    {
        /// <summary>
        /// The object being built by the current Erzeuge call. The fill methods take no parameters
        /// and write into this field, so it must be assigned before the switch runs. Each Erzeuge
        /// call replaces it with a new object and leaves objects returned earlier untouched.
        /// </summary>
        private Gruppierungsebene _Gruppierungsebene;
        /// <summary>
        /// Used only to construct the label provider in the server-parameter constructor; nothing
        /// else in the class reads it.
        /// </summary>
        private ServerParameter _ServerParameter;
        /// <summary>
        /// One provider serves every instance of this factory. The single-argument constructor
        /// always overwrites it, while the server-parameter constructor creates one only when none
        /// is set. Whichever instance set it last decides the labels that all instances produce.
        /// </summary>
        private static IEigenschaftsBezeichnungsBereitsteller _EigenschaftsBezeichnungsBereitsteller;

        #region public
        /// <summary>
        /// Returns a new, fully filled level for one type, in a fixed order of steps. It creates
        /// the object with EbenenTyp and FilterEbene equal to the requested type. The matching fill
        /// method then sets Bezeichnung and Spaltentyp and may override FilterEbene. Finally
        /// Bezeichnung is replaced by what the provider returns for the type and that resource
        /// label. Example: Warengruppe2Stellig ends with EbenenTyp Warengruppe2Stellig, FilterEbene
        /// Warengruppe and Spaltentyp CHAR(6) COLLATE DATABASE_DEFAULT NOT NULL.
        /// </summary>
        public Gruppierungsebene Erzeuge(GruppierungsebeneTyp gruppierungsebeneTyp)
        {
            // FilterEbene starts equal to the level type, so only the fill methods of the
            // digit-based variants need to change it; every other type keeps filtering on itself.
            _Gruppierungsebene = new Gruppierungsebene { EbenenTyp = gruppierungsebeneTyp, FilterEbene = gruppierungsebeneTyp };

            switch (gruppierungsebeneTyp)
            {
                case GruppierungsebeneTyp.NichtBelegt:
                    _FuelleDiePropertiesFuerNichtBelegt();
                    break;

                case GruppierungsebeneTyp.Absatz:
                    _FuelleDiePropertiesFuerAbsatz();
                    break;

                case GruppierungsebeneTyp.Branche:
                    _FuelleDiePropertiesFuerBranche();
                    break;

                case GruppierungsebeneTyp.Erlebnisbereich:
                    _FuelleDiePropertiesFuerErlebnisbereich();
                    break;

                case GruppierungsebeneTyp.Farbe:
                    _FuelleDiePropertiesFuerFarbe();
                    break;

                case GruppierungsebeneTyp.Farbe1Stellig:
                    _FuelleDiePropertiesFuerFarbe1Stellig();
                    break;

                case GruppierungsebeneTyp.Farbe2Stellig:
                    _FuelleDiePropertiesFuerFarbe2Stellig();
                    break;

                case GruppierungsebeneTyp.Filiale:
                    _FuelleDiePropertiesFuerFiliale();
                    break;

                case GruppierungsebeneTyp.Form:
                    _FuelleDiePropertiesFuerForm();
                    break;

                case GruppierungsebeneTyp.Futter:
                    _FuelleDiePropertiesFuerFutter();
                    break;

                case GruppierungsebeneTyp.Handelsmarke:
                    _FuelleDiePropertiesFuerHandelsmarke();
                    break;

                case GruppierungsebeneTyp.Lagerplatz:
                    _FuelleDiePropertiesFuerLagerplatz();
                    break;

                case GruppierungsebeneTyp.Lieferant:
                    _FuelleDiePropertiesFuerLieferant();
                    break;

                case GruppierungsebeneTyp.Material:
                    _FuelleDiePropertiesFuerMaterial();
                    break;

                case GruppierungsebeneTyp.Risiko:
                    _FuelleDiePropertiesFuerRisiko();
                    break;

                case GruppierungsebeneTyp.Sohle:
                    _FuelleDiePropertiesFuerSohle();
                    break;

                case GruppierungsebeneTyp.Warengruppe:
                    _FuelleDiePropertiesFuerWarengruppe();
                    break;

                case GruppierungsebeneTyp.Warengruppe1Stellig:
                    _FuelleDiePropertiesFuerWarengruppe1Stellig();
                    break;

                case GruppierungsebeneTyp.Warengruppe2Stellig:
                    _FuelleDiePropertiesFuerWarengruppe2Stellig();
                    break;

                case GruppierungsebeneTyp.Warengruppe3Stellig:
                    _FuelleDiePropertiesFuerWarengruppe3Stellig();
                    break;

                case GruppierungsebeneTyp.Weite:
                    _FuelleDiePropertiesFuerWeite();
                    break;

                case GruppierungsebeneTyp.Mandant:
                    _FuelleDiePropertiesFuerMandant();
                    break;

                case GruppierungsebeneTyp.Lims:
                    _FuelleDiePropertiesFuerLims();
                    break;

                case GruppierungsebeneTyp.Artikelnummer:
                    _FuelleDiePropertiesFuerArtikelnummer();
                    break;

                case GruppierungsebeneTyp.Bestellnummer:
                    _FuelleDiePropertiesFuerBestellnummer();
                    break;

                case GruppierungsebeneTyp.Modell:
                    _FuelleDiePropertiesFuerModell();
                    break;

                case GruppierungsebeneTyp.PosRef:
                    _FuelleDiePropertiesFuerPosRef();
                    break;

                case GruppierungsebeneTyp.Preislage:
                    _FuelleDiePropertiesFuerPreislage();
                    break;

                case GruppierungsebeneTyp.Preislagenposition:
                    _FuelleDiePropertiesFuerPreislagenposition();
                    break;

                case GruppierungsebeneTyp.SaisonAgru:
                    _FuelleDiePropertiesFuerSaisonAgru();
                    break;

                case GruppierungsebeneTyp.FedasKategorie:
                    _FuelleDiePropertiesFuerFedasKategorie();
                    break;

                case GruppierungsebeneTyp.Stunde:
                    _FuelleDiePropertiesFuerStunde();
                    break;

                // Wochentag has no fill method of its own: it gets the same label key and INT
                // column as Tag, while its EbenenTyp and FilterEbene stay Wochentag.
                case GruppierungsebeneTyp.Wochentag:
                case GruppierungsebeneTyp.Tag:
                    _FuelleDiePropertiesFuerTag();
                    break;

                case GruppierungsebeneTyp.Woche:
                    _FuelleDiePropertiesFuerWoche();
                    break;

                case GruppierungsebeneTyp.Monat:
                    _FuelleDiePropertiesFuerMonat();
                    break;

                case GruppierungsebeneTyp.Jahr:
                    _FuelleDiePropertiesFuerJahr();
                    break;

                // Any GruppierungsebeneTyp value without a case ends here, before the provider is
                // called; the argument string includes that value, so it appears in the exception.
                default:
                    throw new ArgumentOutOfRangeException("gruppierungsebeneTyp " + gruppierungsebeneTyp);
            }

            // This runs after the fill method, so the provider receives the label taken from the
            // resources. If no constructor has set the static provider yet, this line throws
            // NullReferenceException.
            _Gruppierungsebene.Bezeichnung = _EigenschaftsBezeichnungsBereitsteller.ErmittelBezeichnung(_Gruppierungsebene.EbenenTyp, _Gruppierungsebene.Bezeichnung);

            return _Gruppierungsebene;
        }

        /// <summary>
        /// Returns a new list for one of four grouping types. Each call builds fresh objects, so
        /// changing a returned level does not affect later lists. List order follows the
        /// initializers in the builder methods, and NichtBelegt is the first entry in every list
        /// except the Limitplanungsblatt one.
        /// </summary>
        public List<Gruppierungsebene> ErzeugeListeFuer(GruppierungsTyp gruppierungstyp)
        {
            List<Gruppierungsebene> gruppierungsebenen;
            switch (gruppierungstyp)
            {

                case GruppierungsTyp.KerKompakt:
                    gruppierungsebenen = _ErzeugeGruppierungFuerKerKompakt();
                    break;
                
                case GruppierungsTyp.Limitplanung:
                    gruppierungsebenen = _ErzeugeGruppierungFuerLimitplanung();
                    break;

                case GruppierungsTyp.Limitplanungsblatt:
                    gruppierungsebenen = _ErzeugeGruppierungFuerLimitplanungsblatt();
                    break;

                case GruppierungsTyp.Artikelliste:
                    gruppierungsebenen = _ErzeugeGruppierungFuerArtikelliste();
                    break;

                // Any other grouping type has no level list and throws, with the parameter name as
                // the argument.
                default:
                    throw new ArgumentOutOfRangeException("gruppierungstyp");
            }
            return gruppierungsebenen;
        }

        #endregion
        
        #region private
        
        /// <summary>
        /// Fifteen levels: NichtBelegt, eleven attribute levels including the two Farbe digit
        /// variants, and the three Warengruppe digit variants; the undivided Farbe and Warengruppe
        /// levels are not offered.
        /// </summary>
        private List<Gruppierungsebene> _ErzeugeGruppierungFuerLimitplanung()
        {
            return new List<Gruppierungsebene>
            {
                Erzeuge(GruppierungsebeneTyp.NichtBelegt),
                Erzeuge(GruppierungsebeneTyp.Absatz),
                Erzeuge(GruppierungsebeneTyp.Branche),
                Erzeuge(GruppierungsebeneTyp.Erlebnisbereich),
                Erzeuge(GruppierungsebeneTyp.Farbe1Stellig),
                Erzeuge(GruppierungsebeneTyp.Farbe2Stellig),
                Erzeuge(GruppierungsebeneTyp.Filiale),
                Erzeuge(GruppierungsebeneTyp.Form),
                Erzeuge(GruppierungsebeneTyp.Lieferant),
                Erzeuge(GruppierungsebeneTyp.Material),
                Erzeuge(GruppierungsebeneTyp.Sohle),
                Erzeuge(GruppierungsebeneTyp.Warengruppe1Stellig),
                Erzeuge(GruppierungsebeneTyp.Warengruppe2Stellig),
                Erzeuge(GruppierungsebeneTyp.Warengruppe3Stellig),
                Erzeuge(GruppierungsebeneTyp.Weite)
            };
        }

        /// <summary>
        /// Six levels and no NichtBelegt entry, so every position in this list is a real level;
        /// PosRef and Preislagenposition use TINYINT columns and Preislage a one-character column.
        /// </summary>
        private List<Gruppierungsebene> _ErzeugeGruppierungFuerLimitplanungsblatt()
        {
            return new List<Gruppierungsebene>
            {
                Erzeuge(GruppierungsebeneTyp.PosRef),
                Erzeuge(GruppierungsebeneTyp.Preislage),
                Erzeuge(GruppierungsebeneTyp.Preislagenposition),
                Erzeuge(GruppierungsebeneTyp.Farbe1Stellig),
                Erzeuge(GruppierungsebeneTyp.SaisonAgru),
                Erzeuge(GruppierungsebeneTyp.Lieferant)
            };
        }

        /// <summary>
        /// Eight levels: NichtBelegt, the three Warengruppe digit variants, the two Farbe digit
        /// variants, Filiale and Lieferant; the undivided Farbe and Warengruppe levels are not
        /// included.
        /// </summary>
        private List<Gruppierungsebene> _ErzeugeGruppierungFuerKerKompakt()
        {
            return new List<Gruppierungsebene>
            {
                Erzeuge(GruppierungsebeneTyp.NichtBelegt),
                Erzeuge(GruppierungsebeneTyp.Warengruppe1Stellig),
                Erzeuge(GruppierungsebeneTyp.Warengruppe2Stellig),
                Erzeuge(GruppierungsebeneTyp.Warengruppe3Stellig),
                Erzeuge(GruppierungsebeneTyp.Farbe1Stellig),
                Erzeuge(GruppierungsebeneTyp.Farbe2Stellig),
                Erzeuge(GruppierungsebeneTyp.Filiale),
                Erzeuge(GruppierungsebeneTyp.Lieferant),


            };
        }

        /// <summary>
        /// Six levels. Unlike the planning lists, it uses the undivided Warengruppe and Farbe
        /// levels, whose FilterEbene equals their own type, together with the CHAR(16)
        /// Artikelnummer and Bestellnummer levels.
        /// </summary>
        private List<Gruppierungsebene> _ErzeugeGruppierungFuerArtikelliste()
        {
            return new List<Gruppierungsebene>
            {
                Erzeuge(GruppierungsebeneTyp.NichtBelegt),
                Erzeuge(GruppierungsebeneTyp.Artikelnummer),
                Erzeuge(GruppierungsebeneTyp.Lieferant),
                Erzeuge(GruppierungsebeneTyp.Bestellnummer),
                Erzeuge(GruppierungsebeneTyp.Warengruppe),
                Erzeuge(GruppierungsebeneTyp.Farbe),
            };
        }
        /// <summary>
        /// The empty choice, and the only level whose Spaltentyp carries no column definition text.
        /// </summary>
        private void _FuelleDiePropertiesFuerNichtBelegt()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Nicht_belegt"];
            _Gruppierungsebene.Spaltentyp = string.Empty;
        }

        private void _FuelleDiePropertiesFuerAbsatz()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Absatz"];
            // Spaltentyp holds SQL column definition text. COLLATE DATABASE_DEFAULT gives the
            // character column the current database's default collation. NULL here allows missing
            // values, unlike the NOT NULL levels such as Farbe or Warengruppe.
            _Gruppierungsebene.Spaltentyp = "CHAR(3) COLLATE DATABASE_DEFAULT NULL";
        }

        private void _FuelleDiePropertiesFuerBranche()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Branche"];
            _Gruppierungsebene.Spaltentyp = "CHAR(3) COLLATE DATABASE_DEFAULT NULL";
        }

        private void _FuelleDiePropertiesFuerErlebnisbereich()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Erlebnisbereich"];
            _Gruppierungsebene.Spaltentyp = "CHAR(3) COLLATE DATABASE_DEFAULT NULL";
        }

        private void _FuelleDiePropertiesFuerFarbe()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Farbe"];
            _Gruppierungsebene.Spaltentyp = "CHAR(3) COLLATE DATABASE_DEFAULT NOT NULL";
        }

        /// <summary>
        /// Keeps the full Farbe column definition but sets FilterEbene to Farbe, the same value the
        /// Farbe level has. Farbe2Stellig does likewise, and only these two and the three
        /// Warengruppe digit levels change FilterEbene.
        /// </summary>
        private void _FuelleDiePropertiesFuerFarbe1Stellig()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Farb1"];
            _Gruppierungsebene.Spaltentyp = "CHAR(3) COLLATE DATABASE_DEFAULT NOT NULL";
            _Gruppierungsebene.FilterEbene = GruppierungsebeneTyp.Farbe;
        }

        private void _FuelleDiePropertiesFuerFarbe2Stellig()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Farb2"];
            _Gruppierungsebene.Spaltentyp = "CHAR(3) COLLATE DATABASE_DEFAULT NOT NULL";
            _Gruppierungsebene.FilterEbene = GruppierungsebeneTyp.Farbe;
        }

        private void _FuelleDiePropertiesFuerFiliale()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Filiale"];
            // Filiale, Lieferant, Mandant, Lims, SaisonAgru and the time levels all use a non-null
            // INT column rather than character text.
            _Gruppierungsebene.Spaltentyp = "INT NOT NULL";
        }

        private void _FuelleDiePropertiesFuerForm()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Form"];
            _Gruppierungsebene.Spaltentyp = "CHAR(3) COLLATE DATABASE_DEFAULT NULL";
        }

        private void _FuelleDiePropertiesFuerFutter()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Futter"];
            _Gruppierungsebene.Spaltentyp = "CHAR(3) COLLATE DATABASE_DEFAULT NULL";
        }

        private void _FuelleDiePropertiesFuerHandelsmarke()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Handelsmarke"];
            _Gruppierungsebene.Spaltentyp = "CHAR(3) COLLATE DATABASE_DEFAULT NULL";
        }

        private void _FuelleDiePropertiesFuerLagerplatz()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Lagerplatz"];
            _Gruppierungsebene.Spaltentyp = "CHAR(3) COLLATE DATABASE_DEFAULT NULL";
        }

        private void _FuelleDiePropertiesFuerLieferant()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Lieferant"];
            _Gruppierungsebene.Spaltentyp = "INT NOT NULL";
        }

        private void _FuelleDiePropertiesFuerMaterial()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Material"];
            _Gruppierungsebene.Spaltentyp = "CHAR(3) COLLATE DATABASE_DEFAULT NULL";
        }

        private void _FuelleDiePropertiesFuerRisiko()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Risiko"];
            _Gruppierungsebene.Spaltentyp = "CHAR(3) COLLATE DATABASE_DEFAULT NOT NULL";
        }

        private void _FuelleDiePropertiesFuerSohle()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Sohle"];
            _Gruppierungsebene.Spaltentyp = "CHAR(3) COLLATE DATABASE_DEFAULT NULL";
        }

        private void _FuelleDiePropertiesFuerWarengruppe()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Warengruppe"];
            _Gruppierungsebene.Spaltentyp = "CHAR(6) COLLATE DATABASE_DEFAULT NOT NULL";
        }

        /// <summary>
        /// All three Warengruppe digit levels share the CHAR(6) NOT NULL column of Warengruppe and
        /// point FilterEbene at Warengruppe. They differ only in their resource key: Warengruppe1,
        /// Warengruppe2 or Warengruppe3.
        /// </summary>
        private void _FuelleDiePropertiesFuerWarengruppe1Stellig()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Warengruppe1"];
            _Gruppierungsebene.Spaltentyp = "CHAR(6) COLLATE DATABASE_DEFAULT NOT NULL";
            _Gruppierungsebene.FilterEbene = GruppierungsebeneTyp.Warengruppe;
        }

        private void _FuelleDiePropertiesFuerWarengruppe2Stellig()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Warengruppe2"];
            _Gruppierungsebene.Spaltentyp = "CHAR(6) COLLATE DATABASE_DEFAULT NOT NULL";
            _Gruppierungsebene.FilterEbene = GruppierungsebeneTyp.Warengruppe;
        }

        private void _FuelleDiePropertiesFuerWarengruppe3Stellig()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Warengruppe3"];
            _Gruppierungsebene.Spaltentyp = "CHAR(6) COLLATE DATABASE_DEFAULT NOT NULL";
            _Gruppierungsebene.FilterEbene = GruppierungsebeneTyp.Warengruppe;
        }

        private void _FuelleDiePropertiesFuerWeite()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Weite"];
            _Gruppierungsebene.Spaltentyp = "CHAR(3) COLLATE DATABASE_DEFAULT NULL";
        }

        private void _FuelleDiePropertiesFuerMandant()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Mandant"];
            _Gruppierungsebene.Spaltentyp = "INT NOT NULL";
        }

        private void _FuelleDiePropertiesFuerLims()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Lims"];
            _Gruppierungsebene.Spaltentyp = "INT NOT NULL";
        }
         
        /// <summary>
        /// The resource key is Artikelnummer2, not the type name, so the resources must keep this
        /// exact key.
        /// </summary>
        private void _FuelleDiePropertiesFuerArtikelnummer()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Artikelnummer2"];
            _Gruppierungsebene.Spaltentyp = "CHAR(16) COLLATE DATABASE_DEFAULT NULL";
        }

        private void _FuelleDiePropertiesFuerModell()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Modell"];
            _Gruppierungsebene.Spaltentyp = "CHAR(30) COLLATE DATABASE_DEFAULT NULL";
        }

        private void _FuelleDiePropertiesFuerBestellnummer()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Bestellnummer"];
            _Gruppierungsebene.Spaltentyp = "CHAR(16) COLLATE DATABASE_DEFAULT NULL";
        }
        

        private void _FuelleDiePropertiesFuerPosRef()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["PosRef"];
            _Gruppierungsebene.Spaltentyp = "TINYINT NOT NULL";
        }

        private void _FuelleDiePropertiesFuerPreislage()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Preislage"];
            // Unlike the other character column definitions, this one has no COLLATE clause.
            _Gruppierungsebene.Spaltentyp = "CHAR(1) NOT NULL";
        }

        private void _FuelleDiePropertiesFuerPreislagenposition()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Preislagenposition"];
            _Gruppierungsebene.Spaltentyp = "TINYINT NOT NULL";
        }

        private void _FuelleDiePropertiesFuerSaisonAgru()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["SaisonAgru"];
            _Gruppierungsebene.Spaltentyp = "INT NOT NULL";
        }

        private void _FuelleDiePropertiesFuerFedasKategorie()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["FedasKategorie"];
            _Gruppierungsebene.Spaltentyp = "CHAR(1) COLLATE DATABASE_DEFAULT NOT NULL";
        }

        /// <summary>
        /// The time-level keys Stunden, Tage, Wochen and Monate differ from their type names, while
        /// Jahr matches its type name.
        /// </summary>
        private void _FuelleDiePropertiesFuerStunde()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Stunden"];
            _Gruppierungsebene.Spaltentyp = "INT NOT NULL";
        }

        private void _FuelleDiePropertiesFuerTag()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Tage"];
            _Gruppierungsebene.Spaltentyp = "INT NOT NULL";
        }

        private void _FuelleDiePropertiesFuerWoche ()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Wochen"];
            _Gruppierungsebene.Spaltentyp = "INT NOT NULL";
        }

        private void _FuelleDiePropertiesFuerMonat()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Monate"];
            _Gruppierungsebene.Spaltentyp = "INT NOT NULL";
        }

        private void _FuelleDiePropertiesFuerJahr()
        {
            _Gruppierungsebene.Bezeichnung = StaticsResourcen.Resourcen["Jahr"];
            _Gruppierungsebene.Spaltentyp = "INT NOT NULL";
        }
        #endregion
        #region für InitialeArtikelEigenschaftenFabrik
        /// <summary>
        /// Sets the shared static provider unconditionally, replacing any provider that an earlier
        /// instance created or received. This is the only way to replace an existing provider,
        /// since the other constructor never overwrites one. _ServerParameter stays null on this
        /// path.
        /// </summary>
        public GruppierungsebeneFabrik(IEigenschaftsBezeichnungsBereitsteller eigenschaftsBezeichnungsBereitsteller)
        {
            _EigenschaftsBezeichnungsBereitsteller = eigenschaftsBezeichnungsBereitsteller;
        }
        #endregion für InitialeArtikelEigenschaftenFabrik

        #region für Jahresdatenaktualisierung

       
        /// <summary>
        /// Stores the server parameters first, because the provider creation that follows reads
        /// _ServerParameter; swapping these two lines would pass a null parameter object to the new
        /// provider.
        /// </summary>
        public GruppierungsebeneFabrik(ServerParameter serverParameter, IOptiService optiService)
        {
            _ServerParameter = serverParameter;
            _EigenschaftsBezeichnungsBereitstellerErzeugenWennNochNichtVorhanden(optiService);
        }

        /// <summary>
        /// Creates a provider from the server parameters and service only while the static field is
        /// still null. Once any provider exists, later instances reuse it, and their own
        /// serverParameter and optiService never reach it.
        /// </summary>
        private void _EigenschaftsBezeichnungsBereitstellerErzeugenWennNochNichtVorhanden(IOptiService optiService)
        {
            if (_EigenschaftsBezeichnungsBereitsteller == null)
            {
                _EigenschaftsBezeichnungsBereitsteller = new EigenschaftsBezeichnungsBereitsteller(_ServerParameter, optiService);
            }
        }

        #endregion für Jahresdatenaktualisierung
    }
}
