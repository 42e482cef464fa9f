/*
 * Maps the ekWerte and vkWerte modes to a numeric code: Netto/Netto gives 1, Netto/Brutto 2,
 * Brutto/Netto 3 and Brutto/Brutto 4, and any other combination falls through to 0.
 */
namespace GlobaleDefinitionen
{
    public static class BerechnungsArtHelper
    {
        public static int Ermittle(BruttoNettoEnum ekWerte, BruttoNettoEnum vkWerte)
        {
            if (ekWerte == BruttoNettoEnum.Netto)
            {
                if (vkWerte == BruttoNettoEnum.Netto)
                {
                    return 1;
                }

                if (vkWerte == BruttoNettoEnum.Brutto)
                {
                    return 2;
                }
            }
            else if (ekWerte == BruttoNettoEnum.Brutto)
            {
                if (vkWerte == BruttoNettoEnum.Netto)
                {
                    return 3;
                }
                if (vkWerte == BruttoNettoEnum.Brutto)
                {
                    return 4;
                }
            }

            return 0;
        }
    }
}
