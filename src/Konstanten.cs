/*
 * Holds the program's fixed values as members of one class and its nested classes. Most members
 * are string identifiers whose text matches the member name, and the nested classes group them by
 * family: commands, ribbon tabs, settings keys, report tag names, computed list fields, table and
 * column names. A few members are numbers, separators and prefixes. Nothing here runs logic; the
 * only properties return a literal or another constant of the same class. The const members are
 * compiled into every assembly that references them, so a changed value reaches other assemblies
 * only after they are rebuilt. The static fields and properties are read at run time.
 */
namespace GlobaleDefinitionen
{
    /// <summary>
    /// The class is neither static nor sealed and declares no instance members, so every value is
    /// reached through the type name, for example Konstanten.Suche or
    /// Konstanten.Kommandos.SpeichernCommand. Some nested classes are static and others are not;
    /// that only decides whether they can be instantiated, and access through the type name looks
    /// the same for both.
    /// </summary>
    public class Konstanten
    {
        /// <summary>
        /// interne GLN für die Identifizierung von Sonderaufträgen/Sonderbelegen
        /// </summary>
        public const string DummyGln = "8888888888017";

        /// <summary>
        /// Like DummyGln above it, this and the next four GLN values are thirteen-digit strings
        /// rather than numbers, so every digit is kept and compared as text. A caller comparing a
        /// GLN against them needs exactly the same characters, with no spaces, padding or numeric
        /// formatting.
        /// </summary>
        public const string EccGln = "4399901988415";

        public const string NtgGln = "4399902220934";

        public const string DccGln = "4043593000015";

        public const string FunGln = "8719332205510";

        public const string VedesGln = "4018501000005";

        /// <summary>
        /// siehe sqlprep.k - Konstante DECKBEITRPROZ_MAX
        /// </summary>
        public static readonly decimal DeckungsbeitragProzentMaximum = 9999M;

        /// <summary>
        /// The value matches its member name exactly, while TableLimo further down is the
        /// lower-case "limo". Under ordinal comparison the two strings never match each other.
        /// </summary>
        public const string LimoListe = "LimoListe";

        /// <summary>
        /// The value contains a space ("Kdzk Control"), unlike every other Control identifier in
        /// this class, so joining "Kdzk" and "Control" without a space does not produce it.
        /// </summary>
        public const string KdzkControl = "Kdzk Control";

        /// <summary>
        /// The Einkaufsplan property below returns this same constant, so both paths give identical
        /// text. Einkaufsplanung further down is a separate string that merely starts with the same
        /// letters, so a StartsWith("Einkaufsplan") test matches both.
        /// </summary>
        public const string EinkaufsplanKonstante = "Einkaufsplan";

        /// <summary>
        /// The KerKompakt property returns this value, while KerKompaktListe returns the hyphenated
        /// "Ker-Kompakt". The two texts differ by one character and are not interchangeable in an
        /// exact comparison.
        /// </summary>
        public const string KerKompaktKonstante = "KerKompakt";

        /// <summary>
        /// Also returned through the KundHistorieGrid property, so either access gives the same
        /// string.
        /// </summary>
        public const string KundHistorieGridKonstante = "KundHistorieGrid";

