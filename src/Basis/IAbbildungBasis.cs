using System;

namespace GlobaleDefinitionen.Interfaces
{
    /// <summary>
    /// What a pick list shows of an entry: its key, its label and both together.
    /// </summary>
    public interface IAbbildungBasis
    {
        IComparable Kennzeichen { get; }

        string Kennzeichentext { get; }

        object Schluessel { get; }

        string Bezeichnung { get; }

        string Anzeigetext { get; }
    }
}
