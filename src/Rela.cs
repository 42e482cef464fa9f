using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Rechnungs-Laender-gruppe
    ///     - Mitglied in Funktionsgruppe RechnungFunktionen
    /// </summary>
    public class Rela : AbbildungBasis, IEquatable<Rela>, IAbbildung, IDataErrorInfo
    {
        /// <summary>
        /// Prüfmethoden
        /// </summary>
        private static readonly IPruefung _Pruefung = new RelaPruefung();

        /// <summary>
        /// Declared order differs from the other groups: editor comes before bez, and Equals and
        /// GetHashCode follow this order.
        /// </summary>
        private byte _rela_mandant;
        private string _rela_rela;
        private short _rela_editor;
        private string _rela_bez;
        private DateTime _rela_editdat;

        /// <summary>
        /// Kennzeichen
        /// </summary>
        [IgnoreDataMember]
        // ReSharper disable once RedundantOverridenMember
        public override IComparable Kennzeichen
        {
            get
            {
                // Kennzeichen, Schluessel and the key all return rela_rela; it may be null.
                return rela_rela;
            }
        }

        /// <summary>
        /// Schlüssel
        /// </summary>
        [IgnoreDataMember]
        // ReSharper disable once RedundantOverridenMember
        public override object Schluessel
        {
            get
            {
                return rela_rela;
            }
        }

        /// <summary>
        /// Bezeichnung
        /// </summary>
        [IgnoreDataMember]
        // ReSharper disable once RedundantOverridenMember
        public override string Bezeichnung
        {
            get
            {
                return rela_bez;
            }
        }

        /// <summary>
        /// ToString
        /// </summary>
        /// <returns>Lesbare Objektbeschreibung</returns>
        public override string ToString()
        {
            // A null field is printed as empty text.
            return string.Format("Kennz {0}, Bez {1}", rela_rela, rela_bez);
        }

        //########################################################################
        // IEquatable
        //########################################################################
        #region IEquatable<rela> Members

        /// <summary>
        /// Umsetzung IEquatable
        /// </summary>
        /// <param name="other">vergleichende Instanz</param>
        /// <returns>equal</returns>
        public bool Equals(Rela other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Edit columns are part of equality, as in the other group types.
            return _rela_mandant == other._rela_mandant && string.Equals(_rela_rela, other._rela_rela) && _rela_editor == other._rela_editor && string.Equals(_rela_bez, other._rela_bez) && _rela_editdat.Equals(other._rela_editdat);
        }
        /// <summary>
        /// Umsetzung Object Equals
        /// </summary>
        /// <param name="obj">vergleichendes Objekt</param>
        /// <returns>equal</returns>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact type required.
            if (obj.GetType() != GetType()) return false;
            return Equals((Rela) obj);
        }

        /// <summary>
        /// Hashfunktion
        /// </summary>
        /// <returns>HasCode</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // The mixing order follows the field order; reordering changes hash values but not
                // equality.
                var hashCode = _rela_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ (_rela_rela != null ? _rela_rela.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _rela_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ (_rela_bez != null ? _rela_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _rela_editdat.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Operator Gleichheit
        /// </summary>
        /// <param name="left">linke Seite</param>
        /// <param name="right">rechte Seite</param>
        /// <returns>isEqual</returns>
        public static bool operator ==(Rela left, Rela right)
        {
            // Two nulls are equal.
            return Equals(left, right);
        }

        /// <summary>
        /// Operator UnGleichheit
        /// </summary>
        /// <param name="left">linke Seite</param>
        /// <param name="right">rechte Seite</param>
        /// <returns>isNotEqual</returns>
        public static bool operator !=(Rela left, Rela right)
        {
            return !Equals(left, right);
        }

        #endregion

        /// <summary>
        /// Ermittelt die ID der Instanz
        /// </summary>
        /// <returns>ID der Instanz</returns>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // Single-column key without mandant.
            return ErzeugeID("rela_rela", rela_rela);
        }

        // ReSharper disable InconsistentNaming

        /// <summary>
        /// Datenspalten
        /// </summary>
        public byte Mandant
        {
            get
            {
                return rela_mandant;
            }
            set
            {
                // Routed through rela_mandant so listeners get the column name.
                rela_mandant=value;
            }
        }

        /// <summary>
        /// Spalte RELA_MANDANT: 
        /// </summary>
        public byte rela_mandant { 
          get { return _rela_mandant; }
          set { CheckPropertyChanged("rela_mandant", ref _rela_mandant, ref value); }
        }
	    /// <summary>
        /// Spalte RELA_RELA: Rechnungs-Laender-gruppe
        /// </summary>
        [StringLaenge(3)]
        public string rela_rela { 
          get { return _rela_rela; }
          // Length limit of 3 is declared by attribute; the setter does not truncate.
          set { CheckPropertyChanged("rela_rela", ref _rela_rela, ref value); }
        }
	    /// <summary>
        /// Spalte RELA_EDITOR: Editor-kurzzeichen
        /// </summary>
        public short rela_editor { 
          get { return _rela_editor; }
          set { CheckPropertyChanged("rela_editor", ref _rela_editor, ref value); }
        }
	    /// <summary>
        /// Spalte RELA_BEZ: Bezeichnung
        /// </summary>
        [StringLaenge(50)]
        public string rela_bez { 
          get { return _rela_bez; }
          // A limit of 50 is declared, longer than the 25 declared on redu_bez.
          set { CheckPropertyChanged("rela_bez", ref _rela_bez, ref value); }
        }
	    /// <summary>
        /// Spalte RELA_EDITDAT: Erstelldatum
        /// </summary>
        public DateTime rela_editdat { 
          get { return _rela_editdat; }
          set { CheckPropertyChanged("rela_editdat", ref _rela_editdat, ref value); }
        }

        /// <summary>
        /// Prüfung Datenbankschema
        /// </summary>
        public string Error
        {
            get
            {
                // Empty column name requests the record-wide messages.
                return ErmittleFehlermeldung(string.Empty, _Pruefung, this);
            }
        }

        /// <summary>
        /// Prüfung Datenbankschema
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                // Per-column messages come from the shared static check instance.
                return ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }

        /// <summary>
        /// CTOR
        /// </summary>
        public Rela()
        {
        }

        // ReSharper restore InconsistentNaming
    }
}