        /// <summary>
        /// From here to the end of the const block, most values are spelled exactly like their
        /// member names. Renaming a member therefore leaves its stored text unchanged: string
        /// comparisons see the value, not the name, so a rename and a value change have to be made
        /// separately.
        /// </summary>
        public const string InvControl = "InvControl";
        /// <summary>
        /// The RibbonMenu class holds InvAuswahlTab and InvZuordnungTab, which equal these two
        /// values with "Tab" appended (InvAuswahlControl without its "Control").
        /// InvPositionsDetailsTab there has no matching value in this group.
        /// </summary>
        public const string InvAuswahlControl = "InvAuswahlControl";
        public const string InvZuordnung = "InvZuordnung";
        /// <summary>
        /// AnbControl is followed by thirteen Anb identifiers, counting
        /// AnbLieferscheinNummerAendern further down. RibbonMenu also lists thirteen Anb tab names,
        /// but four of them cannot be built by appending "Tab" to a value here: the two Rabatte
        /// entries, the Lieferschein entry and AnbVerteilschluesselAendern differ in wording or
        /// spelling.
        /// </summary>
        public const string AnbControl = "AnbControl";
        public const string AnbAuftragsauswahl = "AnbAuftragsauswahl";
        public const string AnbLieferterminAenderung = "AnbLieferterminAenderung";
        public const string AnbWareneingang = "AnbWareneingang";
        public const string AnbMengenKorrektur = "AnbMengenKorrektur";
        public const string AnbDispoReduzierung = "AnbDispoReduzierung";
        public const string AnbRabatteAendern = "AnbRabatteAendern";
        public const string AnbErweiterteRabatteAendern = "AnbErweiterteRabatteAendern";
        public const string AnbSaisonAendern = "AnbSaisonAendern";
        public const string AnbAuftragsSaisonAendern = "AnbAuftragsSaisonAendern";
        public const string AnbDisposLoeschen = "AnbDisposLoeschen";
        /// <summary>
        /// The value is spelled "AnbVerteilschluesseelAendern", not like the member name, while
        /// AnbVerteilschluesselAnwenden and RibbonMenu.AnbVerteilschluesselAendernTab use the
        /// member spelling. Anything that matches this identifier by literal text must use the
        /// value exactly as written here; a string typed from the member name will not compare
        /// equal.
        /// </summary>
        public const string AnbVerteilschluesselAendern = "AnbVerteilschluesseelAendern";
        public const string AnbVerteilschluesselAnwenden = "AnbVerteilschluesselAnwenden";
        public const string EkBruttoAenderungControl = "EkBruttoAenderungControl";
        /// <summary>
        /// This Anb identifier comes after EkBruttoAenderungControl, away from the other Anb
        /// values. Its ribbon tab, AnbLieferscheinRechnungsNummerAendernTab, adds "Rechnungs", so
        /// the tab name is not this value plus "Tab".
        /// </summary>
        public const string AnbLieferscheinNummerAendern = "AnbLieferscheinNummerAendern";
        public const string AubControl = "AubControl";
        public const string StandardSucheAuswahlListe = "StandardSucheAuswahlListe";
        /// <summary>
        /// Every AbbildungSuche value in this run starts with "AbbildungSuche", as do
        /// AbbildungSucheSuchBeleg further down and the Farbe and Warengruppe values in the nested
        /// AbbildungSuche class. The nested InklGeloeschteArtikel does not, so a prefix test on
        /// "AbbildungSuche" leaves it out.
        /// </summary>
        public const string AbbildungSucheEtgrSuche = "AbbildungSucheEtgrSuche";
        public const string AbbildungSucheEtgrGroesseSuche = "AbbildungSucheEtgrGroesseSuche";
        public const string AbbildungSucheSuchKunde = "AbbildungSucheSuchKunde";
        public const string AbbildungSucheSuchKundeAlleAdressen = "AbbildungSucheSuchKundeAlleAdressen";
        public const string AbbildungSucheSuchLieferant = "AbbildungSucheSuchLieferant";
        public const string AbbildungSucheManuelleAnlageLiefSuche = "AbbildungSucheManuelleAnlageLiefSuche";
        public const string AbbildungSucheSuchArtikel = "AbbildungSucheSuchArtikel";
        public const string AbbildungSucheRvwSuchArtikel = "AbbildungSucheRvwSuchArtikel";
        public const string AbbildungSucheSuchGroesse = "AbbildungSucheSuchGroesse";
        public const string AbbildungSucheSuchSponsor = "AbbildungSucheSuchSponsor";
        public const string AbbildungSucheGrgaSuche = "AbbildungSucheGrgaSuche";
        public const string AbbildungSucheMaxIndexSuche = "AbbildungSucheMaxIndexSuche";
        public const string AbbildungSucheMinIndexSuche = "AbbildungSucheMinIndexSuche";
        public const string AbbildungSucheKompatiblerAuftrag = "AbbildungSucheKompatiblerAuftrag";
        public const string AbbildungSucheSuchKabp = "AbbildungSucheSuchKabp";
        public const string AbbildungSucheTbstSuche = "AbbildungSucheTbstSuche";
        public const string AbbildungSucheRetourenGruendeTextbausteinSuche = "AbbildungSucheRetourenGruendeTextbausteinSuche";
        public const string AbbildungSucheRetourenWuenscheTextbausteinSuche = "AbbildungSucheRetourenWuenscheTextbausteinSuche";
        public const string AbbildungSucheRetourenWoTextbausteinSuche = "AbbildungSucheRetourenWoTextbausteinSuche";
        public const string AbbildungSucheVertSuche = "AbbildungSucheVertSuche";
        public const string AbbildungSucheRechnernameEtikettenSuche = "AbbildungSucheRechnernameEtikettenSuche";
        public const string AbbildungSucheDsvrEtikettenSuche = "AbbildungSucheDsvrEtikettenSuche";
        public const string AbbildungSucheRechnernameLieferscheineSuche = "AbbildungSucheRechnernameLieferscheineSuche";
        public const string AbbildungSucheDsvrLieferscheineSuche = "AbbildungSucheDsvrLieferscheineSuche";
        public const string AbbildungSucheInventurMatrix = "AbbildungSucheInventurMatrix";
        public const string AbbildungSucheLandIsoSuche = "AbbildungSucheLandIsoSuche";
        /// <summary>
        /// Six Trfs identifiers follow. Four of them, Buchen, ScannenUndBuchen, Stornieren and
        /// Retouren, have RibbonMenu counterparts formed by appending "Tab" to the value.
        /// TrfsControl and TrfsAuswahl have no tab name.
        /// </summary>
        public const string TrfsControl = "TrfsControl";
        public const string TrfsAuswahl = "TrfsAuswahl";
        public const string TrfsBuchen = "TrfsBuchen";
        public const string TrfsScannenUndBuchen = "TrfsScannenUndBuchen";
        public const string TrfsStornieren = "TrfsStornieren";
        public const string TrfsRetouren = "TrfsRetouren";
        /// <summary>
        /// Plain "Suche" is a separate value from the search separator TrennzeichenSuche below;
        /// only the separator is made of "@" characters.
        /// </summary>
        public const string Suche = "Suche";
        /// <summary>
        /// The three one-character separators "*", "+" and "#" are all different, so text joined
        /// with all three can be split back without mixing them up, as long as the joined parts do
        /// not contain these characters themselves. The same "*" starts PflichtFeldText, and "#" is
        /// the last character of PraefixAuftragssplitting.
        /// </summary>
        public const string TrennzeichenMenge = "*";
        public const string TrennzeichenGroesse = "+";
        public const string TrennzeichenAusfuehrung = "#";
        /// <summary>
        /// The search separator is three characters long, so it has to be split on as a whole
        /// string. A char-based String.Split on '@' would cut at every single "@" and yield empty
        /// pieces. BesondereStrings.AuftragsnummernKennzeichenIposNl ends in "@@", so that prefix
        /// directly followed by one more "@" contains this separator.
        /// </summary>
        public const string TrennzeichenSuche = "@@@";
        /// <summary>
        /// Another long run of identifiers. Each value equals its member name except GGControl,
        /// DeanControl, KundenbindungControl and the two Rabattgutschein Auswahl and Stamm entries,
        /// which are noted where they occur.
        /// </summary>
        public const string AausControl = "AausControl";
        public const string AbesControl = "AbesControl";
        public const string AbsaControl = "AbsaControl";
        public const string AcodControl = "AcodControl";
        public const string AdreControl = "AdreControl";
        public const string AeigControl = "AeigControl";
        public const string AezaControl = "AezaControl";
        public const string AfsgControl = "AfsgControl";
        public const string AfskControl = "AfskControl";
        public const string AgruControl = "AgruControl";
        public const string AkepControl = "AkepControl";
        public const string AktiControl = "AktiControl";
        public const string JobsControl = "JobsControl";
        public const string AnreControl = "AnreControl";
        public const string AnarControl = "AnarControl";
        public const string AnlaControl = "AnlaControl";
        public const string ArauControl = "ArauControl";
        public const string ArekControl = "ArekControl";
        public const string ArtikelControl = "ArtikelControl";
        public const string ArtikelbildImportControl = "ArtikelbildImportControl";
        public const string ArtikelFilterSpeichernControl = "ArtikelFilterSpeichernControl";
        public const string Artikelpreise = "Artikelpreise";
        public const string ArtikelpreisControl = "ArtikelpreisControl";
        public const string ArtikelPreiszeileControl = "ArtikelPreiszeileControl";
        public const string ArtikelMitModelOderBestellnummerVorhandenListeControl = "ArtikelMitModelOderBestellnummerVorhandenListeControl";
        public const string ArltControl = "ArltControl";
        public const string ArvkControl = "ArvkControl";
        public const string AuftragsNeuanlageControl = "AuftragsNeuanlageControl";
        public const string AuftragsNeuanlageAusKundenBelegControl = "AuftragsNeuanlageAusKundenBelegControl";
        public const string AuftragsNeuanlageAusArtikelverwaltungControl = "AuftragsNeuanlageAusArtikelverwaltungControl";
        public const string AuktControl = "AuktControl";
        public const string AuswahlverwaltungControl = "AuswahlverwaltungControl";
        public const string AuswahlArtikellisteControl = "AuswahlArtikellisteControl";
        public const string BarcodeControl = "BarcodeControl";
        public const string BeigControl = "BeigControl";
        public const string BelegControl = "BelegControl";
        public const string BreiControl = "BreiControl";
        public const string RetourenControl = "RetourenControl";
        public const string RetourenUebersichtControl = "RetourenUebersichtControl";
        public const string RetourenUebersichtListeControl = "RetourenUebersichtListeControl";
        public const string RetourenLieferantenantwortControl = "RetourenLieferantenantwortControl";
        public const string RetourenLieferantenantwortTeilmengeControl = "RetourenLieferantenantwortTeilmengeControl";
        public const string RetourenLieferantenStatusZuruecksetzenControl = "RetourenLieferantenStatusZuruecksetzenControl";
        public const string RetourenAnschreibenKundeControl = "RetourenAnschreibenKundeControl";
        public const string RetourenVerwaltungControl = "RetourenVerwaltungControl";
        public const string LagerRetourenVerwaltungControl = "LagerRetourenVerwaltungControl";
        public const string LagerRetourenMengenBearbeitung = "LagerRetourenMengenBearbeitung";
        public const string LagerRetourenMengenKorrekturControl = "LagerRetourenMengenKorrekturControl";
        public const string ReportViewerControl = "ReportViewerControl";
        public const string BkopControl = "BkopControl";
        public const string BelegUebersichtControl = "BelegUebersichtControl";
        public const string BelegpositionslisteControl = "BelegpositionslisteControl";
        public const string BelegZahlungserfassungControl = "BelegZahlungserfassungControl";
        public const string BenuControl = "BenuControl";
        public const string BranControl = "BranControl";
        public const string BugrControl = "BugrControl";
        public const string BlgtControl = "BlgtControl";
        public const string BlanControl = "BlanControl";
        public const string BlzkControl = "BlzkControl";
        public const string BlrpControl = "BlrpControl";
        public const string CeinControl = "CeinControl";
        public const string DispoAuswahlControl = "DispoAuswahlControl";
        public const string DispoKonditionenZeileControl = "DispoKonditionenZeileControl";
        public const string NosManuellDispoZeileControl = "NosManuellDispoZeileControl";
        /// <summary>
        /// This value ends in "Vm", while WgruVM and SaisVM further down end in "VM" and
        /// SaisFilterControlVm again in "Vm". Ordinal comparison is case-sensitive, so the suffix
        /// casing must be copied exactly from each value.
        /// </summary>
        public const string DispoSaisonFilterControlVm = "DispoSaisonFilterControlVm";
        public const string DruoControl = "DruoControl";
        public const string EinlControl = "EinlControl";
        public const string OptikControl = "OptikControl";
        public const string StkzControl = "StkzControl";
        public const string ErleControl = "ErleControl";
        public const string ExImpControl = "ExImpControl";
        public const string EtikettenSortierReihenfolgeControl = "EtikettenSortierReihenfolgeControl";
        public const string EtikettenBriefangabenControl = "EtikettenBriefangabenControl";
        public const string EtikettenSortierungControl = "EtikettenSortierungControl";
        public const string EtikettenHierarchieControl = "EtikettenHierarchieControl";
        public const string EtikettenVorbelegungControl = "EtikettenVorbelegungControl";
        public const string EtikettenSonstigesControl = "EtikettenSonstigesControl";
        public const string InbBearbeitungControl = "InbBearbeitungControl";
        public const string EigenschaftsAenderrungAbfrageControl = "EigenschaftsAenderrungAbfrageControl";
        public const string FarbControl = "FarbControl";
        public const string FiliControl = "FiliControl";
        public const string FibuControl = "FibuControl";
        public const string MarktplatzPreiseControl = "MarktplatzPreiseControl";
        public const string FibuUebersichtControl = "FibuUebersichtControl";
        public const string FibuListeControl = "FibuListeControl";
        public const string FibuKontenControl = "FibuKontenControl";
        public const string StFiliControl = "StFiliControl";
        public const string StFiliAuswahlControl = "StFiliAuswahlControl";
        public const string StFiliStammControl = "StFiliStammControl";
        public const string StPersControl = "StPersControl";
        public const string StPersAuswahlControl = "StPersAuswahlControl";
        public const string StPersAdresseControl = "StPersAdresseControl";
        public const string ArtikelEigenschaftenControl = "ArtikelEigenschaftenControl";
        public const string FormControl = "FormControl";
        public const string FsorControl = "FsorControl";
        public const string FurnControl = "FurnControl";
        public const string FuttControl = "FuttControl";
        public const string GutaControl = "GutaControl";
        public const string GutsControl = "GutsControl";
        public const string GutrControl = "GutrControl";
        public const string RabattgutscheinControl = "RabattgutscheinControl";
        /// <summary>
        /// The value capitalises the G ("RabattGutschein..."), though the member name and
        /// RabattgutscheinControl above use a lower-case g; the next line does the same. A
        /// case-sensitive comparison against text built from the member name therefore fails. Only
        /// a case-insensitive comparison such as StringComparison.OrdinalIgnoreCase treats the two
        /// spellings as equal.
        /// </summary>
        public const string RabattgutscheinAuswahlControl = "RabattGutscheinAuswahlControl";
        public const string RabattgutscheinStammControl = "RabattGutscheinStammControl";
        public const string GutscheinverwaltungControl = "GutscheinverwaltungControl";
        public const string GutscheinhistorieControl = "GutscheinhistorieControl";
        public const string KassenbonUebersichtControl = "KassenbonUebersichtControl";
        public const string GrpsControl = "GrpsControl";
        /// <summary>
        /// The member name is shorter than its value "GroessenGridControl", so searching the code
        /// for that text finds this line rather than a member of that name.
        /// Kommandos.GroessenGridSortimenteEintragenCommand uses the same "GroessenGrid" wording.
        /// </summary>
        public const string GGControl = "GroessenGridControl";
        public const string HochControl = "HochControl";
        public const string HomeControl = "HomeControl";
        public const string InvRechnungspositionsListeControl = "InvRechnungspositionsListeControl";
        public const string InvWareneingangListe = "InvWareneingangListe";
        public const string JzkzControl = "JzkzControl";
        public const string KassControl = "KassControl";
        public const string KondControl = "KondControl";
        public const string VartControl = "VartControl";
        public const string KundeneigenschaftenControl = "KundeneigenschaftenControl";
        public const string KundendublettenControl = "KundendublettenControl";
        public const string KrkaControl = "KrkaControl";
        public const string LageControl = "LageControl";
        public const string LeinControl = "LeinControl";
        public const string LieferantenEinstellungenControl = "LieferantenEinstellungenControl";
        public const string RabattFortfuehrungControl = "RabattFortfuehrungControl";
        public const string MandantControl = "MandantControl";
        public const string MandantStammControl = "MandantStammControl";
        public const string MandantAdresseControl = "MandantAdresseControl";
        public const string MandControl = "MandControl";
        public const string MatrControl = "MatrControl";
        public const string MasMerkmalsbearbeitungControl = "MasMerkmalsbearbeitungControl";
        public const string EtikettengroessenControl = "EtikettengroessenControl";
        public const string NoseControl = "NoseControl";
        public const string NosKonditionControl = "NosKonditionControl";
        public const string NoeiControl = "NoeiControl";
        public const string OfarControl = "OfarControl";
        public const string OkatControl = "OkatControl";
        public const string OmatControl = "OmatControl";
        public const string OrtControl = "OrtControl";
        public const string PmakControl = "PmakControl";
        public const string PmapControl = "PmapControl";
        public const string PmvkControl = "PmvkControl";
        public const string PdfViewerControl = "PdfViewerControl";
        public const string PreishistorieMenueControl = "PreishistorieMenueControl";
        public const string PreishistorieControl = "PreishistorieControl";
        public const string MpakControl = "MpakControl";
        public const string MpapControl = "MpapControl";
        public const string MpprControl = "MpprControl";
        public const string MpaPreissortierung = "MpaPreissortierung";
        public const string AktionspreiseControl = "AktionspreiseControl";
        public const string PrlaControl = "PrlaControl";
        public const string PrlpControl = "PrlpControl";
        public const string ReduControl = "ReduControl";
        public const string ReerControl = "ReerControl";
        public const string ReklControl = "ReklControl";
        public const string ReduzierungsMatrixControl = "ReduzierungsMatrixControl";
        public const string MpaReduzierungsMatrixControl = "MpaReduzierungsMatrixControl";
        public const string RelaControl = "RelaControl";
        public const string RemaControl = "RemaControl";
        public const string RisiControl = "RisiControl";
        public const string ServControl = "ServControl";
        public const string ScriControl = "ScriControl";
        public const string SohlControl = "SohlControl";
        public const string ShopdatenControl = "ShopdatenControl";
        public const string SpedControl = "SpedControl";
        public const string SpraControl = "SpraControl";
        public const string TiefControl = "TiefControl";
        public const string TrmkControl = "TrmkControl";
        public const string VereControl = "VereControl";
        public const string VersControl = "VersControl";
        public const string WaerControl = "WaerControl";
        public const string WassControl = "WassControl";
        /// <summary>
        /// WgruVM and WgruControl are two separate strings, and so are SaisVM and SaisControl
        /// further down. Code that needs both entries must use both constants.
        /// </summary>
        public const string WgruVM = "WgruVM";
        public const string WgruControl = "WgruControl";
        public const string WeitControl = "WeitControl";
        public const string ZaarControl = "ZaarControl";
        public const string FreieZahlungsartenControl = "FreieZahlungsartenControl";
        public const string LandControl = "LandControl";
        public const string LandIsoControl = "LandIsoControl";
        public const string RevaControl = "RevaControl";
        public const string GebeControl = "GebeControl";
        public const string GrgaControl = "GrgaControl";
        public const string DruckeinstellungenControl = "DruckeinstellungenControl";
        public const string BestellungSortierungControl = "BestellungSortierungControl";
        public const string FrggControl = "FrggControl";
        public const string SaisVM = "SaisVM";
        public const string SaisControl = "SaisControl";
        public const string SaisFilterControlVm = "SaisFilterControlVm";
        public const string SchaufensterArtikelControl = "SchaufensterArtikelControl";
        public const string KundeControl = "KundeControl";
        public const string KonditionenAuswahlControl = "KonditionenAuswahlControl";
        public const string KursControl = "KursControl";
        public const string LieferantenabrufControl = "LieferantenabrufControl";
        public const string MansControl = "MansControl";
        /// <summary>
        /// The value is "MansDean", which starts with the "Mans" of MansControl on the line above
        /// rather than with "Dean". It also carries no "Control" suffix, so it breaks the pattern
        /// of both neighbours.
        /// </summary>
        public const string DeanControl = "MansDean";
        public const string MwstControl = "MwstControl";
        public const string MwkzControl = "MwkzControl";
        public const string OrderResponseControl = "OrderResponseControl";
        public const string BankControl = "BankControl";
        public const string KdapControl = "KdapControl";
        public const string KdatControl = "KdatControl";
        public const string KdteControl = "KdteControl";
        public const string KdzaControl = "KdzaControl";
        public const string KdztControl = "KdztControl";
        public const string SponsorenUebersichtControl = "SponsorenUebersichtControl";
        public const string FakturaControl = "FakturaControl";
        public const string AbbildungSucheSuchBeleg = "AbbildungSucheSuchBeleg";
        public const string ButeControl = "ButeControl";
        public const string FakturaListeControl = "FakturaListeControl";
        public const string ZahlungserfassungControl = "ZahlungserfassungControl";
        public const string KompatibleAuftraegeControl = "KompatibleAuftraegeControl";
        public const string KubeControl = "KubeControl";
        /// <summary>
        /// Five numbered identifiers, KubeEigenschaft1Control to KubeEigenschaft5Control, follow
        /// KubeControl. No 0 or 6 variant exists, so building the name from a number only works for
        /// 1 to 5; for example a loop from 1 to 5 joining "KubeEigenschaft", the number and
        /// "Control" yields exactly these five values.
        /// </summary>
        public const string KubeEigenschaft1Control = "KubeEigenschaft1Control";
        public const string KubeEigenschaft2Control = "KubeEigenschaft2Control";
        public const string KubeEigenschaft3Control = "KubeEigenschaft3Control";
        public const string KubeEigenschaft4Control = "KubeEigenschaft4Control";
        public const string KubeEigenschaft5Control = "KubeEigenschaft5Control";
        public const string TbstControl = "TbstControl";
        public const string TextbausteineControl = "TextbausteineControl";
        public const string TextbausteineMenueControl = "TextbausteineMenueControl";
        public const string TexteingabeControl = "TexteingabeControl";
        public const string KundeStammBasisControl = "KundeStammBasisControl";
        public const string ShopControl = "ShopControl";
        public const string ShopEinstellungenControl = "ShopEinstellungenControl";
        public const string ShopStammdatenControl = "ShopStammdatenControl";
        public const string ShfvControl = "ShfvControl";
        public const string ShopFilialauswahlen = "ShopFilialauswahlen";
        public const string StLiefControl = "StLiefControl";
        public const string StBenutzerControl = "StBenutzerControl";
        public const string StLiefBankControl = "StLiefBankControl";
        public const string StLiefEdiControl = "StLiefEdiControl";
        public const string StLiefRabattControl = "StLiefRabattControl";
        public const string StLiefAuswahlControl = "StLiefAuswahlControl";
        public const string StKassControl = "StKassControl";
        public const string StKassOptiControl = "StKassOptiControl";
        public const string StKassAuswahlControl = "StKassAuswahlControl";
        public const string KassenAuswahlControl = "KassenAuswahlControl";
        public const string StKassVorgaengeControl = "StKassVorgaengeControl";
        public const string StKassDruckControl = "StKassDruckControl";
        public const string AdressArtenControl = "AdressArtenControl";
        public const string StLiefAdresseControl = "StLiefAdresseControl";
        public const string StLiefKonditionenControl = "StLiefKonditionenControl";
        public const string StLiefEkKonditionenControl = "StLiefEkKonditionenControl";
        public const string StLiefStammControl = "StLiefStammControl";
        public const string StFiliAdresseControl = "StFiliAdresseControl";
        public const string BelegartTextbausteineControl = "BelegartTextbausteineControl";
        public const string BelegartTextbausteineMailenControl = "BelegartTextbausteineMailenControl";
        public const string Einkaufsplanung = "Einkaufsplanung";
        public const string ZakdControl = "ZakdControl";
        public const string BelegKonditionenControl = "BelegKonditionenControl";
        public const string MastControl = "MastControl";
        public const string MahnstufenControl = "MahnstufenControl";
        public const string RechteverwaltungControl = "RechteverwaltungControl";
        public const string EasyLimitControl = "EasyLimitControl";
        public const string InfoterminalControl = "InfoterminalControl";
        public const string InfoterminalFilterControl = "InfoterminalFilterControl";
        public const string ArtikelverwaltungControl = "ArtikelverwaltungControl";
        public const string ArtikelanzeigeControl = "ArtikelanzeigeControl";
        public const string ArtikelanlageControl = "ArtikelanlageControl";
        public const string ArtikelimportControl = "ArtikelimportControl";
        public const string ArtikelFilterControl = "ArtikelFilterControl";
        public const string UabMerkmaleControl = "UabMerkmaleControl";
        public const string EinstellungenControl = "EinstellungenControl";
        public const string HomeEinstellungenControl = "HomeEinstellungenControl";
        public const string GrundeinstellungenControl = "GrundeinstellungenControl";
        public const string GrundeinstellungenEasyLimitControl = "GrundeinstellungenEasyLimitControl";
        public const string GrundeinstellungenMarktplaetzeControl = "GrundeinstellungenMarktplaetzeControl";
        public const string GrundeinstellungenMailkontenControl = "GrundeinstellungenMailkontenControl";
        public const string InventurEinstellungenControl = "InventurEinstellungenControl";
        public const string RetourenEinstellungenControl = "RetourenEinstellungenControl";
        public const string ArtikelVkKonditionenControl = "ArtikelVkKonditionenControl";
        public const string AuswahlArtikelControl = "AuswahlArtikelControl";
        public const string ArtikelAnlegenListeControl = "ArtikelAnlegenListeControl";
        public const string AuftragsuebersichtControl = "AuftragsuebersichtControl";
        public const string AuftragspositionenControl = "AuftragspositionenControl";
        public const string AuftragshistorieControl = "AuftragshistorieControl";
        public const string NosEinstellungenControl = "NosEinstellungenControl";
        public const string NosmEinstellungenControl = "NosmEinstellungenControl";
        public const string NosControl = "NosControl";
        public const string NosmControl = "NosmControl";
        public const string NosmUebersichtControl = "NosmUebersichtControl";
        public const string NosmMengenKorrektur = "NosmMengenKorrektur";
        public const string DruckjobsControl = "DruckjobsControl";
        public const string DruckjobsAuswahlControl = "DruckjobsAuswahlControl";
        public const string DruckjobsDetailsControl = "DruckjobsDetailsControl";
        public const string DruckjobsSortierungControl = "DruckjobsSortierungControl";
        public const string DruckauftragControl = "DruckauftragControl";
        public const string MktoControl = "MktoControl";
        public const string MaplControl = "MaplControl";
        public const string AmplControl = "AmplControl";
        public const string MehrfachauswahlReportsControl = "MehrfachauswahlReportsControl";
        public const string MehrfachauswahlReportsAuswahlControl = "MehrfachauswahlReportsAuswahlControl";
        public const string InventurControl = "InventurControl";
        public const string InventurZaehlungControl = "InventurZaehlungControl";
        public const string InventurNavigationBasis = "InventurNavigationBasis";
        public const string InventurDifferenzAuswahl = "InventurDifferenzAuswahl";
        public const string InventurDifferenzBearbeitung = "InventurDifferenzBearbeitung";
        public const string InventurZaehlungsUebersichtControl = "InventurZaehlungsUebersichtControl";
        public const string InventurAbgleichControl = "InventurAbgleichControl";
        public const string InventurStichtagDurchfuehrenControl = "InventurStichtagDurchfuehrenControl";
        public const string InventurBewertungControl = "InventurBewertungControl";
        public const string InventurMatrixLadenControl = "InventurMatrixLadenControl";
        public const string InventurAuswertungenControl = "InventurAuswertungenControl";
        public const string PreisAenderungOffeneDispoControl = "PreisAenderungOffeneDispoControl";
        public const string VerteilungAenderungOffeneDispoControl = "VerteilungAenderungOffeneDispoControl";
        public const string RabattkalkulatorControl = "RabattkalkulatorControl";
        public const string ErweiterteRabatteControl = "ErweiterteRabatteControl";
        public const string StLiefRabattkalkulatorControl = "StLiefRabattkalkulatorControl";
        public const string KennzahlenGrid = "KennzahlenGrid";
        public const string FergControl = "FergControl";
        public const string ArtikellistenControl = "ArtikellistenControl";
        public const string BilderlistenControl = "BilderlistenControl";
        public const string WabeListenControl = "WabeListenControl";
        public const string AuswertungenEinstellungenMenuControl = "AuswertungenEinstellungenMenuControl";
        public const string KerAuswertungenEinstellungenMenuControl = "KerAuswertungenEinstellungenMenuControl";
        /// <summary>
        /// The value reads "KundenanbindungControl", with an extra "an" that the member name lacks.
        /// The three KundenbindungKampagnen, Ausnahmen and Berechnungsregeln values below keep the
        /// member spelling, so a StartsWith("Kundenbindung") test matches those three but not this
        /// one.
        /// </summary>
        public const string KundenbindungControl = "KundenanbindungControl";
        public const string KundenbindungKampagnenControl = "KundenbindungKampagnenControl";
        public const string KundenbindungAusnahmenControl = "KundenbindungAusnahmenControl";
        public const string KundenbindungBerechnungsregelnControl = "KundenbindungBerechnungsregelnControl";
        /// <summary>
        /// AttributEinstellungenProvider.AuswertungenFilterEinstellungen holds the identical text,
        /// so these are two members for one string. Code comparing by value cannot tell which of
        /// the two was meant.
        /// </summary>
        public const string AuswertungenFilterEinstellungen = "AuswertungenFilterEinstellungen";
        public const string AuswertungenErgebnisEinstellungenControl = "AuswertungenErgebnisEinstellungenControl";
        /// <summary>
        /// AuswertungenErgebnisEinstellungenControl on the line above and this value without the
        /// "Control" suffix are distinct strings; the Ker pair below follows the same pattern. The
        /// shorter value is a prefix of the longer, so a StartsWith test on it matches both.
        /// </summary>
        public const string AuswertungenErgebnisEinstellungen = "AuswertungenErgebnisEinstellungen";
        public const string KerAuswertungenErgebnisEinstellungenControl = "KerAuswertungenErgebnisEinstellungenControl";
        public const string KerAuswertungenErgebnisEinstellungen = "KerAuswertungenErgebnisEinstellungen";
        public const string KerFilterControl = "KerFilterControl";
        public const string KerListenControl = "KerListenControl";
        public const string BilderlisteKurzEinstellungen = "BilderlisteKurzEinstellungen";
        public const string WabeErgebnisEinstellungen = "WabeErgebnisEinstellungen";
        public const string BLKennzahlenEinstellungen = "BLKennzahlenEinstellungen";
        public const string BilderlisteSortimentErgebnisEinstellungen = "BilderlisteSortimentErgebnisEinstellungen";
        public const string WabeFilterControl = "WabeFilterControl";
        public const string WabeControl = "WabeControl";
        public const string ExportKundenControl = "ExportKundenControl";
        public const string SammeldruckControl = "SammeldruckControl";
        public const string PmaControl = "PmaControl";
        public const string PmaAuswahlControl = "PmaAuswahlControl";
        public const string PmaZusatzFilterEinstellungenControl = "PmaZusatzFilterEinstellungenControl";
        public const string MpaZusatzFilterEinstellungenControl = "MpaZusatzFilterEinstellungenControl";
        public const string PmaPreissenkungControl = "PmaPreissenkungControl";
        public const string PmaArtikelPruefungControl = "PmaArtikelPruefungControl";
        public const string PmaPreisAenderungsBerechnerAq = "PmaPreisAenderungsBerechnerAq";
        public const string PmaPreisAenderungsBerechnerProfitability = "PmaPreisAenderungsBerechnerProfitability";
        public const string PmaAbschlussControl = "PmaAbschlussControl";
        public const string PmaReportSortierung = "PmaReportSortierung";
        public const string VerControl = "VerControl";
        public const string WeControl = "WeControl";
        public const string TsfEinzelbuchungControl = "TsfEinzelbuchungControl";
        public const string ExportKassenJournalControl = "ExportKassenJournalControl";
        public const string RvwkControl = "RvwkControl";
        public const string RvwpControl = "RvwpControl";
        public const string RvwbControl = "RvwbControl";
        public const string AgesControl = "AgesControl";
        public const string VertControl = "VertControl";
        public const string MasProgressbarControl = "MasProgressbarControl";
        public const string ProgressbarControl = "ProgressbarControl";
        public const string TagesberichtUebersichtControl = "TagesberichtUebersichtControl";
        public const string KundeEinerDispoZuordnenControl = "KundeEinerDispoZuordnenControl";
        public const string MpaMarktplaetzeFilter = "MpaMarktplaetzeFilter";
        public const string UsernamePasswortControl = "UsernamePasswortControl";
        public const string UabEinstellungenMenueControl = "UabEinstellungenMenueControl";
        public const string UabChartControl = "UabChartControl";
        public const string LiefControl = "LiefControl";
        public const string NaenControl = "NaenControl";
        public const string NamaControl = "NamaControl";
        public const string NaplControl = "NaplControl";
        public const string NaprControl = "NaprControl";
        public const string NaveControl = "NaveControl";

