/*
 * Holds one row of the farb table as a bindable record. Each farb_ setter passes its column name
 * to the base's CheckPropertyChanged, and Mandant reaches farb_mandant through the same path. The
 * farb_farbe code is the Kennzeichen, the Schluessel and the only ID column, and farb_bez is the
 * Bezeichnung. Equality and hashing compare all six fields, the edit stamp included. Error and the
 * column indexer get their messages from one FarbPruefung shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public class Farb : AbbildungBasis, IEquatable<Farb>, IAbbildung
    {
        private byte _farb_mandant;
        private string _farb_farbe;
        private string _farb_bez;
        private string _farb_zisgrp;
        private short _farb_editor;
        private DateTime _farb_editdat;

        [IgnoreDataMember]
        public override IComparable Kennzeichen { get { return farb_farbe; } }

        [IgnoreDataMember]
        public string KennzeichenStr { get { return farb_farbe; } }

        /// <summary>
        /// Convert.ToInt32 yields 0 for a null code and 7 for "007". A code with any character that
        /// isn't a digit throws FormatException.
        /// </summary>
        [IgnoreDataMember]
        public int KennzeichenInt { get { return Convert.ToInt32(farb_farbe); } }

        [IgnoreDataMember]
        public bool IstString
        {
            // False for a null code; for any set code the result is always true.
            get { return farb_farbe?.GetType() == typeof (string); }
        }

        [IgnoreDataMember]
        public override Object Schluessel
        {
            get { return farb_farbe; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return farb_bez; }
        }

        public override string ToString()
        {
            return string.Format("Kennz {0}, Bez {1}", farb_farbe, farb_bez );
        }

        /// <summary>
        /// Compares value by value. Records that differ only in farb_editor or farb_editdat count
        /// as different.
        /// </summary>
        public bool Equals(Farb other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return _farb_mandant == other._farb_mandant && string.Equals(_farb_farbe, other._farb_farbe) && string.Equals(_farb_bez, other._farb_bez) && string.Equals(_farb_zisgrp, other._farb_zisgrp) && _farb_editor == other._farb_editor && _farb_editdat.Equals(other._farb_editdat);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Compares exact runtime types, so a derived instance never equals a plain Farb.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((Farb)obj);
        }

        /// <summary>
        /// Hashes the same six fields that Equals compares, so equal records share a hash. Each
        /// step multiplies by 397 and XORs in the next field, a null string counts as 0, and
        /// unchecked lets the product wrap.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = _farb_mandant.GetHashCode();
                hashCode = (hashCode*397) ^ (_farb_farbe != null ? _farb_farbe.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_farb_bez != null ? _farb_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_farb_zisgrp != null ? _farb_zisgrp.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _farb_editor.GetHashCode();
                hashCode = (hashCode*397) ^ _farb_editdat.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// object.Equals treats two nulls as equal and one null as unequal, and otherwise calls the
        /// Equals(object) override.
        /// </summary>
        public static bool operator ==(Farb left, Farb right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Farb left, Farb right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// The ID is built from the code alone. Two rows with the same farb_farbe but different
        /// texts share an ID yet are not Equal.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID(
                "farb_farbe", farb_farbe);
        }

        /// <summary>
        /// One static checker is shared by every Farb.
        /// </summary>
        private static readonly IPruefung _Pruefung = new FarbPruefung();

        /// <summary>
        /// Goes through farb_mandant, so a change made here takes the same path as a direct column
        /// set.
        /// </summary>
        public byte Mandant
        {
            get { return farb_mandant; }
            set { farb_mandant = value; }
        }

        public byte farb_mandant
        {
            get { return _farb_mandant; }

            set { CheckPropertyChanged("farb_mandant", ref _farb_mandant, ref value); }
        }

        [StringLaenge(3)]
        public string farb_farbe
        {
            get { return _farb_farbe; }
            set { CheckPropertyChanged("farb_farbe", ref _farb_farbe, ref value); }
        }

        [StringLaenge(25)]
        public string farb_bez
        {
            get { return _farb_bez; }
            set { CheckPropertyChanged("farb_bez", ref _farb_bez, ref value); }
        }

        [StringLaenge(3)]
        public string farb_zisgrp
        {
            get { return _farb_zisgrp; }
            set { CheckPropertyChanged("farb_zisgrp", ref _farb_zisgrp, ref value); }
        }

        public short farb_editor
        {
            get { return _farb_editor; }
            set { CheckPropertyChanged("farb_editor", ref _farb_editor, ref value); }
        }

        public DateTime farb_editdat
        {
            get { return _farb_editdat; }
            set { CheckPropertyChanged("farb_editdat", ref _farb_editdat, ref value); }
        }

        /// <summary>
        /// Passes string.Empty as the column, while the indexer passes the named column; both use
        /// the shared checker.
        /// </summary>
        public string Error { get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); } }
        public string this[string columnName] { get { return ErmittleFehlermeldung(columnName, _Pruefung, this); } }
    }
}
