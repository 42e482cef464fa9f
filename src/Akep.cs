using System;
using GlobaleDefinitionen.Extensions;
using System.Linq.Expressions;
using System.Runtime.Serialization;


namespace GlobaleDefinitionen
{
    /// <summary>
    /// <para>Enthält die Klasse Akep.</para>
    /// </summary>
    public class Akep : AbbildungBasis, IEquatable<Akep>, IAbbildung
    {
        /// <summary>
        /// <para>Ermöglicht die Prüfung der Instanz-Eigenschaften.</para>
        /// </summary>
        private static readonly IPruefung _Pruefung = new AkepPruefung();

        #region Variablen
        /// <summary>
        /// Each Akep row holds one price-band step: an upper sales price limit, a rounding code and
        /// a deduction.
        /// </summary>
        private byte _akep_mandant;

        private int _akep_key_akep;

        private decimal _akep_bis_vk;

        private byte _akep_rundung;

        private decimal _akep_abzug;

        private short _akep_editor;

        private System.DateTime _akep_editdat;
        #endregion

        #region Konstruktoren

        /// <summary>
        /// <para>Erstellt ein neues Objekt der Klasse Akep.</para>
        /// </summary>
        public Akep()
        {

        }
        #endregion

        #region Implementation of Abbildung

        /// <summary>
        /// <para>Ermittelt das Kennzeichen der Instanz.</para>
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen => string.Empty;


        /// <summary>
        /// <para>Ermittelt den Schlüssel der Instanz.</para>
        /// </summary>
        [IgnoreDataMember]
        public override object Schluessel => string.Empty;


        /// <summary>
        /// <para>Ermittelt die Bezeichnung der Instanz.</para>
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung => string.Empty;

        #endregion

        #region berechnete Eigenschaften

        /// <summary>
        /// <para>Gibt die Eigenschaftswerte als Zeichenfolge aus.</para>
        /// </summary>
        /// <returns>Diese Instanz als Zeichenfolge</returns>
        public override string ToString()
        {
            // Status is printed first so that list output shows whether the row has already been
            // checked.
            return $"Status {this.Status} Key {this.akep_key_akep} BisVkAkt {this.akep_bis_vk} Rundung {this.akep_rundung}, Abzug {this.akep_abzug}";
        }

        #endregion

        #region IEquatable<Akep> Member

        /// <summary>
        /// <para>Prüft, ob ein Object dieser Instanz entspricht.</para>
        /// </summary>
        /// <param name="other">Das zu prüfende Object.</param>
        /// <returns>true, wenn das Object entspricht, false wenn nicht.</returns>
        public bool Equals(Akep other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Only the client, key, price limit, rounding code and deduction are compared. The
            // editor and edit date are left out, so a row that was only saved again still equals
            // its earlier copy.
            return this._akep_mandant == other._akep_mandant && this._akep_key_akep == other._akep_key_akep && this._akep_bis_vk == other._akep_bis_vk && this._akep_rundung == other._akep_rundung && this._akep_abzug == other._akep_abzug;
        }

        /// <summary>
        /// <para>Prüft, ob ein Object dieser Instanz entspricht.</para>
        /// </summary>
        /// <param name="obj">Das zu prüfende Object.</param>
        /// <returns>true, wenn das Object entspricht, false wenn nicht.</returns>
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
            // The exact runtime type must match, so an instance of a derived type never equals a
            // plain Akep.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }
            return this.Equals((Akep)obj);
        }

        /// <summary>
        /// <para>Liefert einen Hashcode dieser Instanz.</para>
        /// </summary>
        /// <returns>Der berechnete Hashcode als Ganzzahl.</returns>
        public override int GetHashCode()
        {
            // unchecked lets the product wrap on overflow instead of throwing.
            unchecked
            {
                // The hash is built from the same five fields that Equals compares, so equal
                // objects always produce equal hash codes. The editor stamps are left out here as
                // well.
                var hashCode = this._akep_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ this._akep_key_akep;
                hashCode = (hashCode * 397) ^ this._akep_bis_vk.GetHashCode();
                hashCode = (hashCode * 397) ^ this._akep_rundung.GetHashCode();
                hashCode = (hashCode * 397) ^ this._akep_abzug.GetHashCode();
                return hashCode;
            }
        }


