using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Rechnungs-empf-kontakt-gruppe
    ///     - Mitglied in Funktionsgruppe RechnungFunktionen
    /// </summary>
    public class Rekl : AbbildungBasis, IEquatable<Rekl>, IAbbildung, IDataErrorInfo
    {
        /// <summary>
        /// Prüfmethoden
        /// </summary>
        private static readonly IPruefung _Pruefung = new ReklPruefung();

        /// <summary>
        /// Seven columns including rekl_typ; all of them feed Equals and GetHashCode.
        /// </summary>
        private byte _rekl_mandant;
        private string _rekl_reklgru;
        private string _rekl_bez;
        private string _rekl_memo;
        private short _rekl_editor;
        private DateTime _rekl_editdat;
        private string _rekl_typ;

        /// <summary>
        /// Kennzeichen
        /// </summary>
        [IgnoreDataMember]
        // ReSharper disable once RedundantOverridenMember
        public override IComparable Kennzeichen
        {
            get
            {
                // Kennzeichen, Schluessel and the key all come from rekl_reklgru; a null group
                // gives a null Kennzeichen.
                return rekl_reklgru;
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
                return rekl_reklgru;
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
                return rekl_bez;
            }
        }

        /// <summary>
        /// ToString
        /// </summary>
        /// <returns>Lesbare Objektbeschreibung</returns>
        public override string ToString()
        {
            // A null field is printed as empty text.
            return string.Format("Kennz {0}, Bez {1}", rekl_reklgru, rekl_bez);
        }

        //########################################################################
        // IEquatable
        //########################################################################
        #region IEquatable<rekl> Members

        /// <summary>
        /// Umsetzung IEquatable
        /// </summary>
        /// <param name="other">vergleichende Instanz</param>
        /// <returns>equal</returns>
        public bool Equals(Rekl other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // rekl_typ is compared last; records differing only in typ are not equal.
            return _rekl_mandant == other._rekl_mandant && string.Equals(_rekl_reklgru, other._rekl_reklgru) && string.Equals(_rekl_bez, other._rekl_bez) && string.Equals(_rekl_memo, other._rekl_memo) && _rekl_editor == other._rekl_editor && _rekl_editdat.Equals(other._rekl_editdat) && string.Equals(_rekl_typ, other._rekl_typ);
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
            return Equals((Rekl) obj);
        }

        /// <summary>
        /// Hashfunktion
        /// </summary>
        /// <returns>HasCode</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // Hash mixes the same seven columns as Equals; a column added to one must go into
                // the other.
                var hashCode = _rekl_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ (_rekl_reklgru != null ? _rekl_reklgru.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_rekl_bez != null ? _rekl_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_rekl_memo != null ? _rekl_memo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _rekl_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _rekl_editdat.GetHashCode();
                // A null typ contributes 0.
                hashCode = (hashCode * 397) ^ (_rekl_typ != null ? _rekl_typ.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// Operator Gleichheit
        /// </summary>
        /// <param name="left">linke Seite</param>
        /// <param name="right">rechte Seite</param>
        /// <returns>isEqual</returns>
        public static bool operator ==(Rekl left, Rekl right)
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
        public static bool operator !=(Rekl left, Rekl right)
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
            // Key is the group column alone; mandant and typ are not part of it.
            return ErzeugeID("rekl_reklgru", rekl_reklgru);
        }

        // ReSharper disable InconsistentNaming

        /// <summary>
        /// Datenspalten
        /// </summary>
        public byte Mandant
        {
            get
            {
                return rekl_mandant;
            }
            set
            {
                // Forwarded to rekl_mandant so the change is reported.
                rekl_mandant=value;
            }
        }

        /// <summary>
        /// Spalte REKL_MANDANT: 
        /// </summary>
        public byte rekl_mandant { 
          get { return _rekl_mandant; }
          set { CheckPropertyChanged("rekl_mandant", ref _rekl_mandant, ref value); }
        }
	    /// <summary>
        /// Spalte REKL_REKLGRU: Reke-kont-gruppen
        /// </summary>
        public string rekl_reklgru { 
          get { return _rekl_reklgru; }
          set { CheckPropertyChanged("rekl_reklgru", ref _rekl_reklgru, ref value); }
        }
	    /// <summary>
        /// Spalte REKL_BEZ: Bezeichnung
        /// </summary>
        public string rekl_bez { 
          get { return _rekl_bez; }
          set { CheckPropertyChanged("rekl_bez", ref _rekl_bez, ref value); }
        }
	    /// <summary>
        /// Spalte REKL_MEMO: MemoFeld - reel memofeld DB-kompatibel
        /// </summary>
        public string rekl_memo { 
          get { return _rekl_memo; }
          set { CheckPropertyChanged("rekl_memo", ref _rekl_memo, ref value); }
        }
	    /// <summary>
        /// Spalte REKL_EDITOR: Editor-kurzzeichen
        /// </summary>
        public short rekl_editor { 
          get { return _rekl_editor; }
          set { CheckPropertyChanged("rekl_editor", ref _rekl_editor, ref value); }
        }
	    /// <summary>
        /// Spalte REKL_EDITDAT: Erstelldatum
        /// </summary>
        public DateTime rekl_editdat { 
          get { return _rekl_editdat; }
          set { CheckPropertyChanged("rekl_editdat", ref _rekl_editdat, ref value); }
        }
	    /// <summary>
        /// Spalte REKL_TYP: Reekl wer-ausl [K]=KTrNr [M]=Traeger [A]=AHN [S]=Subken
        /// </summary>
        public string rekl_typ { 
          get { return _rekl_typ; }
          // No length attribute is declared on this column.
          set { CheckPropertyChanged("rekl_typ", ref _rekl_typ, ref value); }
        }

        /// <summary>
        /// Prüfung Datenbankschema
        /// </summary>
        public string Error
        {
            get
            {
                // Whole-record messages come from the shared static check instance.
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
        public Rekl()
        {
        }

        // ReSharper restore InconsistentNaming
    }
}
