/*
 * Row with AnzeigeSchluessel, KeyGruppierung, GruppierungBezeichnung and GruppierungSchluessel,
 * mapped onto the AbbildungBasis overrides. Kennzeichen is AnzeigeSchluessel and Schluessel is
 * KeyGruppierung, while Bezeichnung and Anzeigetext both return GruppierungBezeichnung. Setters
 * name their property through a lambda, so the compiler checks any rename.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using ElvoNex.Backend.Basis;
using ElvoNex.Tools;

namespace GlobaleDefinitionen
{
    public class GruppierungSuche : AbbildungBasis, IAbbildung
    {
        private int _AnzeigeSchluessel;
        [DataMember]
        public int AnzeigeSchluessel
        {
            get { return _AnzeigeSchluessel; }
            set { CheckPropertyChanged(() => AnzeigeSchluessel, ref _AnzeigeSchluessel, ref value); }
        }

        private byte _KeyGruppierung;
        [DataMember]
        public byte KeyGruppierung
        {
            get { return _KeyGruppierung; }
            set { CheckPropertyChanged(() => KeyGruppierung, ref _KeyGruppierung, ref value); }
        }

        private string _GruppierungBezeichnung;
        [DataMember]
        public string GruppierungBezeichnung
        {
            get { return _GruppierungBezeichnung; }
            set { CheckPropertyChanged(() => GruppierungBezeichnung, ref _GruppierungBezeichnung, ref value); }
        }

        private Byte _GruppierungSchluessel;

        /// <summary>
        /// GruppierungSchluessel feeds none of the identifier, key or text overrides.
        /// </summary>
        [DataMember]
        public byte GruppierungSchluessel
        {
            get { return _GruppierungSchluessel; }
            set
            {
                CheckPropertyChanged(() => GruppierungSchluessel, ref _GruppierungSchluessel, ref value);
            }
        }

        /// <summary>
        /// The ID pairs the literal "KeySortierung" with the _KeyGruppierung value, so it depends
        /// on KeyGruppierung alone.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return this.ErzeugeID(new object[] { "KeySortierung", this._KeyGruppierung });
        }

        /// <summary>
        /// Fixed at 1, and assignments are discarded, so every instance reports Mandant 1.
        /// </summary>
        public byte Mandant
        {
            get { return 1; }
            set { }
        }

        /// <summary>
        /// The derived overrides carry IgnoreDataMember, have no setter and read backing fields
        /// directly.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return _AnzeigeSchluessel; }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return _KeyGruppierung; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return _GruppierungBezeichnung; }
        }

        [IgnoreDataMember]
        public override string Anzeigetext
        {
            get { return _GruppierungBezeichnung; }
        }
    }
}
