/*
 * Defines a serializable record of a report job with properties such as JobNr, StatusNr,
 * Anlagedatum, ReportTyp, ReportDatei, PreviewDatei and the input and output filter criteria. Each
 * property setter hands its backing field, the new value and the property name to
 * CheckPropertyChanged from the base class. The second namespace defines the filter parameter
 * type, which holds one nullable UserId and compares instances by it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ElvoNex.Tools.Extensions;
using GlobaleDefinitionen.Extensions;
using Implementationen;
using MehrfachauswahlReportsFilterParameter=Implementationen.MehrfachauswahlReportsFilterParameter;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class MehrfachauswahlReports : AbbildungBasis, IAbbildung
    {
        /// TypAbbildung: Reports

        #region Attributdeklaratoren

        private int _JobKey;
        /// <summary>
        /// Backing fields; each is written only through CheckPropertyChanged in its matching setter
        /// below.
        /// </summary>
        private int _JobNr;
        private string _StatusText;
        private byte _StatusNr;
        private DateTime _Anlagedatum;
        private string _ReportTyp;
        private string _Herkunft;
        private string _Meldung;
        private short _AnlageUserId;
        private string _Benutzer;
        private string _ReportDatei;
        private string _PreviewDatei;
        private string _EingFilterkriterien;
        private string _AusgFilterkriterien;
        private string _FilterParameterString;
        private MehrfachauswahlReportsFilterParameter _FilterParameter;
        #endregion

        #region Attribute aus NEWT_isJob

        [DataMember]
        public int JobKey
        {
            get
            {
                return _JobKey;
            }
            set
            {
                // The field and the value are passed by ref, so CheckPropertyChanged can assign
                // the field itself. The property name is a string literal, so renaming the
                // property means updating the literal by hand.
                CheckPropertyChanged("JobKey", ref _JobKey, ref value);
            }
        }

        [DataMember]
        public int JobNr
        {
            get
            {
                return _JobNr;
            }
            set
            {
                CheckPropertyChanged("JobNr", ref _JobNr, ref value);
            }
        }

        [DataMember]
        public string StatusText
        {
            get
            {
                return _StatusText;
            }
            set
            {
                CheckPropertyChanged("StatusText", ref _StatusText, ref value);
            }
        }

        [DataMember]
        public byte StatusNr
        {
            get
            {
                return _StatusNr;
            }
            set
            {
                CheckPropertyChanged("StatusNr", ref _StatusNr, ref value);
            }
        }

        /// <summary>
        /// Until set, this holds default(DateTime), the minimum DateTime value.
        /// </summary>
        [DataMember]
        public DateTime Anlagedatum
        {
            get
            {
                return _Anlagedatum;
            }
            set
            {
                CheckPropertyChanged("Anlagedatum", ref _Anlagedatum, ref value);
            }
        }

        [DataMember]
        public string ReportTyp
        {
            get
            {
                return _ReportTyp;
            }
            set
            {
                CheckPropertyChanged("ReportTyp", ref _ReportTyp, ref value);
            }
        }

        [DataMember]
        public string Herkunft
        {
            get
            {
                return _Herkunft;
            }
            set
            {
                CheckPropertyChanged("Herkunft", ref _Herkunft, ref value);
            }
        }

        [DataMember]
        public string Meldung
        {
            get
            {
                return _Meldung;
            }
            set
            {
                CheckPropertyChanged("Meldung", ref _Meldung, ref value);
            }
        }

        [DataMember]
        public short AnlageUserId
        {
            get
            {
                return _AnlageUserId;
            }
            set
            {
                CheckPropertyChanged("AnlageUserId", ref _AnlageUserId, ref value);
            }
        }

        [DataMember]
        public string Benutzer
        {
            get
            {
                return _Benutzer;
            }
            set
            {
                CheckPropertyChanged("Benutzer", ref _Benutzer, ref value);
            }
        }

        [DataMember]
        public string ReportDatei
        {
            get
            {
                return _ReportDatei;
            }
            set
            {
                CheckPropertyChanged("ReportDatei", ref _ReportDatei, ref value);
            }
        }

        [DataMember]
        public string PreviewDatei
        {
            get
            {
                return _PreviewDatei;
            }
            set
            {
                CheckPropertyChanged("PreviewDatei", ref _PreviewDatei, ref value);
            }
        }
        /// <summary>
        /// EingFilterkriterien and AusgFilterkriterien are separate plain strings, and nothing here
        /// derives one from the other.
        /// </summary>
        [DataMember]
        public string EingFilterkriterien
        {
            get
            {
                return _EingFilterkriterien;
            }
            set
            {
                CheckPropertyChanged("EingFilterkriterien", ref _EingFilterkriterien, ref value);
            }
        }
        [DataMember]
        public string AusgFilterkriterien
        {
            get
            {
                return _AusgFilterkriterien;
            }
            set
            {
                CheckPropertyChanged("AusgFilterkriterien", ref _AusgFilterkriterien, ref value);
            }
        }
        /// <summary>
        /// Stored independently of FilterParameter; no code here parses this string into the object
        /// or writes the object into the string.
        /// </summary>
        [DataMember]
        public string FilterParameterString
        {
            get
            {
                return _FilterParameterString;
            }
            set
            {
                CheckPropertyChanged("FilterParameterString", ref _FilterParameterString, ref value);
            }
        }
        /// <summary>
        /// Both this object and FilterParameterString are data members, so both are carried when
        /// the record is serialized.
        /// </summary>
        [DataMember]
        public MehrfachauswahlReportsFilterParameter FilterParameter
        {
            get
            {
                return _FilterParameter;
            }
            set
            {
                CheckPropertyChanged("FilterParameter", ref _FilterParameter, ref value);
            }
        }
        #endregion


        protected override Dictionary<string, object> _ErmittleID()
        {
            throw new NotImplementedException();
        }

        public override IComparable Kennzeichen
        {
            get { throw new NotImplementedException(); }
        }

        public override object Schluessel
        {
            get { throw new NotImplementedException(); }
        }

        public override string Bezeichnung
        {
            get { return "Test"; }
        }

        // Das Attribute ist im AbbildungsBasenprojekt nicht bekannt und muss daher nachgezogen werden
        public byte Mandant { get; set; }
    }

}

namespace Implementationen
{
    /// <summary>
    /// Has a single data member, the public field UserId. DataContract serialization handles fields
    /// as well as properties.
    /// </summary>
    [DataContract]
    public class MehrfachauswahlReportsFilterParameter
    {
        #region Attributdeklaratoren

        [DataMember]
        public short? UserId;      // aus SDOS_ffQuery

        #endregion

        protected bool Equals(MehrfachauswahlReportsFilterParameter other)
        {
            // Uses the lifted comparison on short?: two nulls are equal, while null against any
            // value is not.
            return UserId == other.UserId;
        }

        /// <summary>
        /// {@inheritdoc}
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact runtime type, as the other Equals overrides do.
            if (obj.GetType() != GetType()) return false;
            return Equals((MehrfachauswahlReportsFilterParameter)obj);
        }

        /// <summary>
        /// {@inheritdoc}
        /// </summary>
        public override int GetHashCode()
        {
            // Nullable GetHashCode returns 0 when UserId is null, so this call does not throw for
            // an unset id.
            return UserId.GetHashCode();
        }
    }
}
