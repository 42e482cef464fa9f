/*
 * Holds one form-permission row: which permission key a role has on which form, per client. The
 * form and permission keys are plain auto-properties, while the numeric and date members route
 * through the base's CheckPropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class Fobe : AbbildungBasis
    {
        [DataMember]
        public string fobe_key_formular { get; set; }

        [DataMember]
        public string fobe_key_berechtigung { get; set; }

        [DataMember]
        public int fobe_key_bero { get => this._fobe_key_bero; set => this.CheckPropertyChanged($"{nameof(fobe_key_bero)}", ref this._fobe_key_bero, ref value); }

        [DataMember]
        public byte fobe_mandant { get => this._fobe_mandant; set => this.CheckPropertyChanged($"{nameof(fobe_mandant)}", ref this._fobe_mandant, ref value); }

        [DataMember]
        public short fobe_editor { get => this._fobe_editor; set => this.CheckPropertyChanged($"{nameof(fobe_editor)}", ref this._fobe_editor, ref value); }

        [DataMember]
        public DateTime fobe_edidat { get => this._fobe_edidat; set => this.CheckPropertyChanged($"{nameof(fobe_edidat)}", ref this._fobe_edidat, ref value); }

        private int _fobe_key_bero;

        private byte _fobe_mandant;

        private short _fobe_editor;

        private DateTime _fobe_edidat;

        /// <summary>
        /// Identity combines form, role, permission key and client, so one role can hold several
        /// permissions on the same form.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return this.ErzeugeID("fobe_key_formular", this.fobe_key_formular, "fobe_key_bero", this.fobe_key_bero, "fobe_key_berechtigung", this.fobe_key_berechtigung, "fobe_mandant", this.fobe_mandant);
        }

        [IgnoreDataMember]
        public override IComparable Kennzeichen { get { return string.Empty; } }
        [IgnoreDataMember]
        public override object Schluessel { get { return string.Empty; } }
        [IgnoreDataMember]
        public override string Bezeichnung { get { return string.Empty; } }
        /// <summary>
        /// Forwards to fobe_mandant, so writes go through its setter.
        /// </summary>
        [IgnoreDataMember]
        public byte Mandant { get { return this.fobe_mandant; } set { this.fobe_mandant = value; } }
        /// <summary>
        /// Shows the form key and the permission key, e.g. form "F1" with permission "R" gives "F1,
        /// R"; role and client are not shown.
        /// </summary>
        public override string ToString()
        {
            return $"{this.fobe_key_formular}, {this.fobe_key_berechtigung}";
        }
    }
}
