using System;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// The fields that make up the identity of a record class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class IdClassAttribute : Attribute
    {
        public IdClassAttribute(params string[] felder)
        {
            Felder = felder;
        }

        public string[] Felder { get; private set; }
    }
}
