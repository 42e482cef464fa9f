/*
 * Spreads an overall Rabatt or an overall Vk across a collection of IPreis positions. The KannDer
 * checks and the ErmittleHoechsten/ErmittleMindest bounds let callers test a value against the
 * positions before calling the void Verteile methods. BerechneGesamtVk sums the current state, and
 * implementers raise InitialisierePreisBerechnerBasisEvent.
 */
namespace GlobaleDefinitionen
{
    using System.Collections.ObjectModel;

    public interface IGesamtRabattUndGesamtVkVerteiler
    {
        bool KannDerNeueGesamtRabattVerteiltWerden(decimal rabatt, ObservableCollection<IPreis> positionen);

        bool KannDerVkVerteiltWerden(decimal vk, ObservableCollection<IPreis> positionen);

        decimal ErmittleHoechstenGesamtRabattFuerDieVerteilung(ObservableCollection<IPreis> positionen);

        decimal ErmittleMindestVkFuerDieVerteilung(ObservableCollection<IPreis> positionen);

        void VerteileGesamtRabatt(decimal neuerGesamtRabatt, ObservableCollection<IPreis> positionsListe);

        /// <summary>
        /// Unlike VerteileGesamtRabatt, this takes the target from an ISetPreis rather than a
        /// decimal, and the inklMwst flag selects the price basis.
        /// </summary>
        void VerteileGesamtVk(ISetPreis setPreis, ObservableCollection<IPreis> positionsListe, bool inklMwst);

        decimal BerechneGesamtVk(ObservableCollection<IPreis> positionen);

        event InitialisierePreisBerechnerBasisHandler InitialisierePreisBerechnerBasisEvent;
    }
}
