/*
 * Holds one record made of a client byte, a key string, a description and two editor stamp fields.
 * Each setter hands its backing field and the new value by reference to the base class's
 * CheckPropertyChanged. The identity members from AbbildungBasis are all derived from
 * noei_eigenschaft and noei_bez. Validation messages for IDataErrorInfo come from one NoeiPruefung
 * instance shared by every object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

using ElvoNex.Resourcen;

using GlobaleDefinitionen.Backend;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen {
    public class Noei : AbbildungBasis, IAbbildung, IDataErrorInfo {
        #region Eco Parts
        /// <summary>
        /// Kennzeichen, Schluessel and the ID built by _ErmittleID all rest on noei_eigenschaft, so
        /// changing that value changes how the record is identified and compared.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen {
            get { return noei_eigenschaft; }
        }

        [IgnoreDataMember]
        public override object Schluessel {
            get { return noei_eigenschaft; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung {
            get { return noei_bez; }
        }

        /// <summary>
        /// Passes the column name as a string literal with the current key value, so
        /// noei_eigenschaft is the only identifying column.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID() {
            return ErzeugeID("noei_eigenschaft", noei_eigenschaft);
        }
        #endregion
        /// <summary>
        /// Forwards both ways to noei_mandant, so setting either name goes through the same
        /// CheckPropertyChanged call.
        /// </summary>
        public byte Mandant {
            get { return noei_mandant; }
            set { noei_mandant = value; }
        }

        public byte noei_mandant {
            get { return _noei_mandant; }
            set { CheckPropertyChanged("noei_mandant", ref _noei_mandant, ref value); }
        }

        [StringLaenge(3)]
        public string noei_eigenschaft {
            get { return _noei_eigenschaft; }
            set { CheckPropertyChanged("noei_eigenschaft", ref _noei_eigenschaft, ref value); }
        }

        [StringLaenge(30)]
        public string noei_bez {
            get { return _noei_bez; }
            set { CheckPropertyChanged("noei_bez", ref _noei_bez, ref value); }
        }

        public short noei_editor {
            get { return _noei_editor; }
            set { CheckPropertyChanged("noei_editor", ref _noei_editor, ref value); }
        }

        public DateTime noei_editdat {
            get { return _noei_editdat; }
            set { CheckPropertyChanged("noei_editdat", ref _noei_editdat, ref value); }
        }

        /// <summary>
        /// An empty column name asks ErmittleFehlermeldung for the message about the whole object
        /// rather than about one property.
        /// </summary>
        public string Error {
            get {
                return ErmittleFehlermeldung(string.Empty, _Pruefung, this);
            }
        }

        public string this[string columnName] {
            get {
                return ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }


        private byte _noei_mandant;
        private string _noei_eigenschaft;
        private string _noei_bez;
        private short _noei_editor;
        private DateTime _noei_editdat;

        /// <summary>
        /// Static, so every Noei shares one NoeiPruefung, created once when the type is first used.
        /// </summary>
        private static readonly IPruefung _Pruefung = new NoeiPruefung();

    }
}
