/*
 * Maps each listed LimitplanvorgangTyp to a fixed text prefix and throws for any type without a
 * mapping.
 */
using System;
using GlobaleDefinitionen.Basis;

namespace GlobaleDefinitionen
{
    public class LimitplanvorgangPraefixFabrik : ILimitplanvorgangPraefixFabrik
    {
        public string ErzeugePraefix(LimitplanvorgangTyp typ)
        {
            switch (typ)
            {
                case LimitplanvorgangTyp.Bestand:
                    return "best_";
                case LimitplanvorgangTyp.BestandPerRef:
                    return "bestref_";
                case LimitplanvorgangTyp.GesamtDispo:
                    return "gdispo_";
                // Shares gdispo_ with GesamtDispo, just as WareneingangStandardware below shares
                // we_ with Wareneingang, so the prefix alone cannot tell these pairs apart.
                case LimitplanvorgangTyp.GesamtDispoStandardware:
                    return "gdispo_";
                case LimitplanvorgangTyp.OffeneDispo:
                    return "odispo_";
                case LimitplanvorgangTyp.Wareneingang:
                    return "we_";
                case LimitplanvorgangTyp.WareneingangStandardware:
                    return "we_";
                case LimitplanvorgangTyp.Verkauf:
                    return "verk_";
                case LimitplanvorgangTyp.VerkaufReferenzzeitraum:
                    return "verkref_";
                case LimitplanvorgangTyp.VerkaufAktuell:
                    return "verkakt_";
                case LimitplanvorgangTyp.VerkaufAnteilJzkz:
                    return "verkjzkz_";
                // Unlisted types and values outside the enum throw, with typ as the parameter
                // name.
                default:
                    throw new ArgumentOutOfRangeException("typ");
            }
        }
    }

   
}
