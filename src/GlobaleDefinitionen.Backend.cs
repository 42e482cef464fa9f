/*
 * Declares the backend contracts of this namespace: WCF service contracts for per-entity data
 * services, plus plain interfaces for license checks, price and tax calculation, object copying,
 * option lookup and validation. Most service interfaces extend IImplementation<T> for their entity
 * type and add lookups or saves that take a ServerParameter as first argument. Only members marked
 * OperationContract become WCF operations. Unmarked members of a ServiceContract interface, and
 * every interface without ServiceContract, can only be called in-process on an implementation.
 * Calculator interfaces pair an initialising call with calculation methods that do not take those
 * settings again, so the initialising call has to come first.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
namespace GlobaleDefinitionen
{
    /// <summary>
    /// Answers license questions in two parallel overload families. One evaluates an ILizenz the
    /// caller already holds. The other receives only a ServerParameter, so those overloads must
    /// obtain the license themselves. Without ServiceContract, none of this is reachable over WCF.
    /// </summary>
    public interface ILicensingProvider
    {
        bool IstModulLizenziert(ILizenz lizenz, HashSet<LizenzModul> module);
        bool IstModulLizenziert(ILizenz lizenz, LizenzModul modul);
        bool IstFilialNeuanlageLizenziert(ILizenz lizenz);
        bool IstKasseNeuanlageLizenziert(ILizenz lizenz);
        /// <summary>
        /// Counts come back as byte, so a licensed number of Filialen or Kassen lies in the range 0
        /// to 255. Widen the value before comparing it with int counts, rather than narrowing the
        /// other side.
        /// </summary>
        byte AnzahlLizenzierterFilialen(ILizenz lizenz);
        byte AnzahlLizenzierterKassen(ILizenz lizenz);
        /// <summary>
        /// These six overloads mirror the ILizenz ones above one for one, with the same return
        /// types. A caller can switch from the license-object family to the ServerParameter family
        /// without changing how it reads results.
        /// </summary>
        bool IstModulLizenziert(ServerParameter serverParameter, HashSet<LizenzModul> module);
        bool IstModulLizenziert(ServerParameter serverParameter, LizenzModul modul);
        bool IstFilialNeuanlageLizenziert(ServerParameter serverParameter);
        bool IstKasseNeuanlageLizenziert(ServerParameter serverParameter);
        byte AnzahlLizenzierterFilialen(ServerParameter serverParameter);
        byte AnzahlLizenzierterKassen(ServerParameter serverParameter);
    }
    /// <summary>
    /// Only the five members marked OperationContract further down belong to the WCF contract. The
    /// seven methods declared first have no OperationContract and serve only in-process callers.
    /// </summary>
    [ServiceContract]
    public interface ILiefService : IImplementation<Lief> { 
        IList<Lief> HoleAlleFuerArtikelImport(ServerParameter serverParameter);
        IList<Lief> HoleFuerIln(ServerParameter parameter, string iln);
        /// <summary>
        /// Unlike HoleFuerIln, which returns a list for an iln, this returns one Lief wrapped in
        /// Ergebnis&lt;Lief&gt; instead of a bare value or list.
        /// </summary>
        Ergebnis<Lief> HoleEindeutigenLieferantFuerIln(ServerParameter parameter, string iln);
        IList<Lief> HoleFuerIlnListe(ServerParameter parameter, IList<string> listeIln);
        /// <summary>
        /// Lieferantennummern are decimal here, in IstLieferantennummerVorhanden, and in the
        /// maximum returned by this method. A number derived from the maximum can therefore go
        /// straight into the existence check without conversion.
        /// </summary>
        decimal ErmittleMaxLieferantennummer(ServerParameter parameter);
        bool IstLieferantennummerVorhanden(ServerParameter serverParameter, decimal liefnr);
        bool IstGlnVorhanden(ServerParameter serverParameter, string iln, int keyLief);
        [OperationContract]
        string LadeKurzbezeichnung(ServerParameter serverParameter, int keyLief);
        [OperationContract]
        ObservableCollection<Lief> HoleAlleMitBezeichnungFuerFilter(ServerParameter serverParameter, IList<Filterkriterium> filterkriterien);
        [OperationContract]
        FehlerObjekt SetzeLoeschKennzeichenBei(ServerParameter serverParameter, int keyLief);
        [OperationContract]
        Lief HoleBevorzugtenLieferanten(ServerParameter serverParameter, int keyLief);
        [OperationContract]
        ObservableCollection<Lief> HoleAlleLieferantenMitEmailadresse(ServerParameter serverParameter, IList<string> listeKeyLiefs, bool istRetoure);
    }
    /// <summary>
    /// Yields a prefix string for a LimitplanvorgangTyp value. No ServerParameter is passed, so
    /// nothing server-side is handed over with the call.
    /// </summary>
    public interface ILimitplanvorgangPraefixFabrik
    {
        string ErzeugePraefix(LimitplanvorgangTyp typ);
    }
    [ServiceContract]
    public interface ILizeService : IImplementation<Lize>
    {
        [OperationContract]
        Lize LadeLizenz(ServerParameter parameter);
    }
    /// <summary>
    /// LizenzierteModule is a settable HashSet, so adding the same module twice leaves one entry.
    /// Assigning the property swaps the whole set at once.
    /// </summary>
    public interface ILizenz
    {
        byte AnzahlFilialen();
        byte AnzahlKassen();
        bool IstModulLizenziert(HashSet<LizenzModul> module);
        bool IstModulLizenziert(LizenzModul modul);
        HashSet<LizenzModul> LizenzierteModule { get; set; }
    }

    /// <summary>
    /// Neither method carries OperationContract, so both are in-process only despite the
    /// ServiceContract attribute. ErstelleNeuenTreuepunkteFuer receives keyKund separately from the
    /// Lkor object it stores.
    /// </summary>
    [ServiceContract]
    public interface ILkorService : IImplementation<Lkor>
    {
        Lkor HoleTreuepunkteFuer(ServerParameter serverParameter, int keyKund);
        FehlerObjekt ErstelleNeuenTreuepunkteFuer(ServerParameter serverParameter, int keyKund, Lkor treuepunkte);
    }
    /// <summary>
    /// Unlike the surrounding contracts, this does not extend IImplementation. Both operations
    /// return the non-generic Ergebnis rather than a typed result.
    /// </summary>
    [ServiceContract]
    public interface IMailAusMktoSender
    {
        /// <summary>
        /// keyMkto is passed once for the whole call, alongside a list of MailSendenParameter
        /// entries.
        /// </summary>
        [OperationContract]
        Ergebnis SendeMail(ServerParameter serverParameter, int keyMkto, IList<MailSendenParameter> mailSendenParameterListe);
        [OperationContract]
        Ergebnis PruefeMailVerbindungsdaten(ServerParameter serverParameter, ObservableCollection<Mkto> listeMkto);
    }
    /// <summary>
    /// An implementation must satisfy IMakroService and IImplementation&lt;Makro&gt; as well as the
    /// two filter operations declared here.
    /// </summary>
    [ServiceContract]
    public interface IMakroFilterService : IMakroService, IImplementation<Makro>
    {
        /// <summary>
        /// Filter objects, grouping levels and the Makro arrive together in one call. The outcome
        /// is reported through a FehlerObjekt.
        /// </summary>
        [OperationContract]
        FehlerObjekt FilterSpeichern(ServerParameter serverParameter, Filterobjekte filterobjekte, List<Gruppierungsebene> gruppierungen, Makro makro);
        /// <summary>
        /// The filter is looked up by makro_bezeichnung, a text label, not by a numeric key.
        /// </summary>
        [OperationContract]
        Filterobjekte LadeEinenFilter(ServerParameter serverParameter, string makro_bezeichnung);
    }
    /// <summary>
    /// SpeichereMandantenbezeichnung has no OperationContract, so it is callable only in-process.
    /// </summary>
    [ServiceContract]
    public interface IMandService : IImplementation<Mand>
    {
        FehlerObjekt SpeichereMandantenbezeichnung(ServerParameter serverParameter, string mandKurz);
    }
    /// <summary>
    /// Carries no ServiceContract at all, so neither method can be reached over WCF.
    /// </summary>
    public interface IMansService : IImplementation<Mans>
    {
        Mans HoleStandardwerteMitBezeichnung(ServerParameter parameter);
        FehlerObjekt SpeichereGwvMandantenstammdaten(ServerParameter parameter, GwvMandantendaten mandantenstammdaten);
    }
    /// <summary>
    /// Marked ServiceContract, yet none of its three methods is an OperationContract. The keyAgru
    /// int and keyAaus byte pair matches the key types in IUmsatzBuchung and
    /// IVerkaufsErfassungService.HoleArtikeldaten.
    /// </summary>
    [ServiceContract]
    public interface IMaplService : IImplementation<Mapl>
    {
        IList<Mapl> HoleAktiveMarktplaetzeFuerDieArtikel(ServerParameter parameter, string kontext, string spaltenDefinition, IList<int> keyAgruListe);
        IList<Mapl> HoleAlleMaplAktivUndNichtAktiv(ServerParameter serverParameter, int keyAgru, byte keyAaus);
        IList<Mapl> HoleAlleAktiveMaplsFuerFilter(ServerParameter serverParameter, List<Filterkriterium> filterkriteriums);
    }
    /// <summary>
    /// Initialisiere supplies Rundungsart, kleinsteMuenzeinheit and the calculation mode, none of
    /// which BerechneVkMit receives. Within this interface Initialisiere is the only way to set
    /// them, so it belongs before the first BerechneVkMit call.
    /// </summary>
    public interface IMarktplatzVkReduzierer
    {
        IKalkulationsBerechnerErzeuger KalkulationsBerechnerErzeuger { get; set; }
        /// <summary>
        /// rundung is an int, while wert, senkung and abzug are decimal. The
        /// MarktplatzVkReduzierungsArt argument selects which reduction kind applies.
        /// </summary>
        decimal BerechneVkMit(MarktplatzVkReduzierungsArt art, decimal wert, decimal senkung, int rundung, decimal abzug);
        void Initialisiere(Rundungsart rundungsart, int kleinsteMuenzeinheit, KalkulationsBerechnungsart kalkulationsBerechnungsart);
    }
    /// <summary>
    /// ErstelleNeuesElement(ServerParameter) recurs in many contracts below, such as Mkto, Naen,
    /// Nama, Napl, Napr, Nave, Ofar, Okat, Omat, Redu, Reer, Rekl, Rela, Rema, Risi, Serv, Shop,
    /// Sohl, Stkz, Tief, Trmk and Vers. Each interface declares it separately with its own return
    /// type, so changing one leaves the others untouched.
    /// </summary>
    [ServiceContract]
    public interface IMatrService : IImplementation<Matr>
    {
        [OperationContract]
        Matr ErstelleNeuesElement(ServerParameter serverParameter);
    }
    [ServiceContract]
    public interface IMehrfachauswahlReportsService : IImplementation<MehrfachauswahlReports>
    {
        /// <summary>
        /// The filter parameter type comes from the Implementationen namespace. The result is an
        /// ObservableCollection wrapped in Ergebnis rather than a bare collection.
        /// </summary>
        [OperationContract]
        Ergebnis<ObservableCollection<MehrfachauswahlReports>> HoleDruckjobs(ServerParameter serverParameter, Implementationen.MehrfachauswahlReportsFilterParameter filterParameter);
        /// <summary>
        /// Deletes by a list of Jobnr values in one call.
        /// </summary>
        [OperationContract]
        Ergebnis LoescheReport(ServerParameter serverParameter, IList<int> listeJobnr);
    }
    [ServiceContract]
    public interface IMktoService : IImplementation<Mkto>
    {
        [OperationContract]
        Mkto ErstelleNeuesElement(ServerParameter serverParameter);
        [OperationContract]
        Mkto HoleEmailKontodatenFuer(ServerParameter serverParameter, int keyMkto);
        /// <summary>
        /// Has the same signature as HoleEmailKontodatenFuer. The method chosen is the only thing
        /// that tells the two results apart, and the same holds for the Smtp and MailAbruf pairs
        /// below.
        /// </summary>
        [OperationContract]
        Mkto HoleEmailKontodatenMitEntschluesseltemKennwortFuer(ServerParameter serverParameter, int keyMkto);
        [OperationContract]
        ObservableCollection<Mkto> HoleAlleMailkontenFuerSmtpVersandOhneEntschluesseltemPasswort(ServerParameter serverParameter);
        [OperationContract]
        ObservableCollection<Mkto> HoleAlleMailkontenFuerSmtpVersandMitEntschluesseltemPasswort(ServerParameter serverParameter);
        /// <summary>
        /// The MailAbruf lookups take a mailAbrufFormat string, while the Smtp lookups filter by
        /// nothing beyond the ServerParameter.
        /// </summary>
        [OperationContract]
        ObservableCollection<Mkto> HoleAlleMailkontenFuerMailAbrufOhneEntschluesseltemPasswort(ServerParameter serverParameter, string mailAbrufFormat);
        [OperationContract]
        ObservableCollection<Mkto> HoleAlleMailkontenFuerMailAbrufMitEntschluesseltemPasswort(ServerParameter serverParameter, string mailAbrufFormat);
        /// <summary>
        /// Selects a single Mkto by a format string rather than by keyMkto.
        /// </summary>
        [OperationContract]
        Mkto HoleEmailKontodatenFuerMailVersand(ServerParameter serverParameter, string format);
    }
    /// <summary>
    /// BestimmeMwstFuer and HoleFuerLand return void. Within this interface their results can
    /// surface through MwSt, MwstListe and the two callbacks. The callbacks are settable Action
    /// properties, not events, so each assignment replaces any handler set before.
    /// </summary>
    public interface IMwstHelper
    {
        Mwst MwSt { get; set; }
        ObservableCollection<Mwst> MwstListe { get; set; }
        Action<Mwst> OnMwStGeladen { get; set; }
        Action OnMwstListeGeladen { get; set; }
        void BestimmeMwstFuer(ServerParameter parameter, string land, short keyMwkz);
        void HoleFuerLand(ServerParameter parameter, string land);
        /// <summary>
        /// Takes no ServerParameter. The MwstListe that HoleFuerLand fills is the list this
        /// interface offers for it to read.
        /// </summary>
        decimal HoleMwstProzentAusDerMwstListe(string land, short keyMwkz);
    }
    [ServiceContract]
    public interface IMwstService : IImplementation<Mwst>
    {
        /// <summary>
        /// Rate keys are short (keyMwkz here, mwkzTyp below), and land is a string.
        /// </summary>
        [OperationContract]
        Mwst HoleFuerLandUndKey(ServerParameter parameter, string land, short keyMwkz);
        [OperationContract] 
        ObservableCollection<Mwst> HoleMwstFuerLand(ServerParameter parameter, string land);
        /// <summary>
        /// Picks a rate by mwkzTyp for the Mandant instead of by land and key.
        /// </summary>
        [OperationContract]
        Mwst HoleFuerMandantUndMwkzTyp(ServerParameter parameter, short mwkzTyp);
        [OperationContract]
        ObservableCollection<Mwst> HoleFuerMandant(ServerParameter parameter);
    }
    [ServiceContract]
    public interface INaenService : IImplementation<Naen>
    {
        [OperationContract]
        Naen ErstelleNeuesElement(ServerParameter serverParameter);
    }
    [ServiceContract]
    public interface INamaService : IImplementation<Nama>
    {
        [OperationContract]
        Nama ErstelleNeuesElement(ServerParameter serverParameter);
    }
    [ServiceContract]
    public interface INaplService : IImplementation<Napl> 
    {
        [OperationContract]
        Napl ErstelleNeuesElement(ServerParameter serverParameter);
    }
    [ServiceContract]
    public interface INaprService : IImplementation<Napr>
    {
        [OperationContract]
        Napr ErstelleNeuesElement(ServerParameter serverParameter);
    }
    [ServiceContract]
    public interface INaveService : IImplementation<Nave>
    {
        [OperationContract]
        Nave ErstelleNeuesElement(ServerParameter serverParameter);
    }
    /// <summary>
    /// In every method the tax value comes first and the amount second. Each direction has a plain
    /// variant and a MitRundung variant. RundeAufZweiStellen is also available on its own.
    /// </summary>
    public interface INettoBruttoBerechner
    {
        decimal BerechneBrutto(decimal mwst, decimal netto);
        decimal BerechneNetto(decimal mwst, decimal brutto);
        decimal BerechneBruttoMitRundung(decimal mwst, decimal netto);
        decimal BerechneNettoMitRundung(decimal mwst, decimal brutto);
        decimal RundeAufZweiStellen(decimal wert);
    }
    [ServiceContract]
    public interface INosEigenschaftService : IImplementation<NosEigenschaft>
    {
        /// <summary>
        /// The whole list is saved in one call, with a single FehlerObjekt returned for it.
        /// </summary>
        [OperationContract]
        FehlerObjekt SpeichereNosAktiv(ServerParameter parameter, IList<NosEigenschaft> liste);
    }
    /// <summary>
    /// Generic over T, so the copy comes back typed as the argument's static type. The signature
    /// does not fix how deep the copy goes.
    /// </summary>
    public interface IObjektKopierer
    {
        T KopiereObjekt<T>(T objekt);
    }

    [ServiceContract]
    public interface IOfarService : IImplementation<Ofar> {
        [OperationContract]
        Ofar ErstelleNeuesElement(ServerParameter serverParameter);
    }
    [ServiceContract]
    public interface IOkatService : IImplementation<Okat>
    {
        [OperationContract]
        Okat ErstelleNeuesElement(ServerParameter serverParameter);
    }
    [ServiceContract]
    public interface IOmatService : IImplementation<Omat>
    {
        [OperationContract]
        Omat ErstelleNeuesElement(ServerParameter serverParameter);
    }
    public interface IOptionsErmittler
    {
        /// <summary>
        /// The int is handed to undFuehreDannAus instead of being returned, so any work that needs
        /// the value has to sit inside that delegate.
        /// </summary>
        void ErmittleIntWertFuer(ServerParameter parameter, int optionsNummer, Action<int> undFuehreDannAus);
    }
    /// <summary>
    /// None of the three methods is an OperationContract. Personalnummern are decimal, like
    /// Lieferantennummern in ILiefService.
    /// </summary>
    [ServiceContract]
    public interface IPersService : IImplementation<Pers>
    {
        ObservableCollection<Pers> HoleMitBezeichnungFuerFilter(ServerParameter serverParameter, IList<Filterkriterium> filter);
        decimal ErmittleMaxPersonalnummer(ServerParameter parameter);
        bool IstPersonalnummeVorhanden(ServerParameter parameter, decimal nummer);
    }
    public interface IPiktogrammdaten
    {
        /// <summary>
        /// Umsatz, Bestand, BestandAnfangszeitraum, OnlineVerkauf and OnlineRetoure are int and
        /// hold whole quantities only. Every other property except InventoryInvestment is decimal.
        /// </summary>
        int Umsatz { get; set; }
        int Bestand { get; set; }
        int BestandAnfangszeitraum { get; set; }
        int OnlineVerkauf { get; set; }
        int OnlineRetoure { get; set; }
        decimal Aq { get; set; }
        decimal Db { get; set; }
        decimal DbProzent { get; set; }
        decimal SollKalkulation { get; set; }
        decimal IstKalkulation { get; set; }
        decimal IstAbschlag { get; set; }
        decimal Rohertrag { get; set; }
        decimal RohertragProzent { get; set; }
        decimal BestandEkNetto { get; set; }
        decimal BestandEkBrutto { get; set; }
        decimal BestandVkIstNetto { get; set; }
        decimal BestandVkIstBrutto { get; set; }
        decimal UmsatzEkNetto { get; set; }
        decimal UmsatzEkBrutto { get; set; }
        decimal UmsatzVkIstNetto { get; set; }
        decimal UmsatzVkIstBrutto { get; set; }
        decimal BestandAnfangszeitraumEkNetto { get; set; }
        decimal BestandAnfangszeitraumEkBrutto { get; set; }
        decimal Tor { get; set; }
        decimal Prof { get; set; }
        decimal Lug { get; set; }
        decimal Rkz { get; set; }
        /// <summary>
        /// The global:: qualifier and full namespace path bind this type exactly, whatever other
        /// InventoryInvestment might be visible here.
        /// </summary>
        global::GlobaleDefinitionen.Auswertung.InventoryInvestment InventoryInvestment { get; set; }
    }
    [ServiceContract]
    public interface IPraeService : IImplementation<Prae>
    {
        /// <summary>
        /// No OperationContract, so this is callable only in-process.
        /// </summary>
        bool IstPraemieVorhanden(ServerParameter serverParameter, string praemie);
    }
    /// <summary>
    /// Ek, VkSoll, VkAkt and VkIst each appear as a base value plus Netto and Brutto variants.
    /// BerechnungsPropertyChanged is a settable Action&lt;string&gt;, not an event: one assignment
    /// replaces the previous listener, and any holder of the property can invoke it.
    /// </summary>
    public interface IPreis
    {
        int Menge { get; set; }
        decimal Ek { get; set; }
        decimal EkNetto { get; set; }
        decimal EkBrutto { get; set; }
        decimal VkSoll { get; set; }
        decimal VkSollNetto { get; set; }
        decimal VkSollBrutto { get; set; }
        decimal VkAkt { get; set; }
        decimal VkAktNetto { get; set; }
        decimal VkAktBrutto { get; set; }
        decimal Rabatt { get; set; }
        decimal VkIst { get; set; }
        decimal VkIstNetto { get; set; }
        decimal VkIstBrutto { get; set; }
        decimal VkIstGes { get; set; }
        decimal MehrwertSteuer { get; set; }
        bool Rabattierfaehig { get; set; }
        string Reduzierungsgrund { get; set; }
        Action<string> BerechnungsPropertyChanged { get; set; }
        void FuehrePropertyChangeFuerAlleAnzeigefelderAus();
    }
    /// <summary>
    /// AendereSteuer and AendereMenge receive no IPreis or tax rate. They act on what
    /// InitialisierePreisBerechnerBasis supplied, so that call must come first. BerechneNeu is the
    /// one method that takes the IPreis again explicitly.
    /// </summary>
    public interface IPreisBerechnerBasis
    {
        void InitialisierePreisBerechnerBasis(IPreis preis, decimal mehrwertSteuer, bool istNetto);
        void AendereSteuer(bool istNetto);
        void AendereMenge(int menge);
        void BerechneNeu(IPreis preis);
    }
    /// <summary>
    /// InitialisierePreisBerechnerListe receives the positions and the netto flag. The distribution
    /// and fixing methods then take only a value, so initialisation must precede them.
    /// </summary>
    public interface IPreisBerechnerListe
    {
        ObservableCollection<IPreis> PositionsListe { get; set; }
        void InitialisierePreisBerechnerListe(ObservableCollection<IPreis> positionsListe, bool IstNetto);
        void VerteileGesamtRabatt(decimal neuerGesamtRabatt);
        /// <summary>
        /// Takes an ISetPreis rather than a decimal, so the target total comes from that object's
        /// set price members.
        /// </summary>
        void VerteileGesamtVk(ISetPreis setPreis);
        void SetzeGesamtRabattFest(decimal gesamtRabatt);
        void SetzeZusatzRabattFest(decimal zusatzRabatt);
        decimal BerechneGesamtVk();
    }
    /// <summary>
    /// SetzeEckpreislageMit supplies aufrundung and abzug, which BerechneDenPreis does not receive.
    /// Call it before computing any price.
    /// </summary>
    public interface IPreisKorrekturBerechner
    {
        decimal BerechneDenPreis(decimal preis);
        void SetzeEckpreislageMit(int aufrundung, decimal abzug);
    }
    [ServiceContract]
    public interface IRabattPositionsService : IImplementation<Prap>
    {
        /// <summary>
        /// Returns an int rather than a FehlerObjekt like most save operations here.
        /// </summary>
        [OperationContract]
        int SpeichereRabatte(ServerParameter serverParameter, IList<Prap> rabattliste);
    }
    /// <summary>
    /// None of the three save variants is an OperationContract. Only the middle one takes a
    /// caller-supplied IDbZugriff, which also could not be passed across a WCF boundary.
    /// </summary>
    [ServiceContract]
    public interface IRabfService : IImplementation<Rabf>
    {
        FehlerObjekt SpeichereListeInTransaktion(ServerParameter parameter, IList<Rabf> liste);
        FehlerObjekt SpeichereListeInBestehenderTransaktion(ServerParameter parameter, IList<Rabf> liste, ElvoNex.Datenzugriff.IDbZugriff dbZugriff);
        FehlerObjekt SpeichereListeOhneTransaktion(ServerParameter parameter, IList<Rabf> liste);
    }
    [ServiceContract]
    public interface IReduService : IImplementation<Redu>
    {
        [OperationContract]
        Redu ErstelleNeuesElement(ServerParameter serverParameter);
    }
    [ServiceContract]
    public interface IReerService : IImplementation<Reer>
    {
        [OperationContract]
        Reer ErstelleNeuesElement(ServerParameter serverParameter);
    }
    [ServiceContract]
    public interface IReklService : IImplementation<Rekl>
    {
        [OperationContract]
        Rekl ErstelleNeuesElement(ServerParameter serverParameter);
    }
    [ServiceContract]
    public interface IRelaService : IImplementation<Rela>
    {
        [OperationContract]
        Rela ErstelleNeuesElement(ServerParameter serverParameter);
    }
    [ServiceContract]
    public interface IRemaService : IImplementation<Rema>
    {
        [OperationContract]
        Rema ErstelleNeuesElement(ServerParameter serverParameter);
    }
    [ServiceContract]
    public interface IRevaService : IImplementation<Reva>
    {
        [OperationContract]
        Reva LadeVersandart(ServerParameter serverParameter, string versandart);
        [OperationContract]
        Reva LadeVersandartAnhandBezeichnung(ServerParameter serverParameter, string revaBez);
        /// <summary>
        /// The only ErstelleNeuesElement in this file that takes more than a ServerParameter.
        /// neuesElementSpeichern decides whether the new element is persisted as part of the call.
        /// </summary>
        [OperationContract]
        Reva ErstelleNeuesElement(ServerParameter serverParameter, string revaBez, MwstTyp mwstTyp, decimal revaRevk, bool neuesElementSpeichern);
    }
    [ServiceContract]
    public interface IRisiService : IImplementation <Risi>
    {
        /// <summary>
        /// HoleStandardRisiko needs only the ServerParameter.
        /// </summary>
        [OperationContract]
        Risi HoleStandardRisiko(ServerParameter parameter);
        [OperationContract]
        Risi ErstelleNeuesElement(ServerParameter serverParameter);
    }
    [ServiceContract]
    public interface IRvwArtikelSucheService : IImplementation<RvwArtikelSuche>
    {
        /// <summary>
        /// Both searches cap results with maximaleAnzahlTreffer. They differ only in which number
        /// suchText is matched against.
        /// </summary>
        [OperationContract]
        ObservableCollection<RvwArtikelSuche> HoleSuchergebnisViaArtikelnummer(ServerParameter parameter, string suchText, int maximaleAnzahlTreffer);
        [OperationContract]
        ObservableCollection<RvwArtikelSuche> HoleSuchergebnisViaBestellnummer(ServerParameter parameter, string suchText, int maximaleAnzahlTreffer);
    }
    [ServiceContract]
    public interface ISaisService : IImplementation<Sais>
    {
        [OperationContract]
        Sais ErmittleSaisonBeiNeuanlage(ServerParameter serverParameter);
        [OperationContract]
        IList<Sais> ErmittleAktuelleUndVorSaison(ServerParameter serverParameter);
        [OperationContract]
        Sais ErmittleAktuelleSaison(ServerParameter serverParameter);
        [OperationContract]
        Sais ErmittleVorSaison(ServerParameter serverParameter);
        [OperationContract]
        Sais ErmittleNaechsteSaison(ServerParameter serverParameter);
        /// <summary>
        /// The only season lookup that takes a reference Sais instead of working from the
        /// ServerParameter alone.
        /// </summary>
        [OperationContract]
        Sais ErmittleSaisonNachAngegebenerSaison(ServerParameter serverParameter, Sais saison);
        [OperationContract]
        IList<Sais> ErmittleAktuelleVorUndNachSaison(ServerParameter serverParameter);
        [OperationContract]
        ObservableCollection<Sais> ErmittleSaisonsNachOptionen(ServerParameter serverParameter);
    }

    [ServiceContract]
    public interface ISammeldruckService : IImplementation<Sammeldruck>
    {
        [OperationContract]
        FehlerObjekt ErstelleDruckjobs(ServerParameter serverParameter, Sammeldruck sammeldruckParameter);
    }
    [ServiceContract]
    public interface IServService : IImplementation<Serv>
    {
        [OperationContract]
        Serv ErstelleNeuesElement(ServerParameter serverParameter);
    }
    /// <summary>
    /// Not derived from IImplementation. SpeichereStandardwerte takes the list first and the
    /// ServerParameter last, the reverse of most operations in this file.
    /// </summary>
    [ServiceContract]
    public interface IServiceMitStandardwerten
    {
        [OperationContract]
        FehlerObjekt SpeichereStandardwerte(List<Standardwert> standardWerte, ServerParameter parameter);
        [OperationContract]
        ObservableCollection<Standardwert> LadeStandardwerte(ServerParameter parameter);
        [OperationContract]
        ObservableCollection<Standardwert> LadeUrsprungswerteDerStandardwerte(ServerParameter parameter);
    }
    public interface ISetPosition
    {
        int SetNr { get; set; }
    }
    /// <summary>
    /// Unlike IPreis, change notification uses real PropertyChangedEventHandler events, so several
    /// subscribers can attach without replacing each other.
    /// </summary>
    public interface ISetPreis
    {
        decimal SetVkAkt { get; set; }
        decimal SetRabatt { get; set; }
        decimal SetVkIst { get; set; }
        string SetReduzierungsgrund { get; set; }
        event System.ComponentModel.PropertyChangedEventHandler SetBerechnungsPropertyChanged;
        event System.ComponentModel.PropertyChangedEventHandler SetReduzierungsgrundsPropertyChanged;
        void FuehrePropertyChangeFuerAlleAnzeigefelderAus();
    }
    [ServiceContract]
    public interface IShfvService : IImplementation<Shfv>
    {
        /// <summary>
        /// keyShop is a short here, while IShopService.HoleShopFuer takes an int key.
        /// </summary>
        [OperationContract]
        FehlerObjekt SpeichereShopFilialen(ServerParameter parameter, IList<Shfv> filiListe, short keyShop);
    }
    [ServiceContract]
    public interface IShopService : IImplementation<Shop>
    {
        /// <summary>
        /// The Shop and its Shfv list are saved in one call with one FehlerObjekt result.
        /// </summary>
        [OperationContract]
        FehlerObjekt SpeichereShopUndFilialen(ServerParameter parameter, Shop shop, IList<Shfv> filiListe);
        [OperationContract]
        ObservableCollection<Shop> HoleShopdaten(ServerParameter serverParameter, IList<Filterkriterium> filterkriterien);
        [OperationContract]
        Shop HoleShopFuer(ServerParameter serverParameter, int keyShop);
        /// <summary>
        /// A list-based variant of HoleShopFuer, taking several shop keys at once.
        /// </summary>
        [OperationContract]
        List<Shop> HoleShopsFuer(ServerParameter serverParameter, List<int> shopKeys);
        [OperationContract]
        Shop ErstelleNeuesElement(ServerParameter serverParameter);
    }
    [ServiceContract]
    public interface ISohlService : IImplementation<Sohl>
    {
        [OperationContract]
        Sohl ErstelleNeuesElement(ServerParameter serverParameter);
    }
    public interface ISortimentsErmittler
    {
        /// <summary>
        /// String in, string out; no ServerParameter is passed.
        /// </summary>
        string ErstelleSortimentString(string sortiment);
    }
    [ServiceContract]
    public interface ISpraService : IImplementation<Spra>
    {
        /// <summary>
        /// No OperationContract, so this is callable only in-process.
        /// </summary>
        bool IstSpracheVorhanden(ServerParameter serverParameter, string sprache);
    }
    [ServiceContract]
    public interface IStBenuAuswahlService : IImplementation<StBenuAuswahl>
    {
        /// <summary>
        /// Each of the four St...AuswahlService contracts has one search operation that takes a
        /// dedicated search-parameter object and returns an ObservableCollection.
        /// </summary>
        [OperationContract]
        ObservableCollection<StBenuAuswahl> SucheBenutzerFuer(ServerParameter parameter, StBenuSuche stBenuSuche);
    }
    [ServiceContract]
    public interface IStKundAuswahlService : IImplementation<StKundAuswahl>
    {
        [OperationContract]
        ObservableCollection<StKundAuswahl> SucheKundenFuer(ServerParameter parameter, StKundSuche stKundSuche);
    }
    [ServiceContract]
    public interface IStLiefAuswahlService : IImplementation<StLiefAuswahl>
    {
        [OperationContract]
        ObservableCollection<StLiefAuswahl> SucheLieferantenFuer(ServerParameter parameter, StLiefSuche stLiefSuche);
    }
    [ServiceContract]
    public interface IStPersAuswahlService : IImplementation<StPersAuswahl>
    {
        [OperationContract]
        ObservableCollection<StPersAuswahl> SuchePersonalFuer(ServerParameter parameter, StPersSuchParameter stPersSuchParameter);
    }
    public interface IStandardwertProvider
    {
        List<string> StandardwertEigenschaften();
    }
    [ServiceContract]
    public interface IStandardwertService : IImplementation<Standardwert>
    {
        /// <summary>
        /// Like SpeichereStandardwerte, this takes the list first and the ServerParameter last.
        /// </summary>
        [OperationContract]
        FehlerObjekt SpeichereOderAktualisiereListe(IList<Standardwert> element, ServerParameter serverParameter);
    }
    [ServiceContract]
    public interface IStartUpService : IImplementation<StartUpWerte>
    {
        [OperationContract]
        StartUpWerte LadeStartUpWerte(ServerParameter serverParameter);
    }
    [ServiceContract]
    public interface IStkzService : IImplementation<Stkz>
    {
        [OperationContract]
        Stkz ErstelleNeuesElement(ServerParameter serverParameter);
    }
    public interface ISybePruefung
    {
        /// <summary>
        /// Receives a property name alongside the Sybe element and returns a FehlerObjekt.
        /// </summary>
        FehlerObjekt FuehrePruefungenDurch(Sybe element, string propertyName);
    }
    public interface ITaskAusfuehrer
    {
        void FuehreAus(Task task, ServerParameter parameter);
        /// <summary>
        /// Get-only and separate from FuehreAus, which returns void. Read it after FuehreAus to
        /// learn the outcome.
        /// </summary>
        bool ExportErfolgreich { get; }
    }
    [ServiceContract]
    public interface ITaskService : IImplementation<Task>
    {
        /// <summary>
        /// No OperationContract. taskVorgang is passed as an int.
        /// </summary>
        void FuehreAktiveTasksAusFuer(ServerParameter parameter, int taskVorgang);
    }
    [ServiceContract]
    public interface ITiefService : IImplementation<Tief>
    {
        [OperationContract]
        Tief ErstelleNeuesElement(ServerParameter serverParameter);
    }
    [ServiceContract]
    public interface ITrmkService : IImplementation<Trmk>
    {
        /// <summary>
        /// No OperationContract, unlike ErstelleNeuesElement below. Both bezeichnung and key are
        /// strings.
        /// </summary>
        Trmk HoleHandelsmarke(ServerParameter serverParameter, string bezeichnung, string key);
        [OperationContract]
        Trmk ErstelleNeuesElement(ServerParameter serverParameter);
    }
    [ServiceContract]
    public interface ITsfEinzelbuchungService : IImplementation<TsfArtikel>
    {
        /// <summary>
        /// Returns a TsfBestandsabfrageErgebnis, not a bool, despite the Ist prefix. mengeErfasst
        /// is passed as an int.
        /// </summary>
        [OperationContract]
        TsfBestandsabfrageErgebnis IstBestandGroesserGleichNull(ServerParameter serverParameter, TsfArtikel artikel, int mengeErfasst);
        /// <summary>
        /// The bool transfer is passed for the whole list, not per article.
        /// </summary>
        [OperationContract]
        FehlerObjekt BucheListe(ServerParameter serverParameter, IList<TsfArtikel> artikelListe, bool transfer);
    }
    public interface IUmsatzBuchung
    {
        int KeyAgru { get; set; }
        /// <summary>
        /// KeyAaus and PosRef are bytes, limited to 0 to 255.
        /// </summary>
        byte KeyAaus { get; set; }
        int KeyFili { get; set; }
        byte PosRef { get; set; }
        int Menge { get; set; }
    }
    [ServiceContract]
    public interface IUsvrService : IImplementation<Usvr>
    {
        /// <summary>
        /// No OperationContract, so this is callable only in-process.
        /// </summary>
        ObservableCollection<Usvr> HoleUserdaten(ServerParameter serverParameter, IList<Filterkriterium> filterkriterien);
    }
    [ServiceContract]
    public interface IVerkaufsErfassungService : IImplementation<VerkaufsErfassung>
    {
        [OperationContract]
        VerkaufsEinstellungen HoleEinstellungen(ServerParameter parameter);
        /// <summary>
        /// Although it returns void, it is not marked IsOneWay, so WCF treats it as request-reply
        /// and the caller waits for the service to finish.
        /// </summary>
        [OperationContract]
        void SpeichereEinstellungen(ServerParameter parameter, VerkaufsEinstellungen einstellungen);
        [OperationContract]
        VerkaufArtikeldaten HoleArtikeldaten(ServerParameter parameter, int keyFili, int keyAgru, byte keyAaus);
    }
    [ServiceContract]
    public interface IVersService : IImplementation<Vers>
    {
        [OperationContract]
        Vers ErstelleNeuesElement(ServerParameter serverParameter);
    }
    [ServiceContract]
    public interface IVersioniposService : IImplementation<Versionipos>
    {
        /// <summary>
        /// The two operations return different types, Versionipos and VersionDbIpos.
        /// </summary>
        [OperationContract]
        Versionipos HoleAktuelleVersion(ServerParameter serverParameter);
        [OperationContract]
        VersionDbIpos HoleAktuelleDbIposVersion(ServerParameter serverParameter);
    }
    public interface IVertPruefung : IPruefung
    {
        /// <summary>
        /// Extends IPruefung and checks one Vert against a list of Vert entries.
        /// </summary>
        FehlerObjekt Pruefe(Vert element, IList<Vert> liste);
    }
    [ServiceContract]
    public interface IVertService : IImplementation<Vert>
    {
        /// <summary>
        /// Returns a FehlerObjekt rather than a numeric type.
        /// </summary>
        [OperationContract]
        FehlerObjekt HoleNeueVerteilungsnummer(ServerParameter parameter);
        [OperationContract]
        ObservableCollection<Vert> HolleAlleNichtManuelle(ServerParameter parameter);
    }
}
