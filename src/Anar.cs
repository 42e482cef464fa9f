/*
 * Holds one anar row keyed by the Int16 anar_ansart, which serves as Kennzeichen, Schluessel and
 * the only identity column, with anar_bez as Bezeichnung. Equals and GetHashCode compare all seven
 * backing fields, starting with anar_kategorie, so two rows with the same anar_ansart but any
 * other difference are unequal. Setters pass the column name and the field by ref to
 * CheckPropertyChanged. Error and the indexer delegate to ErmittleFehlermeldung with one static
 * AnarPruefung.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

#region Using Directives

#endregion

namespace GlobaleDefinitionen
{
    public class Anar : AbbildungBasis, IAbbildung
    {
        [IgnoreDataMember]
        public override IComparable Kennzeichen => anar_ansart;

        [IgnoreDataMember]
        public override object Schluessel => anar_ansart;

        [IgnoreDataMember]
        public override String Bezeichnung => anar_bez;

        /// <summary>
        /// Precondition: other is non-null, because it is read at once. The public Equals below
        /// calls this only after ruling out null and a different runtime type.
        /// </summary>
        protected bool Equals(Anar other)
        {
            // string.Equals treats two null names as equal, and Nullable Equals on anar_aenderbar
            // treats two nulls as equal.
            return _anar_kategorie == other._anar_kategorie 
                && _anar_mandant == other._anar_mandant 
                && _anar_ansart == other._anar_ansart 
                && string.Equals(_anar_bez, other._anar_bez) 
                && _anar_aenderbar.Equals(other._anar_aenderbar) 
                && _anar_editor == other._anar_editor 
                && _anar_editdat.Equals(other._anar_editdat);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            return obj.GetType() == GetType() && Equals((Anar)obj);
        }

        /// <summary>
        /// Folds the seven fields as (hash*397)^fieldHash in the order Equals uses; unchecked lets
        /// overflow wrap. Example: anar_kategorie 2 and anar_mandant 1 give (2*397)^1 = 794^1 =
        /// 795. A null anar_bez or anar_aenderbar adds 0.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = _anar_kategorie.GetHashCode();
                hashCode = (hashCode * 397) ^ _anar_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ _anar_ansart.GetHashCode();
                hashCode = (hashCode * 397) ^ (_anar_bez != null ? _anar_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _anar_aenderbar.GetHashCode();
                hashCode = (hashCode * 397) ^ _anar_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _anar_editdat.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Only anar_ansart; anar_kategorie is compared in Equals but is not part of this identity.
        /// </summary>
        protected override Dictionary<string, Object> _ErmittleID()
        {
            return ErzeugeID("anar_ansart", anar_ansart);
        }

        /// <summary>
        /// Forwards to anar_mandant so the change check runs.
        /// </summary>
        public Byte Mandant
        {
            get { return anar_mandant; }
            set { anar_mandant = value; }
        }

        private Byte _anar_mandant;
        public Byte anar_mandant
        {
            get
            {
                return _anar_mandant;
            }
            set
            {
                CheckPropertyChanged("anar_mandant", ref _anar_mandant, ref value);
            }
        }

        /// <summary>
        /// Int16 key, boxed as IComparable in Kennzeichen so that sorting is numeric.
        /// </summary>
        private Int16 _anar_ansart;
        public Int16 anar_ansart
        {
            get
            {
                return _anar_ansart;
            }
            set
            {
                CheckPropertyChanged("anar_ansart", ref _anar_ansart, ref value);
            }
        }

        private string _anar_bez;
        public string anar_bez
        {
            get
            {
                return _anar_bez;
            }
            set
            {
                CheckPropertyChanged("anar_bez", ref _anar_bez, ref value);
            }
        }

        /// <summary>
        /// Nullable flag: null, false and true are three distinct values in Equals.
        /// </summary>
        private bool? _anar_aenderbar;
        public bool? anar_aenderbar
        {
            get
            {
                return _anar_aenderbar;
            }
            set
            {
                CheckPropertyChanged("anar_aenderbar", ref _anar_aenderbar, ref value);
            }
        }

        private Int16 _anar_editor;
        public Int16 anar_editor
        {
            get
            {
                return _anar_editor;
            }
            set
            {
                CheckPropertyChanged("anar_editor", ref _anar_editor, ref value);
            }
        }

        private DateTime _anar_editdat;
        public DateTime anar_editdat
        {
            get
            {
                return _anar_editdat;
            }
            set
            {
                CheckPropertyChanged("anar_editdat", ref _anar_editdat, ref value);
            }
        }

        private Byte _anar_kategorie;
        public Byte anar_kategorie
        {
            get
            {
                return _anar_kategorie;
            }
            set
            {
                CheckPropertyChanged("anar_kategorie", ref _anar_kategorie, ref value);
            }
        }

        public String Error
        {
            // ReSharper disable once ExplicitCallerInfoArgument
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }

        public String this[String columnName]
        {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }

        /// <summary>
        /// Created when the type is initialized and shared by all Anar instances.
        /// </summary>
        private static readonly IPruefung _Pruefung = new AnarPruefung();

    }
}
