using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// One condition of a filter: table field, operator and value.
    /// </summary>
    [DataContract]
    public class Filterkriterium
    {
        [DataMember]
        public Filtertyp Filtertyp { get; set; }

        [DataMember]
        public string Operator { get; set; }

        [DataMember]
        public string Tabellenfeld { get; set; }

        [DataMember]
        public object Wert { get; set; }

        public static Filterkriterium FilterkriteriumFuer(Filtertyp filtertyp, string vergleichsoperator, string tabellenfeld, object wert)
        {
            return new Filterkriterium { Filtertyp = filtertyp, Operator = vergleichsoperator, Tabellenfeld = tabellenfeld, Wert = wert };
        }

        public static Filterkriterium FilterkriteriumFuer<T>(Filtertyp filtertyp, string vergleichsoperator, Expression<Func<T, object>> feld, object wert)
        {
            return FilterkriteriumFuer(filtertyp, vergleichsoperator, Globs.ErmittleName(feld), wert);
        }
    }
}
