using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

using Enums = ElvoNex.GlobaleDefinitionen.Enums;
using Vorgaben = ElvoNex.GlobaleDefinitionen.Vorgaben;
using ElvoNex.GlobaleDefinitionen;
using ElvoNex.Tools.BasisEnthalten;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Klasse <c>Risi</c> bildet die Datenbanktabelle <b>RISI</b> auf die gleichnamige Klasse ab.
    /// <see cref="KennzeichenStr"/>, <see cref="KennzeichenInt"/> und <see cref="IstString"/> sind nicht in der Datenbank verankert.
    /// </summary>
    public class Risi : AbbildungBasis, IEquatable<Risi>, IAbbildung
    {
        /// <summary>
        /// One checker instance is shared by every Risi.
        /// </summary>
        private static readonly IPruefung _Pruefung = new RisiPruefung();

        /// <summary>
        /// Überschreibt das Kennzeichen.
        /// </summary>
        [IgnoreDataMember()]
        public override IComparable Kennzeichen
        {
            get
            {
                return risi_risiko;
            }
        }

        /// <summary>
        /// Nicht in der Datenbank verankerte Eigenschaft.
        /// Gibt <see cref="Risi.risi_risiko"/> als String zurück.
        /// </summary>
        [IgnoreDataMember()]
        public string KennzeichenStr
        {
            // This returns the same string as Kennzeichen, without the IComparable wrapper.
            get
            {
                return risi_risiko;
            }
        }

        /// <summary>
        /// Nicht in der Datenbank verankerte Eigenschaft.
        /// Gibt <see cref="Risi.risi_risiko"/> als int zurück.
        /// </summary>
        [IgnoreDataMember()]
        public int KennzeichenInt
        {
            // Convert.ToInt32 on a string returns 0 for null and throws FormatException for
            // non-numeric text such as letter codes. For example "07" gives 7.
            get
            {
                return Convert.ToInt32(risi_risiko);
            }
        }

        /// <summary>
        /// Nicht in der Datenbank verankerte Eigenschaft.
        /// Gibt true zurück, falls <see cref="Risi.risi_risiko"/> vom Typ string ist.
        /// </summary>
        [IgnoreDataMember()]
        public bool IstString
        {
            // GetType is called only on a set value, so a null code returns false here
            // instead of throwing.
            get
            {
                return risi_risiko?.GetType() == typeof(string);
            }
        }

        /// <summary>
        /// Überschreibt den Schlüssel.
        /// </summary>
        [IgnoreDataMember()]
        public override object Schluessel
        {
            get
            {
                return risi_risiko;
            }
        }

        /// <summary>
        /// Überschreibt die Bezeichnung.
        /// </summary>
        [IgnoreDataMember()]
        public override string Bezeichnung
        {
            get
            {
                return risi_bez;
            }
        }

        /// <summary>
        /// Gibt die Instanz der Klasse als String zurück.
        /// </summary>
        /// <returns>
        /// Die Instanz als String, bestehend aus Kennzeichen und Bezeichnung.
        /// </returns>
        public override string ToString()
        {   
            return $"Kennz {risi_risiko}, Bez {risi_bez}";
        }

        #region implement interface IEquatable

        /// <inheritdoc />
        public bool Equals(Risi other)
        {
            // Equality covers mandant, code, label, editor and edit date, so the same code edited
            // at another time is a different value.
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return _risi_mandant == other._risi_mandant && string.Equals(_risi_risiko, other._risi_risiko) && string.Equals(_risi_bez, other._risi_bez) && _risi_editor == other._risi_editor && _risi_editdat.Equals(other._risi_editdat);
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact runtime type must match; a derived instance never equals a plain Risi.
            if (obj.GetType() != GetType()) return false;
            return Equals((Risi) obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // unchecked lets the 397 multiply chain wrap instead of throwing.
            unchecked
            {
                var hashCode = _risi_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ (_risi_risiko != null ? _risi_risiko.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_risi_bez != null ? _risi_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _risi_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _risi_editdat.GetHashCode();
                return hashCode;
            }
        }

        /// <inheritdoc />
        public static bool operator ==(Risi left, Risi right)
        {
            // object.Equals deals with nulls first: two nulls are equal, and null versus an
            // instance is false.
            return Equals(left, right);
        }

        /// <inheritdoc />
        public static bool operator !=(Risi left, Risi right)
        {
            return !Equals(left, right);
        }

        #endregion

        /// <inheritdoc />
        protected override Dictionary<string, object> _ErmittleID()
        {
            // The row identity is the two-character code only.
            return ErzeugeID(new object[]{ "risi_risiko", this.risi_risiko});
        }

        /// <inheritdoc />
        public byte Mandant
        {
            get
            {
                return risi_mandant;
            }
            set
            {
                this.risi_mandant = value; //durch set Event wird ChangeTracking gestartet
            }
        }

		private byte _risi_mandant;
        public byte risi_mandant
        {
            get { return _risi_mandant; }
            set { CheckPropertyChanged(nameof(risi_mandant), ref _risi_mandant, ref value); }
        }

		private string _risi_risiko;
        /// <summary>
        /// The declared length of 2 caps the code; the checker is expected to report longer values.
        /// </summary>
        [StringLaenge(2)]
        public string risi_risiko
        {
            get { return _risi_risiko; }
            set { CheckPropertyChanged(nameof(risi_risiko), ref _risi_risiko, ref value); }
        }

		private string _risi_bez;
        /// <summary>
        /// The label is capped at 25 characters.
        /// </summary>
        [StringLaenge(25)]
        public string risi_bez
        {
            get { return _risi_bez; }
            set { CheckPropertyChanged(nameof(risi_bez), ref _risi_bez, ref value); }
        }

		private short _risi_editor;
        public short risi_editor
        {
            get { return _risi_editor; }
            set { CheckPropertyChanged(nameof(risi_editor), ref _risi_editor, ref value); }
        }

		private DateTime _risi_editdat;
        public DateTime risi_editdat
        {
            get { return _risi_editdat; }
            set { CheckPropertyChanged(nameof(risi_editdat), ref _risi_editdat, ref value); }
        }

        #region IDataErrorInfo Support

        /// <inheritdoc />
        public string Error
        {
            get
            {
                return ErmittleFehlermeldung(string.Empty, _Pruefung, this);
            }
        }

        /// <inheritdoc />
        public string this[string columnName]
        {
            get
            {
                return ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }

        #endregion
    }
}
