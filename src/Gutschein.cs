using System.Collections.Generic;
using GlobaleDefinitionen.Interfaces;
using System;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Entspricht der Datenbanktabelle [_guts]
    /// </summary>
    public class Gutschein : AbbildungBasis
    {
        /// <summary>
        /// Eindeutige ID für alle Einträge in [_guts].
        /// </summary>
        public int KeyGuts { get; set; }

        /// <summary>
        /// Eindeutige Nummer für den Gutschein, welcher von einer Filiale exportiert, editiert, löschbar ist.
        /// </summary>
        public string Nummer { get; set; }

        /// <summary>
        /// Vorsatz für den Gutscheinnummer.
        /// </summary>
        public string Vorsatz { get; set; }

        /// <summary>
        /// Die Filialnummer, in welcher der Beleg gelöscht bzw. bearbeitet werden kann.
        /// </summary>
        public decimal Filiale { get; set; }

        /// <summary>
        /// Key der Fili, in welcher exportiert wurde.
        /// </summary>
        public int? KeyFili { get; set; }

        /// <summary>
        /// FK auf die Kasse die den Beleg erstellt hat.
        /// </summary>
        public byte KassKasse { get; set; }

        /// <summary>
        /// Zeitstempel des Gutscheins, wann dieser erstellt.
        /// </summary>
        public DateTime? Erzeugt { get; set; }

        /// <summary>
        /// Person, die den Gutschein erstellt hat.
        /// </summary>
        public short ErzeugtVon { get; set; }

        /// <summary>
        /// Textuelle Repräsentation der Person, die den Gutschein erstellt hat
        /// </summary>
        public string ErzeugtVonText { get; set; }

        /// <summary>
        /// Personalkürzel der Person,die den Gutschein erstellt hat.
        /// </summary>
        public string PersKurz { get; set; }

        /// <summary>
        /// Urspruenglicher Betrag auf dem Gutschein.
        /// </summary>
        public decimal BetragErstellt { get; set; }

        /// <summary>
        /// Restbetrag auf dem anteilig eingelöste Gutscheine.
        /// </summary>
        public decimal RestBetrag { get; set; }

        /// <summary>
        /// Bezeichnung der Gutscheinart, mit der dieser Gutschein erstellt wurde.
        /// </summary>
        public string GutscheinArtBezeichnung { get; set; }

        /// <summary>
        /// Gutscheinart, mit der dieser Gutschein erstellt wurde.
        /// </summary>
        public int? GutscheinArt { get; set; }

        /// <summary>
        /// Datum, ab dem Gutscheine eingelöst werden dürfen
        /// </summary>
        public DateTime? GueltigVon { get; set; }

        /// <summary>
        /// Datum, ab dem Gutscheine nicht eingelöst werden dürfen
        /// </summary>
        public DateTime? GueltigBis { get; set; }

        /// <summary>
        /// Status des Gutscheins
        /// </summary>
        public byte GutscheinStatus { get; set; }

        /// <summary>
        /// Name des Status des Gutscheins.
        /// </summary>
        public string GutscheinStatusText { get; set; }

        /// <summary>
        /// Datum des Verkaufs
        /// </summary>
        public DateTime? Verkauft { get; set; }

        /// <summary>
        /// Name des Kunden, wenn der Gutschein verkauft wurde.
        /// </summary>
        public string VerkauftAn { get; set; }

        /// <summary>
        /// Personalkürzel der Person, die den Gutschein gebucht hat.
        /// </summary>
        public string VerkauftVonPers { get; set; }

        /// <summary>
        /// Datum des ersten Einlösens.
        /// </summary>
        public DateTime? Eingeloest { get; set; }

        /// <summary>
        /// Betrag, der bisher eingelöst wurde.
        /// </summary>
        public decimal BetragEingeloest { get; set; }

        /// <summary>
        /// Vorname, Nachname des Gutscheinkäufers.
        /// </summary>
        public string EingeloestVon { get; set; }

        /// <summary>
        /// Key der Fili, in welcher der Gutschein das erste Mal eingelöst wurde.
        /// </summary>
        public int? KeyFiliEingeloest { get; set; }

        /// <summary>
        /// Filialnummer des ersten Einlösens.
        /// </summary>
        public decimal FiliEingeloest { get; set; }

        /// <summary>
        /// Kasse, an der das erste Mal eingelöst wurde.
        /// </summary>
        public byte? KasseEingeloest { get; set; }

        /// <summary>
        /// Person, die das erste Mal eingelöst hat.
        /// </summary>
        public string EingeloestVonPers { get; set; }

        /// <summary>
        /// Datum, seit wann der Gutschein gesperrt ist.
        /// </summary>
        public DateTime? Gesperrt { get; set; }

        /// <summary>
        /// Key der Person, die den Gutschein gesperrt hat.
        /// </summary>
        public int GesperrtVon { get; set; }

        /// <summary>
        /// Text der Person, die den Gutschein gesperrt hat.
        /// </summary>
        public string GesperrtVonText { get; set; }

        /// <summary>
        /// Optionale Bemerkung zum Sperrvermerk.
        /// </summary>
        public string Bemerkung { get; set; }

        /// <summary>
        /// Im Rückgabeobjekt des Gutscheinservice liegt der letzte Bearbeitungsvorgang (ausgestellt, verkauft, eingelöst usw.).
        /// </summary>
        public byte Aktion { get; set; }

        /// <summary>
        /// Kennzeichen, dass mehr als 13 Zeichen zur Anzeige des Gutscheins verwendet wurden.
        /// </summary>
        public bool NummerErweitert { get; set; }

        /// <summary>
        /// Gibt die Bemerkung Kurz
        /// </summary>
        public string BemerkungKurz
        {
            get
            {
                // A null Bemerkung yields an empty string, so bound grids get text instead of
                // null.
                if (this.Bemerkung == null)
		{
			return string.Empty;
		}

                // Only the text before the first carriage return is kept. A line break made of
                // "\n" alone is not split here.
                string bemerkung = this.Bemerkung.Split('\r')[0];
                // Text of up to 15 characters is returned unchanged. Longer text is cut to 15
                // characters plus "...", for example "Gesperrt wegen Verlust" becomes "Gesperrt
                // wegen ...".
                if (bemerkung.Length <= 15)
                {
                    return bemerkung;
                }

                return bemerkung.Substring(0, 15) + "...";
            }
        }

        /// <summary>
        /// Kennzeichnung, dass der Gutschein erstellt wurde, um verkauft zu werden.
        /// </summary>
        public bool FuerVerkauf { get; set; }

        public byte Mandant { get; set; }

        /// <summary>
        /// Nicht benutzt.
        /// </summary>
        /// <returns>ID</returns>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // Any call throws NotImplementedException, so base-class logic that needs an ID must
            // not be given a Gutschein.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Nicht benutzt.
        /// </summary>
        public override System.IComparable Kennzeichen
        {
            // Reading this throws NotImplementedException; Gutschein cannot take part in
            // comparisons or sorting that read Kennzeichen.
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Nicht benutzt.
        /// </summary>
        public override object Schluessel
        {
            // Throws NotImplementedException whenever it is read.
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Nicht benutzt.
        /// </summary>
        public override string Bezeichnung
        {
            // Throws NotImplementedException whenever it is read; Gutschein provides no display
            // name through the base class.
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Compares every property, including Mandant. When a property is added, it must be added
        /// here and in GetHashCode. other is dereferenced without a check, so this relies on
        /// Equals(object) having rejected null first.
        /// </summary>
        protected bool Equals(Gutschein other)
        {
            return this.Aktion == other.Aktion && string.Equals(this.Bemerkung, other.Bemerkung) && this.BetragEingeloest == other.BetragEingeloest && this.BetragErstellt == other.BetragErstellt && this.Eingeloest.Equals(other.Eingeloest) && string.Equals(this.EingeloestVon, other.EingeloestVon) && string.Equals(this.EingeloestVonPers, other.EingeloestVonPers) && this.Erzeugt.Equals(other.Erzeugt) && this.ErzeugtVon == other.ErzeugtVon && string.Equals(this.ErzeugtVonText, other.ErzeugtVonText) && this.Filiale == other.Filiale && this.FiliEingeloest == other.FiliEingeloest && this.FuerVerkauf.Equals(other.FuerVerkauf) && this.Gesperrt.Equals(other.Gesperrt) && this.GesperrtVon == other.GesperrtVon && string.Equals(this.GesperrtVonText, other.GesperrtVonText) && this.GueltigBis.Equals(other.GueltigBis) && this.GueltigVon.Equals(other.GueltigVon) && this.GutscheinArt == other.GutscheinArt && string.Equals(this.GutscheinArtBezeichnung, other.GutscheinArtBezeichnung) && this.GutscheinStatus == other.GutscheinStatus && string.Equals(this.GutscheinStatusText, other.GutscheinStatusText) && this.KasseEingeloest == other.KasseEingeloest && this.KassKasse == other.KassKasse && this.KeyFili == other.KeyFili && this.KeyFiliEingeloest == other.KeyFiliEingeloest && this.KeyGuts == other.KeyGuts && this.Mandant == other.Mandant && string.Equals(this.Nummer, other.Nummer) && this.NummerErweitert.Equals(other.NummerErweitert) && string.Equals(this.PersKurz, other.PersKurz) && this.RestBetrag == other.RestBetrag && this.Verkauft.Equals(other.Verkauft) && string.Equals(this.VerkauftAn, other.VerkauftAn) && string.Equals(this.VerkauftVonPers, other.VerkauftVonPers) && string.Equals(this.Vorsatz, other.Vorsatz);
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

            // Requires the exact runtime type, so derived instances never equal a plain Gutschein.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return this.Equals((Gutschein)obj);
        }

        /// <summary>
        /// unchecked lets the chain wrap instead of overflowing. A null string adds 0, and nullable
        /// members hash to 0 when empty, so two nulls always hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = this.Aktion.GetHashCode();
                hashCode = (hashCode * 397) ^ (this.Bemerkung != null ? this.Bemerkung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this.BetragEingeloest.GetHashCode();
                hashCode = (hashCode * 397) ^ this.BetragErstellt.GetHashCode();
                hashCode = (hashCode * 397) ^ this.Eingeloest.GetHashCode();
                hashCode = (hashCode * 397) ^ (this.EingeloestVon != null ? this.EingeloestVon.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.EingeloestVonPers != null ? this.EingeloestVonPers.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this.Erzeugt.GetHashCode();
                hashCode = (hashCode * 397) ^ this.ErzeugtVon.GetHashCode();
                hashCode = (hashCode * 397) ^ (this.ErzeugtVonText != null ? this.ErzeugtVonText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this.Filiale.GetHashCode();
                hashCode = (hashCode * 397) ^ this.FiliEingeloest.GetHashCode();
                hashCode = (hashCode * 397) ^ this.FuerVerkauf.GetHashCode();
                hashCode = (hashCode * 397) ^ this.Gesperrt.GetHashCode();
                hashCode = (hashCode * 397) ^ this.GesperrtVon;
                hashCode = (hashCode * 397) ^ (this.GesperrtVonText != null ? this.GesperrtVonText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this.GueltigBis.GetHashCode();
                hashCode = (hashCode * 397) ^ this.GueltigVon.GetHashCode();
                hashCode = (hashCode * 397) ^ this.GutscheinArt.GetHashCode();
                hashCode = (hashCode * 397) ^ (this.GutscheinArtBezeichnung != null ? this.GutscheinArtBezeichnung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this.GutscheinStatus.GetHashCode();
                hashCode = (hashCode * 397) ^ (this.GutscheinStatusText != null ? this.GutscheinStatusText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this.KasseEingeloest.GetHashCode();
                hashCode = (hashCode * 397) ^ this.KassKasse.GetHashCode();
                hashCode = (hashCode * 397) ^ this.KeyFili.GetHashCode();
                hashCode = (hashCode * 397) ^ this.KeyFiliEingeloest.GetHashCode();
                hashCode = (hashCode * 397) ^ this.KeyGuts;
                hashCode = (hashCode * 397) ^ this.Mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ (this.Nummer != null ? this.Nummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this.NummerErweitert.GetHashCode();
                hashCode = (hashCode * 397) ^ (this.PersKurz != null ? this.PersKurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this.RestBetrag.GetHashCode();
                hashCode = (hashCode * 397) ^ this.Verkauft.GetHashCode();
                hashCode = (hashCode * 397) ^ (this.VerkauftAn != null ? this.VerkauftAn.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.VerkauftVonPers != null ? this.VerkauftVonPers.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.Vorsatz != null ? this.Vorsatz.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
