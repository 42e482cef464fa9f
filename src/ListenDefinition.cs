using System;

namespace GlobaleDefinitionen {
    /// <summary>
    /// Definition einer Listenspalte, die die KER-Artikelabfrage kennen muss, um sie zu erstellen und zu steuern.
    /// </summary>
    public class ListenDefinition : IEquatable<ListenDefinition> {
        /// <summary>
        /// Reihenfolge in der Liste.
        /// </summary>
        public Int16 Reihenfolge    { get; set; }

        /// <summary>
        /// Tabelle im Cube, aus der gelesen werden soll.
        /// </summary>
        public string Tabelle       { get; set; }

        /// <summary>
        /// Name des Felds in und/oder Formel/Funktion für den CS_SQL_STATEMENT.
        /// Oder komma-separierte Felder in Tabelle.
        /// </summary>
        public string Feldname      { get; set; }

        /// <summary>
        /// Datentyp des abzufragenden Felds.
        /// </summary>
        public string DatenTyp      { get; set; }

        /// <summary>
        /// Default-Wert, wie im Cube eingetragen ist.
        /// </summary>
        public Object Default       { get; set; }

        /// <summary>
        /// Kategorie für Mehrfachabfragen.
        /// </summary>
        public string Kategorie     { get; set; }

        /// <summary>
        /// Anzeigetyp für BI/Tabellen-Zelle.
        /// </summary>
        public string Anzeigetyp    { get; set; }

        /// <summary>
        /// ResourceKey für Anzeigename in KER-Artikelabfrage.
        /// </summary>
        public string ResourceKey   { get; set; }

        /// <summary>
        /// Ist Feld versteckt. Default: False.
        /// </summary>
        public Boolean NichtAnzeigen { get; set; }
        
        /// <summary>
        /// Name der Spalte im DataTable, der ans BI und in die Tabelle gebunden wird.
        /// </summary>
        public string BindingName   { get; set; }

        /// <summary>
        /// Name der Spalte 2 im DataTable, der ans BI gebunden wird (enthält Präsentationstext für Bestand > zweites FILL_07-Feld).
        /// </summary>
        public string BindingName2  { get; set; }

        /// <summary>
        /// Wird immer zum Cube hinzugefügt.
        /// </summary>
        public Boolean ImmerHinzufuegen {get; set; }

        /// <summary>
        /// Resource nicht übersetzen im View (.xaml).
        /// </summary>
        public Boolean ResourceNichtUebersetzen {get; set; }

