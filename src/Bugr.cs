/*
 * Holds one row identified by the string code bugr_grund, with a description and edit metadata,
 * each column in a backing field set through CheckPropertyChanged. That code serves as Kennzeichen
 * and Schluessel and is the single _ErmittleID entry. Equals(Bugr) and GetHashCode use the same
 * five fields in declaration order, starting with the code rather than the mandant byte. The ==
 * and != operators go through static object.Equals, which deals with null operands first. A static
 * BugrPruefung instance performs validation for Error and the indexer.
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
    /// Die Klasse für die Tabelle <see cref="Bugr"/>
    /// </summary>
    public class Bugr : AbbildungBasis, IEquatable<Bugr>, IAbbildung {

        /// <summary>
        /// Declared first, so it is also the first field compared in Equals and the seed of the
        /// hash.
        /// </summary>
        private string _bugr_grund;
        /// <summary>
        /// Backing fields for the remaining columns; all take part in equality and hashing.
        /// </summary>
        private byte _bugr_mandant;
        private string _bugr_bez;
        private short _bugr_editor;
        /// <summary>
        /// Non-nullable, so an unset edit date is DateTime.MinValue and still counts in equality.
        /// </summary>
        private DateTime _bugr_editdat;

        /// <inheritdoc />
        [IgnoreDataMember]
        // ReSharper disable once RedundantOverriddenMember
        public override IComparable Kennzeichen => bugr_grund;

        /// <inheritdoc />
        [IgnoreDataMember]
        // ReSharper disable once RedundantOverriddenMember
        public override object Schluessel => bugr_grund;

        /// <inheritdoc />
        [IgnoreDataMember]
        public override string Bezeichnung => bugr_bez;

        /// <summary>
        /// Null fields format as empty text; code "G1" with description "Test" gives "Kennz G1, Bez
        /// Test".
        /// </summary>
        public override string ToString() => string.Format("Kennz {0}, Bez {1}", bugr_grund, bugr_bez);

        /// <inheritdoc />
        public bool Equals(Bugr other) => !ReferenceEquals(null, other) && (ReferenceEquals(this, other) || (
            string.Equals(_bugr_grund, other._bugr_grund) &&
            _bugr_mandant == other._bugr_mandant &&
            string.Equals(_bugr_bez, other._bugr_bez) &&
            _bugr_editor == other._bugr_editor &&
            _bugr_editdat.Equals(other._bugr_editdat)));

        /// <summary>
        /// Standardmethode
        /// </summary>
        /// <param name="obj">andere Instanz</param>
        /// <returns>true wennn gleich</returns>
        public override bool Equals(object obj) => !ReferenceEquals(null, obj) && (ReferenceEquals(this, obj) || obj.GetType() == GetType() && Equals((Bugr)obj));

        /// <summary>
        /// Standardmethode
        /// </summary>
        /// <returns>Hashcode</returns>
        public override int GetHashCode() {
            // unchecked lets the multiply by 397 wrap instead of throwing under checked
            // compilation.
            unchecked {
                // The seed is the code's string hash, or 0 when the code is null.
                var hashCode = _bugr_grund != null ? _bugr_grund.GetHashCode() : 0;
                // The byte comes next; from here each step multiplies by 397 and XORs in the
                // following field.
                hashCode = (hashCode * 397) ^ _bugr_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ (_bugr_bez != null ? _bugr_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _bugr_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _bugr_editdat.GetHashCode();
                // Hashes the same five fields that Equals(Bugr) compares, so equal instances hash
                // alike.
                return hashCode;
            }
        }

        /// <inheritdoc />
        public static bool operator ==(Bugr left, Bugr right) => Equals(left, right);

        /// <inheritdoc />
        public static bool operator !=(Bugr left, Bugr right) => !Equals(left, right);

        /// <inheritdoc />
        protected override Dictionary<string, object> _ErmittleID() => ErzeugeID(
            "bugr_grund", bugr_grund);

        /// <summary>
        /// Column bugr_mandant
        /// </summary>
        public byte Mandant { get => bugr_mandant; set => bugr_mandant = value; }

        /// <summary>
        /// Column bugr_grund
        /// </summary>
        [StringLaenge(3)]
        public string bugr_grund {
            get => _bugr_grund;
            // Setting a new code changes Kennzeichen, Schluessel and the _ErmittleID value
            // together.
            set => CheckPropertyChanged(nameof(bugr_grund), ref _bugr_grund, ref value);
        }

        /// <summary>
        /// Column bugr_mandant
        /// </summary>
        public byte bugr_mandant {
            get => _bugr_mandant;
            // Column setters pass their field and the new value by reference to
            // CheckPropertyChanged with nameof of the property, so a rename also renames the
            // change name they report.
            set => CheckPropertyChanged(nameof(bugr_mandant), ref _bugr_mandant, ref value);
        }

        /// <summary>
        /// Column bugr_bez
        /// </summary>
        [StringLaenge(25)]
        public string bugr_bez {
            get => _bugr_bez;
            set => CheckPropertyChanged(nameof(bugr_bez), ref _bugr_bez, ref value);
        }

        /// <summary>
        /// Column bugr_editor
        /// </summary>
        public short bugr_editor {
            get => _bugr_editor;
            set => CheckPropertyChanged(nameof(bugr_editor), ref _bugr_editor, ref value);
        }

        /// <summary>
        /// Column bugr_editdat
        /// </summary>
        public DateTime bugr_editdat {
            get => _bugr_editdat;
            set => CheckPropertyChanged(nameof(bugr_editdat), ref _bugr_editdat, ref value);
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
        private static readonly IPruefung _Pruefung = new BugrPruefung();

    }
}
