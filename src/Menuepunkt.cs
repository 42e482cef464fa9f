/*
 * Models one node of a serializable menu tree with its form key, caption, child nodes and license
 * and permission flags. Nodes are built with Add and Init, whose return values allow chaining into
 * the new child or the same node. SetzeIstLizenziert, SetzeMeldungstext and
 * PruefeFormularBerechtigung write no flags but return values for the caller to store. The group
 * check reads the IstBenutzerBerechtigt flags already set on leaf nodes, so leaves must be
 * evaluated before their parents.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using ElvoNex.Basis.Backend;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class Menuepunkt
    {
        #region Felder
        private List<Menuepunkt> _SubMenuepunkte;
        #endregion

        #region Eigenschaften
        [DataMember]
        public string FormularSchluessel { get; set; }
        [DataMember]
        public string FormularBezeichnung { get; set; }

        [DataMember]
        public List<Menuepunkt> SubMenuepunkte { get { return _SubMenuepunkte ?? (_SubMenuepunkte = new List<Menuepunkt>()); } set { _SubMenuepunkte = value; } }

        [DataMember]
        public bool IstLizenziert { get; set; }

        [DataMember]
        public bool IstBenutzerBerechtigt { get; set; }

        [DataMember]
        public bool ImMenueBaumAnzeigen { get; set; }

        [DataMember]
        public int DockingPosition { get; set; }

        [DataMember]
        public int Width { get; set; }

        [DataMember]
        public string Meldung { get; set; }

        /// <summary>
        /// A public field without DataMember, so it is not part of the serialized contract and is
        /// null on a deserialized node.
        /// </summary>
        public HashSet<LizenzModul> LizenzModule;
        #endregion

        #region Konstrukor
        public Menuepunkt(string bezeichnung)
        {
            FormularBezeichnung = bezeichnung;
            _Initialisiere();
        }

        public Menuepunkt()
        {
            _Initialisiere();
        }
        #endregion

        #region ToString
        public override string ToString()
        {
            return string.Format("{0} {1} {2}", FormularBezeichnung, FormularSchluessel, SubMenuepunkte.Any() ? "HatMenuePunkte" : "IstMenuePunkt");
        }
        #endregion

        #region Init
        private void _Initialisiere()
        {
            // Fresh nodes start unlicensed and unauthorized but visible in the menu tree.
            IstLizenziert = false;
            IstBenutzerBerechtigt = false;
            ImMenueBaumAnzeigen = true;
        }
        #endregion

        #region Add Hinzufügen kompakt
        public Menuepunkt Add(Menuepunkt unterMenuepunkt)
        {
            // A null child is ignored and returns null; otherwise the child itself is returned, so
            // further calls on the result add below it.
            if (unterMenuepunkt == null)
            {
                return null;
            }
            SubMenuepunkte.Add(unterMenuepunkt);
            return unterMenuepunkt;
        }

        public Menuepunkt Add(string bezeichnung, string schluessel, HashSet<LizenzModul> lizenzModule, bool imMenueBaumAnzeigen = true, int dockingPosition = 0, int width = 0)
        {
            // The child is built with the parameterless constructor, so its license and permission
            // flags start false; the given HashSet is stored by reference, not copied.
            var newMenuePunkt = new Menuepunkt { FormularSchluessel = schluessel, FormularBezeichnung = bezeichnung, LizenzModule = lizenzModule, ImMenueBaumAnzeigen = imMenueBaumAnzeigen, DockingPosition = dockingPosition, Width = width};
            SubMenuepunkte.Add(newMenuePunkt);
            return newMenuePunkt;
        }
        #endregion

        #region Init
        public Menuepunkt Init(string bezeichnung, string schluessel, HashSet<LizenzModul>  lizenzModule, bool imMenueBaumAnzeigen = true)
        {
            FormularSchluessel = schluessel;
            FormularBezeichnung = bezeichnung;
            LizenzModule = lizenzModule;
            ImMenueBaumAnzeigen = imMenueBaumAnzeigen;
            return this;
        }
        #endregion

        #region SetzeIstLizenziert
        public bool SetzeIstLizenziert(ILizenz lizenzen, HashSet<LizenzModul> lizenzModule, BenutzerRolle effektiveBerechtigungen)
        {
            // Assigns nothing; a node with children counts as licensed regardless of its modules,
            // otherwise the result comes from lizenzen.IstModulLizenziert for the given modules.
            return SubMenuepunkte.Any() || lizenzen.IstModulLizenziert(lizenzModule);
        }
        #endregion

        #region SetzeMeldungstext
        public string SetzeMeldungstext(bool istLizenziert, bool istBenutzerBerechtigt)
        {
            // The license message wins when both checks fail; an empty string means no message.
            if (!istLizenziert) return StaticsResourcen.Resourcen["Lizenzierungsfehler"];
            if (!istBenutzerBerechtigt) return StaticsResourcen.Resourcen["Authorisierungsfehler"];
            return string.Empty;
        }
        #endregion

        #region PruefeFormularBerechtigung
        public bool PruefeFormularBerechtigung(bool istLizenziert, string formularSchluessel, List<Menuepunkt> subMenuepunkte, BenutzerRolle effektiveBerechtigungen)
        {
            if (!istLizenziert) return false;
            // A leaf asks AuthorizationProvider for the "IstSichtbar" right on its form key; a
            // group is allowed when any leaf below it has IstBenutzerBerechtigt set.
            return !subMenuepunkte.Any() 
                ? AuthorizationProvider.HatFormularberechtigung(formularSchluessel, "IstSichtbar", effektiveBerechtigungen) 
                : PruefeFormularBerechtigung(subMenuepunkte);
        }

        public bool PruefeFormularBerechtigung(List<Menuepunkt> subMenuepunkte)
        {
            // Depth-first search that stops at the first authorized leaf; only leaf flags are
            // read, a group's own flag is ignored, and an empty list gives false. Example:
            // children [A leaf false, B group holding leaf C true] returns true through C.
            foreach (var subMenuepunkt in subMenuepunkte)
            {
                if (subMenuepunkt.SubMenuepunkte.Any())
                {
                    if (PruefeFormularBerechtigung(subMenuepunkt.SubMenuepunkte))
                    {
                        return true;
                    }
                }
                else
                {
                    if (subMenuepunkt.IstBenutzerBerechtigt)
                    {
                        return true;
                    }

                }
            }
            return false;
        }
        #endregion
    }
}
