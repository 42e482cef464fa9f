/*
 * Search row for seasons holding a key, a season number, a description, a start date, and a
 * season-time code with its own description, all set through the base CheckPropertyChanged. The
 * season number feeds the base Kennzeichen hook and the description the Bezeichnung hook, while
 * Anzeigetext is overridden to join the two and returns an empty string when neither is set.
 * DisposaisSuche derives from this class without changes.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Saisonsuche
    /// </summary>
    public class SaisSuche : AbbildungSucheBasis
    {
        #region Felder
        private Int16 _sais_key_saison;
        /// <summary>
        /// A byte, so season numbers range from 0 to 255; a value of 0 together with a null
        /// description counts as empty in the display text below.
        /// </summary>
        private byte _sais_saison;
        private string _sais_bez;
        /// <summary>
        /// DateTime is a value type, so an unset row holds DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _sais_von;
        private byte _jzkz_jzkz;
        private string _jzkz_bez;
        #endregion Felder

        #region Eigenschaften
        /// <summary>
        /// key
        /// </summary>
        public Int16 sais_key_saison
        {
            get { return _sais_key_saison; }
            set { base.CheckPropertyChanged("sais_key_saison", ref _sais_key_saison, ref value); }
        }
        /// <summary>
        /// Saison
        /// </summary>
        public byte sais_saison
        {
            get { return _sais_saison; }
            set { base.CheckPropertyChanged("sais_saison", ref _sais_saison, ref value); }
        }
        /// <summary>
        /// Bezeichnung
        /// </summary>
        public string sais_bez
        {
            get { return _sais_bez; }
            set { base.CheckPropertyChanged("sais_bez", ref _sais_bez, ref value); }
        }

        /// <summary>
        /// Saison angelegt am...
        /// </summary>
        public DateTime sais_von
        {
            get { return _sais_von; }
            set { base.CheckPropertyChanged("sais_von", ref _sais_von, ref value); }
        }

        /// <summary>
        /// Mischung Saison - Jahreszeit Jahreszeit
        /// </summary>
        public byte jzkz_jzkz
        {
            get { return _jzkz_jzkz; }
            set { base.CheckPropertyChanged("jzkz_jzkz", ref _jzkz_jzkz, ref value); }
        }

        /// <summary>
        /// Bezeichnung
        /// </summary>
        public string jzkz_bez
        {
            get { return _jzkz_bez; }
            set { base.CheckPropertyChanged("jzkz_bez", ref _jzkz_bez, ref value); }
        }
        #endregion Eigenschaften

        #region Methoden überschrieben
        /// <inheritdoc />
        protected override IComparable _Kennzeichen()
        {
            // Boxes the byte, so it is never null; an unset row gives 0.
            return this.sais_saison;
        }

        /// <inheritdoc />
        protected override string _Bezeichnung()
        {
            return this.sais_bez;
        }
        #endregion Methoden überschrieben

        /// <summary>
        /// Anzeigetext
        /// </summary>
        [IgnoreDataMember()]
        public override string Anzeigetext
        {
            // Computed on each read, and IgnoreDataMember keeps it from being serialized as a
            // member of its own.
            get { return this._ErstelleSaisonAnzeigeText(); }
        }

        /// <summary>
        /// Erstellt den Saisonanzeigetext
        /// </summary>
        /// <returns>Saisonanzeigetext</returns>
        private string _ErstelleSaisonAnzeigeText()
        {
            // Only the combination of a null description and season 0 yields an empty string; an
            // empty description with season 0 still gives "0 ".
            if (this.sais_bez == null && this.sais_saison == 0) return string.Empty;
            // Example: season 12 with description "Sommer" gives "12 Sommer", and season 3 with a
            // null description gives "3 " with a trailing space.
            return string.Format("{0} {1}", this.sais_saison, this.sais_bez);
        }
    }
}
