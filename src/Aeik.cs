namespace GlobaleDefinitionen
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    ///     Abbildung der Tabelle "aeik". Enthält die Ausprägungen der
    ///     Filter wie z.B. die Marktplatznummern.
    /// </summary>
    public class Aeik : AbbildungBasis, IAbbildung, IDataErrorInfo
    {
        /// <summary>
        /// One shared validator instance serves every Aeik; Error and the indexer both pass it to
        /// the base class together with this object.
        /// </summary>
        private static readonly IPruefung _Pruefung = new AeikPruefung();

        private byte _aeik_mandant;
        private int _aeik_key_aeik;
        private string _aeik_bezeichnung;
        private short _aeik_editor;
        private DateTime _aeik_editdat;

        /// <summary>
        ///     Die Fehlermeldung, die auf Objektebene auftritt.
        /// </summary>
        public string Error
        {
            // An empty column name asks the base class for the object-level message rather than a
            // message for one field.
            get { return base.ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }

        /// <summary>
        ///     Ermittelt für einen Feldnamen ermittelt die Prüfmeldung
        /// </summary>
        /// <param name="columnName">Feldname, dessen Meldung ermittelt werden soll.</param>
        /// <returns>Meldungstext</returns>
        public string this[string columnName]
        {
            get { return base.ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }

        /// <summary>
        /// Kennzeichen and Schluessel return an empty string for every instance, so neither can
        /// tell two Aeik rows apart; the row identity comes from _ErmittleID instead.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return string.Empty; }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return string.Empty; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return aeik_bezeichnung; }
        }

        protected override Dictionary<string, object> _ErmittleID()
        {
            // Identity rests only on aeik_key_aeik; the mandant is not part of the ID.
            return ErzeugeID(nameof(aeik_key_aeik), aeik_key_aeik);
        }

        /// <summary>
        /// Mandant is a second name for aeik_mandant, so setting it raises change notification
        /// under the name aeik_mandant.
        /// </summary>
        public byte Mandant
        {
            get { return aeik_mandant; }
            set { aeik_mandant = value; }
        }


        /// <summary>
        ///     Mandant
        /// </summary>
        /// <value>das/der aeik_mandant</value>
        public byte aeik_mandant
        {
            get { return _aeik_mandant; }
            // All setters go through CheckPropertyChanged, which gets the backing field and the
            // new value by ref together with the property name.
            set { base.CheckPropertyChanged(nameof(aeik_mandant), ref _aeik_mandant, ref value); }
        }

        /// <summary>
        ///     Eindeutiger Schlüssel
        /// </summary>
        /// <value>das/der aeik_key_aeik</value>
        public int aeik_key_aeik
        {
            get { return _aeik_key_aeik; }
            set { base.CheckPropertyChanged(nameof(aeik_key_aeik), ref _aeik_key_aeik, ref value); }
        }

        /// <summary>
        ///     Beschreibender Name
        /// </summary>
        /// <value>das/der aeik_bezeichnung</value>
        [StringLaenge(50)]
        public string aeik_bezeichnung
        {
            get { return _aeik_bezeichnung; }
            set { base.CheckPropertyChanged(nameof(aeik_bezeichnung), ref _aeik_bezeichnung, ref value); }
        }

        /// <summary>
        ///     Editor/Mitarbeiter
        /// </summary>
        /// <value>das/der aeik_editor</value>
        public short aeik_editor
        {
            get { return _aeik_editor; }
            set { base.CheckPropertyChanged(nameof(aeik_editor), ref _aeik_editor, ref value); }
        }

        /// <summary>
        ///     letzter Änderungszeitpunkt
        /// </summary>
        /// <value>das/der aeik_editdat</value>
        public DateTime aeik_editdat
        {
            get { return _aeik_editdat; }
            set { base.CheckPropertyChanged(nameof(aeik_editdat), ref _aeik_editdat, ref value); }
        }
    }
}
