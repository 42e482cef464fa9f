namespace GlobaleDefinitionen
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using ElvoNex.GlobaleDefinitionen.Basis.Backend;

    /// <summary>
    /// A single filter field; Register and Tabellenfeld say where its criteria apply.
    /// </summary>
    public interface IFilterobjekt
    {
        List<Filterkriterium> Werte { get; }

        /// <summary>
        /// Lets callers skip filters that have no criteria in Werte.
        /// </summary>
        bool HatWerte { get; }

        string Bezeichnung { get; set; }

        [DataMember]
        RegisterTyp Register { get; set; }

        [DataMember]
        string Tabellenfeld { get; set; }
    }
}
