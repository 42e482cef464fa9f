using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using ElvoNex;
using ElvoNex.Backend;
using ElvoNex.Backend.Sys;
using GlobaleDefinitionen.Interfaces;

// ReSharper disable once CheckNamespace
// ReSharper disable ImpureMethodCallOnReadonlyValueField
// ReSharper disable CompareOfFloatsByEqualityOperator
namespace GlobaleDefinitionen {
    /// <summary>
    /// Die Klasse für die Tabelle <see cref="Bran"/>
    /// </summary>
    public class Bran : AbbildungBasis, IEquatable<Bran>, IAbbildung {

        /// <summary>
        /// Industry record keyed only by bran_branche; bran_zisgrp is compared but is not part of
        /// the key.
        /// </summary>
        private byte _bran_mandant;
        private string _bran_branche;
        private string _bran_bez;
        private string _bran_zisgrp;
        private short _bran_editor;
        private DateTime _bran_editdat;

        /// <inheritdoc />
        [IgnoreDataMember]
        // ReSharper disable once RedundantOverriddenMember
        public override IComparable Kennzeichen => bran_branche;

        /// <inheritdoc />
        [IgnoreDataMember]
        // ReSharper disable once RedundantOverriddenMember
        public override object Schluessel => bran_branche;

        /// <inheritdoc />
        [IgnoreDataMember]
        public override string Bezeichnung => bran_bez;

        /// <summary>
        /// False while bran_branche is null; otherwise always true, since
        /// the field is declared as string.
        /// </summary>
        [IgnoreDataMember] public bool IstString => bran_branche?.GetType() == typeof(string);

        /// <summary>
        /// Same value as Kennzeichen, typed as string for callers that need text.
        /// </summary>
        [IgnoreDataMember] public string KennzeichenStr => bran_branche;

        /// <summary>
        /// Convert.ToInt32 returns 0 for null and throws FormatException for non-numeric codes, for
        /// example "A1".
        /// </summary>
        [IgnoreDataMember] public int KennzeichenInt => Convert.ToInt32(bran_branche);

        /// <summary>
        /// Text for logs and debugging; a null code or name prints as empty.
        /// </summary>
        public override string ToString() => string.Format("Kennz {0}, Bez {1}", bran_branche, bran_bez);

        /// <inheritdoc />
        public bool Equals(Bran other) => !ReferenceEquals(null, other) && (ReferenceEquals(this, other) || (
            _bran_mandant == other._bran_mandant &&
            string.Equals(_bran_branche, other._bran_branche) &&
            string.Equals(_bran_bez, other._bran_bez) &&
            string.Equals(_bran_zisgrp, other._bran_zisgrp) &&
            _bran_editor == other._bran_editor &&
            _bran_editdat.Equals(other._bran_editdat)));

        /// <summary>
        /// Standardmethode
        /// </summary>
        /// <param name="obj">andere Instanz</param>
        /// <returns>true wennn gleich</returns>
        public override bool Equals(object obj) => !ReferenceEquals(null, obj) && (ReferenceEquals(this, obj) || obj.GetType() == GetType() && Equals((Bran)obj));

        /// <summary>
        /// Standardmethode
        /// </summary>
        /// <returns>Hashcode</returns>
        public override int GetHashCode() {
            // Overflow is intended; the fields match those in Equals so equal records hash alike.
            unchecked {
                // Strings that are null contribute 0; null and empty text still hash differently.
                var hashCode = _bran_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ (_bran_branche != null ? _bran_branche.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bran_bez != null ? _bran_bez.GetHashCode() : 0);
                // Included to match Equals; two rows with the same code but different groups are
                // unequal.
                hashCode = (hashCode * 397) ^ (_bran_zisgrp != null ? _bran_zisgrp.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _bran_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _bran_editdat.GetHashCode();
                return hashCode;
            }
        }

        /// <inheritdoc />
        public static bool operator ==(Bran left, Bran right) => Equals(left, right);

        /// <inheritdoc />
        public static bool operator !=(Bran left, Bran right) => !Equals(left, right);

        /// <inheritdoc />
        protected override Dictionary<string, object> _ErmittleID() => ErzeugeID(
            "bran_branche", bran_branche);

        /// <summary>
        /// Column bran_mandant
        /// </summary>
        public byte Mandant { get => bran_mandant; set => bran_mandant = value; }

        /// <summary>
        /// Column bran_mandant
        /// </summary>
        public byte bran_mandant {
            get => _bran_mandant;
            set => CheckPropertyChanged(nameof(bran_mandant), ref _bran_mandant, ref value);
        }

        /// <summary>
        /// Column bran_branche
        /// </summary>
        [StringLaenge(3)]
        public string bran_branche {
            // Key column of at most three characters; it also feeds KennzeichenInt, so non-digit
            // values break that conversion.
            get => _bran_branche;
            set => CheckPropertyChanged(nameof(bran_branche), ref _bran_branche, ref value);
        }

        /// <summary>
        /// Column bran_bez
        /// </summary>
        [StringLaenge(25)]
        public string bran_bez {
            get => _bran_bez;
            set => CheckPropertyChanged(nameof(bran_bez), ref _bran_bez, ref value);
        }

        /// <summary>
        /// Column bran_zisgrp
        /// </summary>
        [StringLaenge(3)]
        public string bran_zisgrp {
            get => _bran_zisgrp;
            set => CheckPropertyChanged(nameof(bran_zisgrp), ref _bran_zisgrp, ref value);
        }

        /// <summary>
        /// Column bran_editor
        /// </summary>
        public short bran_editor {
            get => _bran_editor;
            set => CheckPropertyChanged(nameof(bran_editor), ref _bran_editor, ref value);
        }

        /// <summary>
        /// Column bran_editdat
        /// </summary>
        public DateTime bran_editdat {
            get => _bran_editdat;
            set => CheckPropertyChanged(nameof(bran_editdat), ref _bran_editdat, ref value);
        }

        /// <summary>
        /// <see cref="IDataErrorInfo"/>
        /// </summary>
        public string Error => ErmittleFehlermeldung(string.Empty, _Pruefung, this);

        /// <summary>
        /// <see cref="IDataErrorInfo"/>
        /// </summary>
        /// <param name="columnName">Feldname</param>
        /// <returns>Fehlertext oder null</returns>
        public string this[string columnName] => ErmittleFehlermeldung(columnName, _Pruefung, this);

        /// <summary>
        /// Das statische Prüfungsobjekt
        /// </summary>
        private static readonly IPruefung _Pruefung = new BranPruefung();

    }
}
