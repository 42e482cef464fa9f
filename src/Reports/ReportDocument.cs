using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen.Reports
{
    /// <summary>
    /// Der Name der fertigen Reports wurde so gewählt, damit das neue Objekt Report genutzt werden kann.
    /// </summary>
    public class ReportDocument : AbbildungBasis, IAbbildung, IAbbildungBasis
    {
        /// <summary>
        /// Report als Array
        /// </summary>
        [DataMember]
        public byte[] DocumentBytes { get; set; }

        /// <summary>
        /// Die ID des erstellten Reports in SenseNet 7.x PreView
        /// </summary>
        /// <remarks>
        /// Die ID müsste eigentlich unter ErmittleID() oder schlicht als ID abgelegt werden
        /// </remarks>
        [DataMember]
        public string DocumentId { get; set; }
        
        /// <summary>
        /// Hier werden mögliche Verarbeitungsfehler im Service abgelegt.
        /// </summary>
        /// <remarks>
        /// Der Client prüft diese Property auf Verarbeitungsfehler.
        /// </remarks>
        [DataMember]
        public FehlerObjekt Fehler { get; set; }

        /// <summary>
        /// Abstrakt von <see cref="AbbildungBasis"/>
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Reports müssen nicht gechached werden. Deshalb muss auch keine eindeutige Schlüssel-Eigenschaft existieren.
        /// </remarks>
        protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
        {
            // Reports are not cached, so no key is built. Every call throws
            // NotImplementedException.
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Ein Kennzeichen, um das erstellte Objekt zuordnen und klassifizieren zu können.
        /// </summary>
        /// <remarks>
        /// Die Zuordnung hat neutral zu erfolgen. Das Clienttier verwendet die Eigenschaft nicht.
        /// </remarks>
        public override System.IComparable Kennzeichen
        {
            // Kennzeichen, Schluessel and Bezeichnung all throw on read. Any code that reads these
            // members generically must not do so on a ReportDocument.
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Abstrakt von <see cref="AbbildungBasis"/>
        /// </summary>
        public override object Schluessel
        {
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Abstrakt von <see cref="AbbildungBasis"/>
        /// </summary>
        public override string Bezeichnung {
            get { throw new System.NotImplementedException(); }
        }
        
        /// <summary>
        /// Der Mandant für die Reportdefinition. <br />
        /// </summary>
        public byte Mandant { get; set; }
    }
}
