/*
 * Stores a version as three short parts plus editor and dates, and also defines a separate
 * serializable type with four int parts. Versionipos uses the same change-tracking pattern as the
 * other records. It builds its ID from versionipos_hauptversion, versionipos_unterversion and
 * versionipos_revision, and reports errors through a shared VersioniposPruefung. VersionDbIpos is
 * a plain data contract without change tracking.
 */
using GlobaleDefinitionen.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class Versionipos : AbbildungBasis, IAbbildung, IDataErrorInfo
    {
        /// <summary>
        /// Serialized auto-property that bypasses CheckPropertyChanged. It is not derived from the
        /// three numeric parts and can disagree with them.
        /// </summary>
        [DataMember]
        public string Version { get; set; }

        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return string.Empty; }
        }

        [IgnoreDataMember]
        public override Object Schluessel
        {
            get { return string.Empty; }
        }

        [IgnoreDataMember]
        public override String Bezeichnung
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Example: parts 2, 5 and 13 give an ID of three name/value pairs. Changing any one part
        /// changes the ID.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID("versionipos_hauptversion", versionipos_hauptversion, "versionipos_unterversion", versionipos_unterversion, "versionipos_revision", versionipos_revision);
        }

        /// <summary>
        /// Reads 0 for every instance. The setter returns without storing anything, so assigned
        /// values are dropped.
        /// </summary>
        public byte Mandant
        {
            get
            {
                return 0;
            }
            set
            {
                return;
            }
        }

        public short versionipos_hauptversion
        {
            get
            {
                return _versionipos_hauptversion;
            }
            set
            {
                CheckPropertyChanged("versionipos_hauptversion", ref _versionipos_hauptversion, ref value);
            }
        }
        public short versionipos_unterversion
        {
            get
            {
                return _versionipos_unterversion;
            }
            set
            {
                CheckPropertyChanged("versionipos_unterversion", ref _versionipos_unterversion, ref value);
            }
        }
        public short versionipos_revision
        {
            get
            {
                return _versionipos_revision;
            }
            set
            {
                CheckPropertyChanged("versionipos_revision", ref _versionipos_revision, ref value);
            }
        }
        public short versionipos_editor
        {
            get
            {
                return _versionipos_editor;
            }
            set
            {
                CheckPropertyChanged("versionipos_editor", ref _versionipos_editor, ref value);
            }
        }
        public DateTime versionipos_editdat
        {
            get
            {
                return _versionipos_editdat;
            }
            set
            {
                CheckPropertyChanged("versionipos_editdat", ref _versionipos_editdat, ref value);
            }
        }
        public DateTime versionipos_versionsdatum
        {
            get
            {
                return _versionipos_versionsdatum;
            }
            set
            {
                CheckPropertyChanged("versionipos_versionsdatum", ref _versionipos_versionsdatum, ref value);
            }
        }


        /// <summary>
        /// Created once for the type and used by both Error and the indexer below.
        /// </summary>
        private static readonly IPruefung _Pruefung = new VersioniposPruefung();

        #region Felder

        private short _versionipos_hauptversion;
        private short _versionipos_unterversion;
        private short _versionipos_revision;
        private short _versionipos_editor;
        private DateTime _versionipos_editdat;
        private DateTime _versionipos_versionsdatum;

        #endregion

        #region IDataErrorInfo
        public string Error
        {
            get { return ErmittleFehlermeldung(string.Empty, Versionipos._Pruefung, this); }
        }
        public string this[string columnName]
        {
            get { return ErmittleFehlermeldung(columnName, Versionipos._Pruefung, this); }
        }
        #endregion
        
    }

    /// <summary>
    /// Data contract with four int parts. It includes versiondbipos_Buildnummer, which Versionipos
    /// has no field for. The properties are plain auto-properties with no change notification.
    /// </summary>
    [DataContract]
    public class VersionDbIpos
    {
        /// <summary>
        /// Explicit parameterless constructor with an empty body, so all four parts start at 0.
        /// </summary>
        public VersionDbIpos()
        {
        }

        [DataMember]
        public int versiondbipos_Hauptversion { get; set; }

        [DataMember]
        public int versiondbipos_Unterversion { get; set; }

        [DataMember]
        public int versiondbipos_Buildnummer { get; set; }

        [DataMember]
        public int versiondbipos_Revision { get; set; }
    }
}
