/*
 * Represents a user record made of login, password, dealer id and domain login. Each value is
 * stored in a property that reports changes and carries a StringLaenge attribute. The lowercase
 * read-only aliases carry the DataMember attributes and return the same backing values. Equality
 * and the hash use all four backing fields, while the base identity is built from the login alone.
 * Mandant is fixed at 0. Validation goes through one UsvrPruefung instance that all users share.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen {
    public class Usvr
        : AbbildungBasis, IEquatable<Usvr>, IAbbildung {

        /// <summary>
        /// All three key properties return String.Empty and are excluded from serialization.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen {
            get { return String.Empty; }
        }

        [IgnoreDataMember]
        public override Object Schluessel {
            get { return String.Empty; }
        }

        [IgnoreDataMember]
        public override String Bezeichnung {
            get { return String.Empty; }
        }      

        #region -- HASHABLERs

        /// <summary>
        /// Each alias only returns the value of the matching usvr_ property and has no setter of
        /// its own.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public String login {
            get { return usvr_login; }
        }

        [DataMember(EmitDefaultValue = false)]
        public String passwort {
            get { return usvr_passwort; }
        }

        [DataMember(EmitDefaultValue = false)]
        public String domainlogin {
            get { return usvr_domainlogin; }
        }

        [DataMember(EmitDefaultValue = false)]
        public String haendlerid {
            get { return usvr_haendlerid; }
        }
        #endregion

        #region -- IEquatable members

        /// <summary>
        /// Compares the four fields ordinally, so "Admin" and "admin" make two users unequal.
        /// </summary>
        public Boolean Equals(Usvr other) {
            if (ReferenceEquals(null, other)) {
                return false;
            }
            if (ReferenceEquals(this, other)) {
                return true;
            }
            return String.Equals(_usvr_login, other._usvr_login) && String.Equals(_usvr_passwort, other._usvr_passwort) && String.Equals(_usvr_haendlerid, other._usvr_haendlerid) && String.Equals(_usvr_domainlogin, other._usvr_domainlogin);
        }

        public override Boolean Equals(object obj) {
            if (ReferenceEquals(null, obj)) {
                return false;
            }
            if (ReferenceEquals(this, obj)) {
                return true;
            }
            if (obj.GetType() != GetType()) {
                return false;
            }
            return Equals((Usvr)obj);
        }

        /// <summary>
        /// Null fields contribute 0. The others are combined by multiplying by 397 and XOR-ing, in
        /// the same field order that Equals uses.
        /// </summary>
        public override int GetHashCode() {
            unchecked {
                int hashCode = (_usvr_login != null ? _usvr_login.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_usvr_passwort != null ? _usvr_passwort.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_usvr_haendlerid != null ? _usvr_haendlerid.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_usvr_domainlogin != null ? _usvr_domainlogin.GetHashCode() : 0);
                return hashCode;
            }
        }
        #endregion

        #region -- Methoden

        /// <summary>
        /// Because the key comes only from the login, two users with the same login but different
        /// passwords share an ID yet are unequal under Equals.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<String, Object> _ErmittleID() {
            return ErzeugeID("usvr_login", usvr_login);
        }
        #endregion

        #region IAbbildung members

        /// <summary>
        /// Always reports 0, and the setter discards the assigned value.
        /// </summary>
        public Byte Mandant {
            get { return 0; }
            set {
                // nicht setzbar
            }
        }
        #endregion

        #region -- Properties

        [StringLaenge(50)]
        public String usvr_login {
            get { return _usvr_login; }
            set { CheckPropertyChanged("usvr_login", ref _usvr_login, ref value); }
        }

        [StringLaenge(50)]
        public String usvr_passwort {
            get { return _usvr_passwort; }
            set { CheckPropertyChanged("usvr_passwort", ref _usvr_passwort, ref value); }
        }

        [StringLaenge(20)]
        public String usvr_haendlerid {
            get { return _usvr_haendlerid; }
            set { CheckPropertyChanged("usvr_haendlerid", ref _usvr_haendlerid, ref value); }
        }

        [StringLaenge(20)]
        public String usvr_domainlogin {
            get { return _usvr_domainlogin; }
            set { CheckPropertyChanged("usvr_domainlogin", ref _usvr_domainlogin, ref value); }
        }
        #endregion

        #region IDataErrorInfo

        /// <summary>
        /// Both members hand the shared checker to ErmittleFehlermeldung. An empty column name
        /// means the whole object is checked.
        /// </summary>
        public String Error {
            get { return ErmittleFehlermeldung(String.Empty, _Pruefung, this); }
        }

        public String this[String columnName] {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }
        #endregion

        #region -- Membervariables

        /// <summary>
        /// Because this field is static, every Usvr instance is validated by the same checker
        /// object.
        /// </summary>
        private static readonly IPruefung _Pruefung = new UsvrPruefung();

        private String _usvr_login;
        private String _usvr_passwort;
        private String _usvr_haendlerid;
        private String _usvr_domainlogin;        
        #endregion

    }
}