        /// <summary>
        /// Verweis auf den korrekten CS_LVL_TYPE.
        /// </summary>
        public GruppierungsebeneTyp Gruppierungsebene { get; set; }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public ListenDefinition() {

        }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="reihenfolge">Reihenfolge in der Liste.</param>
        /// <param name="tabelle">Tabelle im Cube, aus der gelesen werden soll.</param>
        /// <param name="feldname">Name des Felds im Cube.</param> 
        /// <param name="datentyp">Datentyp des abzufragenden Felds.</param>
        /// <param name="defaultwert">Default-Wert im Cube.</param>
        /// <param name="kategorie">Kategorie für Mehrfachabfragen.</param>
        /// <param name="anzeigtyp">Anzeigetyp für BI/Tabellen-Zelle.</param>
        /// <param name="resourceKey">ResourceKey für Anzeigename in KER-Artikelabfrage.</param>
        /// <param name="nichtAnzeigen">Ist Feld versteckt.</param> 
        /// <param name="bindingName">Name der Spalte im DataTable, der ans BI und in die Tabelle gebunden wird.</param>
        /// <param name="immerHinzufuegen">Wird immer zum Cube hinzugefügt.</param> 
        /// <param name="binding2">Name der Spalte 2 im DataTable, der ans BI gebunden wird (enthält Präsentationstext für Bestand > zweites FILL_07-Feld).</param> 
        /// <param name="resourceNichtUebersetzen">Resource nicht übersetzen im View (.xaml).</param>
        public ListenDefinition(Int16 reihenfolge, string tabelle,    string feldname,        string datentyp, Object defaultwert,    string kategorie,  string anzeigtyp,
                                string resourceKey, Boolean nichtAnzeigen = false, string bindingName = "", Boolean immerHinzufuegen = false, string binding2 = "",  Boolean resourceNichtUebersetzen = false)
        {
            // Every property is set, including the optional BindingName2 and
            // ResourceNichtUebersetzen. None stays null unless the caller passes null.
            Reihenfolge      = reihenfolge;
            Tabelle          = tabelle;
            Feldname         = feldname;
            DatenTyp         = datentyp;
            Default          = defaultwert;
            Kategorie        = kategorie;
            Anzeigetyp       = anzeigtyp;
            ResourceKey      = resourceKey;
            NichtAnzeigen    = nichtAnzeigen;
            BindingName      = bindingName;
            ImmerHinzufuegen = immerHinzufuegen;
            BindingName2     = binding2;

            // Defaults to false when omitted, so all eleven-argument calls leave the resource text
            // to be translated.
            ResourceNichtUebersetzen = resourceNichtUebersetzen;
        }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="reihenfolge">Reihenfolge in der Liste.</param>
        /// <param name="tabelle">Tabelle im Cube, aus der gelesen werden soll.</param>
        /// <param name="feldname">Name des Felds im Cube.</param> 
        /// <param name="datentyp">Datentyp des abzufragenden Felds.</param>
        /// <param name="defaultwert">Default-Wert im Cube.</param>
        /// <param name="kategorie">Kategorie für Mehrfachabfragen.</param>
        /// <param name="anzeigtyp">Anzeigetyp für BI/Tabellen-Zelle.</param>
        /// <param name="resourceKey">ResourceKey für Anzeigename in KER-Artikelabfrage.</param>
        /// <param name="nichtAnzeigen">Ist Feld versteckt.</param> 
        /// <param name="bindingName">Name der Spalte im DataTable, der ans BI und in die Tabelle gebunden wird.</param>
        /// <param name="gruppierungsebene">Zugehörige Gruppierungsebene</param>
        /// <param name="immerHinzufuegen">Wird immer zum Cube hinzugefügt.</param> 
        public ListenDefinition(Int16 reihenfolge, string tabelle, string feldname, string datentyp, Object defaultwert, string kategorie, string anzeigtyp,
                                string resourceKey, Boolean nichtAnzeigen, string bindingName, GruppierungsebeneTyp gruppierungsebene, Boolean immerHinzufuegen)
                : this(reihenfolge, tabelle, feldname, datentyp, defaultwert, kategorie, anzeigtyp, resourceKey, nichtAnzeigen, bindingName, immerHinzufuegen)
        {
            // The chained constructor leaves BindingName2 as "" and ResourceNichtUebersetzen as
            // false. This overload has no way to set them.
            Gruppierungsebene = gruppierungsebene;
        }

        /// <summary>
        /// The named form of the report catalogues: id becomes Reihenfolge, so it can equal the
        /// catalogue key; _initial becomes ImmerHinzufuegen. ListenDefinition keeps nothing for
        /// _film, _notNull, _formatierung and _negativ. The callers name every argument; the
        /// strings come before the flags only so that this form differs from the one above.
        /// </summary>
        public ListenDefinition(Int16 id, string _tabelle, string _tabellenspalte, string _datenTyp, Object _default, string _tabReferenz, string _datenart,
                                string _listenId, string _film, string _formatierung, Boolean _initial, Boolean _notNull, Boolean _negativ)
                : this(id, _tabelle, _tabellenspalte, _datenTyp, _default, _tabReferenz, _datenart, _listenId, false, string.Empty, _initial)
        {
        }

