/*
 * Combines one Desk header and a list of Desp positions into one object, checks that whole set for
 * validity and compares it with another one. IstGleich stores the other object in a field. The
 * header is then compared through IstGleich<Desk>, and only if that matches are both position
 * lists checked against each other with two predicate helpers of the partial class. DesAdvKopf and
 * DesAdvPosition hold a flat header and line layout and compare themselves field by field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public partial class DesAdv : AbbildungBasis, IAbbildung
    {
        /// <summary>
        /// Marked IgnoreDataMember, so data contract serialization skips it. Every instance returns
        /// the same constant, so it does not tell two DesAdv objects apart.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Constant and excluded from serialization like Kennzeichen. Schluessel and Bezeichnung
        /// carry no per-object data in this class.
        /// </summary>
        [IgnoreDataMember]
        public override object Schluessel
        {
            get
            {
                return "";
            }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// IstGueltig returns false while this is null. IstGleich reads it without a null check, so
        /// it must be set before comparing.
        /// </summary>
        public Desk AuftragsKopf { get; set; }
        public IList<Desp> AuftragsPositionen { get; set; }

        /// <summary>
        /// Holds the object passed to IstGleich so the parameterless helpers, including the
        /// position predicates, can read it. It keeps that value after the call returns.
        /// </summary>
        private DesAdv _DesAdvVergleichsObjekt;

        /// <summary>
        /// Entry point for comparison and the only place that sets _DesAdvVergleichsObjekt. It must
        /// run before the private helpers, which take no parameter. Returns true only when the
        /// header matches and both position checks succeed.
        /// </summary>
        public bool IstGleich(DesAdv desAdvVergleichsObjekt)
        {
            _DesAdvVergleichsObjekt = desAdvVergleichsObjekt;
            return _DieDatenStimmenMitDenVergleichsdatenUeberein();
        }

        private bool _DieDatenStimmenMitDenVergleichsdatenUeberein()
        {
            // The && on the next line short-circuits, so a header mismatch returns false without
            // looking at positions at all.
            bool ergebnis = AuftragsKopf.IstGleich< Desk>(_DesAdvVergleichsObjekt.AuftragsKopf);
            ergebnis = ergebnis && _StimmenDiePositionsdatenUeberein();
            return ergebnis;
        }

        private bool _StimmenDiePositionsdatenUeberein()
        {
            // Each list is tested element by element with its own predicate. Checking only one
            // direction would miss extra positions that exist only in the other list. All returns
            // true for an empty sequence, so two empty lists pass this step.
            return AuftragsPositionen.All(_ExistiertDiePositionInDerVergleichsListe) &&
                   _DesAdvVergleichsObjekt.AuftragsPositionen.All(_ExistiertDieVergleichsPositionInDerListe);
        }

        /// <summary>
        /// The checks run in this order so each null test guards the call after it: a null header
        /// or list returns false before IstGueltig is called on it. An empty position list passes,
        /// since Any finds no invalid entry.
        /// </summary>
        public override bool IstGueltig()
        {
            if(AuftragsKopf == null)
            {
                return false;
            }
            if(!AuftragsKopf.IstGueltig())
            {
                return false;
            }
            if(AuftragsPositionen == null)
            {
                return false;
            }
            if(AuftragsPositionen.Any(desp => !desp.IstGueltig()))
            {
                return false;
            }
            return true;
        }

        protected override Dictionary<string, object> _ErmittleID()
        {
            // In diesem Fall nicht benoetigt, da die Klasse DesAdv Kopf UND Positionsdaten von DeskPosten uebermitteln soll.

            throw new NotImplementedException();
        }

        public byte Mandant
        {
            get
            {
                return 1;
            }
            set
            {
                 throw new NotImplementedException();
            }
        }
    }

    public class DesAdvKopf
    {
        public int Nummer { get; set; }
        public DateTime Versanddatum { get; set; }
        public string Dateiname { get; set; }
        public string DokumentenId { get; set; }
        public DateTime DokumentenDatum { get; set; }
        public string IlnDesLieferanten { get; set; }
        public string IlnDesKunden { get; set; }
        public string IlnDesLieferorts { get; set; }
        public string IlnDesEmpfaengers { get; set; }
        public int AnzahlDerPakete { get; set; }
        public string BestellnummerDesLieferanten { get; set; }
        public string BestellnummerDesKunden { get; set; }

        /// <summary>
        /// As an overload taking DesAdvKopf, it is chosen only when the argument's static type is
        /// DesAdvKopf. Calls through object use the inherited Equals instead.
        /// </summary>
        public bool Equals(DesAdvKopf vergleichsObjekt)
        {
            return _StimmenDieKopfDatenUeberein(vergleichsObjekt);
        }

        private bool _StimmenDieKopfDatenUeberein(DesAdvKopf vergleichsObjekt)
        {
            // Compares all twelve fields with ==. Strings are compared by value, and two nulls
            // count as equal. DateTime values are compared by tick count only.
            return Nummer == vergleichsObjekt.Nummer &&
                Versanddatum == vergleichsObjekt.Versanddatum &&
                Dateiname == vergleichsObjekt.Dateiname &&
                DokumentenId == vergleichsObjekt.DokumentenId &&
                DokumentenDatum == vergleichsObjekt.DokumentenDatum &&
                IlnDesLieferanten == vergleichsObjekt.IlnDesLieferanten &&
                IlnDesKunden == vergleichsObjekt.IlnDesKunden &&
                IlnDesLieferorts == vergleichsObjekt.IlnDesLieferorts &&
                IlnDesEmpfaengers == vergleichsObjekt.IlnDesEmpfaengers &&
                AnzahlDerPakete == vergleichsObjekt.AnzahlDerPakete &&
                BestellnummerDesLieferanten == vergleichsObjekt.BestellnummerDesLieferanten &&
                BestellnummerDesKunden == vergleichsObjekt.BestellnummerDesKunden;
        }
    }

    public class DesAdvPosition
    {
        public int Nummer { get; set; }
        public string ArtikelEan { get; set; }
        public int Menge { get; set; }
        public string AuftragsnummerDesLieferanten { get; set; }
        public string AuftragsnummerDesKunden { get; set; }
        public string PaketNummer { get; set; }

        /// <summary>
        /// Same pattern as DesAdvKopf.Equals, applied to the six position fields.
        /// </summary>
        public bool Equals(DesAdvPosition vergleichsObjekt)
        {
            return _StimmenDieKopfDatenUeberein(vergleichsObjekt);
        }

        private bool _StimmenDieKopfDatenUeberein(DesAdvPosition vergleichsObjekt)
        {
            return Nummer == vergleichsObjekt.Nummer &&
                ArtikelEan == vergleichsObjekt.ArtikelEan &&
                Menge == vergleichsObjekt.Menge &&
                AuftragsnummerDesLieferanten == vergleichsObjekt.AuftragsnummerDesLieferanten &&
                AuftragsnummerDesKunden == vergleichsObjekt.AuftragsnummerDesKunden &&
                PaketNummer == vergleichsObjekt.PaketNummer;
        }
    }
}
