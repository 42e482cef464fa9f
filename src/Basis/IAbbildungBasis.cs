using System;

namespace GlobaleDefinitionen.Interfaces
{
    /// <summary>
    /// What a pick list reads of an entry: its key and its value.
    /// </summary>
    public interface IAbbildungBasis
    {
        IComparable Kennzeichen { get; }

        object Schluessel { get; }
    }
}
