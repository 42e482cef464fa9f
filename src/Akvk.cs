/*
 * Holds one row of akvk columns as a bindable object. Each public property wraps a private field
 * and routes writes through CheckPropertyChanged with its column name. Equality and hashing cover
 * all twelve fields. _ErmittleID, by contrast, exposes only akvk_key_akvk as the record's
 * identity, so two rows with the same key but different other columns are not Equal. Validation
 * runs through IDataErrorInfo: Error and the column indexer both pass this instance to
 * ErmittleFehlermeldung together with one AkvkPruefung shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public class Akvk : AbbildungBasis, IEquatable<Akvk>, IDataErrorInfo
    {
        /// <summary>
        /// The inherited Kennzeichen, Schluessel and Bezeichnung all return String.Empty here and
        /// carry IgnoreDataMember, so data contract serialization leaves them out.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen => String.Empty;
        [IgnoreDataMember]
        public override object Schluessel => String.Empty;

        [IgnoreDataMember]
        public override string Bezeichnung => String.Empty;

        /// <summary>
        /// Lists the base Status and the four calculation columns; mandant, keys, goods group and
        /// edit fields are not part of the text.
        /// </summary>
        public override string ToString()
        {
            return $"Status {Status} BisEEkBrutto {akvk_bis_ek} Kalkulation {akvk_kalkulation} Multiplikator {akvk_multiplikator} Zugabe {akvk_zugabe}";
        }

        /// <summary>
        /// Compares every backing field directly, bypassing the properties; the nullable deldat and
        /// deleditor are equal when both have no value. Any new column field must be added here and
        /// in GetHashCode alike, or equal objects could hash differently.
        /// </summary>
        public bool Equals(Akvk other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return _akvk_mandant == other._akvk_mandant && _akvk_key_akvk == other._akvk_key_akvk &&
                   _akvk_key_lief == other._akvk_key_lief &&
                   string.Equals(_akvk_warengrp, other._akvk_warengrp) && _akvk_bis_ek == other._akvk_bis_ek &&
                   _akvk_kalkulation == other._akvk_kalkulation && _akvk_multiplikator == other._akvk_multiplikator &&
                   _akvk_zugabe.Equals(other._akvk_zugabe) && _akvk_editor == other._akvk_editor &&
                   _akvk_editdat.Equals(other._akvk_editdat) && _akvk_deldat.Equals(other._akvk_deldat) &&
                   _akvk_deleditor == other._akvk_deleditor;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact runtime type, so an instance of a derived class never equals a
            // plain Akvk even with identical fields.
            if (obj.GetType() != GetType()) return false;
            return Equals((Akvk) obj);
        }

        public override int GetHashCode()
        {
            // Folds the same twelve fields as Equals by multiplying with 397 and XORing; unchecked
            // lets the multiplication wrap on overflow instead of throwing. Int keys are XORed in
            // directly, while a null goods group and an empty nullable both contribute 0.
            unchecked
            {
                int hashCode = _akvk_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ _akvk_key_akvk;
                hashCode = (hashCode * 397) ^ _akvk_key_lief;
                hashCode = (hashCode * 397) ^ (_akvk_warengrp != null ? _akvk_warengrp.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _akvk_bis_ek.GetHashCode();
                hashCode = (hashCode * 397) ^ _akvk_kalkulation.GetHashCode();
                hashCode = (hashCode * 397) ^ _akvk_multiplikator.GetHashCode();
                hashCode = (hashCode * 397) ^ _akvk_zugabe.GetHashCode();
                hashCode = (hashCode * 397) ^ _akvk_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _akvk_editdat.GetHashCode();
                hashCode = (hashCode * 397) ^ _akvk_deldat.GetHashCode();
                hashCode = (hashCode * 397) ^ _akvk_deleditor.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// object.Equals returns true when both sides are null, false when only one is, and
        /// otherwise calls the overridden Equals(object), so these operators never throw on null.
        /// </summary>
        public static bool operator ==(Akvk left, Akvk right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Akvk left, Akvk right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Builds the identity from the single name/value pair akvk_key_akvk, unlike Equals, which
        /// looks at all columns.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID("akvk_key_akvk", akvk_key_akvk);
        }


        /// <summary>
        /// Static, so one AkvkPruefung instance serves every Akvk. Error asks with an empty column
        /// name for the whole object, and the indexer asks for one column as named by the caller.
        /// </summary>
        private static readonly IPruefung _Pruefung = new AkvkPruefung();
        public string Error => ErmittleFehlermeldung(String.Empty, _Pruefung, this);
        public string this[string columnName] => ErmittleFehlermeldung(columnName, _Pruefung, this);
        #region Datenbankspalten

        private byte _akvk_mandant;
        private int _akvk_key_akvk;
        private int _akvk_key_lief;
        private string _akvk_warengrp;
        private decimal _akvk_bis_ek;
        private decimal _akvk_kalkulation;
        private decimal _akvk_multiplikator;
        private bool _akvk_zugabe;
        private short _akvk_editor;
        private DateTime _akvk_editdat;
        private DateTime? _akvk_deldat;
        private short? _akvk_deleditor;

        /// <summary>
        /// 
        ///({Mandant} 
        ///{akvk_mandant})
        /// </summary>
        public byte Mandant {
            // Alias for akvk_mandant; writes go through that property, so CheckPropertyChanged
            // receives the column name akvk_mandant, not Mandant.
            get { return akvk_mandant; } 
            set { akvk_mandant = value; }
        }
        /// <summary>
        /// 
        ///({Mandant} 
        ///{akvk_mandant})
        /// </summary>
        public byte akvk_mandant
        {
            get { return _akvk_mandant;}
            // Passes the column name, the field and the new value by reference to
            // CheckPropertyChanged. The setter itself never writes the field, so the update
            // happens, if at all, inside that call; every setter below follows this pattern with
            // its own column name.
            set { CheckPropertyChanged("akvk_mandant", ref _akvk_mandant, ref value);}
        }
        /// <summary>
        /// {akvk_key_akvk}
        /// </summary>
        public int akvk_key_akvk
        {
            get { return _akvk_key_akvk;}
            set { CheckPropertyChanged("akvk_key_akvk", ref _akvk_key_akvk, ref value);}
        }
        /// <summary>
        /// {akvk_key_lief}
        /// </summary>
        public int akvk_key_lief
        {
            get { return _akvk_key_lief;}
            set { CheckPropertyChanged("akvk_key_lief", ref _akvk_key_lief, ref value);}
        }
        /// <summary>
        /// {akvk_warengrp}
        /// </summary>
        [StringLaenge(1)]
        public string akvk_warengrp
        {
            // Carries StringLaenge(1); the setter itself neither trims nor checks the length.
            get { return _akvk_warengrp;}
            set { CheckPropertyChanged("akvk_warengrp", ref _akvk_warengrp, ref value);}
        }
        /// <summary>
        /// {akvk_bis_ek}
        /// </summary>
        public decimal akvk_bis_ek
        {
            get { return _akvk_bis_ek;}
            set { CheckPropertyChanged("akvk_bis_ek", ref _akvk_bis_ek, ref value);}
        }
        /// <summary>
        /// {akvk_kalkulation}
        /// </summary>
        public decimal akvk_kalkulation
        {
            get { return _akvk_kalkulation;}
            set { CheckPropertyChanged("akvk_kalkulation", ref _akvk_kalkulation, ref value);}
        }
        /// <summary>
        /// {akvk_multiplikator}
        /// </summary>
        public decimal akvk_multiplikator
        {
            get { return _akvk_multiplikator;}
            set { CheckPropertyChanged("akvk_multiplikator", ref _akvk_multiplikator, ref value);}
        }
        /// <summary>
        /// {akvk_zugabe}
        /// </summary>
        public bool akvk_zugabe
        {
            get { return _akvk_zugabe;}
            set { CheckPropertyChanged("akvk_zugabe", ref _akvk_zugabe, ref value);}
        }
        /// <summary>
        /// {akvk_editor}
        /// </summary>
        public short akvk_editor
        {
            get { return _akvk_editor;}
            set { CheckPropertyChanged("akvk_editor", ref _akvk_editor, ref value);}
        }
        /// <summary>
        /// {akvk_editdat}
        /// </summary>
        public DateTime akvk_editdat
        {
            get { return _akvk_editdat;}
            set { CheckPropertyChanged("akvk_editdat", ref _akvk_editdat, ref value);}
        }
        /// <summary>
        /// {akvk_deldat}
        /// </summary>
        public DateTime? akvk_deldat
        {
            get { return _akvk_deldat;}
            set { CheckPropertyChanged("akvk_deldat", ref _akvk_deldat, ref value);}
        }
        /// <summary>
        /// {akvk_deleditor}
        /// </summary>
        public short? akvk_deleditor
        {
            get { return _akvk_deleditor;}
            set { CheckPropertyChanged("akvk_deleditor", ref _akvk_deleditor, ref value);}
        }
		#endregion // Datenbankspalten
        }
}
