using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Abbildung für Tabelle Aean
    /// </summary>
    [DataContract]
    public class Aean : AbbildungBasis, IAbbildung
    {
        /// <summary>
        /// Prüfung
        /// </summary>
        private static readonly IPruefung _Pruefung = new AeanPruefung();

        /// <summary>
        /// Display and input sizes are plain fields without length attributes and raise their
        /// change notice on every set, even when the value does not change.
        /// </summary>
        private string _EingabeGroesse;
        private string _DruckGroesse;
        private byte _aean_mandant;
        private int _aean_key_agru;
        private byte _aean_key_aaus;
        private byte _aean_pos_ref;
        private short _aean_counter;
        private string _aean_ean13;
        private DateTime _aean_editdat;
        private int? _aean_key_lief;
        private string _aean_originalgroesse;
        private DateTime? _aean_editdat_edi_ean;
        private string _aean_ean13_bereinigt;

        /// <summary>
        /// liefert das Kennzeichen des Objektes
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            // Key, label and description return empty text and are not serialized; identity comes
            // from _ErmittleID.
            get
            {
                return "";
            }
        }

        /// <summary>
        /// liefert den Schüssel
        /// </summary>
        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return ""; }
        }

        /// <summary>
        /// liefert die Bezeichnung des Objektes
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// liefert und setzt die FEDAS-Größe. Muss nach dem Laden durch Aufruf von Berechne....() ermittelt werden
        /// </summary>
        [IgnoreDataMember]
        public string FedasGroesse
        {
            get;
            set;
        }

        /// <summary>
        /// Ausgabe als String mit relevanten Daten 
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // A null supplier key prints as empty text.
            return $"KeyAgru/Aaus: {aean_key_agru}/{aean_key_aaus} PosRef: {aean_pos_ref} cnt: {_aean_counter} Lief: {aean_key_lief} EAN: {aean_ean13}";
        }

        /// <summary>
        /// Eingabegröße, sofern nachbearbeitet (Inwert z.B.)
        /// </summary>
        [DataMember]
        public string EingabeGroesse
        {
            get { return _EingabeGroesse; }
            set
            {
                _EingabeGroesse = value;
                OnPropertyChanged(() => EingabeGroesse);
            }
        }

        /// <summary>
        /// Ausdruckgröße auf dem BarCode, ggf. mit 2-stelliger FW
        /// </summary>
        [DataMember]
        public string DruckGroesse
        {
            get { return _DruckGroesse; }
            set
            {
                _DruckGroesse = value;
                OnPropertyChanged(() => DruckGroesse);
            }
        }

        #region equals + hashCode
        /// <exclude/>
        protected bool Equals(Aean other)
        {
            // Includes Status from the base class but leaves out aean_ean13_bereinigt; GetHashCode
            // leaves out Status, which still keeps equal objects with equal hash codes.
            return string.Equals(_EingabeGroesse, other._EingabeGroesse) && string.Equals(_DruckGroesse, other._DruckGroesse) && _aean_mandant == other._aean_mandant &&
                   _aean_key_agru == other._aean_key_agru && _aean_key_aaus == other._aean_key_aaus && _aean_pos_ref == other._aean_pos_ref && _aean_counter == other._aean_counter &&
                   string.Equals(_aean_ean13, other._aean_ean13) && _aean_editdat.Equals(other._aean_editdat) && _aean_key_lief == other._aean_key_lief &&
                   string.Equals(_aean_originalgroesse, other._aean_originalgroesse) && _aean_editdat_edi_ean.Equals(other._aean_editdat_edi_ean) &&
                   string.Equals(FedasGroesse, other.FedasGroesse) && Status == other.Status;
        }

        /// <exclude/>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            // Exact type match means an AeanAnzeige never equals a plain Aean, and the display
            // fields of AeanAnzeige are not compared.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((Aean)obj);
        }

        /// <exclude/>
        public override int GetHashCode()
        {
            // Overflow wraps on purpose; a null nullable key or date hashes to zero.
            unchecked
            {
                var hashCode = _EingabeGroesse != null ? _EingabeGroesse.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ (_DruckGroesse != null ? _DruckGroesse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _aean_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ _aean_key_agru;
                hashCode = (hashCode * 397) ^ _aean_key_aaus.GetHashCode();
                hashCode = (hashCode * 397) ^ _aean_pos_ref.GetHashCode();
                hashCode = (hashCode * 397) ^ _aean_counter.GetHashCode();
                hashCode = (hashCode * 397) ^ (_aean_ean13 != null ? _aean_ean13.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _aean_editdat.GetHashCode();
                hashCode = (hashCode * 397) ^ _aean_key_lief.GetHashCode();
                hashCode = (hashCode * 397) ^ (_aean_originalgroesse != null ? _aean_originalgroesse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _aean_editdat_edi_ean.GetHashCode();
                hashCode = (hashCode * 397) ^ (FedasGroesse != null ? FedasGroesse.GetHashCode() : 0);
                return hashCode;
            }
        }
        #endregion

        /// <summary>
        /// erzeuge dictionary für eindeutige ID
        /// </summary>
        /// <returns></returns>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // A barcode is identified by article group, aaus, position and counter; supplier and
            // barcode text are not part of the identity.
            return ErzeugeID("aean_key_agru", aean_key_agru, "aean_key_aaus", aean_key_aaus, "aean_pos_ref", aean_pos_ref, "aean_counter", aean_counter);
        }

        /// <summary>
        /// liefert und setzt den Mandanten DB-Tabelle = aean_mandant
        /// </summary>
        public byte Mandant
        {
            // Writes through aean_mandant, so the change is reported under that name.
            get { return aean_mandant; }
            set { aean_mandant = value; }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft aean_mandant
        /// </summary>
        public byte aean_mandant
        {
            get { return _aean_mandant; }
            set { CheckPropertyChanged(nameof(aean_mandant), ref _aean_mandant, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft aean_key_agru
        /// </summary>
        public int aean_key_agru
        {
            get { return _aean_key_agru; }
            set { CheckPropertyChanged(nameof(aean_key_agru), ref _aean_key_agru, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft aean_key_aaus
        /// </summary>
        public byte aean_key_aaus
        {
            get { return _aean_key_aaus; }
            set { CheckPropertyChanged(nameof(aean_key_aaus), ref _aean_key_aaus, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft aean_pos_ref
        /// </summary>
        public byte aean_pos_ref
        {
            get { return _aean_pos_ref; }
            set { CheckPropertyChanged(nameof(aean_pos_ref), ref _aean_pos_ref, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft aean_counter
        /// </summary>
        public short aean_counter
        {
            get { return _aean_counter; }
            set { CheckPropertyChanged(nameof(aean_counter), ref _aean_counter, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft aean_ean13
        /// </summary>
        [StringLaenge(50)]
        public string aean_ean13
        {
            get { return _aean_ean13; }
            set { CheckPropertyChanged(nameof(aean_ean13), ref _aean_ean13, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft aean_editdat
        /// </summary>
        public DateTime aean_editdat
        {
            get { return _aean_editdat; }
            set { CheckPropertyChanged(nameof(aean_editdat), ref _aean_editdat, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft aean_key_lief
        /// </summary>
        public int? aean_key_lief
        {
            // Null means no supplier is set for this barcode.
            get { return _aean_key_lief; }
            set { CheckPropertyChanged(nameof(aean_key_lief), ref _aean_key_lief, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft aean_originalgroesse
        /// </summary>
        [StringLaenge(15)]
        public string aean_originalgroesse
        {
            get { return _aean_originalgroesse; }
            set { CheckPropertyChanged(nameof(aean_originalgroesse), ref _aean_originalgroesse, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft aean_editdat_edi_ean
        /// </summary>
        public DateTime? aean_editdat_edi_ean
        {
            get { return _aean_editdat_edi_ean; }
            set { CheckPropertyChanged(nameof(aean_editdat_edi_ean), ref _aean_editdat_edi_ean, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft aean_ean13_bereinigt
        /// </summary>
        [StringLaenge(50)]
        public string aean_ean13_bereinigt
        {
            get { return _aean_ean13_bereinigt; }
            set { CheckPropertyChanged(nameof(aean_ean13_bereinigt), ref _aean_ean13_bereinigt, ref value); }
        }

        /// <summary>
        /// liefert die Fehlermeldung des gesamten Objektes
        /// </summary>
        public string Error
        {
            // An empty column name asks for the messages of the whole object.
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }

        /// <summary>
        /// liefert die Fehlermeldung für die angegebene Spalte
        /// </summary>
        public string this[string columnName]
        {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }
    }
}
