using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{    
    /// <summary>
    /// Rechnungs-empfänger-gruppe
    ///     - Mitglied in Funktionsgruppe RechnungFunktionen
    /// </summary>
    public class Reer : AbbildungBasis, IEquatable<Reer>, IAbbildung, IDataErrorInfo
    {
        /// <summary>
        /// Prüfmethoden
        /// </summary>
        private static readonly IPruefung _Pruefung = new ReerPruefung();

        /// <summary>
        /// All six columns take part in Equals and GetHashCode, including memo and the edit
        /// columns.
        /// </summary>
        private byte _reer_mandant;
        private string _reer_reer;
        private string _reer_bez;
        private string _reer_memo;
        private short _reer_editor;
        private DateTime _reer_editdat;

        /// <summary>
        /// Kennzeichen
        /// </summary>
        [IgnoreDataMember]
        // ReSharper disable once RedundantOverridenMember
        public override IComparable Kennzeichen
        {
            get
            {
                // A null reer_reer is returned as is; callers comparing on Kennzeichen get null.
                return reer_reer;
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
                return reer_reer;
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
                return reer_bez;
            }
        }

        /// <summary>
        /// ToString
        /// </summary>
        /// <returns>Lesbare Objektbeschreibung</returns>
        public override string ToString()
        {
            // A null field is printed as empty text.
            return string.Format("Kennz {0}, Bez {1}", reer_reer, reer_bez);
        }

        //########################################################################
        // IEquatable
        //########################################################################
        #region IEquatable<reer> Members

        /// <summary>
        /// Umsetzung IEquatable
        /// </summary>
        /// <param name="other">vergleichende Instanz</param>
        /// <returns>equal</returns>
        public bool Equals(Reer other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Memo text is part of equality, so a changed memo alone makes two records unequal.
            return _reer_mandant == other._reer_mandant && string.Equals(_reer_reer, other._reer_reer) && string.Equals(_reer_bez, other._reer_bez) && string.Equals(_reer_memo, other._reer_memo) && _reer_editor == other._reer_editor && _reer_editdat.Equals(other._reer_editdat);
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
            // Exact type required for equality.
            if (obj.GetType() != GetType()) return false;
            return Equals((Reer) obj);
        }

        /// <summary>
        /// Hashfunktion
        /// </summary>
        /// <returns>HasCode</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // Hash covers every compared column, keeping the Equals and GetHashCode contract;
                // keep both in step.
                var hashCode = _reer_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ (_reer_reer != null ? _reer_reer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_reer_bez != null ? _reer_bez.GetHashCode() : 0);
                // A null memo contributes 0.
                hashCode = (hashCode * 397) ^ (_reer_memo != null ? _reer_memo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _reer_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _reer_editdat.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Operator Gleichheit
        /// </summary>
        /// <param name="left">linke Seite</param>
        /// <param name="right">rechte Seite</param>
        /// <returns>isEqual</returns>
        public static bool operator ==(Reer left, Reer right)
        {
            // Two nulls are equal; null versus an instance is not.
            return Equals(left, right);
        }

        /// <summary>
        /// Operator UnGleichheit
        /// </summary>
        /// <param name="left">linke Seite</param>
        /// <param name="right">rechte Seite</param>
        /// <returns>isNotEqual</returns>
        public static bool operator !=(Reer left, Reer right)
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
            // The key is reer_reer alone, without mandant.
            return ErzeugeID("reer_reer", reer_reer);
        }

        // ReSharper disable InconsistentNaming

        /// <summary>
        /// Datenspalten
        /// </summary>
        public byte Mandant
        {
            get
            {
                return reer_mandant;
            }
            set
            {
                // Routed through reer_mandant for the change report.
                reer_mandant=value;
            }
        }

        /// <summary>
        /// Spalte REER_MANDANT: 
        /// </summary>
        public byte reer_mandant { 
          get { return _reer_mandant; }
          set { CheckPropertyChanged("reer_mandant", ref _reer_mandant, ref value); }
        }
	    /// <summary>
        /// Spalte REER_REER: Rechnungs-empfaenger
        /// </summary>
        public string reer_reer { 
          // No length attribute is declared, unlike redu_redgru and rela_rela.
          get { return _reer_reer; }
          set { CheckPropertyChanged("reer_reer", ref _reer_reer, ref value); }
        }
	    /// <summary>
        /// Spalte REER_BEZ: Bezeichnung
        /// </summary>
        public string reer_bez { 
          get { return _reer_bez; }
          set { CheckPropertyChanged("reer_bez", ref _reer_bez, ref value); }
        }
	    /// <summary>
        /// Spalte REER_MEMO: MemoFeld - Reer memofeld DB-kompatibel
        /// </summary>
        public string reer_memo { 
          get { return _reer_memo; }
          set { CheckPropertyChanged("reer_memo", ref _reer_memo, ref value); }
        }
	    /// <summary>
        /// Spalte REER_EDITOR: Editor-kurzzeichen
        /// </summary>
        public short reer_editor { 
          get { return _reer_editor; }
          set { CheckPropertyChanged("reer_editor", ref _reer_editor, ref value); }
        }
	    /// <summary>
        /// Spalte REER_EDITDAT: Erstelldatum
        /// </summary>
        public DateTime reer_editdat { 
          get { return _reer_editdat; }
          set { CheckPropertyChanged("reer_editdat", ref _reer_editdat, ref value); }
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
                // Per-column messages use the same static check instance.
                return ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }

        /// <summary>
        /// CTOR
        /// </summary>
        public Reer()
        {
        }

        // ReSharper restore InconsistentNaming
    }
}
