using System;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// The longest text that the database column of a property takes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class StringLaengeAttribute : Attribute
    {
        public StringLaengeAttribute(int laenge)
        {
            Laenge = laenge;
        }

        public int Laenge { get; private set; }
    }
}
