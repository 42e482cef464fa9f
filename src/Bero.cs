/*
 * Describes a permission role per client: its number, its name, whether it is the default role,
 * whether it may do everything and whether it may edit attributes, plus editor and edit timestamp.
 * Each setter passes its backing field by reference to the base's CheckPropertyChanged rather than
 * assigning it. The members marked IgnoreDataMember are derived views and stay out of
 * serialization.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class Bero : AbbildungBasis
    {
        [DataMember]
        public int bero_key_bero { get => this._bero_key_bero; set => this.CheckPropertyChanged($"{nameof(bero_key_bero)}", ref this._bero_key_bero, ref value); }

        [DataMember]
        public byte bero_mandant { get => this._bero_mandant; set => this.CheckPropertyChanged($"{nameof(bero_mandant)}", ref this._bero_mandant, ref value); }

        [DataMember]
        public string bero_bez { get => this._bero_bez; set => this.CheckPropertyChanged($"{nameof(bero_bez)}", ref this._bero_bez, ref value); }

        [DataMember]
        public bool bero_ist_standard { get => this._bero_ist_standard; set => this.CheckPropertyChanged($"{nameof(bero_ist_standard)}", ref this._bero_ist_standard, ref value); }

        [DataMember]
        public bool bero_darf_alles { get => this._bero_darf_alles; set => this.CheckPropertyChanged($"{nameof(bero_darf_alles)}", ref this._bero_darf_alles, ref value); }

        [DataMember]
        public bool bero_darf_merkmale_bearbeiten { get => this._bero_darf_merkmale_bearbeiten; set => this.CheckPropertyChanged($"{nameof(bero_darf_merkmale_bearbeiten)}", ref this._bero_darf_merkmale_bearbeiten, ref value); }

        [DataMember]
        public short bero_editor { get => this._bero_editor; set => this.CheckPropertyChanged($"{nameof(bero_editor)}", ref this._bero_editor, ref value); }

        [DataMember]
        public DateTime bero_edidat { get => this._bero_edidat; set => this.CheckPropertyChanged($"{nameof(bero_edidat)}", ref this._bero_edidat, ref value); }
        
        private int _bero_key_bero;

        private byte _bero_mandant;

        private string _bero_bez;

        private bool _bero_ist_standard;

        private bool _bero_darf_alles;

        private bool _bero_darf_merkmale_bearbeiten;

        private short _bero_editor;

        private DateTime _bero_edidat;

        /// <summary>
        /// Identity is role number plus client, so the same role number may recur under another
        /// client; the name and the flags are not part of it.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return this.ErzeugeID("bero_key_bero", this.bero_key_bero, "bero_mandant", this.bero_mandant);
        }

        [IgnoreDataMember]
        public override IComparable Kennzeichen { get { return string.Empty; } }
        [IgnoreDataMember]
        public override object Schluessel { get { return string.Empty; } }
        /// <summary>
        /// Only the name is exposed as display text; Kennzeichen and Schluessel stay empty strings.
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung { get { return this.bero_bez; } }
        /// <summary>
        /// Forwards to bero_mandant, so writes pass through its setter and only bero_mandant is
        /// serialized.
        /// </summary>
        [IgnoreDataMember]
        public byte Mandant { get { return this.bero_mandant; } set { this.bero_mandant = value; } }
    }
}
