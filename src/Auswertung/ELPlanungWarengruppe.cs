/*
 * Holds the planning values of one product group: keys, a label and four short-valued planning
 * figures. The four figures route their setters through CheckPropertyChanged, passing the property
 * name as a string together with the backing field and the new value by reference. The keys and
 * the label are plain properties without notification. The identity members return null or an
 * empty string, as in ELPlanungParameter.
 */
using System;
using System.Collections.Generic;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen.Auswertung
{
    public class ELPlanungWarengruppe : AbbildungBasis, IAbbildung
    {
        #region Warengruppe

        /// <summary>
        /// These three auto-properties raise no change notification.
        /// </summary>
        public int EasyLimitKey { get; set; }
        public string EasyLimitWarengruppeKeys { get; set; }
        public string WarengruppeBezeichnung { get; set; }

        private short _AnteilStandardware;
        public short AnteilStandardware
        {
            get { return _AnteilStandardware; }
            // The property name is passed as a string literal, so renaming the property also
            // requires updating this text, or the notification carries the old name.
            set {CheckPropertyChanged("AnteilStandardware", ref _AnteilStandardware, ref value);}
        }

        private short _Lagerbestandsveraenderung;
        public short Lagerbestandsveraenderung
        {
            get { return _Lagerbestandsveraenderung; }
            set { CheckPropertyChanged("Lagerbestandsveraenderung", ref _Lagerbestandsveraenderung, ref value); }
        }

        private short _Vororderlimit;
        public short Vororderlimit
        {
            get { return _Vororderlimit; }
            set { CheckPropertyChanged("Vororderlimit", ref _Vororderlimit, ref value); }
        }

        private short _Sortimentsgroesse;
        public short Sortimentsgroesse
        {
            get { return _Sortimentsgroesse; }
            set { CheckPropertyChanged("Sortimentsgroesse", ref _Sortimentsgroesse, ref value); }
        }

        #endregion

        /// <summary>
        /// Returns null, so this group supplies no key values for its identity.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return null;
        }

        #region IAbbildung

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

        public byte Mandant { get; set; }
    }
}
