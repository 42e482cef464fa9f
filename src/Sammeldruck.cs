/*
 * Holds the selections for a Sammeldruck: boolean flags for Dispo, Bestand, Disposchein,
 * Karteikarte, Etiketten and NeueDruckjobs, a label type and a list of filter criteria. Only these
 * selections are serialized. The base identity members are marked to be ignored and return empty
 * strings or an empty dictionary.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Abbildungen.Ladenbestand;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class Sammeldruck : AbbildungBasis, IAbbildung
    {
        [DataMember]
        public bool Dispo { get; set; }

        [DataMember]
        public bool Bestand { get; set; }

        [DataMember]
        public bool Disposchein { get; set; }

        [DataMember]
        public bool Karteikarte { get; set; }

        [DataMember]
        public bool Etiketten { get; set; }

        [DataMember]
        public bool NeueDruckjobs { get; set; }

        [DataMember]
        public EtikettentypSuche EtikettenTyp { get; set; }

        /// <summary>
        /// A public field rather than a property, with no initializer, so it is null until a caller
        /// assigns a list.
        /// </summary>
        [DataMember]
        public List<Filterkriterium> Filter;

        #region Interface-Implementierung
        /// <summary>
        /// Excluded from serialization, so Mandant reads 0 on an instance rebuilt from serialized
        /// data.
        /// </summary>
        [IgnoreDataMember]
        public byte Mandant { get; set; }

        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return String.Empty; }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return String.Empty; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return String.Empty; }
        }

        protected override Dictionary<string, object> _ErmittleID()
        {
            return new Dictionary<string, object>();
        }
        #endregion
    }
}
