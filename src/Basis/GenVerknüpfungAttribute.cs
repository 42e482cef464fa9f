using System;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Links a field of the record to a field of another record type through an operator.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class GenVerknüpfungAttribute : Attribute
    {
        public GenVerknüpfungAttribute(Type typ, string feld, string vergleichsoperator, string verknuepftesFeld)
        {
            Typ = typ;
            Feld = feld;
            Vergleichsoperator = vergleichsoperator;
            VerknuepftesFeld = verknuepftesFeld;
        }

        public Type Typ { get; private set; }

        public string Feld { get; private set; }

        public string Vergleichsoperator { get; private set; }

        public string VerknuepftesFeld { get; private set; }
    }
}