        /// <summary>
        /// The five voucher status codes run from 1 to 5 without gaps, and none is 0. An int that
        /// was never assigned (default 0) therefore matches no status, and a valid status satisfies
        /// 1 &lt;= value &lt;= 5; for example a stored 3 equals GUTS_STATUS_EINGELOEST and a stored
        /// 0 matches nothing.
        /// </summary>
        public const int GUTS_STATUS_FREI = 1;
        public const int GUTS_STATUS_OFFEN = 2;
        public const int GUTS_STATUS_EINGELOEST = 3;
        public const int GUTS_STATUS_GESPERRT = 4;
        public const int GUTS_STATUS_ABGELAUFEN = 5;

        /// <summary>
        /// From here on the members are static fields that are neither const nor readonly. Callers
        /// read the current field value at run time instead of a copy compiled into their own
        /// assembly, so an assignment anywhere in the process is seen by every later reader.
        /// </summary>
        public static string ShopStammdatenEinstellungen = "ShopStammdatenEinstellungen";
        /// <summary>
        /// Both split prefixes are four characters long and start with "LAS". A StartsWith("LAS")
        /// test matches both, while StartsWith on either full prefix matches only its own; for
        /// example "LASL123" starts with the second prefix but not with "LAS#". The "#" at the end
        /// of the first prefix is the same character as TrennzeichenAusfuehrung.
        /// </summary>
        public static string PraefixAuftragssplitting = "LAS#";
        public static string PraefixLegoAuftragssplitting = "LASL";
        /// <summary>
        /// The value 0 is also default(int), so an int field that was never set compares equal to
        /// NichtTeilVonSet.
        /// </summary>
        public static int NichtTeilVonSet = 0;
        /// <summary>
        /// A negative short, so it never collides with 0 or any positive value stored in the same
        /// field. Compared with an int, it widens to int -1 and the comparison still holds.
        /// </summary>
        public static short VeredelungIstKeinemArtikelZugeordnet = -1;
        /// <summary>
        /// A mutable int field holding 5; code that reads it at run time sees any value assigned to
        /// it later.
        /// </summary>
        public static int MaxAnzahlEbenen = 5;
        /// <summary>
        /// The key is the string "-1", not the number. Comparing it with a numeric level needs an
        /// explicit conversion: the int -1 turned to text with ToString() gives "-1" in the
        /// invariant culture.
        /// </summary>
        public static string RestwertzeilenEbenenschluessel = "-1";
        public static string RestwertezeilenBezeichnung = "Restwert";
        public static string GesamtsummenzeilenBezeichnung = "Gesamtsumme";
        /// <summary>
        /// The value matches its member name. It is a static field like the fields around it, not a
        /// const.
        /// </summary>
        public static string InvStornoPositionenAnzeigen = "InvStornoPositionenAnzeigen";
        /// <summary>
        /// The table names are four lower-case letters. TableAgru ("agru") is the prefix of
        /// Tabellenfelder.AgruKeyAgru and AgruWarengrp ("agru_..."), so StartsWith(TableAgru + "_")
        /// holds for both column names.
        /// </summary>
        public static string TableLimo = "limo";
        public static string TableBlgp = "blgp";
        public static string TableTbst = "tbst";
        public static string TableBero = "bero";
        public static string TableAgru = "agru";
        public static string TableAaus = "aaus";
        public static string TableAgmc = "agmc";
        /// <summary>
        /// Zero is default(short), so a short that was never assigned compares equal to
        /// DefaultEditor.
        /// </summary>
        public static short DefaultEditor = 0;
        /// <summary>
        /// "PeriodenProzent" begins with "Perioden", so StartsWith("Perioden") matches both values;
        /// only an equality test tells them apart.
        /// </summary>
        public static string Perioden = "Perioden";
        public static string PeriodenProzent = "PeriodenProzent";
        /// <summary>
        /// Two characters, an asterisk and a space, so prepending it to "Name" gives "* Name". The
        /// asterisk is the same character as TrennzeichenMenge, so any text carrying this prefix
        /// also contains the quantity separator.
        /// </summary>
        public static string PflichtFeldText = "* ";

        /// <summary>
        /// An expression-bodied property that returns a string literal. The hyphen makes
        /// "Ker-Kompakt" a different string from the "KerKompakt" returned by the KerKompakt
        /// property.
        /// </summary>
        public static string KerKompaktListe => "Ker-Kompakt";

        /// <summary>
        /// This property and the next two return const members of this class, so each always yields
        /// the same text as its constant. Because they are property calls, a caller in another
        /// assembly gets the value compiled into this assembly; a changed constant reaches that
        /// caller without rebuilding the caller itself.
        /// </summary>
        public static string Einkaufsplan => EinkaufsplanKonstante;

        public static string KerKompakt => KerKompaktKonstante;

        public static string KundHistorieGrid => KundHistorieGridKonstante;

        /// <summary>
        /// A literal containing a dot ("NET.Filter"), unlike the property values above it.
        /// </summary>
        public static string NetFilter => "NET.Filter";

        public class Schemes
        {
            public const string Https = "https";
        }

        /// <summary>
        /// Command identifiers. Almost every value equals its member name and ends in "Command".
        /// The exceptions are four "Kommando" entries, two entries with no suffix at all, and three
        /// values that drop the suffix their names carry. A suffix test on "Command" therefore
        /// misses those entries.
        /// </summary>
        public class Kommandos
        {
            /// <summary>
            /// A case-sensitive EndsWith("AktivierenCommand") matches only the first of these two
            /// values: the second contains "aktivierenCommand" with a lower-case a.
            /// </summary>
            public const string AktivierenCommand = "AktivierenCommand";
            public const string DeaktivierenCommand = "DeaktivierenCommand";

            public const string DispoMinusCommand = "DispoMinusCommand";
            public const string DispoLoeschenCommand = "DispoLoeschenCommand";
            public const string MengenKorrigierenCommand = "MengenKorrigierenCommand";
            public const string RabatteAendernCommand = "RabatteAendernCommand";
            public const string ErweiterteRabatteAendernCommand = "ErweiterteRabatteAendernCommand";
            public const string SaisonAendernCommand = "SaisonAendernCommand";
            public const string AuftragsSaisonAendernCommand = "AuftragsSaisonAendernCommand";
            public const string BarcodeScannenCommand = "BarcodeScannenCommand";
            public const string RechnungskontrolleOeffnenCommand = "RechnungskontrolleOeffnenCommand";
            public const string GeprueftCommand = "GeprueftCommand";
            public const string SchluesselAendernCommand = "SchluesselAendernCommand";
            public const string SchluesselAnwendenCommand = "SchluesselAnwendenCommand";
            public const string WareneingangCommand = "WareneingangCommand";

            public const string LieferterminAenderungCommand = "LieferterminAenderungCommand";
            public const string LieferterminAenderungBuchenCommand = "LieferterminAenderungBuchenCommand";
            public const string LieferterminNummerAendernCommand = "LieferterminNummerAendernCommand";

            public const string GroessenGridSortimenteEintragenCommand = "GroessenGridSortimenteEintragenCommand";
            public const string AuswahlenAufloesenCommand = "AuswahlenAufloesenCommand";
            public const string AuswahlenZusammenfassenCommand = "AuswahlenZusammenfassenCommand";
            public const string BemerkungBearbeitenCommand = "BemerkungBearbeitenCommand";

            public const string RechnungAusAuswahlenErstellenCommand = "RechnungAusAuswahlenErstellenCommand";

            // ReSharper disable once InconsistentNaming
            public const string FilternCommand = "FilternCommand";

            /// <summary>
            /// "ScannenCommand" is the ending of BarcodeScannenCommand, BuchenScannenCommand and
            /// StornierenScannenCommand. An EndsWith test on this value matches all four, so
            /// command dispatch needs an exact equality test.
            /// </summary>
            public const string ScannenCommand = "ScannenCommand";
            public const string ControlAnzeigenCommand = "ControlAnzeigenCommand";
            public const string LieferantAnlegenCommand = "LieferantAnlegenCommand";
            public const string ArtikelanlegenCommand = "ArtikelanlegenCommand";
            public const string ArtikelMerkenCommand = "ArtikelMerkenCommand";
            public const string DeaktivierteArtikelNachladenCommand = "DeaktivierteArtikelNachladenCommand";
            public const string ArtikelFilternCommand = "ArtikelFilternCommand";
            public const string BilderlisteFilternCommand = "BilderlisteFilternCommand";
            public const string ProtokollKasseCommand = "ProtokollKasseCommand";
            public const string FilterZuruecksetzenCommand = "FilterZuruecksetzenCommand";
            public const string BarcodesAnzeigenCommand = "BarcodesAnzeigenCommand";
            public const string KundenbestellungAnzeigenCommand = "KundenbestellungAnzeigenCommand";

            public const string EtikettenGroessenAnzeigenCommand = "EtikettenGroessenAnzeigenCommand";

            public const string KundeBearbeitenCommand = "KundeBearbeitenCommand";
            public const string AbbrechenCommand = "AbbrechenCommand";
            public const string KonditionenLadenCommand = "KonditionenLadenCommand";
            public const string Schuhe24ControlAnzeigenCommand = "Schuhe24ControlAnzeigenCommand";
            public const string BestellenCommand = "BestellenCommand";
            public const string BestellungAufErledigtSetzenCommand = "BestellungAufErledigtSetzenCommand";

            public const string LadeAuftragspositionenCommand = "LadeAuftragspositionenCommand";

            public const string PreiszeileNeuCommand = "PreiszeileNeuCommand";
            public const string PreiszeileLoeschenCommand = "PreiszeileLoeschenCommand";
            public const string MausButtonWertZaehlerErhoehenCommand = "MausButtonWertZaehlerErhoehenCommand";
            public const string GroessenLadenCommand = "GroessenLadenCommand";
            public const string TastaturWertZaehlerErhoehenCommand = "TastaturWertZaehlerErhoehenCommand";
            public const string LadeAuswahlArtikelListeCommand = "LadeAuswahlArtikelListeCommand";
            public const string ArtikelUebernehmenCommand = "ArtikelUebernehmenCommand";
            public const string BelegVeroeffentlichenCommand = "BelegVeroeffentlichenCommand";
            public const string OeffneFakturaCommand = "OeffneFakturaCommand";

            /// <summary>
            /// Five header/footer pairs follow this plain preview command: preview, preview with
            /// logo, import, export and delete, each with a Kopfzeile and a Fusszeile variant.
            /// Adding a header command without its footer counterpart breaks that symmetry.
            /// </summary>
            public const string VorschauCommand = "VorschauCommand";
            public const string VorschauKopfzeileCommand = "VorschauKopfzeileCommand";
            public const string VorschauFusszeileCommand = "VorschauFusszeileCommand";
            public const string VorschauKopfzeileLogoCommand = "VorschauKopfzeileLogoCommand";
            public const string VorschauFusszeileLogoCommand = "VorschauFusszeileLogoCommand";
            public const string ImportKopfzeilenGrafikCommand = "ImportKopfzeilenGrafikCommand";
            public const string ImportFusszeilenGrafikCommand = "ImportFusszeilenGrafikCommand";
            public const string ExportKopfzeilenGrafikCommand = "ExportKopfzeilenGrafikCommand";
            public const string ExportFusszeilenGrafikCommand = "ExportFusszeilenGrafikCommand";
            public const string LoescheKopfzeilenGrafikCommand = "LoescheKopfzeilenGrafikCommand";
            public const string LoescheFusszeilenGrafikCommand = "LoescheFusszeilenGrafikCommand";

            public const string LadeBestelluebersichtCommand = "LadeBestelluebersichtCommand";

            public const string EkBruttoAendernCommand = "EkBruttoAendernCommand";

            public const string WabeAufrufenCommand = "WabeAufrufenCommand";

            /// <summary>
            /// Note that "BuchenCommand" is the ending of RetourenBuchenCommand,
            /// WareneingangBuchenCommand, DispoMinusBuchenCommand and several other values in this
            /// class. Code matching by suffix instead of equality would treat them all as this
            /// command.
            /// </summary>
            public const string BuchenCommand = "BuchenCommand";
            public const string AbschliessenCommand = "AbschliessenCommand";
            public const string BuchenScannenCommand = "BuchenScannenCommand";
            public const string StornierenScannenCommand = "StornierenScannenCommand";
            public const string BestandUebernehmenCommand = "BestandUebernehmenCommand";
            public const string FilialbestaendeUebernehmenCommand = "FilialbestaendeUebernehmenCommand";
            public const string FuerAllePositionenUebernehmenCommand = "FuerAllePositionenUebernehmenCommand";

            public const string StornierenCommand = "StornierenCommand";
            public const string RetourenBuchenCommand = "RetourenBuchenCommand";
            public const string BereitsKorrigiertCommand = "BereitsKorrigiertCommand";

            public const string DruckenCommand = "DruckenCommand";
            public const string BelegUebersichtDruckenCommand = "BelegUebersichtDruckenCommand";
            public const string InventurAuswertungBewertungsMatrixDruckenCommand = "InventurAuswertungBewertungsMatrixDruckenCommand";

            /// <summary>
            /// This value has no "Command" suffix in either the name or the text.
            /// ArtikelInAuftragsuebersichtLaden below is the only other such entry in this class.
            /// </summary>
            public const string AlleUebernehmenUndBuchen = "AlleUebernehmenUndBuchen";

            public const string BelegtexteZuruecksetzenCommand = "BelegtexteZuruecksetzenCommand";
            public const string BelegtexteUebernehmenCommand = "BelegtexteUebernehmenCommand";
            public const string BelegtexteBearbeitenModusUmschaltenCommand = "BelegtexteBearbeitenModusUmschaltenCommand";

            public const string EinstellungenZuruecksetzenCommand = "EinstellungenZuruecksetzenCommand";
            public const string EinstellungenBearbeitenAbbrechenCommand = "EinstellungenBearbeitenAbbrechenCommand";
            public const string EinstellungenBearbeitenCommand = "EinstellungenBearbeitenCommand";

            public const string BelegFortfuehrenCommand = "BelegFortfuehrenCommand";
            public const string BelegBearbeitenCommand = "BelegBearbeitenCommand";

            public const string BelegKonditionenBearbeitenModusUmschaltenCommand = "BelegKonditionenBearbeitenModusUmschaltenCommand";
            public const string PlanErstellenAbbrechenCommand = "PlanErstellenAbbrechenCommand";
            public const string PlanErstellenCommand = "PlanErstellenCommand";
            public const string PlanAlsVorlageCommand = "PlanAlsVorlageCommand";
            public const string NeueEbenenDefinitionCommand = "NeueEbenenDefinitionCommand";
            public const string EbenenDefinitionAlsVorlageCommand = "EbenenDefinitionAlsVorlageCommand";
            public const string PlanBearbeitenCommand = "PlanBearbeitenCommand";
            /// <summary>
            /// This entry, the next one, and the two Mahnung entries below use the suffix
            /// "Kommando" in both name and value. A test for a "Command" suffix does not match
            /// these four.
            /// </summary>
            public const string BuchungErfassenKommando = "BuchungErfassenKommando";
            public const string LadeFakturaListeKommando = "LadeFakturaListeKommando";

