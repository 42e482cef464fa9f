using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Klasse, welche die Tabelle _mkto abbildet
    /// </summary>
    public class Mkto : AbbildungBasis, IEquatable<Mkto>, INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        /// Initialisiert eine neue Instanz von <see cref="Mkto"/>.
        /// </summary>
        public Mkto() { }

        /// <summary>
        /// Statische Prüfung der Werte
        /// </summary>
        private static readonly IPruefung _Pruefung = new MktoPruefung();

        /// <summary>
        /// Eigenschaft kann optional verwendet werden um Kennzeichen einzurichten, welches zur
        /// Unterscheidung von Datensaetzen eindeutig ist, dies kann beispielsweise zum sortieren verwendet werden. 
        /// In diesem Fall sind Aufsteigende Kennzeichen erforderlich.
        /// Dient als Standardvergleich(CompareTo) für Links.
        /// </summary>
        [IgnoreDataMember]
        public override System.IComparable Kennzeichen
        {
            // Every instance returns the same empty string here, so this value cannot tell records
            // apart; use KennzeichenStr or KennzeichenInt for the mkto_mkto value.
            get
            {
                return string.Empty;
                
            }
        }

        /// <summary>
        /// Kann optional verwendet werden um ein eindeutiges Anzeigetext für eine Instanz zu warten.
        /// Im Fehlerfall wird dann diese Bezeichnung an die aufrufende Methode zurueck gegeben.
        /// </summary>
        [IgnoreDataMember]
        public override object Schluessel
        {
            // Also an empty string for every instance; the record identity comes from _ErmittleID,
            // which uses mkto_key_mkto.
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Vom Objekt verwendete Bezeichnung
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get
            {
                // Returns null while mkto_bez is unset; callers that display it must handle null.
                return this.mkto_bez;
            }
        }

        /// <summary>
        /// Anzeigetext des Objektes (Kennzeichen und Bezeichnung)
        /// </summary>
        [IgnoreDataMember]
        public override string Anzeigetext
        {
            get
            {
                // String concatenation treats a null part as empty, so mkto_mkto "A1" with
                // mkto_bez null gives "A1 " and never throws.
                return this.mkto_mkto + " " + this.mkto_bez;
            }
        }

        /// <summary>
        /// Gibt das Kennzeichen als Text zurück
        /// </summary>
        [IgnoreDataMember]
        public string KennzeichenStr
        {
            get
            {
                return this.mkto_mkto;
            }
        }

        /// <summary>
        /// Gibt das Kennzeichen als Zahl zurück
        /// </summary>
        [IgnoreDataMember]
        public int KennzeichenInt
        {
            get
            {
                // Convert.ToInt32 on a string returns 0 for null, throws FormatException for
                // non-numeric text and OverflowException outside the int range. For example
                // "000042" gives 42.
                return Convert.ToInt32(this.mkto_mkto);
            }
        }

        /// <summary>
        /// Gibt ein Flag zurück, das anzeigt, ob das Kennzeichen ein Text ist (ja/nein)
        /// </summary>
        [IgnoreDataMember]
        public bool IstString
        {
            get
            {
                return this.mkto_mkto?.GetType() == typeof(string);
            }
        }

        /// <summary>
        /// Backing store des entschlüsselten Passworts
        /// </summary>
        private string _mkto_passwort_entschluesselt;

        /// <summary>
        /// wird aus dem passwort entschluesselt (property nicht an DB übergeben).
        /// </summary>
        [StringLaenge(100)]
        public string mkto_passwort_entschluesselt
        {
            get
            {
                return this._mkto_passwort_entschluesselt;
            }

            set
            {
                // Goes through the same change helper as the stored columns, so bindings are
                // notified when the decrypted value is replaced.
                CheckPropertyChanged("mkto_passwort_entschluesselt", ref this._mkto_passwort_entschluesselt, ref value);
            }
        }

        public MailserverVerbindungsart MailserverVerbindungsart
        {
            get
            {
                // Mapping of the stored byte: 1 is STARTTLS, 2 is SSL_TLS and 3 is
                // SSL_TLS_AUTHENTIFIZIEREN. Both 0 and any unlisted value fall to Klartext, so an
                // unknown stored value produces a plain connection type rather than an error.
                switch (this.mkto_mailserververbindungsart)
                {
                    case 1:
                        return MailserverVerbindungsart.STARTTLS;
                    case 2:
                        return MailserverVerbindungsart.SSL_TLS;
                    case 3:
                        return MailserverVerbindungsart.SSL_TLS_AUTHENTIFIZIEREN;
                    default:
                        return MailserverVerbindungsart.Klartext;
                }
            }
        }

        /// <summary>
        /// Compares the listed backing fields only, and must stay in step with GetHashCode so that
        /// equal objects hash equally. string.Equals is ordinal and treats two nulls as equal. The
        /// token expiry counts as equal when both values are null or both hold the same value, and
        /// as unequal when only one is null.
        /// </summary>
        public bool Equals(Mkto other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            return this._mkto_mandant == other._mkto_mandant 
                && this._mkto_key_mkto == other._mkto_key_mkto 
                && string.Equals(this._mkto_mkto, other._mkto_mkto) 
                && string.Equals(this._mkto_bez, other._mkto_bez) 
                && string.Equals(this._mkto_client_id, other._mkto_client_id) 
                && string.Equals(this._mkto_format, other._mkto_format) 
                && this._mkto_ssl_tls == other._mkto_ssl_tls 
                && this._mkto_mailserververbindungsart == other._mkto_mailserververbindungsart 
                && this._mkto_loeschen == other._mkto_loeschen 
                && this._mkto_editor == other._mkto_editor 
                && this._mkto_editdat.Equals(other._mkto_editdat)
                && this._mkto_empfaenger == other._mkto_empfaenger 
                && this._mkto_kopie_adresse == other._mkto_kopie_adresse 
                && this._mkto_token == other._mkto_token 
                && (
                    (this._mkto_token_ablaufdatum == null && other._mkto_token_ablaufdatum == null) 
                    || (this._mkto_token_ablaufdatum != null && other._mkto_token_ablaufdatum != null && (this._mkto_token_ablaufdatum.Value == other._mkto_token_ablaufdatum.Value)))
                    && this._mkto_session_max_email == other._mkto_session_max_email;
        }

        /// <summary>
        /// Requires the exact runtime type, so an instance of a derived class never equals a plain
        /// Mkto, even when every compared field matches.
        /// </summary>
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
            if (obj.GetType() != this.GetType())
            {
                return false;
            }
            return this.Equals((Mkto)obj);
        }

        /// <summary>
        /// unchecked lets the multiply-by-397 chain wrap around instead of throwing in a checked
        /// build. A null string contributes 0, which matches Equals treating two nulls as equal.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = this._mkto_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ this._mkto_key_mkto;
                hashCode = (hashCode * 397) ^ (this._mkto_mkto != null ? this._mkto_mkto.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._mkto_bez != null ? this._mkto_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._mkto_client_id != null ? this._mkto_client_id.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._mkto_format != null ? this._mkto_format.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this._mkto_ssl_tls.GetHashCode();
                hashCode = (hashCode * 397) ^ this._mkto_mailserververbindungsart.GetHashCode();
                hashCode = (hashCode * 397) ^ this._mkto_loeschen.GetHashCode();
                hashCode = (hashCode * 397) ^ this._mkto_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ this._mkto_editdat.GetHashCode();
                hashCode = (hashCode * 397) ^ (this._mkto_empfaenger != null ? this._mkto_empfaenger.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._mkto_kopie_adresse != null ? this._mkto_kopie_adresse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._mkto_token != null ? this._mkto_token.GetHashCode() : 0);
                // A null expiry contributes 0, the same value a nullable DateTime hashes to when
                // empty, so null and null always hash alike.
                hashCode = (hashCode * 397) ^ (this._mkto_token_ablaufdatum.HasValue ? this._mkto_token_ablaufdatum.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this._mkto_session_max_email;
                return hashCode;
            }
        }

        /// <summary>
        /// The static object.Equals returns true for two nulls and false when only one side is
        /// null; otherwise it calls the override, so neither operator throws on null.
        /// </summary>
        public static bool operator ==(Mkto left, Mkto right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Mkto left, Mkto right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Erzeugt die eindeutige ID eines 'Mkto'-Objektes
        /// </summary>
        /// <returns>ID</returns>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // The ID is built from mkto_key_mkto alone; the client number is not part of it.
            return this.ErzeugeID("mkto_key_mkto", this.mkto_key_mkto);
        }

        /// <summary>
        /// Forwards to mkto_mandant, so setting Mandant raises the change notification under the
        /// column name "mkto_mandant".
        /// </summary>
        public byte Mandant
        {
            get
            {
                return this.mkto_mandant;
            }

            set
            {
                this.mkto_mandant = value;
            }
        }

        /// <summary>
        /// Backing store des Mandanten (primary key)
        /// </summary>
        private byte _mkto_mandant;

        /// <summary>
        /// Mandantenkennzeichen (primary key)
        /// </summary>
        public byte mkto_mandant
        {
            get { return this._mkto_mandant; }

            set { this.CheckPropertyChanged("mkto_mandant", ref this._mkto_mandant, ref value); }
        }

        /// <summary>
        /// Backing store des Keys (primary key)
        /// </summary>
        private int _mkto_key_mkto;

        /// <summary>
        /// Key Marketing (primary key)
        /// </summary>
        public int mkto_key_mkto
        {
            get { return this._mkto_key_mkto; }

            set { this.CheckPropertyChanged("mkto_key_mkto", ref this._mkto_key_mkto, ref value); }
        }

        /// <summary>
        /// Backing store der mkto_mkto
        /// </summary>
        private string _mkto_mkto;

        /// <summary>
        /// Eindeutige prägnante (laufende) Bezeichnung des Vorlaufes
        /// </summary>
        [StringLaenge(6)]
        public string mkto_mkto
        {
            get { return this._mkto_mkto; }

            set { this.CheckPropertyChanged("mkto_mkto", ref this._mkto_mkto, ref value); }
        }

        /// <summary>
        /// Backing store der mkto_bez
        /// </summary>
        private string _mkto_bez;

        /// <summary>
        /// eindeutige Bezeichnung des Vorlaufes
        /// </summary>
        [StringLaenge(100)]
        public string mkto_bez
        {
            get { return this._mkto_bez; }

            set { this.CheckPropertyChanged("mkto_bez", ref this._mkto_bez, ref value); }
        }

        /// <summary>
        /// Backing store der mkto_name
        /// </summary>
        private string _mkto_name;

        /// <summary>
        /// Name und optionale Zusätze des Vorlaufs
        /// </summary>
        [StringLaenge(100)]
        public string mkto_name
        {
            get { return this._mkto_name; }

            set { this.CheckPropertyChanged("mkto_name", ref this._mkto_name, ref value); }
        }

        /// <summary>
        /// Backing store der mkto_adresse
        /// </summary>
        private string _mkto_adresse;

        /// <summary>
        /// Absendeadresse
        /// </summary>
        [StringLaenge(300)]
        public string mkto_adresse
        {
            get { return this._mkto_adresse; }

            set { this.CheckPropertyChanged("mkto_adresse", ref this._mkto_adresse, ref value); }
        }

        /// <summary>
        /// Backing store der mkto_server
        /// </summary>
        private string _mkto_server;

        /// <summary>
        /// Mailserverextension [hier smtp]
        /// </summary>
        [StringLaenge(100)]
        public string mkto_server
        {
            get { return this._mkto_server; }

            set { this.CheckPropertyChanged("mkto_server", ref this._mkto_server, ref value); }
        }

        /// <summary>
        /// Backing store der mkto_port
        /// </summary>
        private int _mkto_port;

        /// <summary>
        /// Port auf den der Server eingeht
        /// </summary>
        public int mkto_port
        {
            get { return this._mkto_port; }

            set { this.CheckPropertyChanged("mkto_port", ref this._mkto_port, ref value); }
        }

        /// <summary>
        /// Backing store der mkto_login
        /// </summary>
        private string _mkto_login;

        /// <summary>
        /// Loginname für den Zugriff auf den Server
        /// </summary>
        [StringLaenge(300)]
        public string mkto_login
        {
            get { return this._mkto_login; }

            set { this.CheckPropertyChanged("mkto_login", ref this._mkto_login, ref value); }
        }

        /// <summary>
        /// Backing store der mkto_passwort
        /// </summary>
        private string _mkto_passwort;

        /// <summary>
        /// Passwort für den Zugriff auf den Server
        /// </summary>
        [StringLaenge(500)]
        public string mkto_passwort
        {
            get { return this._mkto_passwort; }

            set { this.CheckPropertyChanged("mkto_passwort", ref this._mkto_passwort, ref value); }
        }

        /// <summary>
        /// Backing store der mkto_client_id
        /// </summary>
        private string _mkto_client_id;

        /// <summary>
        /// Client ID für den Rest API zugriff
        /// </summary>
        [StringLaenge(500)]
        public string mkto_client_id
        {
            get { return this._mkto_client_id; }

            set { this.CheckPropertyChanged("mkto_client_id", ref this._mkto_client_id, ref value); }
        }

        /// <summary>
        /// Backing store der mkto_ssl_tls
        /// </summary>
        private byte _mkto_ssl_tls;

        /// <summary>
        /// Besagt, ob der Mailserver mir Ssl-Tls Verschlüsselung bedient werden muss.
        /// </summary>
        public byte mkto_ssl_tls
        {
            get { return this._mkto_ssl_tls; }

            set { this.CheckPropertyChanged("mkto_ssl_tls", ref this._mkto_ssl_tls, ref value); }
        }

        /// <summary>
        /// Backing store der mkto_mailserververbindungsart
        /// </summary>
        private byte _mkto_mailserververbindungsart;

        /// <summary>
        /// Definiert die Transportverschlüsselung, die auf dem Server verwendet wird
        /// </summary>
        public byte mkto_mailserververbindungsart
        {
            get { return this._mkto_mailserververbindungsart; }

            set { this.CheckPropertyChanged("mkto_mailserververbindungsart", ref this._mkto_mailserververbindungsart, ref value); }
        }

        /// <summary>
        /// Backing store der mkto_loeschen
        /// </summary>
        private bool _mkto_loeschen;

        /// <summary>
        /// Kennzeichen, ob alle Dateien im Archiv oder Orginal-Ordner gelöscht werden sollen
        /// </summary>
        public bool mkto_loeschen
        {
            get { return this._mkto_loeschen; }

            set { this.CheckPropertyChanged("mkto_loeschen", ref this._mkto_loeschen, ref value); }
        }

        /// <summary>
        /// Backing store der mkto_format
        /// </summary>
        private string _mkto_format;

        /// <summary>
        /// Zulässige Dateiformate bei Email-Vorlauf (csv,txt,num usw.)
        /// </summary>
        [StringLaenge(10)]
        public string mkto_format
        {
            get { return this._mkto_format; }

            set { this.CheckPropertyChanged("mkto_format", ref this._mkto_format, ref value); }
        }

        /// <summary>
        /// Backing store der mkto_editor
        /// </summary>
        private short _mkto_editor;

        /// <summary>
        /// zuletzt geändert von
        /// </summary>
        public short mkto_editor
        {
            get { return this._mkto_editor; }

            set { this.CheckPropertyChanged("mkto_editor", ref this._mkto_editor, ref value); }
        }

        /// <summary>
        /// Backing store der mkto_editdat
        /// </summary>
        private DateTime _mkto_editdat;

        /// <summary>
        /// letztes Änderungsdatum
        /// </summary>
        public DateTime mkto_editdat
        {
            get { return this._mkto_editdat; }

            set { this.CheckPropertyChanged("mkto_editdat", ref this._mkto_editdat, ref value); }
        }

        /// <summary>
        /// Backing store der mkto_empfaenger
        /// </summary>
        private string _mkto_empfaenger;

        /// <summary>
        /// optionale Eintragung der E-Mail Adresse der Person, die in den Emails als Ansprechpartner angegeben wird.
        /// </summary>
        [StringLaenge(100)]
        public string mkto_empfaenger
        {
            get { return this._mkto_empfaenger; }

            set { this.CheckPropertyChanged("mkto_empfaenger", ref this._mkto_empfaenger, ref value); }
        }

        /// <summary>
        /// Backing store der mkto_kopie_adresse
        /// </summary>
        private string _mkto_kopie_adresse;

        /// <summary>
        /// Mailadresse deren Mailaccount von allen ausgehenden Mailmarketing AKtionsmails in BCC Kopie bekommt. So können alle Marketingmails zentralisiert und gebündelt abgelegt oder ausgewertet werden.
        /// </summary>
        [StringLaenge(300)]
        public string mkto_kopie_adresse
        {
            get { return this._mkto_kopie_adresse; }

            set { this.CheckPropertyChanged("mkto_kopie_adresse", ref this._mkto_kopie_adresse, ref value); }
        }

        /// <summary>
        /// Backing store der mkto_token
        /// </summary>
        private string _mkto_token;

        /// <summary>
        /// Token für Kommunikation mit dem Marketing Server
        /// </summary>
        public string mkto_token
        {
            get { return this._mkto_token; }

            set { this.CheckPropertyChanged("mkto_token", ref this._mkto_token, ref value); }
        }

        /// <summary>
        /// Backing store der mkto_token_ablaufdatum
        /// </summary>
        private DateTime? _mkto_token_ablaufdatum;

        /// <summary>
        /// Ablaufdatum des Token
        /// </summary>
        public DateTime? mkto_token_ablaufdatum
        {
            get { return this._mkto_token_ablaufdatum; }

            set { this.CheckPropertyChanged("mkto_token_ablaufdatum", ref this._mkto_token_ablaufdatum, ref value); }
        }

        /// <summary>
        /// Backing store der mkto_session_max_email
        /// </summary>
        private int _mkto_session_max_email;

        /// <summary>
        /// Anzahl der Emails die pro Minute versendet werden darf.
        /// </summary>
        public int mkto_session_max_email
        {
            get { return this._mkto_session_max_email; }

            set { this.CheckPropertyChanged("mkto_session_max_email", ref this._mkto_session_max_email, ref value); }
        }

        public string Error
        {
            // An empty column name asks the shared MktoPruefung for the message that covers the
            // whole object.
            get { return this.ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }

        public string this[string columnName]
        {
            // Returns the message for a single column. _Pruefung is static, so every instance is
            // checked by the same MktoPruefung object.
            get { return this.ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }
    }
}
