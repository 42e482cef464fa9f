/*
 * A data contract with four code fields and their four labels. The unserialized ResultatString
 * joins the labels in the order Fkat, Ferl, Fhpt, Funt with " - ".
 */
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class FedasAutoCompleteTextBox
    {
        [DataMember]
        public string Ferl { get; set; }

        [DataMember]
        public string Fkat { get; set; }

        [DataMember]
        public string Fhpt { get; set; }

        [DataMember]
        public string Funt { get; set; }

        [DataMember]
        public string FerlBez { get; set; }

        [DataMember]
        public string FkatBez { get; set; }

        [DataMember]
        public string FhptBez { get; set; }

        [DataMember]
        public string FuntBez { get; set; }

        /// <summary>
        /// Null labels concatenate as empty text, so only FkatBez = "A" yields "A -  -  - ".
        /// </summary>
        public string ResultatString { get { return FkatBez + " - " + FerlBez + " - " + FhptBez + " - " + FuntBez; } }
    }
}
