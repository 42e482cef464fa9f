/*
 * Turns a date period into a SQL condition fragment plus named parameters for one of four period
 * slots. SetzeStatementFuerZeitraumNummer checks the slot, stores it, clears earlier output and,
 * by Art, builds the fragment on Spalte with parameters suffixed by the slot, optionally adding a
 * season filter on SpalteJzKz. LiesStatementTeil and LiesStatementParameter only read what the
 * last build produced; before any build they return an empty string and an empty dictionary. Bis
 * is normalized to the end of the day while OhneExakteUhrzeit is true, and equality compares the
 * settings, not the produced statement.
 */
using System;
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Abbildung für Zweiträume
    /// </summary>
    public class Zeitraum : IZeitraum, IEquatable<Zeitraum>
    {
        #region FIELDS

        /// <summary>
        /// Replaced with a new instance on every build, so a dictionary handed out earlier keeps
        /// its old contents.
        /// </summary>
        private Dictionary<string, object> _StatementParameter;
        private string _StatementTeil;
        /// <summary>
        /// Slot number stored by the last build; it is appended to every parameter name.
        /// </summary>
        private int _Zeitraum;
        private DateTime _Bis;

        #endregion FIELDS

        #region PROPERTIES

        /// <summary>
        /// Die Jahreszeiten-Kennzeichnung des Zeitraums
        /// </summary>
        public ZeitraumJzkz Jzkz { get; set; }

        /// <summary>
        /// Das Von-Datum des Zeitraums
        /// </summary>
        public DateTime Von { get; set; }

        /// <summary>
        /// Das Bis-Datum des Zeitraums
        /// </summary>
        public DateTime Bis {
            get
            {
                // With OhneExakteUhrzeit true the time part is dropped and 23:59:59 of the same
                // day returned, e.g. a stored 10:15 yields 23:59:59 that day; with false the
                // stored value comes back unchanged. The setter stores the raw value.
                return OhneExakteUhrzeit == false ? _Bis : _Bis.Date.Add(new TimeSpan(23, 59, 59));
            }
            set { _Bis = value; }
        }

        /// <summary>
        /// Die Zeitraumart bestimmt mit welchem Operator der Vergleich auf die Datumsspalte durchgeführt wird
        /// </summary>
        public ZeitraumArt Art { get; set; }

        /// <summary>
        /// Die Spalte des zu verwendenden Datums
        /// </summary>
        public string Spalte { get; set; }

        /// <summary>
        /// Die Spalte die die Jahreszeitenkennzeichnung enthält
        /// </summary>
        public string SpalteJzKz { get; set; }

        /// <summary>
        /// Wenn der Zeitraum exakt zeit-genau oder nur bis zum Tagesende inclusive ist
        /// False incliusive, True exklusive
        /// </summary>
        public bool OhneExakteUhrzeit { get; set; }

        #endregion PROPERTIES

        /// <summary>
        /// default constructor
        /// </summary>
        public Zeitraum()
        {
            // End-of-day rounding is the default for a new period.
            OhneExakteUhrzeit = true;
            _LeereZeitraum();
        }

        #region METHODS

        /// <summary>
        /// Methode die via aktuellen Einstellungen ein Statement für die übergebene Zeitraumnummer erzeugt
        /// </summary>
        /// <param name="zeitraum">Der zu erzeugende Zeitraum. 0=aktuell, 1..3=Vergleichszeitraum1..3</param>
        public void SetzeStatementFuerZeitraumNummer(int zeitraum)
        {
            // Order matters: the check runs first, so an invalid number throws before _Zeitraum or
            // the previous statement is touched.
            _PruefeParameter(zeitraum);
            _SpeichereParameter(zeitraum);
            _SetzeDieStatementTeileAnhandDerZeitraumArt();
        }

        /// <summary>
        /// Methode die den ermittelten Statementteil zurückliefert
        /// </summary>
        /// <returns>Der zu verwendende Statementteil für den übergebenen Zeitraum</returns>
        public string LiesStatementTeil()
        {
            return _StatementTeil;
        }

        /// <summary>
        /// Methode die die ermittelten Statementparameter zurückliefert
        /// </summary>
        /// <returns>die zu verwendenden Statement Parameter</returns>
        public Dictionary<string, object> LiesStatementParameter()
        {
            return _StatementParameter;
        }

        /// <summary>
        /// Ermittelt ob zwei IZeitraum gleich sind
        /// </summary>
        /// <param name="vergleichsObjekt">Der zu vergleichende Zeitraum</param>
        /// <returns>True wenn identisch</returns>
        public bool IstGleich(IZeitraum vergleichsObjekt)
        {
            // A null argument throws instead of returning false. The call goes to Equals(object),
            // so an IZeitraum of any other type compares unequal.
            if (vergleichsObjekt == null)
                throw new ArgumentNullException();

            return Equals(vergleichsObjekt);
        }

        #endregion METHODS

        #region PRIVATE METHODS

        private void _LeereZeitraum()
        {
            _StatementTeil = string.Empty;
            _StatementParameter = new Dictionary<string, object>();
        }

        private void _PruefeParameter(int zeitraum)
        {
            // Valid slots are 0 to 3, giving four parameter suffixes that can share one statement
            // without name clashes.
            if (zeitraum < 0 || zeitraum > 3)
            {
                throw new ArgumentOutOfRangeException("zeitraum");
            }
        }

        private void _SpeichereParameter(int zeitraum)
        {
            _Zeitraum = zeitraum;
        }

        private void _SetzeDieStatementTeileAnhandDerZeitraumArt()
        {
            // Clearing first keeps Add from throwing on a key left from the previous build; an Art
            // without a case then throws and leaves empty output.
            _LeereZeitraum();
            switch (Art)
            {
                case ZeitraumArt.GroesserVon:
                    _SetzeDatenFuerZeitraumArtGroesserVon();
                    break;

                case ZeitraumArt.KleinerBis:
                    _SetzeDatenFuerZeitraumArtKleinerBis();
                    break;

                case ZeitraumArt.VonBis:
                    _SetzeDatenFuerZeitraumArtVonBis();
                    break;

                case ZeitraumArt.VonBisGenau:
                    _SetzeDatenFuerZeitraumArtVonBisGenau();
                    break;

                case ZeitraumArt.KleinerBisGenau:
                    _SetzeDatenFuerZeitraumArtKleinerBisGenau();
                    break;

                case ZeitraumArt.KleinerVon:
                    _SetzeDatenFuerZeitraumArtKleinerVon();
                    break;

                // The Vergleich variants reuse the builders of their plain counterparts and
                // produce identical fragments.
                case ZeitraumArt.VergleichKleinerBisGenau:
                    _SetzeDatenFuerZeitraumArtKleinerBisGenau();
                    break;

                case ZeitraumArt.VergleichVonBisGenau:
                    _SetzeDatenFuerZeitraumArtVonBisGenau();
                    break;

                case ZeitraumArt.VergleichKleinerBis:
                    _SetzeDatenFuerZeitraumArtKleinerBis();
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private void _SetzeDatenFuerZeitraumArtVonBisGenau()
        {
            // Example: Spalte "d", slot 1 gives "(d >= @DatumVon1 AND d <= @DatumBis1)" with both
            // dates as parameters; the Genau builders use <= on the upper bound, the others use <.
            _StatementParameter.Add("@DatumVon" + _Zeitraum, Von);
            _StatementParameter.Add("@DatumBis" + _Zeitraum, Bis);
            _StatementTeil = "(" + Spalte + " >= @DatumVon" + _Zeitraum + " AND " + Spalte + " <= @DatumBis" + _Zeitraum + _ErmittleJahreszeitenfilter() + ")";
        }

        private void _SetzeDatenFuerZeitraumArtGroesserVon()
        {
            _StatementParameter.Add("@DatumVon" + _Zeitraum, Von);
            _StatementTeil = "(" + Spalte + " >= @DatumVon" + _Zeitraum + _ErmittleJahreszeitenfilter() + ")";
        }

        private void _SetzeDatenFuerZeitraumArtKleinerBisGenau()
        {
            _StatementParameter.Add("@DatumBis" + _Zeitraum, Bis);
            _StatementTeil = "(" + Spalte + " <= @DatumBis" + _Zeitraum + _ErmittleJahreszeitenfilter() + ")";
        }

        private void _SetzeDatenFuerZeitraumArtKleinerBis()
        {
            _StatementParameter.Add("@DatumBis" + _Zeitraum, Bis);
            _StatementTeil = "(" + Spalte + " < @DatumBis" + _Zeitraum + _ErmittleJahreszeitenfilter() + ")";
        }

        private void _SetzeDatenFuerZeitraumArtVonBis()
        {
            _StatementParameter.Add("@DatumVon" + _Zeitraum, Von);
            _StatementParameter.Add("@DatumBis" + _Zeitraum, Bis);
            _StatementTeil = "(" + Spalte + " >= @DatumVon" + _Zeitraum + " AND " + Spalte + " < @DatumBis" + _Zeitraum + _ErmittleJahreszeitenfilter() + ")";
        }

        private void _SetzeDatenFuerZeitraumArtKleinerVon()
        {
            _StatementParameter.Add("@DatumVon" + _Zeitraum, Von);
            _StatementTeil = "(" + Spalte + " < @DatumVon" + _Zeitraum + _ErmittleJahreszeitenfilter() + ")";
        }

        private string _ErmittleJahreszeitenfilter()
        {
            // No season condition when Jzkz is Egal or no season column is set.
            if (Jzkz == ZeitraumJzkz.Egal || string.IsNullOrEmpty(SpalteJzKz))
            { return string.Empty; }

            // The season goes into the fragment as its integer enum value, not as a parameter;
            // e.g. value 2 on column "j" appends " AND j = 2".
            return " AND " + SpalteJzKz + " = " + (int)Jzkz;
        }

        public bool Equals(Zeitraum other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Bis is compared through its getter, so two periods with OhneExakteUhrzeit true that
            // differ only in time of day are equal; slot and produced statement are not compared.
            return OhneExakteUhrzeit.Equals(other.OhneExakteUhrzeit) && string.Equals(SpalteJzKz, other.SpalteJzKz) && string.Equals(Spalte, other.Spalte) && Art == other.Art && Von.Equals(other.Von) && Bis.Equals(other.Bis) && Jzkz == other.Jzkz;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((Zeitraum) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Uses the same members as Equals, including the normalized Bis, so equal periods
                // hash alike; any property change alters the hash.
                var hashCode = OhneExakteUhrzeit.GetHashCode();
                hashCode = (hashCode*397) ^ (SpalteJzKz != null ? SpalteJzKz.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Spalte != null ? Spalte.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (int) Art;
                hashCode = (hashCode*397) ^ Von.GetHashCode();
                hashCode = (hashCode*397) ^ Bis.GetHashCode();
                hashCode = (hashCode*397) ^ (int) Jzkz;
                return hashCode;
            }
        }

        /// <summary>
        /// object.Equals treats two nulls as equal and a single null as unequal before the
        /// overridden Equals runs.
        /// </summary>
        public static bool operator ==(Zeitraum left, Zeitraum right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Zeitraum left, Zeitraum right)
        {
            return !Equals(left, right);
        }

        #endregion PRIVATE METHODS
    }
}
