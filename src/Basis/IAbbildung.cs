using System;
using System.Collections.Generic;
using System.ComponentModel;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// A record with identity, state and change notification.
    /// </summary>
    public interface IAbbildung : IAbbildungBasis, INotifyPropertyChanged
    {
        Dictionary<string, object> ID { get; }

        ElementStatus Status { get; set; }

        bool Ausgewaehlt { get; set; }

        bool NichtAusgewaehlt { get; set; }

        Func<Dictionary<string, object>, Type, IAbbildung> Suchen { get; set; }
    }
}
