using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// One program option of a client: its number, the user it applies to (0 for every user) and
    /// its value as text.
    /// </summary>
    public class Opti : AbbildungBasis
    {
        #region Optionsnummern

        /// <summary>
        /// Folder of the article images shown in the article search.
        /// </summary>
        public const short _5000_Mandant_Bild_Artikelsuche_Bildpfad = 5000;

        #endregion

        #region Eigenschaften

        [IgnoreDataMember]
        public override IComparable Kennzeichen { get { return opti_option; } }

        [IgnoreDataMember]
        public override object Schluessel { get { return opti_option; } }

        [IgnoreDataMember]
        public override string Bezeichnung { get { return opti_bezeichnung; } }

        #endregion

        #region Id

        /// <summary>
        /// An option is stored once per user, so the number alone is not unique.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID() { return ErzeugeID("opti_option", opti_option, "opti_userid", opti_userid); }

        #endregion

        #region Datenbankfelder

        private byte _opti_mandant; public byte opti_mandant { get { return _opti_mandant; } set { CheckPropertyChanged("opti_mandant", ref _opti_mandant, ref value); } }
        private short _opti_option; public short opti_option { get { return _opti_option; } set { CheckPropertyChanged("opti_option", ref _opti_option, ref value); } }
        private short _opti_userid; public short opti_userid { get { return _opti_userid; } set { CheckPropertyChanged("opti_userid", ref _opti_userid, ref value); } }
        private string _opti_bezeichnung; [StringLaenge(254)] public string opti_bezeichnung { get { return _opti_bezeichnung; } set { CheckPropertyChanged("opti_bezeichnung", ref _opti_bezeichnung, ref value); } }
        private string _opti_typ; [StringLaenge(20)] public string opti_typ { get { return _opti_typ; } set { CheckPropertyChanged("opti_typ", ref _opti_typ, ref value); } }
        private string _opti_wert; [StringLaenge(100)] public string opti_wert { get { return _opti_wert; } set { CheckPropertyChanged("opti_wert", ref _opti_wert, ref value); } }
        private short _opti_editor; public short opti_editor { get { return _opti_editor; } set { CheckPropertyChanged("opti_editor", ref _opti_editor, ref value); } }
        private DateTime _opti_editdat; public DateTime opti_editdat { get { return _opti_editdat; } set { CheckPropertyChanged("opti_editdat", ref _opti_editdat, ref value); } }

        #endregion
    }
}