            public const string MahnungErstellenKommando = "MahnungErstellenKommando";
            public const string AlleMahnungenErstellenKommando = "AlleMahnungenErstellenKommando";
            public const string LeereZeilenLoeschenCommand = "LeereZeilenLoeschenCommand";
            public const string NachBezeichnungSortierenCommand = "NachBezeichnungSortierenCommand";
            public const string NachVkIstSortierenCommand = "NachVkIstSortierenCommand";
            public const string ZeileHinzufuegenCommand = "ZeileHinzufuegenCommand";
            public const string ZeileLoeschenCommand = "ZeileLoeschenCommand";
            /// <summary>
            /// Four level toggles, numbered Ebene1 to Ebene4.
            /// </summary>
            public const string Ebene1UmschaltenCommand = "Ebene1UmschaltenCommand";
            public const string Ebene2UmschaltenCommand = "Ebene2UmschaltenCommand";
            public const string Ebene3UmschaltenCommand = "Ebene3UmschaltenCommand";
            public const string Ebene4UmschaltenCommand = "Ebene4UmschaltenCommand";

            public const string GridExportierenCommand = "GridExportierenCommand";
            /// <summary>
            /// These three values drop the "Command" suffix their member names carry, for example
            /// PlanAlsMasterSetzenCommand holds "PlanAlsMasterSetzen". A string built from the
            /// member name would not equal the stored value, so callers must compare against the
            /// constants themselves.
            /// </summary>
            public const string PlanAlsMasterSetzenCommand = "PlanAlsMasterSetzen";
            public const string PlanBerechnenCommand = "PlanBerechnen";
            public const string PlanEinfrierenCommand = "PlanEinfrieren";

            public const string SponsorenModusUmschaltenCommand = "SponsorenModusUmschaltenCommand";
            public const string SponsorUebernehmenCommand = "SponsorUebernehmenCommand";
            public const string SponsorBearbeitenCommand = "SponsorBearbeitenCommand";
            public const string SponsorLoeschenCommand = "SponsorLoeschenCommand";

            public const string SpeichernCommand = "SpeichernCommand";
            public const string SpeichernUndAvwOeffnenCommand = "SpeichernUndAvwOeffnenCommand";
            public const string PlanStrukturSpeichernCommand = "PlanStrukturSpeichernCommand";
            public const string EigenschaftslistenErstellenCommand = "EigenschaftslistenErstellenCommand";
            public const string LoeschenCommand = "LoeschenCommand";
            public const string NeuCommand = "NeuCommand";
            /// <summary>
            /// The three label variants start with the text of NeuCommand, so
            /// StartsWith("NeuCommand") matches all four values. Only equality separates the plain
            /// command from the Us, Uk and Eu variants.
            /// </summary>
            public const string NeuCommandEtikettUs = "NeuCommandEtikettUs";
            public const string NeuCommandEtikettUk = "NeuCommandEtikettUk";
            public const string NeuCommandEtikettEu = "NeuCommandEtikettEu";
            public const string InfoCommand = "InfoCommand";
            public const string CsvExportCommand = "CsvExportCommand";

            public const string PositionBearbeitenCommand = "PositionBearbeitenCommand";
            public const string PositionUebernehmenCommand = "PositionUebernehmenCommand";
            public const string EigenschaftZuordnenCommand = "EigenschaftZuordnenCommand";
            public const string ZuordnungLoeschenCommand = "ZuordnungLoeschenCommand";
            public const string AlleZuordnungenLoeschenCommand = "AlleZuordnungenLoeschenCommand";
            public const string SchliessenCommand = "SchliessenCommand";
            public const string SetAusloesenCommand = "SetAusloesenCommand";
            public const string SetZusammenfassenCommand = "SetZusammenfassenCommand";
            public const string SetAbschliessenCommand = "SetAbschliessenCommand";
            public const string UebernehmenCommand = "UebernehmenCommand";
            public const string RueckgaengigCommand = "RueckgaengigCommand";
            public const string AktualisierenCommand = "AktualisierenCommand";
            public const string PositionLoeschenCommand = "PositionLoeschenCommand";
            public const string VeredelungsModusUmschaltenCommand = "VeredelungsModusUmschaltenCommand";
            public const string BelegZahlungserfassungModusUmschaltenCommand = "BelegZahlungserfassungModusUmschaltenCommand";
            public const string BelegZahlungserfassungUebernehmenCommand = "BelegZahlungserfassungUebernehmenCommand";
            public const string BenutzerRolleBearbeitenCommand = "BenutzerRolleBearbeitenCommand";

            public const string LadeBelegListeCommand = "LadeBelegListeCommand";
            public const string BenutzerRolleAbbrechenCommand = "BenutzerRolleAbbrechenCommand";

            /// <summary>
            /// The second entry in this class without a "Command" suffix in name and value; see
            /// AlleUebernehmenUndBuchen.
            /// </summary>
            public const string ArtikelInAuftragsuebersichtLaden = "ArtikelInAuftragsuebersichtLaden";
            public const string LadeKonditionenCommand = "LadeKonditionenCommand";
            public const string ZeigeArtikelverwaltungCommand = "ZeigeArtikelverwaltungCommand";
            public const string ZeigeArtikelfilterCommand = "ZeigeArtikelfilterCommand";
            public const string ZeigeBeleguebersichtCommand = "ZeigeBeleguebersichtCommand";
            public const string DispoKonditionenBuchenCommand = "DispoKonditionenBuchenCommand";
            public const string KundeEinerDispoZuordnenCommand = "KundeEinerDispoZuordnenCommand";
            public const string KompatiblenAuftragNeuAnlegenCommand = "KompatiblenAuftragNeuAnlegenCommand";
            public const string OeffneAuftragsNeuanlageInChildWindowCommand = "OeffneAuftragsNeuanlageInChildWindowCommand";

            public const string NosEinstellungenKopierenCommand = "NosEinstellungenKopierenCommand";
            public const string KopierenCommand = "KopierenCommand";
            public const string NachObenCommand = "NachObenCommand";
            public const string NachUntenCommand = "NachUntenCommand";
            public const string NachRechtsCommand = "NachRechtsCommand";
            public const string NachLinksCommand = "NachLinksCommand";
            public const string NosBearbeitungAbbrechenCommand = "NosBearbeitungAbbrechenCommand";
            public const string NosKonditionBuchenCommand = "NosKonditionBuchenCommand";
            public const string RabattkalkulatorAnzeigenCommand = "RabattkalkulatorAnzeigenCommand";
            public const string FilialverschiebungBestandBuchenCommand = "FilialverschiebungBestandBuchenCommand";
            public const string FilialverschiebungDispoBuchenCommand = "FilialverschiebungDispoBuchenCommand";
            public const string BestaendeZuFiliale0VerschiebenCommand = "BestaendeZuFiliale0VerschiebenCommand";

            public const string SucheImZentralenArtikelstammCommand = "SucheImZentralenArtikelstammCommand";
            public const string ArtikelSuchenCommand = "ArtikelSuchenCommand";
            public const string ArtikelKopierenCommand = "ArtikelKopierenCommand";
            public const string ArtikelKopierenMitDisposCommand = "ArtikelKopierenMitDisposCommand";
            public const string ArtikelLoeschenCommand = "ArtikelLoeschenCommand";
            public const string ArtikelWiederherstellenCommand = "ArtikelWiederherstellenCommand";
            public const string AbgelaufeneAnzeigenCommand = "AbgelaufeneAnzeigenCommand";
            public const string PreishistorieAnzeigenCommand = "PreishistorieAnzeigenCommand";
            public const string ShopdatenAufrufenCommand = "ShopdatenAufrufenCommand";
            public const string NeueLagerretoureCommand = "NeueLagerretoureCommand";
            public const string WareneingangBuchenCommand = "WareneingangBuchenCommand";
            public const string SetzeLieferscheinAufErledigtCommand = "SetzeLieferscheinAufErledigtCommand";
            public const string DispoMinusBuchenCommand = "DispoMinusBuchenCommand";
            public const string ZugangAbgangBuchenCommand = "ZugangAbgangBuchenCommand";
            public const string RabattLadenCommand = "RabattLadenCommand";
            public const string RabattBearbeitenCommand = "RabattBearbeitenCommand";
            public const string LieferantRabattLadenCommand = "LieferantRabattLadenCommand";
            public const string NeueRnPositionCommand = "NeueRnPositionCommand";
            public const string EindeutigePositionenZuweisenCommand = "EindeutigePositionenZuweisenCommand";
            public const string ZuordnungAufhebenCommand = "ZuordnungAufhebenCommand";
            public const string ZugeordneteAnzeigenCommand = "ZugeordneteAnzeigenCommand";
            public const string PositionenZuweisenCommand = "PositionenZuweisenCommand";
            public const string AlleDispoEtikettenDruckenCommand = "AlleDispoEtikettenDruckenCommand";
            public const string AlleBestaendeEtikettenDruckenCommand = "AlleBestaendeEtikettenDruckenCommand";
            public const string EtikettenDruckenCommand = "EtikettenDruckenCommand";
            public const string SortierungBearbeitenCommand = "SortierungBearbeitenCommand";
            public const string VorwaertsNavigierenCommand = "VorwaertsNavigierenCommand";
            public const string RueckwaertsNavigierenCommand = "RueckwaertsNavigierenCommand";
            public const string ArtikelFilterErgebnisNeuCommand = "ArtikelFilterErgebnisNeuCommand";
            public const string ArtikelFilterErgebnisLoeschenCommand = "ArtikelFilterErgebnisLoeschenCommand";

            public const string ZurueckCommand = "ZurueckCommand";
            public const string ZeigeFileDialogCommand = "ZeigeFileDialogCommand";
            public const string PruefenCommand = "PruefenCommand";

            // Command Text
            // ReSharper disable IdentifierTypo
            public const string ManuellCommand = "ManuellCommand";
            public const string AbgleichenCommand = "AbgleichenCommand";
            public const string DetailsCommand = "DetailsCommand";
            public const string ErledigtCommand = "ErledigtCommand";
            public const string AnschreibenKundeCommand = "AnschreibenKundeCommand";
            public const string ZuruecksetzenCommand = "ZuruecksetzenCommand";
            public const string BenachrichtigtCommand = "BenachrichtigtCommand";
            public const string ZurueckZurAuswahlCommand = "ZurueckZurAuswahlCommand";

            public const string NeueAktionCommand = "NeueAktionCommand";
            public const string AktionKopierenCommand = "AktionKopierenCommand";
            public const string KopierenMitPositionenCommand = "KopierenMitPositionenCommand";
            public const string AktionLadenCommand = "AktionLadenCommand";
            public const string MpapPreiseUndKennzahlenAktualisierenCommand = "MpapPreiseUndKennzahlenAktualisierenCommand";
            public const string BarcodeEinfuegenCommand = "BarcodeEinfuegenCommand";
            public const string EanAnreichernCommand = "EanAnreichernCommand";
            public const string NosAktivBuchenCommand = "NosAktivBuchenCommand";
            public const string ExportKassenJournalCommand = "ExportKassenJournalCommand";
            public const string KassenEinstellungenKopierenCommand = "KassenEinstellungenKopierenCommand";
            public const string EinstellungenBeimExportUebertragenCommand = "EinstellungenBeimExportUebertragenCommand";
            public const string BearbeitenCommand = "BearbeitenCommand";

            public const string LieferantenantwortCommand = "LieferantenantwortCommand";
            public const string LieferantenStatusZuruecksetzenCommand = "LieferantenStatusZuruecksetzenCommand";
            public const string LieferantenantwortTeilmengeCommand = "LieferantenantwortTeilmengeCommand";
            public const string OeffneAuftragsbearbeitungCommand = "OeffneAuftragsbearbeitungCommand";
            public const string GutscheinErzeugenCommand = "GutscheinErzeugenCommand";
            public const string GutscheinSperrenCommand = "GutscheinSperrenCommand";
            public const string GutscheinEntsperrenCommand = "GutscheinEntsperrenCommand";

            /// <summary>
            /// These three commands start with "InventurDifferenzBearbeitung", which is also the
            /// full value of the outer identifier InventurDifferenzBearbeitung. A StartsWith test
            /// on that identifier therefore matches these three commands as well.
            /// </summary>
            public const string InventurDifferenzBearbeitungSollBestandCommand = "InventurDifferenzBearbeitungSollBestandCommand";
            public const string InventurDifferenzBearbeitungZaehlmengenCommand = "InventurDifferenzBearbeitungZaehlmengenCommand";
            public const string InventurDifferenzBearbeitungGeloeschteArtikelCommand = "InventurDifferenzBearbeitungGeloeschteArtikelCommand";
            public const string InventurMatrixLadenCommand = "InventurMatrixLadenCommand";
            public const string LegeNeuenStichtagAnCommand = "LegeNeuenStichtagAnCommand";
            public const string AktualisiereSollbestandCommand = "AktualisiereSollbestandCommand";
            public const string WiederholeDruckauftragCommand = "WiederholeDruckauftragCommand";
            public const string LoescheDruckauftragCommand = "LoescheDruckauftragCommand";
            public const string GutscheinhistorieCommand = "GutscheinhistorieCommand";
            public const string FolderOeffnenCommand = "FolderOeffnenCommand";
            public const string BilderHochladenCommand = "BilderHochladenCommand";
            public const string GeheZuControlCommand = "GeheZuControlCommand";
            public const string MailVersendenCommand = "MailVersendenCommand";
            public const string TextfeldLoeschenCommand = "TextfeldLoeschenCommand";

            public const string PasswortAendernCommand = "PasswortAendernCommand";

            // ReSharper restore IdentifierTypo
        }

        /// <summary>
        /// The two values follow different patterns. SortimentBestellartPositionenProvider holds
        /// "Sortimentsbestellung", not its member name, while StandardPositionenProvider's value
        /// equals its name. A lookup by name-derived text finds only the second.
        /// </summary>
        public class PositionenProvider
        {
            public const string SortimentBestellartPositionenProvider = "Sortimentsbestellung";

            public const string StandardPositionenProvider = "StandardPositionenProvider";
        }

        /// <summary>
        /// Apart from the first four menu names, every value in this class ends in "Tab". The
        /// comments inside the class only group the tabs; the strings themselves carry no group
        /// marker.
        /// </summary>
        public class RibbonMenu
        {
            public const string KeineRibbonBar = "KeineRibbonBar";
            public const string Stammdaten = "Stammdaten";
            public const string Limitplanung = "Limitplanung";
            public const string Kundenbestellung = "Kundenbestellung";

            // Tab Kontext: Inventur
            public const string InvAuswahlTab = "InvAuswahlTab";
            public const string InvZuordnungTab = "InvZuordnungTab";
            public const string InvPositionsDetailsTab = "InvPositionsDetailsTab";

            // Tab Kontext: Anb
            public const string AnbAuftragsauswahlTab = "AnbAuftragsauswahlTab";
            public const string AnbLieferterminAenderungTab = "AnbLieferterminAenderungTab";
            public const string AnbWareneingangTab = "AnbWareneingangTab";
            public const string AnbMengenKorrekturTab = "AnbMengenKorrekturTab";
            public const string AnbDispoReduzierungTab = "AnbDispoReduzierungTab";
            public const string AnbRabattAenderungTab = "AnbRabattAenderungTab";
            public const string AnbErweiterteRabattAenderungTab = "AnbErweiterteRabattAenderungTab";
            public const string AnbSaisonAendernTab = "AnbSaisonAendernTab";
            public const string AnbAuftragsSaisonAendernTab = "AnbAuftragsSaisonAendernTab";
            public const string AnbLieferscheinRechnungsNummerAendernTab = "AnbLieferscheinRechnungsNummerAendernTab";
            public const string AnbDisposLoeschenTab = "AnbDisposLoeschenTab";
            public const string AnbVerteilschluesselAendernTab = "AnbVerteilschluesselAendernTab";
            public const string AnbVerteilschluesselAnwendenTab = "AnbVerteilschluesselAnwendenTab";

            // Tab Kontext: NOS
            public const string AuftragsuebersichtTab = "AuftragsuebersichtTab";

            /// <summary>
            /// This tab name equals the outer NosmMengenKorrektur value with "Tab" appended. The
            /// two Auftrags tabs around it do not follow that rule, since the outer values they
            /// resemble end in "Control".
            /// </summary>
            public const string NosmMengenKorrekturTab = "NosmMengenKorrekturTab";

            public const string AuftragspositionenTab = "AuftragspositionenTab";

            // Tab Kontext: Retouren
            public const string RetourenUebersichtTab = "RetourenUebersichtTab";
            public const string RetourenLieferantenantwortTab = "RetourenLieferantenantwortTab";
            public const string RetourenLieferantenStatusZuruecksetzenTab = "RetourenLieferantenStatusZuruecksetzenTab";

            // Tab Kontext: WUPF
            public const string TrfsBuchenTab = "TrfsBuchenTab";
            public const string TrfsScannenUndBuchenTab = "TrfsScannenUndBuchenTab";
            public const string TrfsStornierenTab = "TrfsStornierenTab";
            public const string TrfsRetourenTab = "TrfsRetourenTab";

            // Tab Kontext: Druckjobs
            public const string DruckjobsTab = "DruckjobsTab";
            public const string DruckjobsDetailsTab = "DruckjobsDetailsTab";

            // Tab Kontext: Fibu
            public const string FibuTab = "FibuTab";
            public const string FibuKontenTab = "FibuKontenTab";
        }

