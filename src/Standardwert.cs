/*
 * Holds a stored default value for a control, identified by mandant, editor, control and label.
 * The properties are plain serialized auto properties without change notification, and Bezeichnung
 * passes stand_bez through.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class Standardwert : AbbildungBasis, IAbbildung
    {
        [DataMember]
        public byte stand_mandant { get; set; }

        [DataMember]
        public short stand_editor { get; set; }

        [DataMember]
        public string stand_control { get; set; }

        [DataMember]
        public string stand_bez { get; set; }

        [DataMember]
        public string stand_wert { get; set; }

        /// <summary>
        ///     Ermittelt den ID-Wert.
        /// </summary>
        /// <returns></returns>
        protected override Dictionary<String, Object> _ErmittleID()
        {
            // The ID is built from four pairs in this order: mandant, editor, control, label; the
            // label is part of the identity.
            return ErzeugeID("einst_mandant", stand_mandant,
                "stand_editor", stand_editor,
                "einst_control", stand_control, "einst_bez", stand_bez);
        }

         public override IComparable Kennzeichen
        {
            get { throw new NotImplementedException(); }
        }

        public override object Schluessel
        {
            get { throw new NotImplementedException(); }
        }

        public override String Bezeichnung
        {
            get { return stand_bez; }
        }

        /// <summary>
        /// Plain alias with no notification, since the underlying auto property raises none.
        /// </summary>
        public byte Mandant
        {
            get { return stand_mandant; }
            set { stand_mandant = value; }
        }
    }
}