        /// <summary>
        /// <para>Prüft die Gleicheit zweier Akep-Instanzen.</para>
        /// </summary>
        /// <param name="left">Links im Vergleich.</param>
        /// <param name="right">Rechts im Vergleich.</param>
        /// <returns>true, wenn die Akep-Instanzen entsprechen, false wenn nicht.</returns>
        public static bool operator == (Akep left, Akep right)
        {
            // The static object.Equals handles null on either side before it calls the virtual
            // Equals.
            return Equals(left, right);
        }


        /// <summary>
        /// <para>Prüft die Ungleicheit zweier Akep-Instanzen.</para>
        /// </summary>
        /// <param name="left">Links im Vergleich.</param>
        /// <param name="right">Rechts im Vergleich.</param>
        /// <returns>false, wenn die Akep-Instanzen entsprechen, true wenn nicht.</returns>
        public static bool operator != (Akep left, Akep right)
        {
            return !Equals(left, right);
        }
        #endregion

        #region Schlüssel
        /// <summary>
        /// <para>Ermittelt den Schlüssel des Abbildung.</para>
        /// </summary>
        /// <returns>Gefüllte Schlüssel-Eigenschaft.</returns>
        protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
        {
            // The identity is the single key akep_key_akep; the client number is not part of it.
            return this.ErzeugeID("akep_key_akep", this.akep_key_akep);
        }

        #endregion

        #region Implementation of IAbbildung

 		#region Tabelle ACC_KrekPos
        /// <summary>
        /// Mandant passes through to akep_mandant, so change notice for it is raised under the name
        /// akep_mandant.
        /// </summary>
        public byte Mandant
        {
            get { return this.akep_mandant; }
            set { this.akep_mandant = value; }
        }


        public byte akep_mandant 
        { 
            get { return this._akep_mandant; } 
            set{ this.CheckPropertyChanged("akep_mandant", ref this._akep_mandant, ref value); }
        }


        public int akep_key_akep 
        { 
            get { return this._akep_key_akep; } 
            set{ this.CheckPropertyChanged("akep_key_akep", ref this._akep_key_akep, ref value); }
        }


        /// <summary>
        /// Decimal equality compares numeric value, so 10.0 and 10.00 are treated as the same price
        /// limit.
        /// </summary>
        public decimal akep_bis_vk 
        { 
            get { return this._akep_bis_vk; } 
            set{ this.CheckPropertyChanged("akep_bis_vk", ref this._akep_bis_vk, ref value); }
        }


        public byte akep_rundung 
        { 
            get { return this._akep_rundung; } 
            set{ this.CheckPropertyChanged("akep_rundung", ref this._akep_rundung, ref value); }
        }


        public decimal akep_abzug 
        { 
            get { return this._akep_abzug; } 
            set{ this.CheckPropertyChanged("akep_abzug", ref this._akep_abzug, ref value); }
        }


        public short akep_editor 
        { 
            get { return this._akep_editor; } 
            set{ this.CheckPropertyChanged("akep_editor", ref this._akep_editor, ref value); }
        }


        public System.DateTime akep_editdat 
        { 
            get { return this._akep_editdat; } 
            set{ this.CheckPropertyChanged("akep_editdat", ref this._akep_editdat, ref value); }
        }



        #endregion

        #endregion

        #region Implementation of IDataErrorInfo

        /// <summary>
        /// <para>Prüft die Abbildung und liefert im Fehlerfall eine Meldungszeichenfolge.</para>
        /// </summary>
        /// <returns>Die Meldungszeichenfolge.</returns>
        public string Error => this.ErmittleFehlermeldung(string.Empty, _Pruefung, this);


        /// <summary>
        /// <para>Prüft die Eigenschaft der Abbildung und liefert im Fehlerfall eine Meldungszeichenfolge.</para>
        /// </summary>
        /// <param name="columnName">Die Eigenschaft der Abbildung.</param>
        /// <returns>Die Meldungszeichenfolge.</returns>
        public string this[string columnName] => this.ErmittleFehlermeldung(columnName, _Pruefung, this);

        #endregion


        #region Private Member

        #endregion

        #region Event-Handling

        #endregion

    }
}