        /// <summary>
        /// Each value equals its member name. The Position entries share the prefix "Position", and
        /// Positionsnummer at the end starts with it too, so StartsWith("Position") matches that
        /// entry as well as the PositionXxx settings. Trennlinie1 and Trennlinie2 are the only
        /// numbered entries.
        /// </summary>
        public class BelegEinstellungen
        {
            public const string AbweichendeLieferanschrift = "AbweichendeLieferanschrift";
            public const string ArtikelUebernehmnen = "ArtikelUebernehmnen";
            public const string Auftragsnummer = "Auftragsnummer";
            public const string Belegart = "Belegart";
            public const string Belegdatum = "Belegdatum";
            public const string Belegnummer = "Belegnummer";
            public const string Bemerkung = "Bemerkung";
            public const string Benachrichtigung = "Benachrichtigung";
            public const string Bestellart = "Bestellart";
            public const string EinzelpreiseAufRechnung = "EinzelpreiseAufRechnung";
            public const string Filiale = "Filiale";
            public const string KundendatenSpeichern = "KundendatenSpeichern";
            public const string KundenrabatteBenutzen = "KundenrabatteBenutzen";
            public const string PositionBestellnummer = "PositionBestellnummer";
            public const string PositionBezeichnung = "PositionBezeichnung";
            public const string PositionEK = "PositionEK";
            public const string PositionKundenrabatt = "PositionKundenrabatt";
            public const string PositionModell = "PositionModell";
            public const string PositionRabattHinzufuegen = "PositionRabattHinzufuegen";
            public const string PositionReduzierungsgrund = "PositionReduzierungsgrund";
            public const string PositionVeredelungsartikel = "PositionVeredelungsartikel";
            public const string PositionVkAkt = "PositionVkAkt";
            public const string PositionVkKunde = "PositionVkKunde";
            public const string PositionVkSoll = "PositionVkSoll";
            public const string PositionZugesagtBis = "PositionZugesagtBis";
            public const string Steuer = "Steuer";
            public const string SteuerBerechnungsart = "SteuerBerechnungsart";
            public const string Trennlinie1 = "Trennlinie1";
            public const string Trennlinie2 = "Trennlinie2";

            public const string Verkaeufer = "Verkaeufer";

            public const string Versandart = "Versandart";
            public const string Versandkosten = "Versandkosten";
            public const string Zahlart = "Zahlart";
            public const string Rechnungsanschrift = "Rechnungsanschrift";
            public const string Positionsnummer = "Positionsnummer";
        }

        /// <summary>
        /// All seven values equal their member names and end in "AttributeControlFactory", spelled
        /// "Attribute" with a final e, whereas the class name spells "Attribut".
        /// </summary>
        public static class AbbildungAttributControlFactories
        {
            public const string HomeControlAttributeControlFactory = "HomeControlAttributeControlFactory";
            public const string ArtikelanlageAttributeControlFactory = "ArtikelanlageAttributeControlFactory";
            public const string ArtikelverwaltungAttributeControlFactory = "ArtikelverwaltungAttributeControlFactory";
            public const string ArtikelFilterAttributeControlFactory = "ArtikelFilterAttributeControlFactory";
            public const string ArtikelEigenschaftenAttributeControlFactory = "ArtikelEigenschaftenAttributeControlFactory";
            public const string MasMerkmalsbearbeitungAttributeControlFactory = "MasMerkmalsbearbeitungAttributeControlFactory";
            public const string WabeFilterAttributeControlFactory = "WabeFilterAttributeControlFactory";
        }

        /// <summary>
        /// Farbe and Warengruppe hold values with the outer "AbbildungSuche" prefix, so the member
        /// names here are not the stored text. InklGeloeschteArtikel's value equals its name and
        /// has no such prefix.
        /// </summary>
        public static class AbbildungSuche
        {
            public const string Farbe = "AbbildungSucheFarbSuche";
            public const string Warengruppe = "AbbildungSucheWgruSuche";
            public const string InklGeloeschteArtikel = "InklGeloeschteArtikel";
        }

        public static class AttributEinstellungKontext
        {
            public const string Artikelneuanlage = "Artikelneuanlage";
            public const string Artikelverwaltung = "Artikelverwaltung";
            public const string Artikelanzeige = "Artikelanzeige";
            /// <summary>
            /// Artikelanlage holds "Artikelneuanlage", the same text as Artikelneuanlage above.
            /// Code that compares these context values cannot distinguish the two members, and any
            /// setting stored under one is found under the other.
            /// </summary>
            public const string Artikelanlage = "Artikelneuanlage";
            public const string Preise = "Preise";
            public const string Merkmalsbearbeitung = "Merkmalsbearbeitung";
        }

        /// <summary>
        /// Every value here equals its member name except AuftragBerbeitungAnzeigeEinstellungen,
        /// whose value is "Auftragsbearbeitung". The comments above each entry only group them;
        /// they are not part of the strings.
        /// </summary>
        public static class AttributEinstellungenProvider
        {
            // HomeControl
            public const string HomeControlKonfiguration = "HomeControlKonfiguration";

            // Artikelfilter
            public const string ArtikelfilterEinstellungen = "ArtikelfilterEinstellungen";

            // Artikel Neuanlage
            public const string NeuanlageEinstellungen = "NeuanlageEinstellungen";

            // Masterpflege
            public const string MerkmalebearbeitungEinstellungen = "MerkmalebearbeitungEinstellungen";

            // Sortierung
            public const string ArtikelSortierungEinstellungen = "ArtikelSortierungEinstellungen";

            /// <summary>
            /// ArtikelFilterSortierungEinstellungen and ArtikelSortierungEinstellungen above are
            /// different strings that both end in "SortierungEinstellungen". A suffix test matches
            /// both, as well as BestellungSortierungEinstellungen below.
            /// </summary>
            public const string ArtikelFilterSortierungEinstellungen = "ArtikelFilterSortierungEinstellungen";

            public const string BestellungSortierungEinstellungen = "BestellungSortierungEinstellungen";

            // ArtikelVerwaltung
            public const string ArtikelverwaltungEinstellungen = "ArtikelverwaltungEinstellungen";

            public const string HomeKachelnEinstellungen = "HomeKachelnEinstellungen";

            // Artikelanzeige
            public const string ArtikelanzeigeEinstellungen = "ArtikelanzeigeEinstellungen";

            // Artikelanlage
            public const string ArtikelanlageEinstellungen = "ArtikelanlageEinstellungen";

            // Preise
            public const string PreiseEinstellungen = "PreiseEinstellungen";

            // Artikelliste
            public const string AuswertungenFilterControl = "AuswertungenFilterControl";

            // Kennzahlen
            public const string AuswertungenKerFilterControl = "AuswertungenKerFilterControl";

            // EigenschaftenSuchen
            public const string ArtikelEigenschaftenSuchenControl = "ArtikelEigenschaftenSuchenControl";

            // Invoic
            public const string InvoicAnzeigeEinstellungen = "InvoicAnzeigeEinstellungen";
            public const string InvoicEinstellungen = "InvoicEinstellungen";

            // ETIKETTEN
            public const string EtikettenSortierung = "EtikettenSortierung";

            // ETIKETTEN DRUCKJOBS
            public const string DruckjobsEtikettenSortierung = "DruckjobsEtikettenSortierung";

            // ETIKETTEN PMA
            public const string EtikettenSortierungPma = "EtikettenSortierungPma";

            // RETOUREN
            public const string RetourenAdressen = "RetourenAdressen";

            // Retouren Bestätigungsbrief
            public const string RetAnzeigeEinstellungen = "RetAnzeigeEinstellungen";

            // Auftragsbearbeitung
            public const string AuftragBerbeitungAnzeigeEinstellungen = "Auftragsbearbeitung";

            /// <summary>
            /// This value and MerkmalebearbeitungEinstellungen above are two different strings for
            /// similarly named settings. Storing under one and reading under the other finds
            /// nothing.
            /// </summary>
            public const string MasMerkmalsbearbeitungEinstellungen = "MasMerkmalsbearbeitungEinstellungen";

            /// <summary>
            /// The same text as the outer Konstanten.AuswertungenFilterEinstellungen, so the two
            /// members are interchangeable by value.
            /// </summary>
            public const string AuswertungenFilterEinstellungen = "AuswertungenFilterEinstellungen";

            public const string AuswertungenErgebnislistenEinstellungen = "AuswertungenErgebnislistenEinstellungen";

            public const string VerwaltungEinstellungenControl = "VerwaltungEinstellungenControl";

            public const string HomeMenueEinstellungen = "HomeMenueEinstellungen";

            // AuswertungenWabeFilterControl
            public const string AuswertungenWabeFilterControl = "AuswertungenWabeFilterControl";

            // Kennzahlen
            public const string KerErgebnislistenEinstellungen = "KerErgebnislistenEinstellungen";

            // Kennzahlen
            public const string KerFilterSortierungEinstellungen = "KerFilterSortierungEinstellungen";

            // Inventur
            public const string InventurSortierungEinstellungen = "InventurSortierungEinstellungen";

            // Tagesberichte
            public const string TagesberichteEinstellungen = "TagesberichteEinstellungen";
            /// <summary>
            /// NosmEinstellungen is a prefix of the outer NosmEinstellungenControl value, so
            /// StartsWith on this value also matches that control identifier.
            /// </summary>
            public const string NosmEinstellungen = "NosmEinstellungen";
            public const string AuftragsuebersichtEinstellungen = "AuftragsuebersichtEinstellungen";

            // Preisaktualisierung
            public const string PreisaktualisierungEinstellungen = "PreisaktualisierungEinstellungen";
            /// <summary>
            /// Both Preisaktualisierung values start with "Preisaktualisierung", so only an
            /// equality test separates settings from sorting.
            /// </summary>
            public const string PreisaktualisierungSortierung = "PreisaktualisierungSortierung";
        }

        /// <summary>
        /// Five loader names, each equal to its member name and ending in "BereichViewLoader".
        /// </summary>
        public static class BereichViewLoader
        {
            public const string RadTileListBereichViewLoader = "RadTileListBereichViewLoader";
            public const string FilterStackPanelBereichViewLoader = "FilterStackPanelBereichViewLoader";
            public const string StackPanelBereichViewLoader = "StackPanelBereichViewLoader";
            public const string GridBereichViewLoader = "GridBereichViewLoader";
            public const string WrapPanelBereichViewLoader = "WrapPanelBereichViewLoader";
        }

        /// <summary>
        /// All six values end in "BereichViewLoaderKeyProvider". They therefore do not end in
        /// "BereichViewLoader", and an EndsWith test meant for the loader names above does not
        /// match them.
        /// </summary>
        public static class BereichViewLoaderKeyProvider
        {
            public const string DynamicControlBereichViewLoaderKeyProvider = "DynamicControlBereichViewLoaderKeyProvider";
            public const string ArtikelverwaltungBereichViewLoaderKeyProvider = "ArtikelverwaltungBereichViewLoaderKeyProvider";
            public const string ArtikelanzeigeBereichViewLoaderKeyProvider = "ArtikelanzeigeBereichViewLoaderKeyProvider";
            public const string AuswertungenFilterBereichViewLoaderKeyProvider = "AuswertungenFilterBereichViewLoaderKeyProvider";
            public const string ArtikelEigenschaftenBereichViewLoaderKeyProvider = "ArtikelEigenschaftenBereichViewLoaderKeyProvider";
            public const string MasMerkmalsbearbeitungBereichViewLoaderKeyProvider = "MasMerkmalsbearbeitungBereichViewLoaderKeyProvider";
        }

        /// <summary>
        /// The report names already include the ".lst" extension, so appending an extension would
        /// produce a name such as "INV_Summenliste.lst.lst". The Inventur names start with "INV_",
        /// the Retouren names with "RET_", and the filter summary name has no prefix.
        /// </summary>
        public static class BerichtsNamen
        {
            #region Inventur

            /// <summary>
            ///   Stellt den Namen des Inventurdifferenzplan-Berichts dar
            /// </summary>
            public const string InvDifferenzlisteReport = "INV_Differenzliste.lst";

            /// <summary>
            ///     Stellt den Namen des Inventur Auswertung Bericht dar
            /// </summary>
            public const string InvReaktivierteArtikelReport = "INV_ReaktivierteArtikelMitIndividuellenAbschlaegen.lst";

            /// <summary>
            ///   Stellt den Namen des Inventur Bewertungsmatrix Bericht dar
            /// </summary>
            public const string InvBewertungReport = "INV_Bewertungen.lst";

            /// <summary>
            ///   Stellt den Namen des Inventur BewertungsMATRIX Bericht dar
            /// </summary>
            public const string InvBewertungMatrixReport = "INV_BewertungMatrix.lst";

            /// <summary>
            ///   Stellt den Namen des Inventur Summenbericht Bericht dar
            /// </summary>
            public const string InvSummenlisteReport = "INV_Summenliste.lst";

            #endregion Inventur

            #region Report Fliter Zusammenfassung

            /// <summary>
            ///   Stellt den Namen des ReportfilterZuammenfassung Bericht dar
            /// </summary>
            public const string ReportFilterZusammenfassungReport = "ReportFilterZusammenfassung.lst";

            #endregion Report Fliter Zusammenfassung

            #region Report Retouren

            /// <summary>
            ///   Name des Einzelbelegs innerhalb einer Einzelretourenbestätigung
            /// </summary>
            public const string RetourenEinzelBeleg = "RET_Einzelbeleg.lst";

            /// <summary>
            ///   Name der kompletten Sammelbestätigung für den Endkunden
            /// </summary>
            public const string RetourenKundenanschreiben = "RET_Kundenanschreiben.lst";

            #endregion Report Retouren
        }

        /// <summary>
        /// Most values are all lower case. The exceptions are "bestandKleinerNull" in camel case
        /// and "AnzahlArtikel", which has the same text as KerKonstanten.AnzahlArtikel.
        /// ErgebnisFilterOnlineRetourenquote holds "onlineretourenquote", which differs from
        /// KerKonstanten.OnlineRetourenquote only in case, so the two match only under a
        /// case-insensitive comparison.
        /// </summary>
        public static class BesondereFilterFelder
        {
            /// <summary>
            /// siehe AGES bzw AGRU (Zeitverkaufanalyse)
            /// Artikel mit Bestand kleiner 0
            /// </summary>
            public const string BestandKleinerNull = "bestandKleinerNull";

            // ReSharper disable IdentifierTypo
            /// <summary>
            /// Abverkaufsquote
            /// </summary>
            public const string ErgebnisFilterAq = "aq";

            /// <summary>
            /// DB%
            /// </summary>
            public const string ErgebnisFilterDb = "db";

            /// <summary>
            /// TOR/PROF (Sondereigenschaft: kommagetrennt, wird gesondert aufgeschlüsselt)
            /// </summary>
            public const string ErgebnisFilterTor = "tor";

            /// <summary>
            /// TOR/PROF (Sondereigenschaft: kommagetrennt, wird gesondert aufgeschlüsselt)
            /// </summary>
            public const string ErgebnisFilterProf = "prof";

            /// <summary>
            /// Bestand
            /// </summary>
            public const string ErgebnisFilterBestand = "bestand";

            /// <summary>
            /// Transfer
            /// </summary>
            public const string ErgebnisFilterTransfer = "transfer";

            /// <summary>
            /// Verkauf
            /// </summary>
            public const string ErgebnisFilterVerkauf = "verkauf";

            /// <summary>
            /// Einkauf
            /// </summary>
            public const string ErgebnisFilterEinkauf = "einkauf";

            /// <summary>
            /// Retoure
            /// </summary>
            public const string ErgebnisFilterRetoure = "retoure";

            /// <summary>
            /// Auswahl
            /// </summary>
            public const string ErgebnisFilterAuswahl = "auswahl";

            /// <summary>
            /// Offene Dispos (fürs Liefercontrolling)
            /// </summary>
            public const string ErgebnisFilterOffeneDispos = "offenedispos";

            /// <summary>
            /// Mit Bestand
            /// </summary>
            public const string ErgebnisFilterMitBestand = "mitbestand";

            /// <summary>
            /// Online Retourenquote
            /// </summary>
            public const string ErgebnisFilterOnlineRetourenquote = "onlineretourenquote";

            // ReSharper restore IdentifierTypo

            /// <summary>
            /// Anzahl Artikel
            /// </summary>
            public const string ErgebnisFilterAnzahlArtikel = "AnzahlArtikel";
        }

        /// <summary>
        /// The three word values are upper case. The order-number marker ends in "@@", two of the
        /// three characters of TrennzeichenSuche, so that marker followed directly by "@" contains
        /// the search separator.
        /// </summary>
        public static class BesondereStrings
        {
            /// <summary>
            /// Vorbelegt wenn kein Upload auf den eDEM erfolgen soll.
            /// </summary>
            public const string EdemNoConnect = "NOUPLOAD";

            /// <summary>
            /// Definiert den Änderungstyp eines Loyalty-Points als "reine Warenbewegung."
            /// </summary>
            public const string LoyalityPointTypeOfChangeSale = "SALE";

            /// <summary>
            /// Definiert den Änderungstyp eines Loyalty-Points als "Bezahlung."
            /// </summary>
            public const string LoyalityPointTypeOfChangePayment = "PAYMENT";

            /// <summary>
            /// Präfix für die Identifikation von Auftragsnummern, welche vom System für NO/NL generiert wurden.
            /// </summary>
            public const string AuftragsnummernKennzeichenIposNl = "NOOS@@";
        }

