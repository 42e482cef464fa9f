/*
 * Carries the start-up data as a DataContract: the Mandant, the menu tree, a Lizenz of type Lize
 * and the effective user role. Its identity, built by ErzeugeID, rests on Mandant alone, and
 * Kennzeichen, Schluessel and Bezeichnung all return empty strings.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;
using ElvoNex.Basis.Backend;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class StartUpWerte : AbbildungBasis
    {
        [DataMember]
        public byte Mandant { get; set; }

        [DataMember]
        public List<Menuepunkt> Menuepunkte { get; set; }
        
        [DataMember]
        public Lize Lizenz { get; set; }

        [DataMember]
        public BenutzerRolle EffektiveBerechtigungen { get; set; }

        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID(EigenschaftMandant, Mandant);
        }
        
        public override System.IComparable Kennzeichen { get { return string.Empty; } }
        public override object Schluessel { get { return string.Empty; } }
        public override string Bezeichnung { get { return string.Empty;} }
    }
}
