/*
 * Holds one row of easy columns: a key, a name, a goods group, four short percentage and size
 * values, plus mandant and edit data. Each property routes writes through CheckPropertyChanged
 * under its column name. Equals and GetHashCode cover the same ten fields, while _ErmittleID
 * builds the identity from the key and the name. Validation runs through IDataErrorInfo with one
 * EasyPruefung shared by every instance. Unlike Akvk, the class defines no == operator, so ==
 * between two Easy references compares references.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public class Easy : AbbildungBasis, IDataErrorInfo
    {
        /// <summary>
        /// Kennzeichen, Schluessel and Bezeichnung return String.Empty and are left out of data
        /// contract serialization.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen => String.Empty;
        [IgnoreDataMember]
        public override object Schluessel => String.Empty;

        [IgnoreDataMember]
        public override string Bezeichnung => String.Empty;

        /// <summary>
        /// Protected and without a null check: it is reached through Equals(object), which has
        /// already ruled out null and a different runtime type. All ten backing fields are
        /// compared, and a new field must be added here and in GetHashCode together.
        /// </summary>
        protected bool Equals(Easy other)
		{
			return _anteil_standardware_prozent == other._anteil_standardware_prozent && _bestand_aenderung_prozent == other._bestand_aenderung_prozent && string.Equals(_easy_bezeichnung, other._easy_bezeichnung) && _easy_editdat.Equals(other._easy_editdat) && _easy_editor == other._easy_editor && _easy_key_easy == other._easy_key_easy && _easy_mandant == other._easy_mandant && string.Equals(_easy_warengrp, other._easy_warengrp) && _sortiment_groesse == other._sortiment_groesse && _vororder_limit_prozent == other._vororder_limit_prozent;
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != GetType()) return false;
			return Equals((Easy) obj);
		}

		public override int GetHashCode()
		{
			// Folds the same ten fields as Equals with multiply-by-397 and XOR in a fixed order;
			// unchecked lets the products wrap instead of throwing. Null strings contribute 0, and
			// the int key is XORed in as it is.
			unchecked
			{
				var hashCode = _anteil_standardware_prozent.GetHashCode();
				hashCode = (hashCode * 397) ^ _bestand_aenderung_prozent.GetHashCode();
				hashCode = (hashCode * 397) ^ (_easy_bezeichnung != null ? _easy_bezeichnung.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ _easy_editdat.GetHashCode();
				hashCode = (hashCode * 397) ^ _easy_editor.GetHashCode();
				hashCode = (hashCode * 397) ^ _easy_key_easy;
				hashCode = (hashCode * 397) ^ _easy_mandant.GetHashCode();
				hashCode = (hashCode * 397) ^ (_easy_warengrp != null ? _easy_warengrp.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ _sortiment_groesse.GetHashCode();
				hashCode = (hashCode * 397) ^ _vororder_limit_prozent.GetHashCode();
				return hashCode;
			}
		}

		/// <summary>
		/// Passes two name/value pairs, easy_key_easy and easy_bezeichnung, so the identity depends
		/// on the name as well as the key; changing easy_bezeichnung therefore changes the identity
		/// dictionary.
		/// </summary>
		protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID("easy_key_easy", easy_key_easy, "easy_bezeichnung", easy_bezeichnung);
        }

        /// <summary>
        /// Static, so one EasyPruefung serves all instances; Error asks with an empty column name,
        /// the indexer with the named one.
        /// </summary>
        private static readonly IPruefung _Pruefung = new EasyPruefung();
        public string Error => ErmittleFehlermeldung(String.Empty, _Pruefung, this);
        public string this[string columnName] => ErmittleFehlermeldung(columnName, _Pruefung, this);
        #region Datenbankspalten

        private int _easy_key_easy;
        private string _easy_bezeichnung;
        private string _easy_warengrp;
        private short _anteil_standardware_prozent;
        private short _bestand_aenderung_prozent;
        private short _vororder_limit_prozent;
        private short _sortiment_groesse;
        private byte _easy_mandant;
        private short _easy_editor;
        private DateTime _easy_editdat;

        /// <summary>
        /// 
        ///({Mandant} 
        ///{easy_mandant})
        /// </summary>
        public byte Mandant {
            // Alias for easy_mandant, so CheckPropertyChanged sees the column name easy_mandant
            // rather than Mandant.
            get { return easy_mandant; } 
            set { easy_mandant = value; }
        }
        public int easy_key_easy
        {
            get { return _easy_key_easy;}
            // The setter never writes the field itself: the field, the column name and the new
            // value go by reference to CheckPropertyChanged, and every setter below follows the
            // same pattern.
            set { CheckPropertyChanged("easy_key_easy", ref _easy_key_easy, ref value);}
        }
        /// <summary>
        /// {easy_bezeichnung}
        /// </summary>
        [StringLaenge(50)]
        public string easy_bezeichnung
        {
            get { return _easy_bezeichnung;}
            set { CheckPropertyChanged("easy_bezeichnung", ref _easy_bezeichnung, ref value);}
        }
        /// <summary>
        /// easy_warengrp carries the same StringLaenge(50) as easy_bezeichnung; the setter itself
        /// does not trim or check the length.
        /// </summary>
        [StringLaenge(50)]
        public string easy_warengrp
        {
            get { return _easy_warengrp;}
            set { CheckPropertyChanged("easy_warengrp", ref _easy_warengrp, ref value);}
        }
        /// <summary>
        /// {anteil_standardware_prozent}
        /// </summary>
        public short anteil_standardware_prozent
        {
            get { return _anteil_standardware_prozent;}
            set { CheckPropertyChanged("anteil_standardware_prozent", ref _anteil_standardware_prozent, ref value);}
        }
        /// <summary>
        /// {bestand_aenderung_prozent}
        /// </summary>
        public short bestand_aenderung_prozent
        {
            get { return _bestand_aenderung_prozent;}
            set { CheckPropertyChanged("bestand_aenderung_prozent", ref _bestand_aenderung_prozent, ref value);}
        }
        /// <summary>
        /// {vororder_limit_prozent}
        /// </summary>
        public short vororder_limit_prozent
        {
            get { return _vororder_limit_prozent;}
            set { CheckPropertyChanged("vororder_limit_prozent", ref _vororder_limit_prozent, ref value);}
        }
        /// <summary>
        /// {sortiment_groesse}
        /// </summary>
        public short sortiment_groesse
        {
            get { return _sortiment_groesse;}
            set { CheckPropertyChanged("sortiment_groesse", ref _sortiment_groesse, ref value);}
        }
        /// <summary>
        /// 
        ///({Mandant} 
        ///{easy_mandant})
        /// </summary>
        public byte easy_mandant
        {
            get { return _easy_mandant;}
            set { CheckPropertyChanged("easy_mandant", ref _easy_mandant, ref value);}
        }
        /// <summary>
        /// {easy_editor}
        /// </summary>
        public short easy_editor
        {
            get { return _easy_editor;}
            set { CheckPropertyChanged("easy_editor", ref _easy_editor, ref value);}
        }
        /// <summary>
        /// {easy_editdat}
        /// </summary>
        public DateTime easy_editdat
        {
            get { return _easy_editdat;}
            set { CheckPropertyChanged("easy_editdat", ref _easy_editdat, ref value);}
        }
		#endregion // Datenbankspalten
            }
}
