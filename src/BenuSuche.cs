/*
 * Search row for users holding a nullable numeric user id and a login name, whose setters go
 * through the base CheckPropertyChanged; the id feeds the base class's Kennzeichen hook and the
 * login its Bezeichnung hook.
 */
using System;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Benutzer User Suche
    /// </summary>
    public class BenuSuche : AbbildungSucheBasis
    {
        #region Felder
        private Int16? _benu_userid;
        private string _benu_login;
        #endregion Felder

        #region Eigenschaften
        /// <summary>
        /// Userid
        /// </summary>
        public Int16? benu_userid
        {
            get { return _benu_userid; }
            set { base.CheckPropertyChanged("benu_userid", ref _benu_userid, ref value); }
        }

        /// <summary>
        /// Login
        /// </summary>
        public string benu_login
        {
            get { return _benu_login; }
            set { base.CheckPropertyChanged("benu_login", ref _benu_login, ref value); }
        }
        #endregion Eigenschaften

        #region Methoden überschrieben
        /// <inheritdoc />
        protected override IComparable _Kennzeichen()
        {
            // A null Int16? boxes to a null reference, so an unset id gives a null Kennzeichen,
            // while a set id boxes to a short, which is IComparable.
            return this.benu_userid;
        }

        /// <inheritdoc />
        protected override string _Bezeichnung()
        {
            return this.benu_login;
        }
        #endregion Methoden überschrieben
    }
}
