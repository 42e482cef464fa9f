using System;

namespace GlobaleDefinitionen.Interfaces
{
    /// <summary>
    /// What a pick list shows of an entry: its key, its label and both together.
    /// </summary>
    public interface IAbbildungBasis
    {
        IComparable Kennzeichen { get; }

        object Schluessel { get; }
    }
}
