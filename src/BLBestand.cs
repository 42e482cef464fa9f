/*
 * Carries one stock figure with its key fields. ToString shows only data_key_agru and Bestand,
 * leaving out the other keys.
 */
namespace GlobaleDefinitionen
{
    public class BLBestand
    {
        public int data_key_agru { get; set; }
        public byte data_key_aaus { get; set; }
        public int data_key_fili { get; set; }
        public decimal fili_fili { get; set; }
        public int Bestand { get; set; }

        public override string ToString()
        {
            return string.Format("Key: {0} Bestand: {1}", data_key_agru, Bestand);
        }
    }
}
