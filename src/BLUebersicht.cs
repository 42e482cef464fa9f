/*
 * Holds a KeyAgru key with integer Vk and We figures for one Jahr and Monat; ToString shows only
 * the key.
 */
namespace GlobaleDefinitionen
{
    public class BLUebersicht
    {
        public int KeyAgru { get; set; }
        public int Vk { get; set; }
        public int We { get; set; }
        public int Jahr { get; set; }
        public int Monat { get; set; }

        public override string ToString()
        {
            return string.Format("Key: {0}", KeyAgru);
        }
    }
}
