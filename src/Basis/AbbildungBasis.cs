using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Base of every record: identity from the key fields that _ErmittleID names, the record's state,
    /// and the messages of its validator for IDataErrorInfo.
    /// </summary>
    [DataContract]
    public abstract class AbbildungBasis : NotifyPropertyChangedBase, IAbbildung
    {
        /// <summary>
        /// Name of the client in the ID of records whose client property is Mandant.
        /// </summary>
        protected const string EigenschaftMandant = "Mandant";

        /// <summary>
        /// Key, label and identity stay empty in records that don't name them.
        /// </summary>
        [IgnoreDataMember]
        public virtual IComparable Kennzeichen
        {
            get { return string.Empty; }
        }

        [IgnoreDataMember]
        public virtual object Schluessel
        {
            get { return string.Empty; }
        }

        [IgnoreDataMember]
        public virtual string Bezeichnung
        {
            get { return string.Empty; }
        }

        [IgnoreDataMember]
        public virtual string Kennzeichentext
        {
            get { return Kennzeichen == null ? string.Empty : Kennzeichen.ToString(); }
        }

        [IgnoreDataMember]
        public virtual string Anzeigetext
        {
            get { return Kennzeichentext + " " + Bezeichnung; }
        }

        [DataMember]
        public ElementStatus Status { get; set; }

        [IgnoreDataMember]
        public bool Ausgewaehlt { get; set; }

        [IgnoreDataMember]
        public bool NichtAusgewaehlt { get; set; }

        /// <summary>
        /// Handed in by the caller: finds the record of the given type by its ID, for the lookup
        /// properties of a record.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Func<Dictionary<string, object>, Type, IAbbildung> Suchen { get; set; }

        [IgnoreDataMember]
        [XmlIgnore]
        public Dictionary<string, object> ID
        {
            get { return _ErmittleID(); }
        }

        protected virtual Dictionary<string, object> _ErmittleID()
        {
            return new Dictionary<string, object>();
        }

        /// <summary>
        /// Builds an ID from pairs of field name and value.
        /// </summary>
        public Dictionary<string, object> ErzeugeID(params object[] nameUndWert)
        {
            var id = new Dictionary<string, object>();
            for (int i = 0; i + 1 < nameUndWert.Length; i += 2)
            {
                id[(string)nameUndWert[i]] = nameUndWert[i + 1];
            }

            return id;
        }

        /// <summary>
        /// The messages of one property, or of the whole record when propertyName is empty, from the
        /// record's validator; empty when nothing fails.
        /// </summary>
        protected string ErmittleFehlermeldung(string propertyName, IPruefung pruefung, object element)
        {
            FehlerObjekt fehler = pruefung.FuehrePruefungenDurch(element, propertyName);
            return string.Join(Environment.NewLine, fehler.Fehlermeldungen);
        }

        /// <summary>
        /// True when the other record holds the same values in every settable public property
        /// that T declares itself; state, selection and identity of the base don't count.
        /// </summary>
        public bool IstGleich<T>(T vergleichsObjekt) where T : AbbildungBasis
        {
            foreach (PropertyInfo eigenschaft in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                if (eigenschaft.CanRead && eigenschaft.CanWrite && eigenschaft.GetIndexParameters().Length == 0
                    && !Equals(eigenschaft.GetValue(this), eigenschaft.GetValue(vergleichsObjekt)))
                {
                    return false;
                }
            }

            return true;
        }

        public virtual bool IstGueltig()
        {
            return !(this is IDataErrorInfo info) || string.IsNullOrEmpty(info.Error);
        }

        public virtual void AktualisiereZuletztgeaendert(ServerParameter serverParameter)
        {
        }

        /// <summary>
        /// Assigns a value through the setter that the caller hands in, when it differs from the
        /// property's current value.
        /// </summary>
        protected void SetzeWert<T>(Action<T> setzen, T wert, [CallerMemberName] string propertyName = null)
        {
            object bisher = GetType().GetProperty(propertyName).GetValue(this);
            if (Equals(bisher, wert))
            {
                return;
            }

            setzen(wert);
            _WertGeaendert(propertyName, true);
        }

        protected override void _WertGeaendert(string propertyName, bool setzeStatus)
        {
            if (setzeStatus && (Status == ElementStatus.Aktuell || Status == ElementStatus.Unveraendert || Status == ElementStatus.Datenbasis))
            {
                Status = ElementStatus.DatenGeaendert;
            }

            base._WertGeaendert(propertyName, setzeStatus);
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            OnPropertyChangedFuerLookupFelder(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Announces the lookup properties that rest on a changed key field.
        /// </summary>
        protected virtual void OnPropertyChangedFuerLookupFelder(object sender, PropertyChangedEventArgs e)
        {
        }
    }
}
