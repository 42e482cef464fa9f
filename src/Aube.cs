/*
 * Holds one evaluation-permission row for a role, keyed by role number, permission key and client
 * number. Every setter except aube_key_berechtigung passes its backing field and the new value by
 * reference to CheckPropertyChanged from AbbildungBasis instead of assigning the field itself.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class Aube : AbbildungBasis
    {
        /// <summary>
        /// Plain auto-property, so setting it does not go through CheckPropertyChanged as the other
        /// members do.
        /// </summary>
        [DataMember]
        public string aube_key_berechtigung { get; set; }

        [DataMember]
        public int aube_key_bero { get => this._aube_key_bero; set => this.CheckPropertyChanged($"{nameof(aube_key_bero)}", ref this._aube_key_bero, ref value); }

        [DataMember]
        public byte aube_mandant { get => this._aube_mandant; set => this.CheckPropertyChanged($"{nameof(aube_mandant)}", ref this._aube_mandant, ref value); }

        [DataMember]
        public short aube_editor { get => this._aube_editor; set => this.CheckPropertyChanged($"{nameof(aube_editor)}", ref this._aube_editor, ref value); }

        [DataMember]
        public DateTime aube_edidat { get => this._aube_edidat; set => this.CheckPropertyChanged($"{nameof(aube_edidat)}", ref this._aube_edidat, ref value); }

        private int _aube_key_bero;

        private byte _aube_mandant;

        private short _aube_editor;

        private DateTime _aube_edidat;

        /// <summary>
        /// Identity is role, permission key and client together; editor and edit date are not
        /// passed in, so they do not affect the ID.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return this.ErzeugeID("aube_key_bero", this.aube_key_bero, "aube_key_berechtigung", this.aube_key_berechtigung, "aube_mandant", this.aube_mandant);
        }


        public override IComparable Kennzeichen { get { return string.Empty; } }
        public override object Schluessel { get { return string.Empty; } }
        public override string Bezeichnung { get { return string.Empty; } }
        /// <summary>
        /// Alias for aube_mandant, so writes go through that property's setter.
        /// </summary>
        public byte Mandant { get { return this.aube_mandant; } set { this.aube_mandant = value; } }

    }
}
