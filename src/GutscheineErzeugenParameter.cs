using GlobaleDefinitionen.Extensions;
using System;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Die Parameter für den Service "Erstelle neue Gutscheine für Abverkauf/Vorratsverkauf"
    /// </summary>
    public class GutscheineErzeugenParameter
    {
        /// <summary>
        /// Gets or sets die Filiale, auf der dieser Gutschein erstellt wurde
        /// </summary>
        public int? KeyFili { get; set; }

        /// <summary>
        /// Gets or sets die Kasse, an der der Gutschein erstellt wurde
        /// </summary>
        public byte KassKasse { get; set; }

        /// <summary>
        /// Gets or sets die ID der Gutscheinart
        /// </summary>
        public int? KeyGuta { get; set; }

        /// <summary>
        /// Gets or sets die Bezeichnung der Gutscheinart
        /// </summary>
        public string GutscheinArtBezeichnung { get; set; }

        /// <summary>
        /// Gets or sets der Vorsatz der Gutscheinnummer (Nur ertse oder zweite Stelle)
        /// </summary>
        public string Vorsatz { get; set; }

        /// <summary>
        /// Gets or sets der Betrag, mit dem der Gutschein erstellt wird, oder Prozentsatz
        /// </summary>
        public decimal BetragErstellt { get; set; }

        /// <summary>
        /// Gets or sets die Anzahl der zu erstellenden Gutscheine
        /// </summary>
        public int Anzahl { get; set; }

        /// <summary>
        /// Gets or sets die erste laufende Gutscheinnummer der erstellten Gutscheineinträge
        /// </summary>
        public int Startnummer { get; set; }

        /// <summary>
        /// Gets or sets die eindeutige ID eines Kunden, dem dieser Gutschein zugeordnet wird
        /// </summary>
        public int? KeyKund { get; set; }

        private DateTime? _GueltigVon;

        /// <summary>
        /// Gets or sets die GueltigVon.
        /// </summary>
        public DateTime? GueltigVon
        {
            get { return this._GueltigVon; }
            set
            {
                // null clears the value. Any other date is passed through SetzeZeitAufTagesAnfang
                // before it is stored, so the getter returns the normalized value rather than the
                // exact time the caller supplied.
                if (value == null)
                {
                    this._GueltigVon = null;
                }
                else
                {
                    this._GueltigVon = value.Value.SetzeZeitAufTagesAnfang();
                }
            }
        }

        private DateTime? _GueltigBis;

        /// <summary>
        /// Gets or sets die GueltigBis.
        /// </summary>
        public DateTime? GueltigBis
        {
            get { return this._GueltigBis; }
            set
            {
                if (value == null)
                {
                    this._GueltigBis = null;
                }
                else
                {
                    // Uses SetzeZeitAufTagesEndeOhneSekunde, unlike the filter's
                    // SetzeZeitAufTagesEnde, so the stored upper bound differs between the two
                    // classes.
                    this._GueltigBis = value.Value.SetzeZeitAufTagesEndeOhneSekunde();
                }
            }
        }

        /// <summary>
        /// Gets or sets ein Wert von True, sollen die Gutscheine zum Verkauf erstellt werden (im Status 7)
        /// </summary>
        public bool FuerVerkauf { get; set; }

        /// <summary>
        /// Gets or sets an welchem Tag wurden die Gutscheine erstellt
        /// </summary>
        public DateTime ErstelltAm { get; set; }

        /// <summary>
        /// Gets or sets für einen Sperrvermerk beim Erstellen der Gutscheine
        /// </summary>
        public string Bemerkung { get; set; }

        /// <summary>
        /// Works on the stored, normalized validity dates, not on the caller's input. Every
        /// property here must also appear in GetHashCode.
        /// </summary>
        protected bool Equals(GutscheineErzeugenParameter other)
        {
            return this.KeyFili == other.KeyFili && this.KassKasse == other.KassKasse && this.KeyGuta == other.KeyGuta && string.Equals(this.GutscheinArtBezeichnung, other.GutscheinArtBezeichnung) && string.Equals(this.Vorsatz, other.Vorsatz) && this.BetragErstellt == other.BetragErstellt && this.Anzahl == other.Anzahl && this.Startnummer == other.Startnummer && this.GueltigVon.Equals(other.GueltigVon) && this.GueltigBis.Equals(other.GueltigBis) && this.FuerVerkauf.Equals(other.FuerVerkauf) && this.ErstelltAm.Equals(other.ErstelltAm) && string.Equals(this.Bemerkung, other.Bemerkung) && this.KeyKund == other.KeyKund;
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

            // Requires the exact runtime type, so a derived parameter object never equals this
            // one.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return this.Equals((GutscheineErzeugenParameter)obj);
        }

        /// <summary>
        /// unchecked lets the chain wrap instead of overflowing. Empty nullables and null strings
        /// contribute 0.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = this.KeyFili.GetHashCode();
                hashCode = (hashCode * 397) ^ this.KassKasse.GetHashCode();
                hashCode = (hashCode * 397) ^ this.KeyGuta.GetHashCode();
                hashCode = (hashCode * 397) ^ (this.GutscheinArtBezeichnung != null ? this.GutscheinArtBezeichnung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.Vorsatz != null ? this.Vorsatz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this.BetragErstellt.GetHashCode();
                hashCode = (hashCode * 397) ^ this.Anzahl;
                hashCode = (hashCode * 397) ^ this.Startnummer;
                hashCode = (hashCode * 397) ^ this.GueltigVon.GetHashCode();
                hashCode = (hashCode * 397) ^ this.GueltigBis.GetHashCode();
                hashCode = (hashCode * 397) ^ this.FuerVerkauf.GetHashCode();
                hashCode = (hashCode * 397) ^ this.ErstelltAm.GetHashCode();
                hashCode = (hashCode * 397) ^ (this.Bemerkung != null ? this.Bemerkung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this.KeyKund.GetHashCode();
                return hashCode;
            }
        }
    }
}
