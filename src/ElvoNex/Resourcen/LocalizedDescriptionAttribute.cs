using System;
using System.ComponentModel;

namespace ElvoNex.Resourcen
{
    /// <summary>
    /// A description whose text is read by key from the library's resources.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        public LocalizedDescriptionAttribute(string schluessel)
        {
            Schluessel = schluessel;
        }

        public string Schluessel { get; private set; }

        public override string Description
        {
            get { return StaticsResourcen.Resourcen[Schluessel]; }
        }
    }
}
