/*
 * Holds one row with a property code, a description and edit metadata, each column in a backing
 * field set through CheckPropertyChanged. The code column beig_eigenschaft serves as Kennzeichen
 * and Schluessel and is the only entry _ErmittleID reports. Equals(Beig) and GetHashCode cover the
 * same five fields, and the == and != operators go through the static object.Equals, which handles
 * null operands before calling the override. Bezeichnung returns beig_bez as is and can be null.
 * Validation runs through one static BeigPruefung instance shared by Error and the indexer.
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
    /// Die Klasse für die Tabelle <see cref="Beig"/>
    /// </summary>
    public class Beig : AbbildungBasis, IEquatable<Beig>, IAbbildung {

        /// <summary>
        /// Backing fields for the five columns; all of them take part in Equals and GetHashCode.
        /// </summary>
        private byte _beig_mandant;
        /// <summary>
        /// The identifying code; when it is null, Kennzeichen, Schluessel and the ID value are null
        /// as well.
        /// </summary>
        private string _beig_eigenschaft;
        private string _beig_bez;
        private short _beig_editor;
        /// <summary>
        /// Non-nullable, so an unset date is DateTime.MinValue and still counts in equality.
        /// </summary>
        private DateTime _beig_editdat;

        /// <inheritdoc />
        [IgnoreDataMember]
        // ReSharper disable once RedundantOverriddenMember
        public override IComparable Kennzeichen => beig_eigenschaft;

        /// <inheritdoc />
        [IgnoreDataMember]
        // ReSharper disable once RedundantOverriddenMember
        public override object Schluessel => beig_eigenschaft;

        /// <inheritdoc />
        [IgnoreDataMember]
        public override string Bezeichnung => beig_bez;

        /// <summary>
        /// Null fields format as empty text, so code "X1" with no description gives "Kennz X1, Bez
        /// ".
        /// </summary>
        public override string ToString() => string.Format("Kennz {0}, Bez {1}", beig_eigenschaft, beig_bez);

        /// <inheritdoc />
        public bool Equals(Beig other) => !ReferenceEquals(null, other) && (ReferenceEquals(this, other) || (
            _beig_mandant == other._beig_mandant &&
            string.Equals(_beig_eigenschaft, other._beig_eigenschaft) &&
            string.Equals(_beig_bez, other._beig_bez) &&
            _beig_editor == other._beig_editor &&
            _beig_editdat.Equals(other._beig_editdat)));

        /// <summary>
        /// Standardmethode
        /// </summary>
        /// <param name="obj">andere Instanz</param>
        /// <returns>true wennn gleich</returns>
        public override bool Equals(object obj) => !ReferenceEquals(null, obj) && (ReferenceEquals(this, obj) || obj.GetType() == GetType() && Equals((Beig)obj));

        /// <summary>
        /// Standardmethode
        /// </summary>
        /// <returns>Hashcode</returns>
        public override int GetHashCode() {
            // unchecked lets the multiply by 397 wrap instead of throwing under checked
            // compilation.
            unchecked {
                // Seeds with the byte value, so mandant 2 gives 2; each later step multiplies by
                // 397 and XORs in the next field.
                var hashCode = _beig_mandant.GetHashCode();
                // Null strings contribute 0 instead of throwing.
                hashCode = (hashCode * 397) ^ (_beig_eigenschaft != null ? _beig_eigenschaft.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_beig_bez != null ? _beig_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _beig_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _beig_editdat.GetHashCode();
                // Hashes the same five fields that Equals(Beig) compares, so equal instances hash
                // alike.
                return hashCode;
            }
        }

        /// <inheritdoc />
        public static bool operator ==(Beig left, Beig right) => Equals(left, right);

        /// <inheritdoc />
        public static bool operator !=(Beig left, Beig right) => !Equals(left, right);

        /// <inheritdoc />
        protected override Dictionary<string, object> _ErmittleID() => ErzeugeID(
            "beig_eigenschaft", beig_eigenschaft);

        /// <summary>
        /// Column beig_mandant
        /// </summary>
        public byte Mandant { get => beig_mandant; set => beig_mandant = value; }

        /// <summary>
        /// Column beig_mandant
        /// </summary>
        public byte beig_mandant {
            get => _beig_mandant;
            // Each column setter hands its field and the new value by reference to
            // CheckPropertyChanged with nameof of the property.
            set => CheckPropertyChanged(nameof(beig_mandant), ref _beig_mandant, ref value);
        }

        /// <summary>
        /// Column beig_eigenschaft
        /// </summary>
        [StringLaenge(3)]
        public string beig_eigenschaft {
            get => _beig_eigenschaft;
            // Writing a new code changes Kennzeichen, Schluessel and the ID reported by
            // _ErmittleID together.
            set => CheckPropertyChanged(nameof(beig_eigenschaft), ref _beig_eigenschaft, ref value);
        }

        /// <summary>
        /// Column beig_bez
        /// </summary>
        [StringLaenge(25)]
        public string beig_bez {
            get => _beig_bez;
            set => CheckPropertyChanged(nameof(beig_bez), ref _beig_bez, ref value);
        }

        /// <summary>
        /// Column beig_editor
        /// </summary>
        public short beig_editor {
            get => _beig_editor;
            set => CheckPropertyChanged(nameof(beig_editor), ref _beig_editor, ref value);
        }

        /// <summary>
        /// Column beig_editdat
        /// </summary>
        public DateTime beig_editdat {
            get => _beig_editdat;
            set => CheckPropertyChanged(nameof(beig_editdat), ref _beig_editdat, ref value);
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
        private static readonly IPruefung _Pruefung = new BeigPruefung();

    }
}