        /// <summary>
        /// Values equal their member names. Prefixes V_, P_, L_, MANS_ and LIEF_ occur beside
        /// unprefixed names such as Absenderzeile. V_ADRESSEN_LOGO_AUSRICHTUNG, V_FIRMENLOGO and
        /// V_VORSCHAU have the same text as the like-named members of
        /// RetourenUebersichtVariablenKonstanten.
        /// </summary>
        public static class BestellbriefVariablenKonstanten
        {
            public const string V_ADRESSEN_LOGO_AUSRICHTUNG = "V_ADRESSEN_LOGO_AUSRICHTUNG";
            public const string V_FIRMENLOGO = "V_FIRMENLOGO";
            public const string V_VORSCHAU = "V_VORSCHAU";
            public const string Absenderzeile = "Absenderzeile";
            public const string Anschrift = "Anschrift";
            public const string Kopfzeile = "Kopfzeile";
            public const string Betreff = "Betreff";
            public const string Belegangaben = "Belegangaben";
            public const string BelegFusszeile = "BelegFusszeile";
            public const string AdressFusszeile = "AdressFusszeile";
            public const string FilialInfo = "FilialInfo";
            public const string Lieferantenanschrift = "Lieferantenanschrift";

            #region  Tags

            /// <summary>
            /// Most P_ tags are upper case, but P_ART_Farbe, P_ART_Material, P_ART_Saison and
            /// P_Filiale are mixed case. A case-sensitive lookup needs the exact spelling of each.
            /// </summary>
            public const string P_FIRMA = "P_FIRMA";
            public const string P_UEBERSCHRIFT = "P_UEBERSCHRIFT";
            public const string P_ERSTELLER = "P_ERSTELLER";
            public const string P_UST_IDENT = "P_UST_IDENT";
            public const string P_LIEF_KUNR = "P_LIEF_KUNR";
            public const string P_MANS_MITG = "P_MANS_MITG";
            public const string P_T_DATUM = "P_T_DATUM";
            public const string P_POSTFACH = "P_POSTFACH";
            public const string P_ART_POSITION = "P_ART_POSITION";
            public const string P_ART_LIANR = "P_ART_LIANR";
            public const string P_ART_ANR = "P_ART_ANR";
            public const string P_IDENTNR = "P_IDENTNR";
            public const string P_ART_AUSF = "P_ART_AUSF";
            public const string P_ART_LIEFERDATUM = "P_ART_LIEFERDATUM";
            public const string P_ART_SUMME = "P_ART_SUMME";
            public const string P_ART_MENGE = "P_ART_MENGE";
            public const string P_ART_RABATT = "P_ART_RABATT";

            public const string P_ART_Farbe = "P_ART_Farbe";

            public const string P_ART_Material = "P_ART_Material";
            public const string P_ART_Saison = "P_ART_Saison";
            public const string P_GR_DRUCK = "P_GR_DRUCK";
            public const string P_GR_MENGE = "P_GR_MENGE";
            public const string P_GR_PREIS = "P_GR_PREIS";
            public const string P_GESAMT = "P_GESAMT";
            public const string P_GESAMT_SUM = "P_GESAMT_SUM";
            public const string P_BESTELL_NR = "P_BESTELL_NR";
            public const string P_ZU = "P_ZU";
            public const string P_VOM = "P_VOM";
            public const string P_AN = "P_AN";
            public const string P_BESTELLUNG = "P_BESTELLUNG";
            public const string P_SEITE = "P_SEITE";
            public const string P_LIEFERADRESSE = "P_LIEFERADRESSE";
            public const string ZEILE = "ZEILE";
            public const string P_Filiale = "P_Filiale";
            public const string P_LIEFERANT = "P_LIEFERANT";
            public const string GR_SUMMENTEXT = "GR_SUMMENTEXT";
            /// <summary>
            /// Five L_ tags follow; each value equals its member name.
            /// </summary>
            public const string L_GROESSE_DRUCKEN = "L_GROESSE_DRUCKEN";
            public const string L_PREISE_DRUCKEN = "L_PREISE_DRUCKEN";
            public const string L_SPALTENSUMMEN = "L_SPALTENSUMMEN";
            public const string L_ANSCHREIBEN_DRUCKEN = "L_ANSCHREIBEN_DRUCKEN";
            public const string L_FILIALWEISE_DRUCKEN = "L_FILIALWEISE_DRUCKEN";
            /// <summary>
            /// The unprefixed MANS_UST_IDENT and MANS_MITG are separate strings from the
            /// P_UST_IDENT and P_MANS_MITG tags above. Both forms exist side by side and do not
            /// compare equal.
            /// </summary>
            public const string MANS_UST_IDENT = "MANS_UST_IDENT";
            public const string MANS_MITG = "MANS_MITG";
            /// <summary>
            /// LIEF_KUNDNR ends in "KUNDNR", while the P_LIEF_KUNR tag above ends in "KUNR". The
            /// spellings differ, so one cannot be derived from the other by adding or removing a
            /// prefix.
            /// </summary>
            public const string LIEF_KUNDNR = "LIEF_KUNDNR";
            public const string MANS_ADRE_NAME1 = "MANS_ADRE_NAME1";
            public const string MANS_ADRE_NAME2 = "MANS_ADRE_NAME2";
            public const string MANS_ADRE_STRASSE = "MANS_ADRE_STRASSE";
            public const string MANS_ADRE_LAND = "MANS_ADRE_LAND";
            public const string MANS_ADRE_PLZ = "MANS_ADRE_PLZ";
            public const string MANS_ADRE_ORT = "MANS_ADRE_ORT";
            /// <summary>
            /// MANS_Return_Adress is the only mixed-case member in the MANS_ group. The MANS_ADRE_
            /// block has post-box entries (POFA) that LIEF_ADRE_ lacks, and LIEF_ADRE_ has TEL and
            /// FAX that MANS_ADRE_ lacks.
            /// </summary>
            public const string MANS_Return_Adress = "MANS_Return_Adress";
            public const string MANS_ADRE_POFA = "MANS_ADRE_POFA";
            public const string MANS_ADRE_POFA_PLZ = "MANS_ADRE_POFA_PLZ";
            public const string MANS_ADRE_POFA_ORT = "MANS_ADRE_POFA_ORT";
            public const string LIEF_ADRE_NAME1 = "LIEF_ADRE_NAME1";
            public const string LIEF_ADRE_NAME2 = "LIEF_ADRE_NAME2";
            public const string LIEF_ADRE_STRASSE = "LIEF_ADRE_STRASSE";
            public const string LIEF_ADRE_PLZ = "LIEF_ADRE_PLZ";
            public const string LIEF_ADRE_ORT = "LIEF_ADRE_ORT";
            public const string LIEF_ADRE_LAND = "LIEF_ADRE_LAND";
            public const string LIEF_ADRE_TEL = "LIEF_ADRE_TEL";
            public const string LIEF_ADRE_FAX = "LIEF_ADRE_FAX";
            /// <summary>
            /// BESTELL_NR and P_BESTELL_NR above are two distinct strings; only the prefix differs.
            /// </summary>
            public const string BESTELL_NR = "BESTELL_NR";
            public const string BESTELL_BEMERKUNG = "BESTELL_BEMERKUNG";
            public const string GESAMTMENGE = "GESAMTMENGE";
            public const string GESAMTWERT = "GESAMTWERT";
            public const string WAEHRUNG = "WAEHRUNG";
            #endregion
        }

        /// <summary>
        /// Five values equal to their member names. Four contain "AttributeBindingPathProvider";
        /// ArtikelEigenschaftenBindingPathProvider does not contain "Attribute", so a test on that
        /// wording misses it.
        /// </summary>
        public static class BindingPathProvider
        {
            public const string DynamicControlAttributeBindingPathProvider = "DynamicControlAttributeBindingPathProvider";
            public const string ArtikelverwaltungAttributeBindingPathProvider = "ArtikelverwaltungAttributeBindingPathProvider";
            public const string AuswertungenFilterAttributeBindingPathProvider = "AuswertungenFilterAttributeBindingPathProvider";
            public const string ArtikelEigenschaftenBindingPathProvider = "ArtikelEigenschaftenBindingPathProvider";
            public const string MasMerkmalsbearbeitungAttributeBindingPathProvider = "MasMerkmalsbearbeitungAttributeBindingPathProvider";
        }

        /// <summary>
        /// Tags start with T_ or V_, and several names appear in both forms, such as T_FILIALE and
        /// V_FILIALE, or T_STICHTAG and V_STICHTAG. T_ERSTELLER, T_FIRMENNAME, T_DATUM, T_SEITE,
        /// V_FIRMENNAME, V_ERSTELLER and V_DRUCKZEITRAUM_AUSWAHL also occur with the same text in
        /// KerVariablenKonstanten, so these strings are identical across those classes.
        /// </summary>
        public static class InventurVariablenKonstanten
        {
            #region Tags

            // Tags
            // Inventurliste

            public const string T_LABEL_INV = "T_LABEL_INV";
            public const string T_STICHTAG = "T_STICHTAG";
            public const string T_FIRMENNAME = "T_FIRMENNAME";
            public const string T_ERSTELLER = "T_ERSTELLER";
            public const string T_DATUM = "T_DATUM";
            public const string T_FILIALEN = "T_FILIALEN";
            public const string V_FILIALEN = "V_FILIALEN";
            public const string T_FILIALE = "T_FILIALE";
            public const string T_HAUPTMATRIX_FUER = "T_HAUPTMATRIX_FUER";
            public const string T_ALLE_ABSCHLAEGE_SIND_IN_PROZENT_ANGEGEBEN = "T_ALLE_ABSCHLAEGE_SIND_IN_PROZENT_ANGEGEBEN";
            public const string V_FILIALE = "V_FILIALE";
            public const string T_BEREICHE = "T_BEREICHE";
            public const string V_BEREICHE = "V_BEREICHE";
            public const string T_BEREICH = "T_BEREICH";
            public const string V_BEREICH = "V_BEREICH";
            /// <summary>
            /// T_ARTIKELNUMMER and T_ARTIKELNR are two distinct tags. Neither is a prefix of the
            /// other, so each must be used exactly.
            /// </summary>
            public const string T_ARTIKELNUMMER = "T_ARTIKELNUMMER";
            public const string T_ARTIKELNR = "T_ARTIKELNR";
            public const string T_WARENGRUPPE = "T_WARENGRUPPE";
            public const string T_IDENTNR = "T_IDENTNR";
            public const string T_HERSTELLERARTNR = "T_HERSTELLERARTNR";
            public const string T_HERSTELLER = "T_HERSTELLER";
            public const string T_VKSOLLAKT = "T_VKSOLLAKT";
            public const string T_MODELL = "T_MODELL";
            public const string T_FARBE = "T_FARBE";
            public const string T_LAGERNR = "T_LAGERNR";
            /// <summary>
            /// A V_ tag placed among the T_ tags, with the same text as
            /// KerVariablenKonstanten.V_DRUCKZEITRAUM_AUSWAHL.
            /// </summary>
            public const string V_DRUCKZEITRAUM_AUSWAHL = "V_DRUCKZEITRAUM_AUSWAHL";
            public const string T_VAR_FILTER_INCLUDE = "T_VAR_FILTER_INCLUDE";
            public const string T_VAR_FILTER_EXCLUDE = "T_VAR_FILTER_EXCLUDE";
            public const string T_SUMMESYMBOL = "T_SUMMESYMBOL";
            public const string T_SEITE = "T_SEITE";
            public const string T_SOLLKURZ = "T_SOLLKURZ";
            public const string T_SUMMEKURZ = "T_SUMMEKURZ";
            public const string T_ISTKURZ = "T_ISTKURZ";
            public const string T_INVENTURWERTKURZ = "T_INVENTURWERTKURZ";
            public const string T_INVWERT = "T_INVWERT";
            public const string T_DIFFERENZKURZ = "T_DIFFERENZKURZ";
            public const string T_RISIKOKURZ = "T_RISIKOKURZ";
            public const string T_ABSCHLAGPROZENTKURZ = "T_ABSCHLAGPROZENTKURZ";
            public const string T_RISIKOGRUPPE = "T_RISIKOGRUPPE";
            public const string T_RISIKO = "T_RISIKO";
            public const string T_SKONTO = "T_SKONTO";
            public const string T_ABSCHLAGPROZENT = "T_ABSCHLAGPROZENT";
            public const string T_INVENTURWERT = "T_INVENTURWERT";
            public const string T_SUMME = "T_SUMME";
            public const string T_MENGE = "T_MENGE";
            public const string T_GROESSE = "T_GROESSE";
            public const string T_WEITE = "T_WEITE";
            public const string T_GG = "T_GG";
            public const string T_EK = "T_EK";
            public const string T_WERT = "T_WERT";
            public const string T_R = "T_R";
            public const string T_A = "T_A";
            public const string T_I = "T_I";
            public const string T_S = "T_S";
            public const string T_SAISON = "T_SAISON";
            public const string T_ISTBESTAND = "T_ISTBESTAND";
            public const string T_APROZENT = "T_APROZENT";
            public const string V_FIRMENNAME = "V_FIRMENNAME";
            public const string V_ERSTELLER = "V_ERSTELLER";
            public const string V_DATUM = "V_DATUM";
            public const string V_STICHTAG = "V_STICHTAG";
            /// <summary>
            /// Six of these seven V_ tags end in "ANZEIGEN"; V_ANZAHLBESTANDSZEILEN does not.
            /// </summary>
            public const string V_SOLLBESTAENDEANZEIGEN = "V_SOLLBESTAENDEANZEIGEN";
            public const string V_ISTBESTAENDEANZEIGEN = "V_ISTBESTAENDEANZEIGEN";
            public const string V_DIFFERENZENANZEIGEN = "V_DIFFERENZENANZEIGEN";
            public const string V_LEERZEILENANZEIGEN = "V_LEERZEILENANZEIGEN";
            public const string V_AUFGROESSENEBENEANZEIGEN = "V_AUFGROESSENEBENEANZEIGEN";
            public const string V_ABSCHLAGANZEIGEN = "V_ABSCHLAGANZEIGEN";
            public const string V_ANZAHLBESTANDSZEILEN = "V_ANZAHLBESTANDSZEILEN";

            // Legende
            public const string T_LEGENDE_HINWEIS = "T_LEGENDE_HINWEIS";
            public const string T_LEGENDE = "T_LEGENDE";
            public const string T_LEGENDE_EK = "T_LEGENDE_EK";
            public const string T_LEGENDE_WERT = "T_LEGENDE_WERT";
            public const string T_LEGENDE_R = "T_LEGENDE_R";
            public const string T_LEGENDE_RISIKENLISTE = "T_LEGENDE_RISIKENLISTE";
            public const string T_LEGENDE_INVENTURWERT = "T_LEGENDE_INVENTURWERT";
            public const string T_LEGENDE_SUMME = "T_LEGENDE_SUMME";
            public const string T_LEGENDE_ABSCHLAGINPROZENT = "T_LEGENDE_ABSCHLAGINPROZENT";
            public const string T_LEGENDE_RISIKOGRUPPE = "T_LEGENDE_RISIKOGRUPPE";
            public const string T_LEGENDE_AProzent = "T_LEGENDE_AProzent";
            /// <summary>
            /// T_LEGENDE_Abschlag holds "T_LEGENDE_A", not its member name, and T_LEGENDE_AProzent
            /// above starts with that text. A StartsWith test on this value therefore also matches
            /// T_LEGENDE_AProzent and T_LEGENDE_ABSCHLAGINPROZENT.
            /// </summary>
            public const string T_LEGENDE_Abschlag = "T_LEGENDE_A";
            public const string T_LEGENDE_GG = "T_LEGENDE_GG";
            public const string T_LEGENDE_InvWert = "T_LEGENDE_InvWert";

            #endregion Tags
        }

        public static class KerKonstanten
        {
            /// <summary>
            /// "§" is a single non-ASCII character, so the string has Length 1, and the source
            /// file's encoding must keep the character intact for the value to stay the same.
            /// </summary>
            public const string GruppenKennzeichen = "§";
            #region Feldnamen
            // Ist Zahlen
            public const string Abverkaufsquote = "Abverkaufsquote";

            // ReSharper disable once InconsistentNaming
            public const string AbverkaufVGesProzent = "AbverkaufVGesProzent";

            // ReSharper disable once InconsistentNaming
            public const string Deckungsbeitrag = "Deckungsbeitrag";
            public const string DeckungsbeitragProzent = "DeckungsbeitragProzent";
            public const string Rohertrag = "Rohertrag";
            public const string RohertragWert = "RohertragWert";
            public const string RohertragProzent = "RohertragProzent";
            public const string Menge = "Menge";
            public const string Wareneinsatz = "Wareneinsatz";
            public const string Wert = "Wert";
            /// <summary>
            /// Profitability and Turnoverrate are English words among German field names. Each
            /// value still equals its member name.
            /// </summary>
            public const string Profitability = "Profitability";
            public const string Turnoverrate = "Turnoverrate";

            // ReSharper disable once InconsistentNaming
            public const string LagerUmschlagsGeschwindigkeit = "LagerUmschlagsGeschwindigkeit";
            public const string Drehzahl = "Drehzahl";
            public const string Rendite = "Rendite";
            public const string ProzentVGesVkSummeVk = "ProzentVGesVkSummeVk";

