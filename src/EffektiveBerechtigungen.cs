/*
 * Bundles a role's resulting permissions: a flag that allows everything, plus separate collections
 * of form, system, evaluation and attribute-editing permission rows, all plain auto-properties.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class EffektiveBerechtigungen : AbbildungBasis
    {
        [DataMember]
        public bool DarfAlles { get; set; }

        [DataMember]
        public ObservableCollection<Fobe> Formularberechtigungen { get; set; }

        [DataMember]
        public ObservableCollection<Sybe> Systemberechtigungen { get; set; }

        [DataMember]
        public ObservableCollection<Aube> Auswertungberechtigungen { get; set; }

        [DataMember]
        public ObservableCollection<Mebe> MerkmalsbearbeitungBerechtigungen { get; set; }

        [IgnoreDataMember]
        public override IComparable Kennzeichen { get { return string.Empty; } }
        [IgnoreDataMember]
        public override object Schluessel { get { return string.Empty; } }
        [IgnoreDataMember]
        public override string Bezeichnung { get { return string.Empty; } }
        /// <summary>
        /// Here Mandant is a field of its own, not tied to any other member, and it is left out of
        /// serialization.
        /// </summary>
        [IgnoreDataMember]
        public byte Mandant { get; set; }
    }
}
