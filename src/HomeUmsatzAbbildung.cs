/*
 * Serializable key, label and two Auswertungsdaten figures, plus unserialized string and decimal
 * views of the key.
 */
using System;
using System.Runtime.Serialization;
using GlobaleDefinitionen.BasisAbbildungen;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class HomeUmsatzAbbildung
    {
        [DataMember]
        public IComparable Kennzeichen1 { get; set; }

        [DataMember]
        public string Bezeichnung1 { get; set; }

        [DataMember]
        public Auswertungsdaten Bestand { get; set; }

        [DataMember]
        public Auswertungsdaten Umsatz { get; set; }

        public string Kennzeichen1String
        {
            get
            {
                // A null key becomes an empty string.
                return this.Kennzeichen1 == null ? string.Empty : this.Kennzeichen1.ToString();
            }
        }

        public decimal Kennzeichen1Decimal
        {
            get
            {
                return _PruefeKennzeichen(Kennzeichen1);
            }
        }

        /// <summary>
        /// Only a boxed decimal passes. Any other type, including an int such as 5, and null yield
        /// -9999.
        /// </summary>
        private decimal _PruefeKennzeichen(IComparable comparable)
        {
            if (comparable is decimal)
            {
                return (decimal)comparable;
            }
            return -9999;
        }
    }
}