            // ReSharper disable once InconsistentNaming
            public const string RohertragProzentVGesSumme = "RohertragProzentVGesSumme";
            public const string Rohgewinn = "Rohgewinn";
            public const string EkBrutto = "EkBrutto";
            public const string EkNetto = "EkNetto";
            public const string EkKosten = "EkKosten";
            public const string BtEk = "BtEk";
            public const string VkAuswertBrutto = "VkAuswertBrutto";
            public const string VkAuswertNetto = "VkAuswertNetto";
            public const string VkSollChargeBrutto = "VkSollChargeBrutto";
            public const string VkSollChargeNetto = "VkSollChargeNetto";
            public const string VkAktBrutto = "VkAktBrutto";

            // ReSharper restore InconsistentNaming
            public const string VkAktNetto = "VkAktNetto";
            public const string VkIstBrutto = "VkIstBrutto";
            public const string VkIstNetto = "VkIstNetto";
            public const string AvgVkBrutto = "AvgVkBrutto";
            public const string AvgVkNetto = "AvgVkNetto";

            // über Katalog hinzugefügt
            public const string AnzahlArtikel = "AnzahlArtikel";
            public const string ReduMenge = "ReduMenge";
            public const string ReduWert = "ReduWert";
            public const string Kalkulation = "Kalkulation";
            public const string KalkulationAufschlag = "KalkulationAufschlag";
            public const string Spanne = "Spanne";
            public const string SpanneProzent = "SpanneProzent";
            public const string ReduWertProzent = "ReduWertProzent";
            public const string GesamtReduMenge = "GesamtReduMenge";
            public const string ReduWertNetto = "ReduWertNetto";
            public const string ReduWertBrutto = "ReduWertBrutto";
            /// <summary>
            /// Both values spell "Kalkverlust" with a lower-case v, while the member names use
            /// "KalkVerlust". Case-sensitive comparisons with name-derived text fail.
            /// </summary>
            public const string KalkVerlustNetto = "KalkverlustNetto";
            public const string KalkVerlustBrutto = "KalkverlustBrutto";
            /// <summary>
            /// The four Umsatz values contain a dot after "Umsatz". "Umsatz.Rohertrag" is a prefix
            /// of "Umsatz.RohertragProzent", so only an equality test tells these two apart.
            /// </summary>
            public const string UmsatzRohertrag = "Umsatz.Rohertrag";
            public const string UmsatzRohertragProzent = "Umsatz.RohertragProzent";
            public const string UmsatzMenge = "Umsatz.Menge";
            public const string UmsatzWert = "Umsatz.Wert";
            /// <summary>
            /// "OnlineRetoure" is a prefix of "OnlineRetourenquote" on the line after next.
            /// BesondereFilterFelder.ErgebnisFilterOnlineRetourenquote holds the same word in lower
            /// case, which matches here only under a case-insensitive comparison.
            /// </summary>
            public const string OnlineVerkauf = "OnlineVerkauf";
            public const string OnlineRetoure = "OnlineRetoure";
            public const string OnlineRetourenquote = "OnlineRetourenquote";
            #endregion Feldnamen

            /// <summary>
            /// Two lower-case suffixes that differ only in their last digit. For example "Mengevz1"
            /// ends with the first and not the second, so EndsWith separates them.
            /// </summary>
            public const string Vergleichszeitraum1Suffix = "vz1";
            public const string Vergleichszeitraum2Suffix = "vz2";
        }

        /// <summary>
        /// Several tags have the same text as members of InventurVariablenKonstanten and
        /// ReportFilterZusammenfassungVariablenKonstanten, for example T_ERSTELLER, T_SEITE and the
        /// two T_VAR_FILTER tags. Those members are separate constants holding equal strings.
        /// </summary>
        public static class KerVariablenKonstanten
        {
            #region Tags

            public const string T_ERSTELLER = "T_ERSTELLER";
            public const string T_FIRMENNAME = "T_FIRMENNAME";
            public const string T_DATUM = "T_DATUM";
            public const string T_GRUPPIERUNG = "T_GRUPPIERUNG";
            public const string T_WARENEINGANG = "T_WARENEINGANG";
            public const string T_UMSATZ = "T_UMSATZ";
            public const string T_BESTAND = "T_BESTAND";
            public const string T_DISPO = "T_DISPO";
            public const string T_KURZFRISTIGE_ERFOLGSRECHNUNG = "T_KURZFRISTIGE_ERFOLGSRECHNUNG";
            /// <summary>
            /// T_LABEL_KER is a prefix of T_LABEL_KER_VJ and T_LABEL_KER_VA, so a StartsWith test
            /// on it matches all three.
            /// </summary>
            public const string T_LABEL_KER = "T_LABEL_KER";
            public const string T_LABEL_KER_VJ = "T_LABEL_KER_VJ";
            public const string T_LABEL_KER_VA = "T_LABEL_KER_VA";
            public const string T_VAR_FILTER_INCLUDE = "T_VAR_FILTER_INCLUDE";
            public const string T_VAR_FILTER_EXCLUDE = "T_VAR_FILTER_EXCLUDE";
            public const string T_SUMMEN = "T_SUMMEN";
            public const string T_ZWISCHENSUMMEN = "T_ZWISCHENSUMMEN";
            public const string T_EMENGE = "T_EMENGE";
            public const string T_EKWERT = "T_EKWERT";
            public const string T_VKWERT = "T_VKWERT";
            public const string T_VMENGE = "T_VMENGE";
            public const string T_ROHGEWINN = "T_ROHGEWINN";
            public const string T_RMENGE = "T_RMENGE";
            public const string T_RETOURENQUOTE = "T_RETOURENQUOTE";
            public const string T_RWERT = "T_RWERT";
            public const string T_TORPROF = "T_TORPROF";
            /// <summary>
            /// T_KALKPROZENT starts with T_KALK, and T_ROHGEWINNPROZENT starts with T_ROHGEWINN.
            /// Prefix matching on the shorter tag also picks up the longer one.
            /// </summary>
            public const string T_KALKPROZENT = "T_KALKPROZENT";
            public const string T_SPANNEPROZENT = "T_SPANNEPROZENT";
            public const string T_ABVERKPROZENT = "T_ABVERKPROZENT";
            public const string T_ROHGEWINNPROZENT = "T_ROHGEWINNPROZENT";
            public const string T_DBPROZENT = "T_DBPROZENT";
            public const string T_RWERTPROZENT = "T_RWERTPROZENT";
            public const string T_SEITE = "T_SEITE";
            public const string T_MENGE = "T_MENGE";
            public const string T_DURCHSCHNITTVK = "T_DURCHSCHNITTVK";
            public const string T_KALK = "T_KALK";
            public const string T_PROZENTVGESAMMT = "T_PROZENTVGESAMMT";
            public const string T_ROHPROZENT = "T_ROHPROZENT";
            public const string T_ABVERKAUFSQUOTE = "T_ABVERKAUFSQUOTE";
            public const string V_DRUCKZEITRAUM_AUSWAHL = "V_DRUCKZEITRAUM_AUSWAHL";

            // Direkt von IPOS-Parent-Feldern übergeben
            public const string V_Grp1 = "V_Grp1";
            public const string V_Grp2 = "V_Grp2";
            public const string V_Grp3 = "V_Grp3";
            public const string V_FIRMENNAME = "V_FIRMENNAME";
            public const string V_ERSTELLER = "V_ERSTELLER";
            public const string V_MANDANT = "V_MANDANT";
            public const string V_FILTER_INCLUDE_BEDINGUNG = "V_FILTER_INCLUDE_BEDINGUNG";
            public const string V_FILTER_EXCLUDE_BEDINGUNG = "V_FILTER_EXCLUDE_BEDINGUNG";
            /// <summary>
            /// ZeigeTorProf is the only member of this class without a T_ or V_ prefix.
            /// </summary>
            public const string ZeigeTorProf = "ZeigeTorProf";

            public const string T_ABVERKAUF = "T_ABVERKAUF";
            public const string T_ROHERTRAGNE = "T_ROHERTRAGNE";
            public const string T_REDUZIERUNGENBR = "T_REDUZIERUNGENBR";
            public const string T_WARENEINSATZ = "T_WARENEINSATZ";
            public const string T_ZEITRAUM = "T_ZEITRAUM";
            public const string T_WERT = "T_WERT";
            public const string T_PROZENTZEICHEN = "T_PROZENTZEICHEN";
            public const string T_DREHZ = "T_DREHZ";
            public const string T_REKZ = "T_REKZ";
            public const string T_NETTOROHGEWINN = "T_NETTOROHGEWINN";
            #endregion Tags
        }

        /// <summary>
        /// A single loader name, equal to its member name.
        /// </summary>
        public static class KontextViewLoader
        {
            public const string ArtikelverwaltungViewLoader = "ArtikelverwaltungViewLoader";
        }

        /// <summary>
        /// Every value in this class starts with "B:", so StartsWith("B:") identifies each of them.
        /// Several are prefixes of others: "B:ROH" of "B:ROH%" and "B:DB" of "B:DB%". Matching must
        /// use equality; for example a lookup with StartsWith("B:DB") would also accept "B:DB%".
        /// </summary>
        public static class ListenDefinition
        {
            // Berechnete Felder
            public const string BerechnetRohertrag = "B:ROH";
            public const string BerechnetRohertragProzent = "B:ROH%";
            public const string BerechnetKalkulationIst = "B:KALKIST";
            public const string BerechnetIstAbschlag = "B:ISTABSCHLAG";
            public const string BerechnetAbverkaufsquote = "B:AQ";
            public const string BerechnetDeckungsbeitrag = "B:DB";
            public const string BerechnetDeckungsbeitragProzent = "B:DB%";
            public const string BerechnetUmsatzwert = "B:UMSATZWERT";
            public const string BerechnetReduzierungMenge = "B:REDUMENGE";
            public const string BerechnetReduzierungWert = "B:REDUWERT";
            public const string BerechnetUmsatzMenge = "B:UMSATZMENGE";
            public const string BerechnetTurnOverRate = "B:TOR";
            public const string BerechnetProfitability = "B:PROF";
            public const string BerechnetDispoMenge = "B:DISPOMENGE";
            public const string BerechnetBestandMenge = "B:BESTANDMENGE";
            /// <summary>
            /// Unlike the upper-case values around them, these two keep mixed case after the prefix
            /// ("B:VkIst...").
            /// </summary>
            public const string BerechnetVkIstDurchschnittNetto = "B:VkIstDurchschnittNetto";
            public const string BerechnetVkIstDurchschnittBrutto = "B:VkIstDurchschnittBrutto";
            public const string BerechnetWareneingangMenge = "B:WARENEINGANGMENGE";
            public const string BerechnetRetourenMenge = "B:RETOURENMENGE";
            public const string BerechnetRetourenWert = "B:RETOURENWERT";
            public const string BerechnetRetourenQuote = "B:RETOURENQUOTE";
            /// <summary>
            /// The value contains "ONLINERETOUREQUOTE", without the N that "B:RETOURENQUOTE" two
            /// lines above has. It has to be copied exactly rather than built from that neighbour.
            /// </summary>
            public const string BerechnetOnlineRetourenQuote = "B:ONLINERETOUREQUOTE";
            /// <summary>
            /// This value and BerechnetLagerumschlagsGeschwindigkeit repeat "BERECHNET" after the
            /// "B:" prefix; the other values do not.
            /// </summary>
            public const string BerechnetLiertreue = "B:BERECHNETLIERTREUE";
            public const string BerechnetOnlineUmsatzmenge = "B:ONLINEUMSATZMENGE";
            public const string BerechnetOnlineRetourenmenge = "B:ONLINERETOURENMENGE";
            public const string BerechnetReklamationMenge = "B:REKLAMATIONMENGE";
            public const string BerechnetReklamationWert = "B:REKLAMATIONWERT";
            public const string BerechnetReklamationQuote = "B:REKLAMATIONQUOTE";
            public const string BerechnetLagerumschlagsGeschwindigkeit = "B:BERECHNETLAGERUMSCHLAGSGESCHWINDIGKEIT";
            public const string BerechnetRenditeKennziffer = "B:RENDITEKENNZIFFER";
            public const string BerechnetTermintreue = "B:TERMINTREUE";
            public const string BerechnetRuecksendungsMenge = "B:RUECKSENDUNGSMENGE";
            public const string BerechnetRuecksendungsWert = "B:RUECKSENDUNGSWERT";
            public const string BerechnetRuecksendungsQuote = "B:RUECKSENDUNGSQUOTE";
            /// <summary>
            /// These last three members drop "Berechnet" from their names but still hold "B:"
            /// values, so the prefix rule covers them too.
            /// </summary>
            public const string LetzteEks = "B:LETZTEEKS";
            public const string Konditionengruppe = "B:KONDITIONENGRUPPE";
            public const string Sortimentskennzeichen = "B:SORTIMENTSKENNZEICHEN";
        }

        /// <summary>
        /// The T_ and V_ tags shared with the Inventur and Ker tag classes (T_SEITE, T_FIRMENNAME,
        /// T_ERSTELLER, T_DATUM, the two T_VAR_FILTER tags and the V_ tags) have identical text in
        /// those classes.
        /// </summary>
        public static class ReportFilterZusammenfassungVariablenKonstanten
        {
            #region Tags

            public const string T_BILDERLISTE = "T_BILDERLISTE";
            public const string T_SEITE = "T_SEITE";
            public const string T_FIRMENNAME = "T_FIRMENNAME";
            public const string T_ERSTELLER = "T_ERSTELLER";
            public const string T_DATUM = "T_DATUM";
            public const string T_VAR_FILTER_INCLUDE = "T_VAR_FILTER_INCLUDE";
            public const string T_VAR_FILTER_EXCLUDE = "T_VAR_FILTER_EXCLUDE";

            // Direkt von IPOS-Parent-Feldern übergeben
            public const string V_FIRMENNAME = "V_FIRMENNAME";
            public const string V_ERSTELLER = "V_ERSTELLER";
            public const string V_FILTER_INCLUDE_BEDINGUNG = "V_FILTER_INCLUDE_BEDINGUNG";
            public const string V_FILTER_EXCLUDE_BEDINGUNG = "V_FILTER_EXCLUDE_BEDINGUNG";

            // Legende
            public const string T_LEGENDE = "T_LEGENDE";

            // ReSharper disable InconsistentNaming
            public const string T_GROESSENGANG = "T_GROESSENGANG";
            public const string T_SUMME = "T_SUMME";
            /// <summary>
            /// Each of these five _KURZ tags has a matching long tag without the suffix a few lines
            /// below. T_ARTIKEL_KURZ has no long form.
            /// </summary>
            public const string T_EINKAUF_KURZ = "T_EINKAUF_KURZ";
            public const string T_VERKAUF_KURZ = "T_VERKAUF_KURZ";
            public const string T_BESTAND_KURZ = "T_BESTAND_KURZ";
            public const string T_DISPO_KURZ = "T_DISPO_KURZ";
            public const string T_ABVERKAUFSQUOTE_KURZ = "T_ABVERKAUFSQUOTE_KURZ";
            public const string T_EINKAUF = "T_EINKAUF";
            public const string T_VERKAUF = "T_VERKAUF";
            public const string T_BESTAND = "T_BESTAND";
            public const string T_DISPO = "T_DISPO";
            public const string T_ABVERKAUFSQUOTE = "T_ABVERKAUFSQUOTE";
            public const string T_ARTIKEL_KURZ = "T_ARTIKEL_KURZ";
            public const string T_MENGE = "T_MENGE";
            public const string T_RABATT = "T_RABATT";
            public const string T_EKBEZEICHNUNG = "T_EKBEZEICHNUNG";
            public const string T_VKBEZEICHNUNG = "T_VKBEZEICHNUNG";
            public const string T_VKISTBEZEICHNUNG = "T_VKISTBEZEICHNUNG";
            public const string T_VKAKTBEZEICHNUNG = "T_VKAKTBEZEICHNUNG";
            public const string T_KALKULATION = "T_KALKULATION";
            public const string T_ISTKALKULATION = "T_ISTKALKULATION";
            public const string T_REDU_MENGE = "T_REDU_MENGE";

