/*
 * Spreads either a target total discount percentage or a target total selling price over a list of
 * price positions, in proportion to each discountable position's share of the current value VkAkt
 * × Menge. Non-discountable positions are never changed, and their summed current value is the
 * minimum total, from which the highest allowed discount and both validity checks are derived.
 * VerteileGesamtRabatt checks the percentage, works out the new discountable sum and sets VkIst
 * per position. VerteileGesamtVk keeps the ISetPreis in a field for the later reason step, sets
 * prices, discount and reason per position, raises the event, and then puts the rounding remainder
 * on the last discountable position.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ElvoNex.Backend;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class GesamtRabattUndGesamtVkVerteiler : IGesamtRabattUndGesamtVkVerteiler
    {
        /// <summary>
        /// Raised once for each position that VerteileGesamtVk actually processes, after its values
        /// are set and even when its share is zero; skipped positions do not raise it.
        /// </summary>
        public event InitialisierePreisBerechnerBasisHandler InitialisierePreisBerechnerBasisEvent;
        public ObservableCollection<IPreis> PositionsListe { get; set; }

        /// <summary>
        /// Assigned at the start of VerteileGesamtVk and read afterwards by
        /// _SetzeReduzierungsgrund, so it always holds the argument of the most recent call.
        /// </summary>
        private ISetPreis _SetPreis;

        public decimal BerechneGesamtVk(ObservableCollection<IPreis> positionen)
        {
            if (positionen == null) throw new ArgumentNullException(StaticsResourcen.Resourcen["Keine_Positionsliste_Summenermittlung"]);
            // Counts every position, discountable or not, so this is the full current total.
            return positionen.Sum(pos => pos.VkAkt * pos.Menge);
        }

        public void VerteileGesamtRabatt(decimal neuerGesamtRabatt, ObservableCollection<IPreis> positionsListe)
        {
            // Throws before any position is touched if the percentage is above the highest allowed
            // discount.
            _PruefeKannDerNeueGesamtrabattVerteiltWerden(neuerGesamtRabatt, positionsListe);
            decimal sumVkAktAlle;
            // Example: A discountable with VkAkt 10 and Menge 2, B not discountable with VkAkt 30
            // and Menge 1, giving sumVkAktAlle 50 and a discountable sum of 20.
            var sumVkAktRabatierfaehig = _BerechneSummeVkAktRabatierfaehig(positionsListe, out sumVkAktAlle);
            var sumVkistNeuRabattierfaehig = _BerechneSummeVkistNeuRabattierfaehig(neuerGesamtRabatt, sumVkAktAlle,
                                                                                   sumVkAktRabatierfaehig);
            foreach (var pos in positionsListe) _VerteileDenNeuenGesamtRabatt(pos, sumVkAktRabatierfaehig, sumVkistNeuRabattierfaehig);
        }

        public void VerteileGesamtVk(ISetPreis setPreis, ObservableCollection<IPreis> positionsListe, bool istNetto)
        {
            _SetPreis = setPreis;
            _PruefeKannDerVkVerteiltWerden(_SetPreis.SetVkIst, positionsListe);
            // Only discountable positions count here, because each share computed in
            // _BerechneVkIstFuerDenNeuenGesamtVk is relative to this sum.
            var alterGesamtVk = positionsListe.Where(pos => pos.Rabattierfaehig).Sum(pos => pos.VkAkt * pos.Menge);
            // The fixed value of the non-discountable positions is subtracted first. With A and B
            // above and SetVkIst 40, 10 is left for A, so A's VkIst becomes 10 / 2 × 1 = 5.
            var neuerGesamtVk = _SetPreis.SetVkIst - ErmittleMindestVkFuerDieVerteilung(positionsListe);
            foreach (var pos in positionsListe) _VerteileDenNeuenGesamtVk(neuerGesamtVk, alterGesamtVk, pos, istNetto);

            // Has to run after the loop, because it compares the already rounded VkIst values with
            // the target.
            _GleicheDenRundungsFehlerAus(neuerGesamtVk, positionsListe, istNetto);
        }

        public bool KannDerNeueGesamtRabattVerteiltWerden(decimal rabatt, ObservableCollection<IPreis> positionen)
        {
            if (positionen == null) throw new ArgumentNullException(StaticsResourcen.Resourcen["Keine_Positionsliste_Pruefung"]);
            // Equality is allowed; at exactly the maximum, the discountable positions end with a
            // sum of zero.
            return rabatt <= ErmittleHoechstenGesamtRabattFuerDieVerteilung(positionen);
        }

        public bool KannDerVkVerteiltWerden(decimal vk, ObservableCollection<IPreis> positionen)
        {
            if (positionen == null) throw new ArgumentNullException(StaticsResourcen.Resourcen["Keine_Positionsliste_Pruefung"]);
            // A VK equal to the minimum is accepted and leaves nothing for the discountable
            // positions.
            return vk >= ErmittleMindestVkFuerDieVerteilung(positionen);
        }

        public decimal ErmittleHoechstenGesamtRabattFuerDieVerteilung(ObservableCollection<IPreis> positionen)
        {
            if (positionen == null) throw new ArgumentNullException(StaticsResourcen.Resourcen["Keine_Positionsliste_Rabattermittlung"]);
            var gesamtVk = BerechneGesamtVk(positionen);
            var mindestVk = ErmittleMindestVkFuerDieVerteilung(positionen);
            // Covers an empty list or a zero total and avoids division by zero.
            if (gesamtVk == 0) return 0;
            // With the A/B example: (1 - 30 / 50) × 100 = 40 percent. If every position is
            // discountable, the minimum is 0 and the result is 100.
            var hoechstRabatt = (1 - mindestVk / gesamtVk) * 100M;
            return hoechstRabatt;
        }

        public decimal ErmittleMindestVkFuerDieVerteilung(ObservableCollection<IPreis> positionen)
        {
            if (positionen == null) throw new ArgumentNullException(StaticsResourcen.Resourcen["Keine_Positionsliste_Summenermittlung"]);
            return positionen.Where(preise => !preise.Rabattierfaehig).Sum(preise => preise.VkAkt * preise.Menge);
        }

        private decimal _BerechneSummeVkistNeuRabattierfaehig(decimal neuerGesamtRabatt, decimal sumVkAktAlle,
                                                              decimal sumVkAktRabatierfaehig)
        {
            // Continuing the example at 10 percent: 50 - 5 = 45 overall, minus the unchanged 30,
            // gives 15 for the discountable positions.
            var sumVkistNeuAlle = sumVkAktAlle - neuerGesamtRabatt * sumVkAktAlle / 100M;
            var sumVkistNeuNichtRabattierfaehig = (sumVkAktAlle - sumVkAktRabatierfaehig);
            return sumVkistNeuAlle - sumVkistNeuNichtRabattierfaehig;
        }

        private decimal _BerechneSummeVkAktRabatierfaehig(IEnumerable<IPreis> positionsListe, out decimal sumVkAktAlle)
        {
            sumVkAktAlle = positionsListe.Sum(pos => pos.VkAkt * pos.Menge);
            return positionsListe.Where(pos => pos.Rabattierfaehig).Sum(pos => pos.VkAkt * pos.Menge);
        }

        private void _VerteileDenNeuenGesamtRabatt(IPreis pos, decimal sumVkAktRabatierfaehig, decimal sumVkistNeuRabattierfaehig)
        {
            // A true result means the position is left as it is.
            if (_PruefeKannDieRabattVerteilungDurchgefuehrtWerden(pos, sumVkAktRabatierfaehig)) return;
            _BerechneVkIstFuerDenNeuenGesamtRabatt(pos, sumVkAktRabatierfaehig, sumVkistNeuRabattierfaehig);
        }

        private void _BerechneVkIstFuerDenNeuenGesamtRabatt(IPreis pos, decimal sumVkAktRabatierfaehig,
                                                            decimal sumVkistNeuRabattierfaehig)
        {
            // Over all discountable positions these shares add up to 1; in the example A's share
            // is 20 / 20 = 1.
            var prozentAnteil = pos.VkAkt * pos.Menge / sumVkAktRabatierfaehig;
            // Dividing by Menge turns the position's part of the total into a unit price, giving
            // 15 × 1 / 2 = 7.5 for A. A zero share (VkAkt 0) leaves VkIst unchanged.
            if (prozentAnteil != 0) pos.VkIst = _RundeAufZweiStellen(sumVkistNeuRabattierfaehig * prozentAnteil / pos.Menge);
        }

        private bool _PruefeKannDieRabattVerteilungDurchgefuehrtWerden(IPreis pos, decimal sumVkAktRabatierfaehig)
        {
            // Zero Menge guards the division by Menge, and a zero discountable sum guards the
            // share division.
            return pos.Menge == 0 || sumVkAktRabatierfaehig == 0 || !pos.Rabattierfaehig;
        }

        private void _PruefeKannDerNeueGesamtrabattVerteiltWerden(decimal neuerGesamtRabatt,
                                                                  ObservableCollection<IPreis> positionsListe)
        {
            if (KannDerNeueGesamtRabattVerteiltWerden(neuerGesamtRabatt, positionsListe)) return;
            var maximalGesamtRabatt = ErmittleHoechstenGesamtRabattFuerDieVerteilung(positionsListe);
            // The message is formatted with the highest allowed discount.
            throw new Exception(string.Format(StaticsResourcen.Resourcen["Gesamtrabatt_KleinerGleich_Null"], maximalGesamtRabatt));
        }

        private void _VerteileDenNeuenGesamtVk(decimal neuerGesamtVk, decimal alterGesamtVk, IPreis pos, bool istNetto)
        {
            // A true result skips the position. This also guards the divisions by alterGesamtVk
            // and by Menge further down.
            if (_KannDerVkGesamtAufDiesePositionVerteiltWerden(alterGesamtVk, neuerGesamtVk, pos)) return;
            _BerechneVkIstFuerDenNeuenGesamtVk(alterGesamtVk, neuerGesamtVk, pos, istNetto);
        }

        private void _BerechneVkIstFuerDenNeuenGesamtVk(decimal alterGesamtVk, decimal neuerGesamtVk, IPreis pos, bool istNetto)
        {
            var prozentAnteil = pos.VkAkt * pos.Menge / alterGesamtVk;
            if (prozentAnteil != 0)
            {
                _SetzeVkIst(pos, prozentAnteil, neuerGesamtVk, istNetto);
                _SetzeRabatt(pos);                
                _SetzeReduzierungsgrund(pos);
            }
            if (InitialisierePreisBerechnerBasisEvent != null)
                InitialisierePreisBerechnerBasisEvent(pos);
        }

        private void _SetzeRabatt(IPreis pos)
        {
            // Example: VkAkt 10 and VkIst 5 give a Rabatt of 50.
            pos.Rabatt = _RundeAufZweiStellen((1 - pos.VkIst / pos.VkAkt) * 100);
        }

        private void _SetzeVkIst(IPreis pos, decimal prozentAnteil, decimal neuerGesamtVk, bool istNetto)
        {
            // The unit price is rounded to cents, so the summed totals can differ slightly from
            // the target; _GleicheDenRundungsFehlerAus corrects this afterwards.
            pos.VkIst = _RundeAufZweiStellen(neuerGesamtVk / pos.Menge * prozentAnteil);
            // In net mode VkIst is the net price and gross is derived from it; otherwise VkIst is
            // the gross price and net is derived.
            if (istNetto)
            {
                pos.VkIstNetto = pos.VkIst;
                pos.VkIstGes = _RundeAufZweiStellen(pos.Menge * pos.VkIst);
                pos.VkIstBrutto = _RundeAufZweiStellen(_BerechneBrutto(pos.VkIst, pos.MehrwertSteuer));
            }
            else
            {
                pos.VkIstBrutto = pos.VkIst;
                pos.VkIstGes = _RundeAufZweiStellen(pos.Menge * pos.VkIst);
                pos.VkIstNetto = _RundeAufZweiStellen(_BerechneNetto(pos.VkIst, pos.MehrwertSteuer));
            }
        }

        private decimal _BerechneBrutto(decimal vkIst, decimal mehrwertSteuer)
        {
            // Example: 10 at 19 percent VAT gives 11.90.
            return vkIst * (100 + mehrwertSteuer) / 100;
        }


        private void _SetzeReduzierungsgrund(IPreis pos)
        {
            // The position's reason is overwritten only when one was supplied.
            if (_SetPreis.SetReduzierungsgrund != null)
                pos.Reduzierungsgrund = _SetPreis.SetReduzierungsgrund;
        }

        private bool _KannDerVkGesamtAufDiesePositionVerteiltWerden(decimal alterGesamtVk, decimal neuerGesamtVk, IPreis pos)
        {
            return alterGesamtVk == 0 || pos.Menge == 0 || !pos.Rabattierfaehig;
        }

        private void _PruefeKannDerVkVerteiltWerden(decimal neuerGesamtVk, ObservableCollection<IPreis> positionsListe)
        {
            if (KannDerVkVerteiltWerden(neuerGesamtVk, positionsListe)) return;
            var mindestVk = ErmittleMindestVkFuerDieVerteilung(positionsListe);
            throw new Exception(string.Format(StaticsResourcen.Resourcen["GesamtVk_GroesserGleich_Null"], mindestVk));
        }

        private void _GleicheDenRundungsFehlerAus(decimal restGesamtVk, ObservableCollection<IPreis> positionsListe, bool istNetto)
        {
            var differenz = _BerechneDifferenz(positionsListe, restGesamtVk);
            // The Any check ensures Last finds a discountable position.
            if (differenz != 0 && positionsListe.Any(pos => pos.Rabattierfaehig)) _VerteileDenRestAufDieLetzteRabattierbarePosition(positionsListe, differenz, istNetto);
        }

        private decimal _BerechneDifferenz(IEnumerable<IPreis> positionsListe, decimal restGesamtVk)
        {
            var sumVkIst = positionsListe.Sum(pos => pos.VkIst * pos.Menge);
            var sumVkistNichtRabattierfaehig = positionsListe.Where(pos => !pos.Rabattierfaehig)
                                                             .Sum(pos => pos.VkIst * pos.Menge);
            // Target minus the rounded discountable total. Example: 10 spread over three equal
            // positions with Menge 1 gives 3.33 each, 9.99 in total, so the difference is 0.01.
            var differenz = restGesamtVk + sumVkistNichtRabattierfaehig - sumVkIst;
            return differenz;
        }

        private void _VerteileDenRestAufDieLetzteRabattierbarePosition(IEnumerable<IPreis> positionsListe, decimal differenz, bool istNetto)
        {
            // Called only when a position is discountable; without one, all keep their value.
            var letzeRabattierbarePosition = positionsListe.Last(p => p.Rabattierfaehig);
            if (istNetto)
            {
                // VkIst changes by the per-unit part of the difference rounded to cents, while
                // VkIstGes takes the whole rounded difference.
                letzeRabattierbarePosition.VkIst += _RundeAufZweiStellen(differenz / letzeRabattierbarePosition.Menge);
                letzeRabattierbarePosition.VkIstNetto = letzeRabattierbarePosition.VkIst;
                letzeRabattierbarePosition.VkIstGes += _RundeAufZweiStellen(differenz);
                letzeRabattierbarePosition.VkIstBrutto = _RundeAufZweiStellen(_BerechneBrutto(letzeRabattierbarePosition.VkIst, letzeRabattierbarePosition.MehrwertSteuer));
                // A VkAkt of zero yields a Rabatt of 0 instead of dividing by zero.
                letzeRabattierbarePosition.Rabatt = letzeRabattierbarePosition.VkAkt == 0 ? 0 : _RundeAufZweiStellen((1 - letzeRabattierbarePosition.VkIst / letzeRabattierbarePosition.VkAkt) * 100);
            }
            else
            {
                letzeRabattierbarePosition.VkIst += _RundeAufZweiStellen(differenz / letzeRabattierbarePosition.Menge);
                // In gross mode the gross price moves by the same per-unit amount as VkIst.
                letzeRabattierbarePosition.VkIstBrutto += _RundeAufZweiStellen(differenz / letzeRabattierbarePosition.Menge);
                letzeRabattierbarePosition.VkIstGes += _RundeAufZweiStellen(differenz);
                letzeRabattierbarePosition.VkIstNetto = _RundeAufZweiStellen(_BerechneNetto(letzeRabattierbarePosition.VkIst, letzeRabattierbarePosition.MehrwertSteuer));
                letzeRabattierbarePosition.Rabatt = letzeRabattierbarePosition.VkAkt == 0 ? 0 : _RundeAufZweiStellen((1 - letzeRabattierbarePosition.VkIst / letzeRabattierbarePosition.VkAkt) * 100);
            }
        }

        private decimal _BerechneNetto(decimal vkBrutto, decimal mehrwertSteuer)
        {
            // The inverse of _BerechneBrutto: 11.90 at 19 percent gives 10.
            return vkBrutto * 100 / (100 + mehrwertSteuer);
        }

        private decimal _RundeAufZweiStellen(decimal wert)
        {
            // Math.Round without a mode rounds midpoints to even, so 2.345 becomes 2.34.
            return Math.Round(wert, 2);
        }
    }
}
