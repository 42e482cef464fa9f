using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Abbildungen;

namespace GlobaleDefinitionen.Abbildungen.Auswertung
{
    /// <summary>
    /// Sales-analysis settings. Every setter raises PropertyChanged even when the value does not
    /// change.
    /// </summary>
    [DataContract]
    public class UabEinstellungen : AbbildungBasis
    {
        #region FIELDS

        private bool _AusgabeVerkaeufe;
        private bool _AusgabeRuecknahmen;
        private bool _AusgabeSammelartikel;
        private bool _AusgabeRohertrag;
        private bool _AusgabeMengen;
        private Vergleichszeitraum _Vergleichszeitraum;
        private UmsatzabfrageEbene _Ebene;
        /// <summary>
        /// Only the values 1 and 2 are documented, as in the property summary; the setter does not
        /// restrict the value.
        /// </summary>
        private int _BerechnungsArt;

        #endregion FIELDS

        #region PROPERTIES

        /// <summary>
        /// Gibt an ob der Verkauf angezeigt wird
        /// </summary>
        [DataMember]
        public bool AusgabeVerkaeufe
        {
            get { return _AusgabeVerkaeufe; }
            set { _AusgabeVerkaeufe = value; OnPropertyChanged(() => AusgabeVerkaeufe); }
        }

        /// <summary>
        /// Gibt an ob die Rücknahmen angezeigt werden
        /// </summary>
        [DataMember]
        public bool AusgabeRuecknahmen
        {
            get { return _AusgabeRuecknahmen; }
            set { _AusgabeRuecknahmen = value; OnPropertyChanged(() => AusgabeRuecknahmen); }
        }

        /// <summary>
        /// Gibt an ob die Sammelartikel angezeigt werden
        /// </summary>
        [DataMember]
        public bool AusgabeSammelartikel
        {
            get { return _AusgabeSammelartikel; }
            set { _AusgabeSammelartikel = value; OnPropertyChanged(() => AusgabeSammelartikel); }
        }

        /// <summary>
        /// Gibt an ob der Rohertrag angezeigt werden soll
        /// </summary>
        [DataMember]
        public bool AusgabeRohertrag
        {
            get { return _AusgabeRohertrag; }
            set { _AusgabeRohertrag = value; OnPropertyChanged(() => AusgabeRohertrag); }
        }

        /// <summary>
        /// Gibt an ob Mengen angezeigt werden sollen
        /// </summary>
        [DataMember]
        public bool AusgabeMengen
        {
            get { return _AusgabeMengen; }
            set { _AusgabeMengen = value; OnPropertyChanged(() => AusgabeMengen); }
        }

        /// <summary>
        /// Gibt an, ob und wenn ja welcher Vergleichszeitraum herangezogen wird
        /// </summary>
        [DataMember]
        public Vergleichszeitraum Vergleichszeitraum
        {
            get { return _Vergleichszeitraum; }
            set { _Vergleichszeitraum = value; OnPropertyChanged(() => Vergleichszeitraum); }
        }

        /// <summary>
        /// Gibt die Ebene an, ab der ausgewertet werden soll
        /// </summary>
        [DataMember]
        public UmsatzabfrageEbene Ebene
        {
            get { return _Ebene; }
            set { _Ebene = value; OnPropertyChanged(() => Ebene); }
        }

        /// <summary>
        /// Gibt die Berechnungsart an 1 = Vergleich anhand der Tage 2 = Vergleich anhand des gewählten Zeitraums
        /// </summary>
        [DataMember]
        public int BerechnungsArt
        {
            get { return _BerechnungsArt; }
            set { _BerechnungsArt = value; OnPropertyChanged(() => BerechnungsArt); }
        }

        #endregion PROPERTIES

        #region OVERRIDE METHODS

        /// <summary>
        ///     Ermittelt den ID-Wert.
        /// </summary>
        /// <returns></returns>
        protected override System.Collections.Generic.Dictionary<string, Object> _ErmittleID()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        ///     Schlüssel, der eine Zeile anhand eines Primärschlüssels ausweist.
        /// </summary>
        public override IComparable Kennzeichen
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        ///     Gibt einen Schlüssel für Xml-Tabellen zurück.
        /// </summary>
        public override object Schluessel
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        ///     Gibt eine Bezeichnung für die Zeile an.
        /// </summary>
        public override String Bezeichnung
        {
            get { throw new NotImplementedException(); }
        }

        #endregion OVERRIDE METHODS
    }
}
