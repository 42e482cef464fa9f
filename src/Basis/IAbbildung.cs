using System.ComponentModel;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// A record with identity, state and change notification.
    /// </summary>
    public interface IAbbildung : IAbbildungBasis, INotifyPropertyChanged
    {
        ElementStatus Status { get; set; }

        bool Ausgewaehlt { get; set; }

        bool NichtAusgewaehlt { get; set; }
    }
}
