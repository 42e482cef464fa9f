using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// diese Klasse kann  mit allgemeinem Ladesystem gelesen werden,
    /// einfach nutzbar in Oberflächen, da alle Werte direkt binding-fähig sind
    /// </summary>
    [DataContract]
    public class AeanAnzeige : Aean
    {
        /// <summary>
        /// Display fields taken from the article and supplier; they are set only from outside and
        /// are not checked by the validator.
        /// </summary>
        private int _agru_key_lief;
        private bool _agru_edi_artikel;
        private bool _agru_manueller_artikel;
        private string _agru_anr;
        private string _lief_kurz;

        #region Properties
        /// <summary>
        /// Get: liefert und setzt die Eigenschaft agru_key_lief
        /// </summary>
        [DataMember]
        public int agru_key_lief
        {
            get { return _agru_key_lief; }
            // Unlike the base fields, the setter raises a notice on every assignment, even when
            // the value does not change.
            set
            {
                _agru_key_lief = value;
                OnPropertyChanged(() => agru_key_lief);
            }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft agru_edi_artikel
        /// </summary>
        [DataMember]
        public bool agru_edi_artikel
        {
            get { return _agru_edi_artikel; }
            set
            {
                _agru_edi_artikel = value;
                OnPropertyChanged(() => agru_edi_artikel);
            }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft agru_manueller_artikel
        /// </summary>
        [DataMember]
        public bool agru_manueller_artikel
        {
            get { return _agru_manueller_artikel; }
            set
            {
                _agru_manueller_artikel = value;
                OnPropertyChanged(() => agru_manueller_artikel);
            }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft agru_anr
        /// </summary>
        [DataMember]
        public string agru_anr
        {
            // The article number is plain text without a length attribute, so no length check
            // applies to it.
            get { return _agru_anr; }
            set
            {
                _agru_anr = value;
                OnPropertyChanged(() => agru_anr);
            }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft lief_kurz
        /// </summary>
        [DataMember]
        public string lief_kurz
        {
            // Supplier short name, shown next to the barcode; it is independent of aean_key_lief
            // and is not kept in sync with it.
            get { return _lief_kurz; }
            set
            {
                _lief_kurz = value;
                OnPropertyChanged(() => lief_kurz);
            }
        }
        #endregion
    }
}
