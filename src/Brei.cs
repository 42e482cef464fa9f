/*
 * Holds one row with a numeric key, a short code, a description and edit metadata, each column in
 * a backing field written through CheckPropertyChanged. The integer brei_key_brei is the
 * Schluessel and the only ID entry. The string code brei_brei serves as Kennzeichen and, joined to
 * the description by a space, as Anzeigetext. Equals(Brei) and GetHashCode cover all six column
 * fields, and == and != route through static object.Equals, which handles nulls first. Validation
 * goes to one static BreiPruefung instance through Error and the indexer.
 */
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
    /// Die Klasse für die Tabelle <see cref="Brei"/>
    /// </summary>
    public class Brei : AbbildungBasis, IEquatable<Brei>, IAbbildung {

        /// <summary>
        /// Six column backing fields, all compared in Equals(Brei) and hashed in GetHashCode.
        /// </summary>
        private byte _brei_mandant;
        /// <summary>
        /// Numeric identity; _ErmittleID tells two rows apart only by this value, even when their
        /// codes match.
        /// </summary>
        private int _brei_key_brei;
        /// <summary>
        /// Code used for Kennzeichen and display text but not part of the ID.
        /// </summary>
        private string _brei_brei;
        private string _brei_bez;
        private short _brei_editor;
        private DateTime _brei_editdat;

        /// <inheritdoc />
        [IgnoreDataMember]
        // ReSharper disable once RedundantOverriddenMember
        public override IComparable Kennzeichen => brei_brei;

        /// <inheritdoc />
        [IgnoreDataMember]
        // ReSharper disable once RedundantOverriddenMember
        public override object Schluessel => brei_key_brei;

        /// <inheritdoc />
        [IgnoreDataMember]
        public override string Bezeichnung => _brei_bez;

        /// <inheritdoc />
        [IgnoreDataMember]
        public override string Anzeigetext => brei_brei + " " + brei_bez;

        /// <summary>
        /// Example: key 7, code "AB" and description "Test" format as "KeyBrei 7, Kennz AB, Bez
        /// Test"; null strings appear as empty text.
        /// </summary>
        public override string ToString() => string.Format("KeyBrei {0}, Kennz {1}, Bez {2}", brei_key_brei, brei_brei, brei_bez);

        /// <inheritdoc />
        public bool Equals(Brei other) => !ReferenceEquals(null, other) && (ReferenceEquals(this, other) || (
            _brei_mandant == other._brei_mandant &&
            _brei_key_brei == other._brei_key_brei &&
            string.Equals(_brei_brei, other._brei_brei) &&
            string.Equals(_brei_bez, other._brei_bez) &&
            _brei_editor == other._brei_editor &&
            _brei_editdat.Equals(other._brei_editdat)));

        /// <summary>
        /// Standardmethode
        /// </summary>
        /// <param name="obj">andere Instanz</param>
        /// <returns>true wennn gleich</returns>
        public override bool Equals(object obj) => !ReferenceEquals(null, obj) && (ReferenceEquals(this, obj) || obj.GetType() == GetType() && Equals((Brei)obj));

        /// <summary>
        /// Standardmethode
        /// </summary>
        /// <returns>Hashcode</returns>
        public override int GetHashCode() {
            // unchecked lets the repeated multiply by 397 wrap on overflow instead of throwing.
            unchecked {
                var hashCode = _brei_mandant.GetHashCode();
                // The int key is mixed in as is, since an int hashes to itself: mandant 1 and key
                // 7 give 1*397 XOR 7 = 394.
                hashCode = (hashCode * 397) ^ _brei_key_brei;
                // Null strings contribute 0 instead of throwing.
                hashCode = (hashCode * 397) ^ (_brei_brei != null ? _brei_brei.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_brei_bez != null ? _brei_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _brei_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _brei_editdat.GetHashCode();
                // Covers exactly the fields Equals(Brei) compares, so equal instances hash alike.
                return hashCode;
            }
        }

        /// <inheritdoc />
        public static bool operator ==(Brei left, Brei right) => Equals(left, right);

        /// <inheritdoc />
        public static bool operator !=(Brei left, Brei right) => !Equals(left, right);

        /// <inheritdoc />
        protected override Dictionary<string, object> _ErmittleID() => ErzeugeID(
            "brei_key_brei", brei_key_brei);

        /// <summary>
        /// Column brei_mandant
        /// </summary>
        public byte Mandant { get => brei_mandant; set => brei_mandant = value; }

        /// <summary>
        /// Column brei_mandant
        /// </summary>
        public byte brei_mandant {
            get => _brei_mandant;
            // Column setters pass their field and the new value by reference to
            // CheckPropertyChanged with nameof of the property.
            set => CheckPropertyChanged(nameof(brei_mandant), ref _brei_mandant, ref value);
        }

        /// <summary>
        /// Column brei_key_brei
        /// </summary>
        public int brei_key_brei {
            get => _brei_key_brei;
            // Changing this changes both Schluessel and the value _ErmittleID reports.
            set => CheckPropertyChanged(nameof(brei_key_brei), ref _brei_key_brei, ref value);
        }

        /// <summary>
        /// Column brei_brei
        /// </summary>
        [StringLaenge(6)]
        public string brei_brei {
            get => _brei_brei;
            // Changing the code changes Kennzeichen and Anzeigetext but leaves the ID as it is.
            set => CheckPropertyChanged(nameof(brei_brei), ref _brei_brei, ref value);
        }

        /// <summary>
        /// Column brei_bez
        /// </summary>
        [StringLaenge(50)]
        public string brei_bez {
            get => _brei_bez;
            set => CheckPropertyChanged(nameof(brei_bez), ref _brei_bez, ref value);
        }

        /// <summary>
        /// Column brei_editor
        /// </summary>
        public short brei_editor {
            get => _brei_editor;
            set => CheckPropertyChanged(nameof(brei_editor), ref _brei_editor, ref value);
        }

        /// <summary>
        /// Column brei_editdat
        /// </summary>
        public DateTime brei_editdat {
            get => _brei_editdat;
            set => CheckPropertyChanged(nameof(brei_editdat), ref _brei_editdat, ref value);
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
        private static readonly IPruefung _Pruefung = new BreiPruefung();

    }
}
