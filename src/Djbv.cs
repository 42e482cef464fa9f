/*
 * Maps one row of the djbv table to a business object: user id, status, input and output filter
 * criteria, parameters, origin, report type and file names, creation date, message and editor
 * stamp. Every setter goes through the base class's CheckPropertyChanged. The database identity
 * comes from _ErmittleID and uses only djbv_key_djbv, while Equals and GetHashCode compare every
 * backing field plus the separate Herkunft value. IDataErrorInfo queries pass one shared
 * DjbvPruefung instance to ErmittleFehlermeldung, and that check adds no entries to its result.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using System.Runtime.Serialization;
using ElvoNex;
using ElvoNex.Tools;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Interfaces;

#endregion

namespace GlobaleDefinitionen 
{
	/// <summary>
	/// Djbv is a virtual class, which represents the table djbv.
	/// It is the Businessobject djbv and can easily get persisted by
	/// using the <see cref="Persistor{Djbv}" />. Changes of properties
	/// will only get saved in the database when Setter object was saved using <see cref="Speichere">Save</see>
	/// </summary>
	public class Djbv: AbbildungBasis, IEquatable<Djbv>, IDataErrorInfo
	{
		#region members 

		/// <summary>
		/// Backs the Herkunft property. It is separate from _djbv_herkunft, and both take part in
		/// equality and hashing.
		/// </summary>
		private string _Herkunft;

		private byte _djbv_mandant;
		private int _djbv_key_djbv;
		private short _djbv_userid;
		private byte _djbv_status;
		private string _djbv_eing_filterkriterien;
		private string _djbv_ausg_filterkriterien;
		private string _djbv_parameter;
		private string _djbv_herkunft;
		private string _djbv_report_typ;
		private string _djbv_report_dateiname;
		private string _djbv_preview_dateiname;
		private DateTime _djbv_anlagedatum;
		private string _djbv_meldung;
		private short _djbv_editor;
		private DateTime _djbv_editdat;

        #endregion

        #region Properties

        /// <summary>
        /// Kennzeichen, Schluessel and Bezeichnung each return an empty string, so every Djbv
        /// yields the same value for all three.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen => string.Empty;

        [IgnoreDataMember]
        public override object Schluessel => string.Empty;

        [IgnoreDataMember]
        public override string Bezeichnung => string.Empty;

        public string Herkunft
        {
            get => _Herkunft;
            set => CheckPropertyChanged("Herkunft", ref _Herkunft, ref value);
        }

        #endregion

        #region Methods

        public override string ToString()
        {
            // Mixes property reads and direct field reads. The two file names come from the
            // backing fields, which hold the same values their properties return.
            return $"Key {djbv_key_djbv}, Userid {djbv_userid}, Eing_Filterkriterien {djbv_eing_filterkriterien}, Ausg_Filterkriterien {djbv_ausg_filterkriterien}, ReportParameter {djbv_parameter}, Typ {djbv_report_typ}, Report_Dateiname {_djbv_report_dateiname}, Preview_Dateiname {_djbv_preview_dateiname}";
        }

        public bool Equals(Djbv other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // string.Equals is ordinal and counts two nulls as equal. The two DateTime fields are
            // compared with DateTime.Equals, which looks at ticks only, so values that differ only
            // in Kind still match.
            return string.Equals(_Herkunft, other._Herkunft) && _djbv_mandant == other._djbv_mandant
                   && _djbv_key_djbv == other._djbv_key_djbv && _djbv_userid == other._djbv_userid && _djbv_status == other._djbv_status
                   && string.Equals(_djbv_eing_filterkriterien, other._djbv_eing_filterkriterien) && string.Equals(_djbv_ausg_filterkriterien, other._djbv_ausg_filterkriterien)
                   && string.Equals(_djbv_parameter, other._djbv_parameter) && string.Equals(_djbv_herkunft, other._djbv_herkunft) && string.Equals(_djbv_report_typ, other._djbv_report_typ)
                   && string.Equals(_djbv_report_dateiname, other._djbv_report_dateiname) && string.Equals(_djbv_preview_dateiname, other._djbv_preview_dateiname)
                   && _djbv_anlagedatum.Equals(other._djbv_anlagedatum) && string.Equals(_djbv_meldung, other._djbv_meldung) && _djbv_editor == other._djbv_editor
                   && _djbv_editdat.Equals(other._djbv_editdat);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Only an object of exactly this runtime type reaches the typed comparison; a derived
            // instance is unequal.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((Djbv)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // A null string contributes 0, in line with Equals treating two nulls as equal.
                // The fields follow the same order as in Equals, each combined by multiplying by
                // 397 and XORing, with products wrapping inside unchecked.
                var hashCode = _Herkunft != null ? _Herkunft.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ _djbv_mandant.GetHashCode();
                // The int key is XORed in as it is, since an int's hash is its own value.
                hashCode = (hashCode * 397) ^ _djbv_key_djbv;
                hashCode = (hashCode * 397) ^ _djbv_userid.GetHashCode();
                hashCode = (hashCode * 397) ^ _djbv_status.GetHashCode();
                hashCode = (hashCode * 397) ^ (_djbv_eing_filterkriterien != null ? _djbv_eing_filterkriterien.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_djbv_ausg_filterkriterien != null ? _djbv_ausg_filterkriterien.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_djbv_parameter != null ? _djbv_parameter.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_djbv_herkunft != null ? _djbv_herkunft.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_djbv_report_typ != null ? _djbv_report_typ.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_djbv_report_dateiname != null ? _djbv_report_dateiname.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_djbv_preview_dateiname != null ? _djbv_preview_dateiname.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _djbv_anlagedatum.GetHashCode();
                hashCode = (hashCode * 397) ^ (_djbv_meldung != null ? _djbv_meldung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _djbv_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _djbv_editdat.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Equals(left, right) binds to the static object.Equals. It returns true for two nulls and
        /// false when only one side is null, and otherwise calls the overridden Equals(object).
        /// </summary>
        public static bool operator ==(Djbv left, Djbv right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Djbv left, Djbv right)
        {
            return !Equals(left, right);
        }

        #endregion


        #region ErmittleID
        /// <summary>
        /// Calculates a unique database identifier for the current object.
        /// </summary>
        /// <returns>A dictionary, which contains the column names including identifier values as KeyValue Pairs.</returns>
        protected override Dictionary<string, object> _ErmittleID() { return ErzeugeID("djbv_key_djbv", djbv_key_djbv); }
        #endregion

        /// <summary>
        /// Gets or sets the Mandant.
        /// </summary>
        public byte Mandant { get => djbv_mandant; set => djbv_mandant = value; }


		#region Properties

		/// <summary>
		/// Each setter hands CheckPropertyChanged the column name as a string literal, plus the
		/// backing field and the new value by ref. The compiler does not tie that literal to the
		/// property name, so a rename has to update it by hand.
		/// </summary>
		public byte djbv_mandant {
			get { return _djbv_mandant; }
			set { CheckPropertyChanged("djbv_mandant", ref _djbv_mandant, ref value); }
		}

		/// <summary>
		/// This is the only value _ErmittleID passes to ErzeugeID. Two objects with the same key
		/// therefore share a database identity even when Equals tells them apart by other fields.
		/// </summary>
		public int djbv_key_djbv {
			get { return _djbv_key_djbv; }
			set { CheckPropertyChanged("djbv_key_djbv", ref _djbv_key_djbv, ref value); }
		}

		public short djbv_userid {
			get { return _djbv_userid; }
			set { CheckPropertyChanged("djbv_userid", ref _djbv_userid, ref value); }
		}

		public byte djbv_status {
			get { return _djbv_status; }
			set { CheckPropertyChanged("djbv_status", ref _djbv_status, ref value); }
		}

		public string djbv_eing_filterkriterien {
			get { return _djbv_eing_filterkriterien; }
			set { CheckPropertyChanged("djbv_eing_filterkriterien", ref _djbv_eing_filterkriterien, ref value); }
		}

		public string djbv_ausg_filterkriterien {
			get { return _djbv_ausg_filterkriterien; }
			set { CheckPropertyChanged("djbv_ausg_filterkriterien", ref _djbv_ausg_filterkriterien, ref value); }
		}

		public string djbv_parameter {
			get { return _djbv_parameter; }
			set { CheckPropertyChanged("djbv_parameter", ref _djbv_parameter, ref value); }
		}

		[StringLaenge(250)]
		public string djbv_herkunft {
			get { return _djbv_herkunft; }
			set { CheckPropertyChanged("djbv_herkunft", ref _djbv_herkunft, ref value); }
		}

		[StringLaenge(5)]
		public string djbv_report_typ {
			get { return _djbv_report_typ; }
			set { CheckPropertyChanged("djbv_report_typ", ref _djbv_report_typ, ref value); }
		}

		[StringLaenge(250)]
		public string djbv_report_dateiname {
			get { return _djbv_report_dateiname; }
			set { CheckPropertyChanged("djbv_report_dateiname", ref _djbv_report_dateiname, ref value); }
		}

		[StringLaenge(250)]
		public string djbv_preview_dateiname {
			get { return _djbv_preview_dateiname; }
			set { CheckPropertyChanged("djbv_preview_dateiname", ref _djbv_preview_dateiname, ref value); }
		}


		public DateTime djbv_anlagedatum {
			get { return _djbv_anlagedatum; }
			set { CheckPropertyChanged("djbv_anlagedatum", ref _djbv_anlagedatum, ref value); }
		}

		public string djbv_meldung {
			get { return _djbv_meldung; }
			set { CheckPropertyChanged("djbv_meldung", ref _djbv_meldung, ref value); }
		}

		public short djbv_editor {
			get { return _djbv_editor; }
			set { CheckPropertyChanged("djbv_editor", ref _djbv_editor, ref value); }
		}

		public DateTime djbv_editdat {
			get { return _djbv_editdat; }
			set { CheckPropertyChanged("djbv_editdat", ref _djbv_editdat, ref value); }
		}


		#endregion

		#region Methods
		/// <summary>
		/// One static instance serves all Djbv objects. The element to check arrives with each call
		/// instead of being stored, so the shared instance carries no per-object state.
		/// </summary>
		private static readonly IPruefung _Pruefung = new DjbvPruefung();

		#region Interface IDataErrorInfo


		/// <summary>
		/// Ermittelt gegebenenfalls eine Fehlermeldung auf Objektebene  
		/// </summary>
		public string Error { get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); } }


		/// <summary>
		/// Ermittelt gegebenenfalls eine Fehlermeldung für ein Feld
		/// </summary>
		/// <param name="columnName">Name des Feldes, zu dem die Fehlermeldung ermittelt werden soll</param>
		/// <returns>gibt im Fehlerfall die Fehlermeldung zurück ansonsten einen Leerstring</returns>
		public string this[string columnName] { get { return ErmittleFehlermeldung(columnName, _Pruefung, this); } }


		#endregion
		#endregion
	}

    /// <summary>
    /// Pruefung provides the check logic for Djbv objects.
    /// </summary>
    public class DjbvPruefung : PruefungBasis<Djbv>
    {
        /// <summary>
        /// Führt die Prüfungen auf Objektebene durch.
        /// </summary>
        /// <param name="element">Das zu untersuchende Objekt.</param>
        /// <param name="propertyName">Name des Properties, dessen Änderung einen Prüfung auslöste.</param>
        /// <returns>Im Fehlerfall ein FehlerObjekt</returns>
        public override FehlerObjekt FuehrePruefungenDurch(Djbv element, string propertyName)
        {
            // A new FehlerObjekt is created on every call and returned with no entries added.
            // propertyName is not read, so object-level and field-level queries get the same
            // result.
            var fehlerObjekt = new FehlerObjekt();

            return fehlerObjekt;
        }
    }
}
