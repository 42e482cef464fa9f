using GlobaleDefinitionen.Extensions;
using System;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Die ausführbaren Filterkriterien zum Auflisten der Gutscheine
    /// </summary>
    public class GutscheinFilterParameter
    {
        /// <summary>
        /// Gets or sets gibt die Nummer der Filiale an.
        /// </summary>
        public int? KeyFili { get; set; }

        /// <summary>
        /// Gets or sets ist die Kunden-Id des Kunden, dem der Gutschein verkauft wurde.
        /// </summary>
        public decimal? KundKund { get; set; }

        /// <summary>
        /// Gets or sets welche Gutscheinart.
        /// </summary>
        public int? KeyGuta { get; set; }

        /// <summary>
        /// Gets or sets Bestandteil der Gutscheinnummer, nach dem gesucht wird.
        /// </summary>
        public string Nummer { get; set; }

        /// <summary>
        /// Gets or sets der Status 0=Alle möglichen, 1-Ausgestellt (Verkaufsauftrag_offen), 2-Verkauft (Verkaufsauftrag_gebucht/Rechnung), 3-Eingelöst, 4-Gesperrt (dabei noch gekauft), 5-Storniert (abgelaufen keinen Einlösewert mehr)
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// Gets or sets suche alle Gutschein, deren Urspungswert den mindest angegebenen Betrag besitzen.
        /// </summary>
        public decimal? BetragErstellt { get; set; }


        private DateTime? _AusgestelltDatumVon;

        /// <summary>
        /// Gets or sets ist der Zeitpunkt, ab dem das Ausstelldatum ausgewertet werden soll (Wie sind die Regeln zum Überlappen von Datum vor / bis suche, Datum Eigenschaft Datum hat Mikrosek. Zeit - SetzeZeitAufTagesAnfang()) Datum von == Eigenschaft Datum)
        /// Anker: 2014-07-14, Datum von: 2014-07-14 00:00:00.000 -
        /// </summary>
        public DateTime? AusgestelltDatumVon
        {
            get { return this._AusgestelltDatumVon; }
            set
            {
                // null removes the lower bound. Any other date is normalized by
                // SetzeZeitAufTagesAnfang, so the stored value may differ from what was set.
                if (value == null)
                {
                    this._AusgestelltDatumVon = null;
                }
                else
                {
                    this._AusgestelltDatumVon = value.Value.SetzeZeitAufTagesAnfang();
                }
            }
        }

        private DateTime? _AusgestelltDatumBis;

        /// <summary>
        /// Gets or sets ist der Zeitpunkt, bis das Ausstelldatum ausgewertet werden soll (regeln, gleiches Datum durch SetzeZeitAufTagesEnde()).
        /// </summary>
        public DateTime? AusgestelltDatumBis
        {
            get { return this._AusgestelltDatumBis; }
            set 
            {
                // The upper bound is normalized by SetzeZeitAufTagesEnde, unlike
                // GutscheineErzeugenParameter, which uses the variant without seconds.
                if (value == null)
                {
                    this._AusgestelltDatumBis = null;
                }
                else
                {
                    this._AusgestelltDatumBis = value.Value.SetzeZeitAufTagesEnde();
                }
            }
        }

        private DateTime? _EingeloestDatumVon;

        /// <summary>
        /// Gets or sets auf welchem Einlösedatum des Gutscheins soll gesucht werden.
        /// </summary>
        public DateTime? EingeloestDatumVon
        {
            get { return this._EingeloestDatumVon; }
            set
            {
                // Normalized the same way as AusgestelltDatumVon; null means no lower bound.
                if (value == null)
                {
                    this._EingeloestDatumVon = null;
                }
                else
                {
                    this._EingeloestDatumVon = value.Value.SetzeZeitAufTagesAnfang();
                }
            }
        }

        private DateTime? _EingeloestDatumBis;

        /// <summary>
        /// Gets or sets datum des letzten Einlösendatum soll ausgewertet werden (siehe auch AusgestelltDatumBis)
        /// </summary>
        public DateTime? EingeloestDatumBis
        {
            get { return this._EingeloestDatumBis; }
            set
            {
                // Normalized the same way as AusgestelltDatumBis; null means no upper bound.
                if (value == null)
                {
                    this._EingeloestDatumBis = null;
                }
                else
                {
                    this._EingeloestDatumBis = value.Value.SetzeZeitAufTagesEnde();
                }
            }
        }

        /// <summary>
        /// Gets or sets ein Wert von True, wenn nur Einträge mit einem Wert > 0 ausgewertet werden sollen
        /// </summary>
        public bool NurMitWertGroesser0 { get; set; }

        /// <summary>
        /// Compares the stored, normalized dates. Any property added to the filter must be added
        /// here and in GetHashCode.
        /// </summary>
        protected bool Equals(GutscheinFilterParameter other)
        {
            return this.KeyFili == other.KeyFili && this.KundKund == other.KundKund && this.KeyGuta == other.KeyGuta && string.Equals(this.Nummer, other.Nummer) && this.Status == other.Status && this.BetragErstellt == other.BetragErstellt && this.AusgestelltDatumVon.Equals(other.AusgestelltDatumVon) && this.AusgestelltDatumBis.Equals(other.AusgestelltDatumBis) && this.EingeloestDatumVon.Equals(other.EingeloestDatumVon) && this.EingeloestDatumBis.Equals(other.EingeloestDatumBis) && this.NurMitWertGroesser0.Equals(other.NurMitWertGroesser0);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Requires the exact runtime type, so a derived filter never equals this one.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return this.Equals((GutscheinFilterParameter)obj);
        }

        /// <summary>
        /// unchecked lets the chain wrap instead of overflowing. Status and the null-string check
        /// feed in directly, and empty nullables contribute 0.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = this.KeyFili.GetHashCode();
                hashCode = (hashCode * 397) ^ this.KundKund.GetHashCode();
                hashCode = (hashCode * 397) ^ this.KeyGuta.GetHashCode();
                hashCode = (hashCode * 397) ^ (this.Nummer != null ? this.Nummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this.Status;
                hashCode = (hashCode * 397) ^ this.BetragErstellt.GetHashCode();
                hashCode = (hashCode * 397) ^ this.AusgestelltDatumVon.GetHashCode();
                hashCode = (hashCode * 397) ^ this.AusgestelltDatumBis.GetHashCode();
                hashCode = (hashCode * 397) ^ this.EingeloestDatumVon.GetHashCode();
                hashCode = (hashCode * 397) ^ this.EingeloestDatumBis.GetHashCode();
                hashCode = (hashCode * 397) ^ this.NurMitWertGroesser0.GetHashCode();
                return hashCode;
            }
        }
    }
}
