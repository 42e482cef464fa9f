/*
 * Holds one row of the erle table as a bindable record. Each erle_ setter passes its column name
 * to the base's CheckPropertyChanged, and Mandant is a second way in to erle_mandant. The code in
 * erle_erlebnis serves as Kennzeichen, as Schluessel and as the only column of the ID that
 * _ErmittleID builds, while erle_bez is the Bezeichnung. Equality and hashing cover all six
 * fields, the edit stamp included. Error and the column indexer get their messages from one
 * ErlePruefung shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public class Erle : AbbildungBasis, IEquatable<Erle>, IAbbildung
    {
        private byte _erle_mandant;
        private string _erle_erlebnis;
        private string _erle_bez;
        private string _erle_zisgrp;
        private short _erle_editor;
        private DateTime _erle_editdat;

        [IgnoreDataMember]
        public override IComparable Kennzeichen { get { return erle_erlebnis; } }

        [IgnoreDataMember]
        public string KennzeichenStr { get { return erle_erlebnis; } }

        [IgnoreDataMember]
        public int KennzeichenInt { get { return Convert.ToInt32(erle_erlebnis); } }

        [IgnoreDataMember]
        public bool IstString
        {
            // False while erle_erlebnis is still null; otherwise always
            // true because the field is declared string.
            get { return erle_erlebnis?.GetType() == typeof (string); }
        }

        [IgnoreDataMember]
        public override Object Schluessel
        {
            get { return erle_erlebnis; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return erle_bez; }
        }

        public override string ToString()
        {
            return string.Format("Kennz {0}, Bez {1}", erle_erlebnis, erle_bez);
        }

        /// <summary>
        /// Compares field by field. Because erle_editor and erle_editdat take part, two records
        /// with the same mandant, code and texts but different edit stamps are not equal.
        /// </summary>
        public bool Equals(Erle other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return _erle_mandant == other._erle_mandant && string.Equals(_erle_erlebnis, other._erle_erlebnis) &&
                   string.Equals(_erle_bez, other._erle_bez) && string.Equals(_erle_zisgrp, other._erle_zisgrp) &&
                   _erle_editor == other._erle_editor && _erle_editdat.Equals(other._erle_editdat);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Needs an exact type match, so an instance of a derived type never equals an Erle,
            // even when every field matches.
            if (obj.GetType() != GetType()) return false;
            return Equals((Erle) obj);
        }

        /// <summary>
        /// Uses exactly the fields that Equals compares, so equal records always hash alike. Each
        /// step multiplies by 397 and XORs in the next field's hash, and a null string adds 0.
        /// Inside unchecked the product wraps on overflow instead of throwing.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = _erle_mandant.GetHashCode();
                hashCode = (hashCode*397) ^ (_erle_erlebnis != null ? _erle_erlebnis.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_erle_bez != null ? _erle_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_erle_zisgrp != null ? _erle_zisgrp.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_erle_editor.GetHashCode());
                hashCode = (hashCode*397) ^ _erle_editdat.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(Erle left, Erle right)
        {
            // The static object.Equals returns true for two nulls and false when only one side is
            // null. Otherwise it calls the Equals(object) override.
            return Equals(left, right);
        }

        public static bool operator !=(Erle left, Erle right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Only the code goes into the ID, so mandant, text and edit stamp don't change it, even
        /// though Equals compares them.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID("erle_erlebnis", erle_erlebnis);
        }

        /// <summary>
        /// One checker instance serves every Erle; Error and the indexer pass it along with the
        /// current object.
        /// </summary>
        private static readonly IPruefung _Pruefung = new ErlePruefung();

        /// <summary>
        /// Delegates to erle_mandant, so a set through Mandant takes the same change path as a
        /// direct column set.
        /// </summary>
        public byte Mandant
        {
            get { return erle_mandant; }
            set { erle_mandant = value; }
        }

        public byte erle_mandant
        {
            get { return _erle_mandant; }

            set { CheckPropertyChanged("erle_mandant", ref _erle_mandant, ref value); }
        }

        [StringLaenge(3)]
        public string erle_erlebnis
        {
            get { return _erle_erlebnis; }
            set { CheckPropertyChanged("erle_erlebnis", ref _erle_erlebnis, ref value); }
        }

        [StringLaenge(25)]
        public string erle_bez
        {
            get { return _erle_bez; }
            set { CheckPropertyChanged("erle_bez", ref _erle_bez, ref value); }
        }

        [StringLaenge(3)]
        public string erle_zisgrp
        {
            get { return _erle_zisgrp; }
            set { CheckPropertyChanged("erle_zisgrp", ref _erle_zisgrp, ref value); }
        }

        public short erle_editor
        {
            get { return _erle_editor; }
            set { CheckPropertyChanged("erle_editor", ref _erle_editor, ref value); }
        }

        public DateTime erle_editdat
        {
            get { return _erle_editdat; }
            set { CheckPropertyChanged("erle_editdat", ref _erle_editdat, ref value); }
        }

        /// <summary>
        /// Passes string.Empty where the indexer passes the requested column name; both use the
        /// shared checker.
        /// </summary>
        public string Error { get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); } }
        public string this[string columnName] { get { return ErmittleFehlermeldung(columnName, _Pruefung, this); } }
    }
}