            /// <summary>
            /// From T_DECKUNGSBEITRAG_KURZ down to T_PROFITABILITY_KURZ, each tag appears both with
            /// and without the _KURZ suffix. T_KENNZAHLEN after them has no short form.
            /// </summary>
            public const string T_DECKUNGSBEITRAG_KURZ = "T_DECKUNGSBEITRAG_KURZ";
            public const string T_DECKUNGSBEITRAG = "T_DECKUNGSBEITRAG";
            public const string T_ROHERTRAG_WERT = "T_ROHERTRAG_WERT";
            public const string T_ROHERTRAG_PROZENT = "T_ROHERTRAG_PROZENT";
            public const string T_ROHERTRAG_DURCHSCHNITT = "T_ROHERTRAG_DURCHSCHNITT";
            public const string T_ROHERTRAG_WERT_KURZ = "T_ROHERTRAG_WERT_KURZ";
            public const string T_ROHERTRAG_PROZENT_KURZ = "T_ROHERTRAG_PROZENT_KURZ";
            public const string T_ROHERTRAG_DURCHSCHNITT_KURZ = "T_ROHERTRAG_DURCHSCHNITT_KURZ";
            public const string T_RENDITE_KENNZIFFER = "T_RENDITE_KENNZIFFER";
            public const string T_RENDITE_KENNZIFFER_KURZ = "T_RENDITE_KENNZIFFER_KURZ";
            public const string T_LAGERUMSCHLAGSGESCHWINDIGKEIT = "T_LAGERUMSCHLAGSGESCHWINDIGKEIT";
            public const string T_LAGERUMSCHLAGSGESCHWINDIGKEIT_KURZ = "T_LAGERUMSCHLAGSGESCHWINDIGKEIT_KURZ";
            public const string T_ONLINE_UMSAETZE_MENGE = "T_ONLINE_UMSAETZE_MENGE";
            public const string T_ONLINE_UMSAETZE_MENGE_KURZ = "T_ONLINE_UMSAETZE_MENGE_KURZ";
            public const string T_ONLINE_RETOUREN_MENGE = "T_ONLINE_RETOUREN_MENGE";
            public const string T_ONLINE_RETOUREN_MENGE_KURZ = "T_ONLINE_RETOUREN_MENGE_KURZ";
            public const string T_TERMIN_TREUE = "T_TERMIN_TREUE";
            public const string T_TERMIN_TREUE_KURZ = "T_TERMIN_TREUE_KURZ";
            public const string T_TURNOVERRATE = "T_TURNOVERRATE";
            public const string T_TURNOVERRATE_KURZ = "T_TURNOVERRATE_KURZ";
            public const string T_RETOUREN_MENGE = "T_RETOUREN_MENGE";
            public const string T_RETOUREN_MENGE_KURZ = "T_RETOUREN_MENGE_KURZ";
            public const string T_RETOUREN_WERT = "T_RETOUREN_WERT";
            public const string T_RETOUREN_WERT_KURZ = "T_RETOUREN_WERT_KURZ";
            public const string T_RETOUREN_QUOTE = "T_RETOUREN_QUOTE";
            public const string T_RETOUREN_QUOTE_KURZ = "T_RETOUREN_QUOTE_KURZ";
            public const string T_RUECKSENDUNG_MENGE = "T_RUECKSENDUNG_MENGE";
            public const string T_RUECKSENDUNG_MENGE_KURZ = "T_RUECKSENDUNG_MENGE_KURZ";
            public const string T_RUECKSENDUNG_WERT = "T_RUECKSENDUNG_WERT";
            public const string T_RUECKSENDUNG_WERT_KURZ = "T_RUECKSENDUNG_WERT_KURZ";
            public const string T_RUECKSENDUNG_QUOTE = "T_RUECKSENDUNG_QUOTE";
            public const string T_RUECKSENDUNG_QUOTE_KURZ = "T_RUECKSENDUNG_QUOTE_KURZ";
            public const string T_REKLAMATIONS_MENGE = "T_REKLAMATIONS_MENGE";
            public const string T_REKLAMATIONS_MENGE_KURZ = "T_REKLAMATIONS_MENGE_KURZ";
            public const string T_REKLAMATIONS_WERT = "T_REKLAMATIONS_WERT";
            public const string T_REKLAMATIONS_WERT_KURZ = "T_REKLAMATIONS_WERT_KURZ";
            public const string T_REKLAMATIONS_QUOTE = "T_REKLAMATIONS_QUOTE";
            public const string T_REKLAMATIONS_QUOTE_KURZ = "T_REKLAMATIONS_QUOTE_KURZ";
            public const string T_PROFITABILITY = "T_PROFITABILITY";
            public const string T_PROFITABILITY_KURZ = "T_PROFITABILITY_KURZ";
            public const string T_KENNZAHLEN = "T_KENNZAHLEN";

            public const string T_EKKONDITIONEN = "T_EKKONDITIONEN";
            public const string T_JA = "T_JA";
            public const string T_NEIN = "T_NEIN";
            public const string T_FILIALE = "T_FILIALE";
            public const string T_AKTIV = "T_AKTIV";
            public const string T_ADDITIVODERKETTE = "T_ADDITIVODERKETTE";
            public const string T_LAUFENDENUMMER = "T_LAUFENDENUMMER";
            public const string T_RABATTART = "T_RABATTART";
            public const string T_BESTELLEIGENSCHAFT = "T_BESTELLEIGENSCHAFT";
            public const string T_WARENGRUPPE = "T_WARENGRUPPE";
            public const string T_DISPOSAISON = "T_DISPOSAISON";
            public const string T_DATUM_VON = "T_DATUM_VON";
            public const string T_DATUM_BIS = "T_DATUM_BIS";
            public const string T_RABATTPROZENT = "T_RABATTPROZENT";
            public const string T_STAFFEL_BIS_TAGE = "T_STAFFEL_BIS_TAGE";
            public const string T_LETZTE_BEARBEITUNG = "T_LETZTE_BEARBEITUNG";
            /// <summary>
            /// A total tag followed by twelve numbered monthly tags, SUMME1 to SUMME12.
            /// T_MONATSUEBERSICHTSUMME1 is a prefix of SUMME10, SUMME11 and SUMME12, so StartsWith
            /// would match four tags where equality matches one.
            /// </summary>
            public const string T_MONATSUEBERSICHTGESAMTSUMME = "T_MONATSUEBERSICHTGESAMTSUMME";
            public const string T_MONATSUEBERSICHTSUMME1 = "T_MONATSUEBERSICHTSUMME1";
            public const string T_MONATSUEBERSICHTSUMME2 = "T_MONATSUEBERSICHTSUMME2";
            public const string T_MONATSUEBERSICHTSUMME3 = "T_MONATSUEBERSICHTSUMME3";
            public const string T_MONATSUEBERSICHTSUMME4 = "T_MONATSUEBERSICHTSUMME4";
            public const string T_MONATSUEBERSICHTSUMME5 = "T_MONATSUEBERSICHTSUMME5";
            public const string T_MONATSUEBERSICHTSUMME6 = "T_MONATSUEBERSICHTSUMME6";
            public const string T_MONATSUEBERSICHTSUMME7 = "T_MONATSUEBERSICHTSUMME7";
            public const string T_MONATSUEBERSICHTSUMME8 = "T_MONATSUEBERSICHTSUMME8";
            public const string T_MONATSUEBERSICHTSUMME9 = "T_MONATSUEBERSICHTSUMME9";
            public const string T_MONATSUEBERSICHTSUMME10 = "T_MONATSUEBERSICHTSUMME10";
            public const string T_MONATSUEBERSICHTSUMME11 = "T_MONATSUEBERSICHTSUMME11";
            public const string T_MONATSUEBERSICHTSUMME12 = "T_MONATSUEBERSICHTSUMME12";

            /// <summary>
            /// Three one-character values: "&lt;", "V" and "E". They are compared as whole strings
            /// of length 1, and each differs from the others.
            /// </summary>
            public const string MONATSUEBERSICHTGESAMTSUMMEUEBERSCHRIFT = "<";
            public const string MONATSUEBERSICHTVERKAUFBEZEICHNUNG = "V";
            public const string MONATSUEBERSICHTEINGANGBEZEICHNUNG = "E";

            // ReSharper restore InconsistentNaming
            #endregion Tags
        }

        /// <summary>
        /// The logo, company logo and preview V_ tags have the same text as the like-named members
        /// of BestellbriefVariablenKonstanten.
        /// </summary>
        public static class RetourenUebersichtVariablenKonstanten
        {
            #region Tags

            public const string V_STEUER_ART = "V_STEUER_ART";
            public const string V_DRUCK_ART = "V_DRUCK_ART";
            public const string V_BERICHT_ART = "V_BERICHT_ART";
            public const string V_ADRESSEN_LOGO_AUSRICHTUNG = "V_ADRESSEN_LOGO_AUSRICHTUNG";
            public const string V_FIRMENLOGO = "V_FIRMENLOGO";
            public const string V_ADRESSEN_ABSENDER_NEBENEINANDER = "V_ADRESSEN_ABSENDER_NEBENEINANDER";
            public const string V_ADRESSEN_ABSENDER_UNTEREINANDER = "V_ADRESSEN_ABSENDER_UNTEREINANDER";
            public const string V_ADRESSEN_EMPFAENGER = "V_ADRESSEN_EMPFAENGER";
            public const string V_ADRESSEN_FUSSZEILE = "V_ADRESSEN_FUSSZEILE";
            public const string V_VORSCHAU = "V_VORSCHAU";
            public const string V_KUNDENNUMMER = "V_KUNDENNUMMER";
            public const string V_BELEGE_BELEGANGABEN = "V_BELEGE_BELEGANGABEN";
            public const string V_BELEGE_BETREFF = "V_BELEGE_BETREFF";
            public const string V_BELEGE_KOPFZEILE = "V_BELEGE_KOPFZEILE";
            public const string V_BELEGE_FUSSZEILE = "V_BELEGE_FUSSZEILE";
            public const string V_DRUCKDATUM = "V_DRUCKDATUM";
            public const string V_LIEFERSCHEINNUMMER = "V_LIEFERSCHEINNUMMER";
            public const string V_RETOURENNUMMER = "V_RETOURENNUMMER";
            public const string V_HAUSWAEHRUNG = "V_HAUSWAEHRUNG";
            public const string V_RETOURENART = "V_RETOURENART";
            public const string V_RETOURENSUMME = "V_RETOURENSUMME";
            public const string V_GESAMT_EK_NETTO = "V_GESAMT_EK_NETTO";
            public const string V_BEMERKUNG = "V_BEMERKUNG";
            public const string V_MWST = "V_MWST";
            public const string V_MWST_SATZ = "V_MWST_SATZ";
            public const string V_VOLLER_MWSTSATZ_PROZENT = "V_VOLLER_MWSTSATZ_PROZENT";
            public const string V_MUSTER_BILD = "V_MUSTER_BILD";
            /// <summary>
            /// The five Gutschein V_ tags here all start with "V_GUTSCHEIN": ANZEIGEN with an
            /// underscore after that prefix, DATUM, NUMMER, WERT and TEXTBAUSTEIN without one. A
            /// StartsWith("V_GUTSCHEIN") test matches all five.
            /// </summary>
            public const string V_GUTSCHEIN_ANZEIGEN = "V_GUTSCHEIN_ANZEIGEN";
            public const string V_GUTSCHEINDATUM = "V_GUTSCHEINDATUM";

            // ReSharper disable once InconsistentNaming
            public const string V_GUTSCHEINNUMMER = "V_GUTSCHEINNUMMER";
            public const string V_GUTSCHEINWERT = "V_GUTSCHEINWERT";
            public const string V_GUTSCHEINTEXTBAUSTEIN = "V_GUTSCHEINTEXTBAUSTEIN";
            /// <summary>
            /// V_VEROEFFENTLICHER is a prefix of its _EMAIL and _TELEFON variants, and all four
            /// start with "V_VEROEFFENTLICH". The T_ tags below repeat the same four endings with a
            /// T_ prefix.
            /// </summary>
            public const string V_VEROEFFENTLICHER = "V_VEROEFFENTLICHER";
            public const string V_VEROEFFENTLICHER_EMAIL = "V_VEROEFFENTLICHER_EMAIL";
            public const string V_VEROEFFENTLICHER_TELEFON = "V_VEROEFFENTLICHER_TELEFON";
            public const string V_VEROEFFENTLICHUNGSDATUM = "V_VEROEFFENTLICHUNGSDATUM";

            // ReSharper disable once InconsistentNaming
            public const string T_POSITION = "T_POSITION";

            // ReSharper disable once InconsistentNaming
            public const string T_IHR_ARTIKEL = "T_IHR_ARTIKEL";

            // ReSharper disable once InconsistentNaming
            public const string T_UNSER_ARTIKEL = "T_UNSER_ARTIKEL";

            // ReSharper disable once InconsistentNaming
            public const string T_MODELL = "T_MODELL";

            // ReSharper disable once InconsistentNaming
            public const string T_GROESSE = "T_GROESSE";

            // ReSharper disable once InconsistentNaming
            public const string T_MENGE = "T_MENGE";

            // ReSharper disable once InconsistentNaming
            public const string T_EK_PREIS = "T_EK_PREIS";

            // ReSharper disable once InconsistentNaming
            public const string T_WERT = "T_WERT";

            // ReSharper disable once InconsistentNaming
            public const string T_LIEFERDATUM = "T_LIEFERDATUM";

            // ReSharper disable once InconsistentNaming
            public const string T_GRUND = "T_GRUND";

            // ReSharper disable once InconsistentNaming
            public const string T_WO = "T_WO";

            // ReSharper disable once InconsistentNaming
            public const string T_ERLEDIGUNGSWUNSCH = "T_ERLEDIGUNGSWUNSCH";

            // ReSharper disable once InconsistentNaming
            public const string T_BEMERKUNG = "T_BEMERKUNG";

            // ReSharper disable once InconsistentNaming
            public const string T_MWST = "T_MWST";

            // ReSharper disable once InconsistentNaming
            public const string T_MWST_SATZ = "T_MWST_SATZ";

            // ReSharper disable once InconsistentNaming
            public const string T_NETTO = "T_NETTO";

            // ReSharper disable once InconsistentNaming
            public const string T_BRUTTO = "T_BRUTTO";

            // ReSharper disable once InconsistentNaming
            public const string T_MUSTER = "T_MUSTER";

            // ReSharper disable once InconsistentNaming
            public const string T_SEITE = "T_SEITE";

            // ReSharper disable once InconsistentNaming
            public const string T_SUMME = "T_SUMME";

            // ReSharper disable once InconsistentNaming
            public const string T_POSITIONEN = "T_POSITIONEN";

            // ReSharper disable once InconsistentNaming
            public const string T_RETOURENSUMME = "T_RETOURENSUMME";

            // ReSharper disable once InconsistentNaming
            public const string T_GUTSCHEIN = "T_GUTSCHEIN";

            // ReSharper disable once InconsistentNaming
            public const string T_VEROEFFENTLICHER = "T_VEROEFFENTLICHER";

            // ReSharper disable once InconsistentNaming
            public const string T_VEROEFFENTLICHER_EMAIL = "T_VEROEFFENTLICHER_EMAIL";

            // ReSharper disable once InconsistentNaming
            public const string T_VEROEFFENTLICHER_TELEFON = "T_VEROEFFENTLICHER_TELEFON";

            // ReSharper disable once InconsistentNaming
            public const string T_VEROEFFENTLICHUNGSDATUM = "T_VEROEFFENTLICHUNGSDATUM";

            #endregion Tags
        }

        public static class StandardbridgeKonstanten
        {
            public const string StandardPfadVerzeichnis = "Standardbridge";
            /// <summary>
            /// The escaped backslash makes this a single-backslash relative path, "Standardbridge"
            /// followed by "Bilder". The literal repeats StandardPfadVerzeichnis rather than being
            /// built from it, so changing one does not change the other.
            /// </summary>
            public const string BilderVerzeichnis = "Standardbridge\\Bilder";
        }

        /// <summary>
        /// Column names in the form table prefix, underscore, field. Casing after the underscore
        /// varies ("lsca_Status", "acod_Aktionscode" and lower-case others), so exact comparisons
        /// need the casing shown. AgruKeyAgru and AgruWarengrp start with the text of TableAgru.
        /// </summary>
        public static class Tabellenfelder
        {
            public const string LscaStatus = "lsca_Status";
            public const string LscaLsys = "lsca_lsys";
            public const string AgruKeyAgru = "agru_key_agru";
            public const string AcodAktionscode = "acod_Aktionscode";
            public const string FiliKeyFili = "fili_key_fili";
            public const string ReduRedgru = "redu_redgru";
            public const string AgruWarengrp = "agru_warengrp";
            public const string FurnFurnitur = "furn_furnitur";
        }

        public static class TgbListenDefinition
        {
            /// <summary>
            /// Three groups of four follow, with parallel member suffixes: resource keys,
            /// categories and Bereich values. The resource key values equal the member suffixes,
            /// the category values start with "Kalv", and the Bereich values start with "TGB_" and
            /// leave out "ArtikelWG".
            /// </summary>
            public const string ResourceKeyVerkaufArtikelWGMenge = "VerkaufArtikelWGMenge";

            public const string ResourceKeyVerkaufArtikelWGBetrag = "VerkaufArtikelWGBetrag";
            public const string ResourceKeyRuecknahmeArtikelWGMenge = "RuecknahmeArtikelWGMenge";
            public const string ResourceKeyRuecknahmeArtikelWGBetrag = "RuecknahmeArtikelWGBetrag";

            /// <summary>
            /// The four category values pair with the four resource keys above by position (Verkauf
            /// Menge, Verkauf Betrag, Ruecknahme Menge, Ruecknahme Betrag), but their text is
            /// shorter, so one cannot be derived from the other.
            /// </summary>
            public const string KategorieVerkaufArtikelWGMenge = "KalvVerkaufMenge";

            public const string KategorieVerkaufArtikelWGBetrag = "KalvVerkaufBetrag";
            public const string KategorieRuecknahmeArtikelWGMenge = "KalvRuecknahmeMenge";
            public const string KategorieRuecknahmeArtikelWGBetrag = "KalvRuecknahmeBetrag";

            /// <summary>
            /// The "TGB_" values use the same Verkauf/Ruecknahme and Menge/Betrag combinations as
            /// the two groups above, each with an underscore after "TGB".
            /// </summary>
            public const string FergBereichVerkaufMenge = "TGB_VerkaufMenge";

            public const string FergBereichVerkaufBetrag = "TGB_VerkaufBetrag";
            public const string FergBereichRuecknahmeMenge = "TGB_RuecknahmeMenge";
            public const string FergBereichRuecknahmeBetrag = "TGB_RuecknahmeBetrag";
        }
    }
}