        /// <summary>
        /// BindingName2 and Gruppierungsebene are not listed, so two definitions can print the same
        /// text and still be unequal.
        /// </summary>
        public override string ToString() {
            return string.Format(
                "Reihenfolge {0}, Tabelle {1}, Feldname {2}, DatenTyp {3}, Kategorie {4}, Anzeigetyp {5}, ResourceKey {6}, NichtAnzeigen {7}, BindingName {8}, ImmerHinzufuegen {9}, ResourceNichtUebersetzen {10}, Default {11}",
                Reihenfolge, Tabelle, Feldname, DatenTyp, Kategorie, Anzeigetyp, ResourceKey, NichtAnzeigen, BindingName, ImmerHinzufuegen, ResourceNichtUebersetzen, Default);
        }

        #region Equals/GetHashCode

        public bool Equals(ListenDefinition other) {
            if (ReferenceEquals(null, other)) {
                return false;
            }
            if (ReferenceEquals(this, other)) {
                return true;
            }
            // All fourteen properties take part, Reihenfolge included. Two columns that differ
            // only in position are not equal. Default is compared with object.Equals, so a boxed 0
            // (Int32) and a boxed 0m (decimal) differ.
            return string.Equals(Anzeigetyp, other.Anzeigetyp) && string.Equals(BindingName, other.BindingName) && string.Equals(BindingName2, other.BindingName2) && string.Equals(DatenTyp, other.DatenTyp) && Equals(Default, other.Default) && string.Equals(Feldname, other.Feldname) && Gruppierungsebene == other.Gruppierungsebene && ImmerHinzufuegen.Equals(other.ImmerHinzufuegen) && string.Equals(Kategorie, other.Kategorie) && NichtAnzeigen.Equals(other.NichtAnzeigen) && ResourceNichtUebersetzen.Equals(other.ResourceNichtUebersetzen) && Reihenfolge == other.Reihenfolge && string.Equals(ResourceKey, other.ResourceKey) && string.Equals(Tabelle, other.Tabelle);
        }

        public override bool Equals(object obj) {
            if (ReferenceEquals(null, obj)) {
                return false;
            }
            if (ReferenceEquals(this, obj)) {
                return true;
            }
            // The exact runtime type must match. An instance of a derived class is never equal to
            // a base ListenDefinition with the same values.
            if (obj.GetType() != GetType()) {
                return false;
            }
            return Equals((ListenDefinition)obj);
        }

        /// <summary>
        /// The hash is built from the same properties that Equals compares, so equal definitions
        /// give equal hashes. All properties are settable: changing one while the instance sits in
        /// a HashSet or serves as a dictionary key makes it unfindable.
        /// </summary>
        public override int GetHashCode() {
            // unchecked lets the multiply by 397 wrap around on overflow instead of throwing in a
            // checked build.
            unchecked {
                var hashCode = (Anzeigetyp != null ? Anzeigetyp.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (BindingName != null ? BindingName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (BindingName2 != null ? BindingName2.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (DatenTyp != null ? DatenTyp.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Default != null ? Default.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Feldname != null ? Feldname.GetHashCode() : 0);
                // The enum value is mixed in as its integer. The zero value (left by the
                // eleven-argument constructor) adds nothing beyond the multiplication.
                hashCode = (hashCode * 397) ^ (int)Gruppierungsebene;
                hashCode = (hashCode * 397) ^ ImmerHinzufuegen.GetHashCode();
                hashCode = (hashCode * 397) ^ (Kategorie != null ? Kategorie.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ NichtAnzeigen.GetHashCode();
                hashCode = (hashCode * 397) ^ ResourceNichtUebersetzen.GetHashCode();
                hashCode = (hashCode * 397) ^ Reihenfolge.GetHashCode();
                hashCode = (hashCode * 397) ^ (ResourceKey != null ? ResourceKey.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Tabelle != null ? Tabelle.GetHashCode() : 0);
                return hashCode;
            }
        }

        public static bool operator ==(ListenDefinition left, ListenDefinition right) {
            // object.Equals(left, right) returns true when both are null and false when only one
            // is. Otherwise it calls the overridden Equals(object), so == follows the value
            // comparison and never recurses into this operator.
            return Equals(left, right);
        }

        public static bool operator !=(ListenDefinition left, ListenDefinition right) {
            return !Equals(left, right);
        }

        #endregion
    }
}
