using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Rechnungs-positions-manipulation-gruppe
    ///     - Mitglied in Funktionsgruppe RechnungFunktionen
    /// </summary>
    public class Redu : AbbildungBasis, IEquatable<Redu>, IAbbildung, IDataErrorInfo
    {
        /// <summary>
        /// Prüfmethoden
        /// </summary>
        private static readonly IPruefung _Pruefung = new ReduPruefung();

        /// <summary>
        /// Equals and GetHashCode include the edit columns, so two copies that differ only in
        /// editor or editdat are not equal.
        /// </summary>
        private byte _redu_mandant;
        private string _redu_redgru;
        private string _redu_bez;
        private short _redu_editor;
        private DateTime _redu_editdat;

        /// <summary>
        /// Kennzeichen
        /// </summary>
        [IgnoreDataMember]
        // ReSharper disable once RedundantOverridenMember
        public override IComparable Kennzeichen
        {
            get
            {
                // Kennzeichen, Schluessel and the key all use redu_redgru; a null group yields a
                // null Kennzeichen.
                return redu_redgru;
            }
        }

        /// <summary>
        /// Kennzeichen (nur für Testfälle > Kompatibilität)
        /// </summary>
        [IgnoreDataMember]
        public string KennzeichenStr
        {
            get
            {
                return redu_redgru;
            }
        }
        /// <summary>
        /// Kennzeichen (nur für Testfälle > Kompatibilität)
        /// </summary>
        [IgnoreDataMember]
        public int KennzeichenInt
        {
            get
            {
                // Throws FormatException for non-numeric text; a null group gives 0.
                return Convert.ToInt32(redu_redgru);
            }
        }

        /// <summary>
        /// ist Kennzeichen vom Typ string (nur für Testfälle > Kompatibilität)
        /// </summary>
        [IgnoreDataMember]
        public bool IstString
        {
            get
            {
                // False when redu_redgru is null; otherwise always true,
                // since the field is a string.
                return redu_redgru?.GetType() == typeof(string);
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
                return redu_redgru;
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
                return redu_bez;
            }
        }

        /// <summary>
        /// ToString
        /// </summary>
        /// <returns>Lesbare Objektbeschreibung</returns>
        public override string ToString()
        {
            // A null field is rendered as empty text by string.Format.
            return string.Format("Kennz {0}, Bez {1}", redu_redgru, redu_bez);
        }

        //########################################################################
        // IEquatable
        //########################################################################
        /// <summary>
        /// Umsetzung IEquatable
        /// </summary>
        /// <param name="other">vergleichende Instanz</param>
        /// <returns>equal</returns>
        public bool Equals(Redu other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Compares every column, including editdat; DateTime equality checks ticks and ignores
            // Kind.
            return _redu_mandant == other._redu_mandant && string.Equals(_redu_redgru, other._redu_redgru) && string.Equals(_redu_bez, other._redu_bez) && _redu_editor == other._redu_editor && _redu_editdat.Equals(other._redu_editdat);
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
            // Exact type check; subclasses never compare equal.
            if (obj.GetType() != GetType()) return false;
            return Equals((Redu) obj);
        }

        /// <summary>
        /// Hashfunktion
        /// </summary>
        /// <returns>HasCode</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // Every column compared in Equals is mixed in here, so the hash changes whenever
                // any column is edited.
                var hashCode = _redu_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ (_redu_redgru != null ? _redu_redgru.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_redu_bez != null ? _redu_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _redu_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _redu_editdat.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Operator Gleichheit
        /// </summary>
        /// <param name="left">linke Seite</param>
        /// <param name="right">rechte Seite</param>
        /// <returns>isEqual</returns>
        public static bool operator ==(Redu left, Redu right)
        {
            // Null-safe through static object.Equals.
            return Equals(left, right);
        }

        /// <summary>
        /// Operator UnGleichheit
        /// </summary>
        /// <param name="left">linke Seite</param>
        /// <param name="right">rechte Seite</param>
        /// <returns>isNotEqual</returns>
        public static bool operator !=(Redu left, Redu right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Ermittelt die ID der Instanz
        /// </summary>
        /// <returns>ID der Instanz</returns>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // Single-column key; mandant is not included even though Equals compares it.
            return ErzeugeID("redu_redgru", redu_redgru);
        }

        // ReSharper disable InconsistentNaming

        /// <summary>
        /// Datenspalten
        /// </summary>
        public byte Mandant
        {
            get
            {
                return redu_mandant;
            }
            set
            {
                // Goes through redu_mandant so the change is reported.
                redu_mandant=value;
            }
        }

        /// <summary>
        /// Spalte REDU_MANDANT: 
        /// </summary>
        public byte redu_mandant { 
          get { return _redu_mandant; }
          set { CheckPropertyChanged("redu_mandant", ref _redu_mandant, ref value); }
        }
	    /// <summary>
        /// Spalte REDU_REDGRU: Redu-gruppe
        /// </summary>
        [StringLaenge(3)]
        public string redu_redgru { 
          get { return _redu_redgru; }
          // Length limit of 3 is declared through the attribute, not enforced in this setter.
          set { CheckPropertyChanged("redu_redgru", ref _redu_redgru, ref value); }
        }
	    /// <summary>
        /// Spalte REDU_BEZ: Bezeichnung
        /// </summary>
        [StringLaenge(25)]
        public string redu_bez { 
          get { return _redu_bez; }
          set { CheckPropertyChanged("redu_bez", ref _redu_bez, ref value); }
        }
	    /// <summary>
        /// Spalte REDU_EDITOR: Editor-kurzzeichen
        /// </summary>
        public short redu_editor { 
          get { return _redu_editor; }
          set { CheckPropertyChanged("redu_editor", ref _redu_editor, ref value); }
        }
	    /// <summary>
        /// Spalte REDU_EDITDAT: Erstelldatum
        /// </summary>
        public DateTime redu_editdat { 
          get { return _redu_editdat; }
          set { CheckPropertyChanged("redu_editdat", ref _redu_editdat, ref value); }
        }

        /// <summary>
        /// Prüfung Datenbankschema
        /// </summary>
        public string Error
        {
            get
            {
                // Empty column name gives the record-wide messages.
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
                return ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }

        /// <summary>
        /// CTOR
        /// </summary>
        public Redu()
        {
        }

        // ReSharper restore InconsistentNaming
    }
}
