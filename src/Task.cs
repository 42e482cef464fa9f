/*
 * Holds one task row as properties that report changes, and checks it through a single
 * TaskPruefung instance that all tasks share. Each setter passes its own property name, its
 * backing field and the new value to the base's CheckPropertyChanged. The base identity is built
 * from task_vorgang alone. Kennzeichen, Schluessel and Bezeichnung return empty strings. Mandant
 * maps onto task_mandant.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen {
    public class Task
        : AbbildungBasis, IAbbildung {
        /// <summary>
        /// Kennzeichen, Schluessel and Bezeichnung always return String.Empty and are left out of
        /// data-contract serialization.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen { get { return String.Empty; } }

        [IgnoreDataMember]
        public override Object Schluessel { get { return String.Empty; } }

        [IgnoreDataMember]
        public override String Bezeichnung { get { return String.Empty; } }

        /// <summary>
        /// String.Format prints a null name as an empty string, so vorgang 7 with no name yields
        /// "Vorgang: 7 - ".
        /// </summary>
        public override String ToString() {
            return String.Format("Vorgang: {0} - {1}", _task_vorgang, task_vorgang_name);
        }

        /// <summary>
        /// The key dictionary has only the task_vorgang entry. Two tasks with the same vorgang but
        /// different mandants therefore produce the same key content.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<String, Object> _ErmittleID() {
            return ErzeugeID(
                "task_vorgang", task_vorgang
            );
        }

        #region IAbbildung-Members

        /// <summary>
        /// Mandant reads and writes task_mandant, so both names go through that property's change
        /// path.
        /// </summary>
        public Byte Mandant {
            get { return task_mandant; }
            set { task_mandant = value; }
        }
        #endregion

        #region -- Properties

        public Byte task_mandant {
            get { return _task_mandant; }
            // The string passed must be this property's own name. Every setter below follows the
            // same pattern.
            set { CheckPropertyChanged("task_mandant", ref _task_mandant, ref value); }
        }

        public Int16 task_vorgang {
            get { return _task_vorgang; }
            set { CheckPropertyChanged("task_vorgang", ref _task_vorgang, ref value); }
        }

        public String task_vorgang_name {
            get { return _task_vorgang_name; }
            set { CheckPropertyChanged("task_vorgang_name", ref _task_vorgang_name, ref value); }
        }

        public Boolean task_aktiv {
            get { return _task_aktiv; }
            set { CheckPropertyChanged("task_aktiv", ref _task_aktiv, ref value); }
        }

        public Int16 task_editor {
            get { return _task_editor; }
            set { CheckPropertyChanged("task_editor", ref _task_editor, ref value); }
        }

        public DateTime task_editdat {
            get { return _task_editdat; }
            set { CheckPropertyChanged("task_editdat", ref _task_editdat, ref value); }
        }

        public Boolean task_wiederholen {
            get { return _task_wiederholen; }
            set { CheckPropertyChanged("task_wiederholen", ref _task_wiederholen, ref value); }
        }

        public Int16 task_reihenfolge {
            get { return _task_reihenfolge; }
            set { CheckPropertyChanged("task_reihenfolge", ref _task_reihenfolge, ref value); }
        }

        /// <summary>
        /// This is the only date here that can be null.
        /// </summary>
        public DateTime? task_letzteausfuehrung {
            get { return _task_letzteausfuehrung; }
            set { CheckPropertyChanged("task_letzteausfuehrung", ref _task_letzteausfuehrung, ref value); }
        }

        #endregion

        #region IDataErrorInfo

        /// <summary>
        /// An empty column name asks the checker about the whole object, while the indexer asks
        /// about a single column.
        /// </summary>
        public String Error {
            get { return ErmittleFehlermeldung(String.Empty, _Pruefung, this); }
        }

        public String this[String columnName] {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }
        #endregion

        #region -- Membervariables

        /// <summary>
        /// Because this field is static, every Task instance uses the same checker object.
        /// </summary>
        private static readonly IPruefung _Pruefung = new TaskPruefung();
        private Byte _task_mandant;
        private Int16 _task_vorgang;
        private String _task_vorgang_name;
        private Boolean _task_aktiv;
        private Int16 _task_editor;
        private DateTime _task_editdat;
        private Boolean _task_wiederholen;
        private Int16 _task_reihenfolge;
        private DateTime? _task_letzteausfuehrung;
        #endregion
    }
}
