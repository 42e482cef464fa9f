/*
 * Holds one set of basic settings as a serializable, change-tracked data object. Each persisted
 * value is a DataMember property whose setter hands the property name, the backing field and the
 * new value to CheckPropertyChanged from AbbildungBasis. Validation for data-bound views runs
 * through IDataErrorInfo: both Error and the column indexer pass one shared static
 * GrundeinstellungPruefung instance to ErmittleFehlermeldung. The inherited Status is the only
 * save-state signal read here. HatUngespeicherteAenderungen reports any value other than
 * Datenbasis, and SetzeStatusZerueck sets it back, together with the nested
 * GrundeinstellungenFilialverschiebung. Equality and hashing compare the setting values plus
 * Mandant, not identity, because the object reports no key.
 */
using System;
using System.Collections.Generic;
using ElvoNex.Backend.Basis;
using ElvoNex.Basis.Datenkonstanten;
using ElvoNex.Datentypen.Basis;
using ElvoNex.Resourcen.Exceptions;
using GlobaleDefinitionen.Abbildungen;
using GlobaleDefinitionen.Abbildungen.Einstellungenverwaltung;

namespace GlobaleDefinitionen.Einstellungenverwaltung
{
	/// <summary>
	/// DataContract serialization is opt-in, so only members marked DataMember are written; Mandant
	/// and the static _Pruefung are not among them. DataContractSerializer fills DataMember
	/// properties through their setters, so deserialized values also pass through
	/// CheckPropertyChanged.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class Grundeinstellung : AbbildungBasis, IAbbildung, System.ComponentModel.IDataErrorInfo, IEquatable<Grundeinstellung>
	{
		/// <summary>
		/// Nested settings object that may be null; Equals, GetHashCode and SetzeStatusZerueck each
		/// handle the null case. Its own Equals decides whether two Grundeinstellung instances
		/// match on this part.
		/// </summary>
		private GrundeinstellungenFilialverschiebung _GrundeinstellungenFilialverschiebung;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public GrundeinstellungenFilialverschiebung GrundeinstellungenFilialverschiebung
		{
			get => _GrundeinstellungenFilialverschiebung;
			// The string is the public property name, not the field name, so keep it in step when
			// renaming the property. The field is passed by ref, which lets CheckPropertyChanged
			// assign it.
			set { CheckPropertyChanged("GrundeinstellungenFilialverschiebung", ref _GrundeinstellungenFilialverschiebung, ref value); }
		}
		/// <summary>
		/// The setter enforces no range; any rule on allowed values comes from the validator behind
		/// Error and the indexer.
		/// </summary>
		private int _Rabattmodell;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Rabattmodell
		{
			get => _Rabattmodell;
			set { CheckPropertyChanged("Rabattmodell", ref _Rabattmodell, ref value); }
		}
		/// <summary>
		/// May be null; Equals treats two nulls as equal, and GetHashCode counts null as 0.
		/// </summary>
		private string _ArtikelFormat;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ArtikelFormat
		{
			get => _ArtikelFormat;
			set { CheckPropertyChanged("ArtikelFormat", ref _ArtikelFormat, ref value); }
		}
		private bool _RohertragProzentAusVKNetto;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool RohertragProzentAusVkNetto
		{
			get => _RohertragProzentAusVKNetto;
			// The string follows the property's spelling VkNetto, while the backing field is
			// spelled VKNetto; keep the string tied to the property name.
			set { CheckPropertyChanged("RohertragProzentAusVkNetto", ref _RohertragProzentAusVKNetto, ref value); }
		}
		private bool _BerechnungVonReduzierungen;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool BerechnungVonReduzierungen
		{
			get => _BerechnungVonReduzierungen;
			set { CheckPropertyChanged("BerechnungVonReduzierungen", ref _BerechnungVonReduzierungen, ref value); }
		}
		private bool _VkSollAlsVkSollChargeUebernehmen;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool VkSollAlsVkSollChargeUebernehmen
		{
			get => _VkSollAlsVkSollChargeUebernehmen;
			set { CheckPropertyChanged("VkSollAlsVkSollChargeUebernehmen", ref _VkSollAlsVkSollChargeUebernehmen, ref value); }
		}
		private bool _FilialzeilenEinfaerben;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool FilialzeilenEinfaerben
		{
			get => _FilialzeilenEinfaerben;
			set { CheckPropertyChanged("FilialzeilenEinfaerben", ref _FilialzeilenEinfaerben, ref value); }
		}
		private bool _AvwSchnellStarten;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool AvwSchnellStarten
		{
			get => _AvwSchnellStarten;
			set { CheckPropertyChanged("AvwSchnellStarten", ref _AvwSchnellStarten, ref value); }
		}
		private bool _LfdNrBeiArtikelnrAenderungZuruecksetzen;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool LfdNrBeiArtikelnrAenderungZuruecksetzen
		{
			get => _LfdNrBeiArtikelnrAenderungZuruecksetzen;
			set { CheckPropertyChanged("LfdNrBeiArtikelnrAenderungZuruecksetzen", ref _LfdNrBeiArtikelnrAenderungZuruecksetzen, ref value); }
		}
		private bool _SpalteWeiteBeiAuswahlDerArtikelsucheAnzeigen;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool SpalteWeiteBeiAuswahlDerArtikelsucheAnzeigen
		{
			get => _SpalteWeiteBeiAuswahlDerArtikelsucheAnzeigen;
			set { CheckPropertyChanged("SpalteWeiteBeiAuswahlDerArtikelsucheAnzeigen", ref _SpalteWeiteBeiAuswahlDerArtikelsucheAnzeigen, ref value); }
		}
		private bool _BemerkungsfeldInArtikelsucheAnzeigen;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool BemerkungsfeldInArtikelsucheAnzeigen
		{
			get => _BemerkungsfeldInArtikelsucheAnzeigen;
			set { CheckPropertyChanged("BemerkungsfeldInArtikelsucheAnzeigen", ref _BemerkungsfeldInArtikelsucheAnzeigen, ref value); }
		}
		private bool _AvwDispoFiliale0Nutzen;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool AvwDispoFiliale0Nutzen
		{
			get => _AvwDispoFiliale0Nutzen;
			set { CheckPropertyChanged("AvwDispoFiliale0Nutzen", ref _AvwDispoFiliale0Nutzen, ref value); }
		}
		/// <summary>
		/// Stored as a plain int like the other numeric settings below; the setter accepts any
		/// value, including negatives.
		/// </summary>
		private int _KalkulationsBerechnungsArt;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int KalkulationsBerechnungsArt
		{
			get => _KalkulationsBerechnungsArt;
			set { CheckPropertyChanged("KalkulationsBerechnungsArt", ref _KalkulationsBerechnungsArt, ref value); }
		}
		private int _SaisonSucheVergangen;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int SaisonSucheVergangen
		{
			get => _SaisonSucheVergangen;
			set { CheckPropertyChanged("SaisonSucheVergangen", ref _SaisonSucheVergangen, ref value); }
		}
		private int _SaisonSucheZukuenftig;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int SaisonSucheZukuenftig
		{
			get => _SaisonSucheZukuenftig;
			set { CheckPropertyChanged("SaisonSucheZukuenftig", ref _SaisonSucheZukuenftig, ref value); }
		}
		private int _VorbelegungDerSaisonBeiNeuanlageEinesArtikels;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int VorbelegungDerSaisonBeiNeuanlageEinesArtikels
		{
			get => _VorbelegungDerSaisonBeiNeuanlageEinesArtikels;
			set { CheckPropertyChanged("VorbelegungDerSaisonBeiNeuanlageEinesArtikels", ref _VorbelegungDerSaisonBeiNeuanlageEinesArtikels, ref value); }
		}
		/// <summary>
		/// The six EigenschaftsBezeichnung strings are compared ordinally with string.Equals, so
		/// null and an empty string count as different values in Equals.
		/// </summary>
		private string _EigenschaftsBezeichnungWeite;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string EigenschaftsBezeichnungWeite
		{
			get => _EigenschaftsBezeichnungWeite;
			set { CheckPropertyChanged("EigenschaftsBezeichnungWeite", ref _EigenschaftsBezeichnungWeite, ref value); }
		}
		private string _EigenschaftsBezeichnungErlebnisbereich;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string EigenschaftsBezeichnungErlebnisbereich
		{
			get => _EigenschaftsBezeichnungErlebnisbereich;
			set { CheckPropertyChanged("EigenschaftsBezeichnungErlebnisbereich", ref _EigenschaftsBezeichnungErlebnisbereich, ref value); }
		}
		private string _EigenschaftsBezeichnungAbsatz;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string EigenschaftsBezeichnungAbsatz
		{
			get => _EigenschaftsBezeichnungAbsatz;
			set { CheckPropertyChanged("EigenschaftsBezeichnungAbsatz", ref _EigenschaftsBezeichnungAbsatz, ref value); }
		}
		private string _EigenschaftsBezeichnungForm;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string EigenschaftsBezeichnungForm
		{
			get => _EigenschaftsBezeichnungForm;
			set { CheckPropertyChanged("EigenschaftsBezeichnungForm", ref _EigenschaftsBezeichnungForm, ref value); }
		}
		private string _EigenschaftsBezeichnungSohle;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string EigenschaftsBezeichnungSohle
		{
			get => _EigenschaftsBezeichnungSohle;
			set { CheckPropertyChanged("EigenschaftsBezeichnungSohle", ref _EigenschaftsBezeichnungSohle, ref value); }
		}
		private string _EigenschaftsBezeichnungFutter;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string EigenschaftsBezeichnungFutter
		{
			get => _EigenschaftsBezeichnungFutter;
			set { CheckPropertyChanged("EigenschaftsBezeichnungFutter", ref _EigenschaftsBezeichnungFutter, ref value); }
		}
		private bool _PruefungModellAufEindeutigkeit;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool PruefungModellAufEindeutigkeit
		{
			get => _PruefungModellAufEindeutigkeit;
			set { CheckPropertyChanged("PruefungModellAufEindeutigkeit", ref _PruefungModellAufEindeutigkeit, ref value); }
		}
		private bool _PruefungBestellNrAufEindeutigkeit;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool PruefungBestellNrAufEindeutigkeit
		{
			get => _PruefungBestellNrAufEindeutigkeit;
			set { CheckPropertyChanged("PruefungBestellNrAufEindeutigkeit", ref _PruefungBestellNrAufEindeutigkeit, ref value); }
		}		
		private bool _MinMaxMengenAutomatischAnlegen;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool MinMaxMengenAutomatischAnlegen
		{
			get => _MinMaxMengenAutomatischAnlegen;
			set { CheckPropertyChanged("MinMaxMengenAutomatischAnlegen", ref _MinMaxMengenAutomatischAnlegen, ref value); }
		}
		private bool _NegativVerkaeufeBeiRuecknahmenMoeglich;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool NegativVerkaeufeBeiRuecknahmenMoeglich
		{
			get => _NegativVerkaeufeBeiRuecknahmenMoeglich;
			set { CheckPropertyChanged("NegativVerkaeufeBeiRuecknahmenMoeglich", ref _NegativVerkaeufeBeiRuecknahmenMoeglich, ref value); }
		}
		private bool _NegativBestandBeiVerkaufMoeglich;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool NegativBestandBeiVerkaufMoeglich
		{
			get => _NegativBestandBeiVerkaufMoeglich;
			set { CheckPropertyChanged("NegativBestandBeiVerkaufMoeglich", ref _NegativBestandBeiVerkaufMoeglich, ref value); }
		}
		private bool _FilialverschiebungUeberTransferkonto;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool FilialverschiebungUeberTransferkonto
		{
			get => _FilialverschiebungUeberTransferkonto;
			set { CheckPropertyChanged("FilialverschiebungUeberTransferkonto", ref _FilialverschiebungUeberTransferkonto, ref value); }
		}
		private bool _BuchungenBeiPlanungAbschliessen;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool BuchungenBeiPlanungAbschliessen
		{
			get => _BuchungenBeiPlanungAbschliessen;
			set { CheckPropertyChanged("BuchungenBeiPlanungAbschliessen", ref _BuchungenBeiPlanungAbschliessen, ref value); }
		}
		private bool _SpeicherungVonPreisaenderungAlsGeplanteAufgaben;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool SpeicherungVonPreisaenderungAlsGeplanteAufgaben
		{
			get => _SpeicherungVonPreisaenderungAlsGeplanteAufgaben;
			set { CheckPropertyChanged("SpeicherungVonPreisaenderungAlsGeplanteAufgaben", ref _SpeicherungVonPreisaenderungAlsGeplanteAufgaben, ref value); }
		}
		private int _KasseBuchtWareneinangAbgangNichts;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int KasseBuchtWareneinangAbgangNichts
		{
			get => _KasseBuchtWareneinangAbgangNichts;
			set { CheckPropertyChanged("KasseBuchtWareneinangAbgangNichts", ref _KasseBuchtWareneinangAbgangNichts, ref value); }
		}
		private int _Standardbuchungsfiliale;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Standardbuchungsfiliale
		{
			get => _Standardbuchungsfiliale;
			set { CheckPropertyChanged("Standardbuchungsfiliale", ref _Standardbuchungsfiliale, ref value); }
		}
		/// <summary>
		/// Key and display text of the booking reason are two independent strings; nothing in this
		/// class keeps them consistent, and Equals compares both.
		/// </summary>
		private string _BuchungsgrundKey;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string BuchungsgrundKey
		{
			get => _BuchungsgrundKey;
			set { CheckPropertyChanged("BuchungsgrundKey", ref _BuchungsgrundKey, ref value); }
		}
		private string _BuchungsgrundBez;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string BuchungsgrundBez
		{
			get => _BuchungsgrundBez;
			set { CheckPropertyChanged("BuchungsgrundBez", ref _BuchungsgrundBez, ref value); }
		}
		private string _FilialeAnzeigeText;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string FilialeAnzeigeText
		{
			get => _FilialeAnzeigeText;
			set { CheckPropertyChanged("FilialeAnzeigeText", ref _FilialeAnzeigeText, ref value); }
		}
		private bool _VorbelegungAlsOnlineartikel;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool VorbelegungAlsOnlineartikel
		{
			get => _VorbelegungAlsOnlineartikel;
			set { CheckPropertyChanged("VorbelegungAlsOnlineartikel", ref _VorbelegungAlsOnlineartikel, ref value); }
		}
		private bool _ShopdatenTextFormatHtml;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool ShopdatenTextFormatHtml
		{
			get => _ShopdatenTextFormatHtml;
			set { CheckPropertyChanged("ShopdatenTextFormatHtml", ref _ShopdatenTextFormatHtml, ref value); }
		}
		/// <summary>
		/// Lists only seven of the settings, so two instances with the same ToString output can
		/// still differ in Equals.
		/// </summary>
		public override string ToString()
		{
			// Interpolated booleans print as True or False, and a null ArtikelFormat prints as
			// empty text.
			return
				$"ArtikelFormat {ArtikelFormat} RohertragProzentAusVkNetto {RohertragProzentAusVkNetto} BerechnungVonReduzierungen {BerechnungVonReduzierungen} FilialzeilenEinfaerben {FilialzeilenEinfaerben} AvwSchnellStarten {AvwSchnellStarten} AvwDispoFiliale0Nutzen {AvwDispoFiliale0Nutzen} LfdNrBeiArtikelnrAenderungZuruecksetzen {LfdNrBeiArtikelnrAenderungZuruecksetzen}";
		}
		/// <summary>
		/// Not part of Equals or GetHashCode, so instances that differ only here compare equal and
		/// hash alike; SetzeStatusZerueck does not touch it either.
		/// </summary>
		private MarktplaetzeOptionen _MarktplaetzeOptionen;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public MarktplaetzeOptionen MarktplaetzeOptionen
		{
			get => _MarktplaetzeOptionen;
			set { CheckPropertyChanged("MarktplaetzeOptionen", ref _MarktplaetzeOptionen, ref value); }
		}
		private bool _EinzweckgutscheinVerwenden;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool EinzweckgutscheinVerwenden
		{
			get => _EinzweckgutscheinVerwenden;
			set { CheckPropertyChanged("EinzweckgutscheinVerwenden", ref _EinzweckgutscheinVerwenden, ref value); }
		}
		private int _MerkmalsAenderungen;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int MerkmalsAenderungen
		{
			get => _MerkmalsAenderungen;
			set { CheckPropertyChanged("MerkmalsAenderungen", ref _MerkmalsAenderungen, ref value); }
		}
		private bool _MarktplaetzeAnzeigen;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool MarktplaetzeAnzeigen
		{
			get => _MarktplaetzeAnzeigen;
			set { CheckPropertyChanged("MarktplaetzeAnzeigen", ref _MarktplaetzeAnzeigen, ref value); }
		}

		/// <summary>
		/// Looks only at this object's Status, not at the status of the nested
		/// GrundeinstellungenFilialverschiebung.
		/// </summary>
		public bool HatUngespeicherteAenderungen()
		{
			// Every status other than Datenbasis counts as unsaved, so the result is true for each
			// of them.
			if (Status != ElementStatus.Datenbasis)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Marks the current values as the saved state. Afterwards HatUngespeicherteAenderungen
		/// returns false until Status changes again.
		/// </summary>
		public void SetzeStatusZerueck()
		{
			Status = ElementStatus.Datenbasis;
			// The nested object is reset only when it is present, so a null nested object is
			// skipped without error.
			if (_GrundeinstellungenFilialverschiebung != null)
				_GrundeinstellungenFilialverschiebung.Status = ElementStatus.Datenbasis;
		}

		/// <summary>
		/// No ID dictionary is produced: callers get null here, null from Kennzeichen and
		/// Schluessel, and an empty Bezeichnung.
		/// </summary>
		protected override Dictionary<string, object> _ErmittleID()
		{
			return null;
		}

		public override IComparable Kennzeichen => null;

		public override object Schluessel => null;

		public override string Bezeichnung => string.Empty;

		/// <summary>
		/// Not a DataMember, so after DataContract deserialization it holds the byte default 0. It
		/// still takes part in Equals and GetHashCode.
		/// </summary>
		public byte Mandant { get; set; }

		/// <summary>
		/// The empty column name is the IDataErrorInfo request for the object as a whole rather
		/// than for one property.
		/// </summary>
		public string Error
		{
			get
			{   
                // Computed on every read with nothing cached, so the message follows the current
                // property values.
                var fehler = ErmittleFehlermeldung(string.Empty, _Pruefung, this);
                return fehler;
			}
		}

		/// <summary>
		/// Per-property validation: columnName is the property name a binding asks about. It is
		/// passed on together with the shared validator and this instance.
		/// </summary>
		public string this[string columnName]
		{
			get
			{
                var fehler = ErmittleFehlermeldung(columnName, _Pruefung, this);
                return fehler;
			}
		}

        /// <summary>
        /// One validator instance is shared by every Grundeinstellung. Being static, it is not
        /// serialized and is initialized before its first use, so Error and the indexer can rely on
        /// it.
        /// </summary>
        private static readonly IPruefung _Pruefung = new GrundeinstellungPruefung();

		#region Equals und HashCode
		/// <summary>
		/// Compares every setting field and Mandant, but not MarktplaetzeOptionen or the inherited
		/// Status. Strings go through static string.Equals, which compares ordinally and treats two
		/// nulls as equal. The nested Filialverschiebung goes through object.Equals, which handles
		/// null on either side before calling its own Equals.
		/// </summary>
		public bool Equals(Grundeinstellung other)
		{
			// A null argument is never equal, so a non-null instance is never equal to null.
			if (ReferenceEquals(null, other)) return false;
			// If both sides are the same instance, the long field comparison is skipped.
			if (ReferenceEquals(this, other)) return true;
			// The && chain stops at the first mismatch. A new setting has to be added both here
			// and in GetHashCode so that equal objects keep equal hashes.
			return Equals(_GrundeinstellungenFilialverschiebung, other._GrundeinstellungenFilialverschiebung) && _Rabattmodell == other._Rabattmodell &&
			       string.Equals(_ArtikelFormat, other._ArtikelFormat) && _RohertragProzentAusVKNetto.Equals(other._RohertragProzentAusVKNetto) &&
			       _BerechnungVonReduzierungen.Equals(other._BerechnungVonReduzierungen) && _FilialzeilenEinfaerben.Equals(other._FilialzeilenEinfaerben) &&
			       _VkSollAlsVkSollChargeUebernehmen.Equals(other._VkSollAlsVkSollChargeUebernehmen) &&
			       _AvwSchnellStarten.Equals(other._AvwSchnellStarten) && _LfdNrBeiArtikelnrAenderungZuruecksetzen.Equals(other._LfdNrBeiArtikelnrAenderungZuruecksetzen) &&
			       _SpalteWeiteBeiAuswahlDerArtikelsucheAnzeigen.Equals(other._SpalteWeiteBeiAuswahlDerArtikelsucheAnzeigen) &&
			       _BemerkungsfeldInArtikelsucheAnzeigen.Equals(other._BemerkungsfeldInArtikelsucheAnzeigen) && _AvwDispoFiliale0Nutzen.Equals(other._AvwDispoFiliale0Nutzen) &&
			       _KalkulationsBerechnungsArt == other._KalkulationsBerechnungsArt && _SaisonSucheVergangen == other._SaisonSucheVergangen &&
			       _SaisonSucheZukuenftig == other._SaisonSucheZukuenftig &&
			       _VorbelegungDerSaisonBeiNeuanlageEinesArtikels == other._VorbelegungDerSaisonBeiNeuanlageEinesArtikels &&
			       string.Equals(_EigenschaftsBezeichnungWeite, other._EigenschaftsBezeichnungWeite) &&
			       string.Equals(_EigenschaftsBezeichnungErlebnisbereich, other._EigenschaftsBezeichnungErlebnisbereich) &&
			       string.Equals(_EigenschaftsBezeichnungAbsatz, other._EigenschaftsBezeichnungAbsatz) && string.Equals(_EigenschaftsBezeichnungForm, other._EigenschaftsBezeichnungForm) &&
			       string.Equals(_EigenschaftsBezeichnungSohle, other._EigenschaftsBezeichnungSohle) && string.Equals(_EigenschaftsBezeichnungFutter, other._EigenschaftsBezeichnungFutter) &&
			       _PruefungModellAufEindeutigkeit.Equals(other._PruefungModellAufEindeutigkeit) && _PruefungBestellNrAufEindeutigkeit.Equals(other._PruefungBestellNrAufEindeutigkeit) && _MinMaxMengenAutomatischAnlegen.Equals(other._MinMaxMengenAutomatischAnlegen) &&
			       _NegativVerkaeufeBeiRuecknahmenMoeglich.Equals(other._NegativVerkaeufeBeiRuecknahmenMoeglich) &&
			       _NegativBestandBeiVerkaufMoeglich.Equals(other._NegativBestandBeiVerkaufMoeglich) &&
			       _FilialverschiebungUeberTransferkonto.Equals(other._FilialverschiebungUeberTransferkonto) && _BuchungenBeiPlanungAbschliessen.Equals(other._BuchungenBeiPlanungAbschliessen) &&
			       _SpeicherungVonPreisaenderungAlsGeplanteAufgaben.Equals(other._SpeicherungVonPreisaenderungAlsGeplanteAufgaben) &&
			       _KasseBuchtWareneinangAbgangNichts == other._KasseBuchtWareneinangAbgangNichts && _Standardbuchungsfiliale == other._Standardbuchungsfiliale &&
			       string.Equals(_BuchungsgrundKey, other._BuchungsgrundKey) && string.Equals(_BuchungsgrundBez, other._BuchungsgrundBez) && string.Equals(_FilialeAnzeigeText, other._FilialeAnzeigeText) &&
			       _VorbelegungAlsOnlineartikel.Equals(other._VorbelegungAlsOnlineartikel) && _ShopdatenTextFormatHtml.Equals(other._ShopdatenTextFormatHtml) &&
			       _EinzweckgutscheinVerwenden.Equals(other._EinzweckgutscheinVerwenden) && _MarktplaetzeAnzeigen.Equals(other._MarktplaetzeAnzeigen) &&
			       _MerkmalsAenderungen == other._MerkmalsAenderungen && Mandant == other.Mandant;
		}

             /// <summary>
             /// Entry point for collections and the operators; it narrows object to the typed
             /// overload after the checks below.
             /// </summary>
             public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// An exact type match means a derived type never equals a plain Grundeinstellung, even
			// with the same values, which keeps Equals symmetric.
			if (obj.GetType() != GetType()) return false;
			return Equals((Grundeinstellung) obj);
		}

            /// <summary>
            /// Uses the same fields as Equals, so equal objects get equal hashes. Each step
            /// multiplies by 397 and XORs in the next value. Example: a null nested object gives 0,
            /// Rabattmodell 3 then gives (0*397)^3 = 3, and a null ArtikelFormat then gives
            /// (3*397)^0 = 1191. All hashed fields are settable, so an instance must not be changed
            /// while it is a dictionary key or a HashSet entry.
            /// </summary>
            public override int GetHashCode()
		{
			// Unchecked makes the repeated multiplication wrap on overflow instead of throwing
			// when the project checks arithmetic.
			unchecked
			{
				// A null nested object and null strings below contribute 0 rather than calling
				// GetHashCode on null.
				int result = _GrundeinstellungenFilialverschiebung != null ? _GrundeinstellungenFilialverschiebung.GetHashCode() : 0;
				// Int settings are XORed in directly, since an int's hash is its own value.
				result = (result*397) ^ _Rabattmodell;
				result = (result*397) ^ (_ArtikelFormat != null ? _ArtikelFormat.GetHashCode() : 0);
				result = (result*397) ^ _RohertragProzentAusVKNetto.GetHashCode();
				result = (result*397) ^ _BerechnungVonReduzierungen.GetHashCode();
				result = (result*397) ^ _VkSollAlsVkSollChargeUebernehmen.GetHashCode();
				result = (result*397) ^ _FilialzeilenEinfaerben.GetHashCode();
				result = (result*397) ^ _AvwSchnellStarten.GetHashCode();
				result = (result*397) ^ _LfdNrBeiArtikelnrAenderungZuruecksetzen.GetHashCode();
				result = (result*397) ^ _SpalteWeiteBeiAuswahlDerArtikelsucheAnzeigen.GetHashCode();
				result = (result*397) ^ _BemerkungsfeldInArtikelsucheAnzeigen.GetHashCode();
				result = (result*397) ^ _AvwDispoFiliale0Nutzen.GetHashCode();
				result = (result*397) ^ _KalkulationsBerechnungsArt;
				result = (result*397) ^ _SaisonSucheVergangen;
				result = (result*397) ^ _SaisonSucheZukuenftig;
				result = (result*397) ^ _VorbelegungDerSaisonBeiNeuanlageEinesArtikels;
				result = (result*397) ^ (_EigenschaftsBezeichnungWeite != null ? _EigenschaftsBezeichnungWeite.GetHashCode() : 0);
				result = (result*397) ^ (_EigenschaftsBezeichnungErlebnisbereich != null ? _EigenschaftsBezeichnungErlebnisbereich.GetHashCode() : 0);
				result = (result*397) ^ (_EigenschaftsBezeichnungAbsatz != null ? _EigenschaftsBezeichnungAbsatz.GetHashCode() : 0);
				result = (result*397) ^ (_EigenschaftsBezeichnungForm != null ? _EigenschaftsBezeichnungForm.GetHashCode() : 0);
				result = (result*397) ^ (_EigenschaftsBezeichnungSohle != null ? _EigenschaftsBezeichnungSohle.GetHashCode() : 0);
				result = (result*397) ^ (_EigenschaftsBezeichnungFutter != null ? _EigenschaftsBezeichnungFutter.GetHashCode() : 0);
				result = (result*397) ^ _PruefungModellAufEindeutigkeit.GetHashCode();
				result = (result*397) ^ _PruefungBestellNrAufEindeutigkeit.GetHashCode();
				result = (result*397) ^ _MinMaxMengenAutomatischAnlegen.GetHashCode();
				result = (result*397) ^ _NegativVerkaeufeBeiRuecknahmenMoeglich.GetHashCode();
				result = (result*397) ^ _NegativBestandBeiVerkaufMoeglich.GetHashCode();
				result = (result*397) ^ _FilialverschiebungUeberTransferkonto.GetHashCode();
				result = (result*397) ^ _BuchungenBeiPlanungAbschliessen.GetHashCode();
				result = (result*397) ^ _SpeicherungVonPreisaenderungAlsGeplanteAufgaben.GetHashCode();
				result = (result*397) ^ _KasseBuchtWareneinangAbgangNichts;
				result = (result*397) ^ _Standardbuchungsfiliale;
				result = (result*397) ^ (_BuchungsgrundKey != null ? _BuchungsgrundKey.GetHashCode() : 0);
				result = (result*397) ^ (_BuchungsgrundBez != null ? _BuchungsgrundBez.GetHashCode() : 0);
				result = (result*397) ^ (_FilialeAnzeigeText != null ? _FilialeAnzeigeText.GetHashCode() : 0);
				result = (result*397) ^ _VorbelegungAlsOnlineartikel.GetHashCode();
				result = (result*397) ^ _ShopdatenTextFormatHtml.GetHashCode();
				result = (result*397) ^ _EinzweckgutscheinVerwenden.GetHashCode();
				result = (result*397) ^ _MarktplaetzeAnzeigen.GetHashCode();
				result = (result*397) ^ _MerkmalsAenderungen;
				// Mandant is a byte, whose hash is its numeric value, so instances that differ
				// only by client still tend to hash apart.
				result = (result*397) ^ Mandant.GetHashCode();
				return result;
			}
		}

            /// <summary>
            /// object.Equals(left, right) returns true for two nulls or the same reference and
            /// false if only one side is null. Otherwise it calls the virtual Equals(object), so ==
            /// never throws on null.
            /// </summary>
            public static bool operator ==(Grundeinstellung left, Grundeinstellung right)
		{
			return Equals(left, right);
		}

            /// <summary>
            /// Defined as the exact negation of the same call, so == and != cannot disagree.
            /// </summary>
            public static bool operator !=(Grundeinstellung left, Grundeinstellung right)
		{
			return !Equals(left, right);
		}
		#endregion
	}
}
