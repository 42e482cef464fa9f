/*
 * Holds the settings for one planning evaluation: a season, branch keys, date windows for limit
 * planning and supplier analysis, a projection flag, product groups, branches and a whole-company
 * flag. The date, flag and list properties raise change notification through OnPropertyChanged
 * with a lambda naming the property. PlanSaisonKey, PlanSaisonBezeichnung, FilialeKeys, Jzkz,
 * Mandant and the field LimitPlanungEndeFuerHochrechnung are stored without any notification. The
 * identity members return null or an empty string, so an instance carries no key of its own.
 */
using System;
using System.Collections.Generic;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen.Auswertung
{

    public class ELPlanungParameter : AbbildungBasis, IAbbildung
    {
        public short? PlanSaisonKey { get; set; }
        public string PlanSaisonBezeichnung { get; set; }
        public IList<int> FilialeKeys { get; set; }

        private DateTime _LimitPlanungBeginn;
        public DateTime LimitPlanungBeginn
        {
            get { return _LimitPlanungBeginn; }
            set { _LimitPlanungBeginn = value; OnPropertyChanged(() => LimitPlanungBeginn); }
        }
        /// <summary>
        /// This is a public field, not a property, so assigning it raises no change notification,
        /// unlike the LimitPlanungEnde property next to it.
        /// </summary>
        public DateTime LimitPlanungEndeFuerHochrechnung;
        private DateTime _LimitPlanungEnde;
        public DateTime LimitPlanungEnde
        {
            get { return _LimitPlanungEnde; }
            set { _LimitPlanungEnde = value; OnPropertyChanged(() => LimitPlanungEnde); }
        }

        private DateTime _LieferantenanalysePlanungBeginn;
        public DateTime LieferantenanalysePlanungBeginn
        {
            get { return _LieferantenanalysePlanungBeginn; }
            set { _LieferantenanalysePlanungBeginn = value; OnPropertyChanged(() => LieferantenanalysePlanungBeginn); }
        }

        private DateTime _LieferantenanalysePlanungEnde;
        public DateTime LieferantenanalysePlanungEnde
        {
            get { return _LieferantenanalysePlanungEnde; }
            set { _LieferantenanalysePlanungEnde = value; OnPropertyChanged(() => LieferantenanalysePlanungEnde); }
        }

        private bool _Hochrechnung;
        public bool Hochrechnung
        {
            get { return _Hochrechnung; }
            set { _Hochrechnung = value; OnPropertyChanged(() => Hochrechnung); }
        }

        private IList<ELPlanungWarengruppe> _Warengruppen;
        public IList<ELPlanungWarengruppe> Warengruppen
        {
            get { return _Warengruppen; }
            set { _Warengruppen = value; OnPropertyChanged(() => Warengruppen); }
        }

        private IList<Fili> _Filialen;
        public IList<Fili> Filialen
        {
            get { return _Filialen; }
            set { _Filialen = value; OnPropertyChanged(() => Filialen); }
        }

        private bool _Gesamtunternehmen;
        public bool Gesamtunternehmen
        {
            get { return _Gesamtunternehmen; }
            set { _Gesamtunternehmen = value; OnPropertyChanged(() => Gesamtunternehmen); }
        }

        private byte _jzkz;
        /// <summary>
        /// The setter only stores the value and raises no notification, so bound views do not see
        /// changes made here.
        /// </summary>
        public byte Jzkz
        {
            get
            {
                return _jzkz;
            }
            set
            {
                _jzkz = value;
            }
        }

        /// <summary>
        /// Returns null, so this type supplies no key values for its identity.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return null;
        }

        #region IAbbildung

        /// <summary>
        /// Kennzeichen and Schluessel return null and Bezeichnung returns an empty string, so an
        /// instance has no identity of its own.
        /// </summary>
        public override IComparable Kennzeichen
        {
            get { return null; }
        }

        public override object Schluessel
        {
            get { return null; }
        }

        public override string Bezeichnung
        {
            get { return string.Empty; }
        }
        #endregion

        /// <summary>
        /// A plain auto-property with no change notification.
        /// </summary>
        public byte Mandant { get; set; }
    }

}
