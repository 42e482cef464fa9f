/*
 * Carries one line of a customer's sales history: customer, article, size and width, model, brand,
 * supplier, transaction, quantity, three sales prices, branch and salesperson. It implements
 * IAbbildung directly and does not derive from AbbildungBasis. All the interface members are fixed
 * stubs: constants, empty values, or setters that discard the value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class KundHistorie : IAbbildung
    {
        [DataMember]
        public string Kundennr { get; set; }
        [DataMember]
        public string Kunde { get; set; }
        [DataMember]
        public DateTime Verkaufsdatum { get; set; }
        [DataMember]
        public string Artikelnr { get; set; }
        [DataMember]
        public int Buchart { get; set; }
        [DataMember]
        public string Groesse { get; set; }
        [DataMember]
        public string Weite { get; set; }
        [DataMember]
        public string Modell { get; set; }
        [DataMember]
        public string Handelsmarke { get; set; }
        [DataMember]
        public string Lieferant { get; set; }
        [DataMember]
        public string Vorgang { get; set; }
        [DataMember]
        public int Menge { get; set; }
        [DataMember]
        public decimal VkSoll { get; set; }
        [DataMember]
        public decimal VkAkt { get; set; }
        [DataMember]
        public decimal VkIst { get; set; }
        [DataMember]
        public int FilialNr { get; set; }
        [DataMember]
        public string Filiale { get; set; }
        [DataMember]
        public int VerkaeuferNr { get; set; }
        [DataMember]
        public string Verkaeufer { get; set; }
        [DataMember]
        public string Herstellerartnr { get; set; }



        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Always null, whereas Schluessel is an empty string.
        /// </summary>
        [IgnoreDataMember]
        public IComparable Kennzeichen { get { return null; } }
        [IgnoreDataMember]
        public string Kennzeichentext
        {
            // Schluessel is always string.Empty, so this getter always returns an empty string.
            get
            {
                if (this.Schluessel == null)
                    return string.Empty;
                return this.Schluessel.ToString();
            }
        }
        [IgnoreDataMember]
        public object Schluessel { get { return string.Empty; } }
        [IgnoreDataMember]
        public string Bezeichnung { get { return string.Empty; } }
        [IgnoreDataMember]
        public string Anzeigetext { get { return string.Empty; } }
        /// <summary>
        /// Builds a new empty dictionary on every read, so changes to the returned instance are
        /// lost.
        /// </summary>
        [IgnoreDataMember]
        public Dictionary<string, object> ID { get { return new Dictionary<string, object>(); } }
        /// <summary>
        /// Fixed to ZumLoeschenMarkiert; the setter ignores its value.
        /// </summary>
        [IgnoreDataMember]
        public ElementStatus Status { get { return ElementStatus.ZumLoeschenMarkiert; } set { } }
        /// <summary>
        /// Always reports client 1, whatever is assigned.
        /// </summary>
        [IgnoreDataMember]
        public byte Mandant { get { return 1; } set { } }
        [IgnoreDataMember]
        public Func<Dictionary<string, object>, Type, IAbbildung> Suchen { get { return null; } set { } }
        [IgnoreDataMember]
        public bool Ausgewaehlt { get { return false; } set { } }
        [IgnoreDataMember]
        public bool NichtAusgewaehlt { get { return false; } set { } }

        /// <summary>
        /// Selection is fixed to false, so there is nothing to set.
        /// </summary>
        public void SetzeAusgewaehltOhnePropertyChanged(bool ausgewaehlt)
        {
        }

        public void AktualisiereZuletztgeaendert(ServerParameter serverParameter)
        {

        }


        /// <summary>
        /// Line total of quantity times actual price, with the int widened to decimal; e.g. Menge 3
        /// and VkIst 19.90 give 59.70, and a negative Menge gives a negative total for a positive
        /// price.
        /// </summary>
        [IgnoreDataMember]
        public decimal MengeVkIst { get { return this.Menge * this.VkIst; } }

    }
}
