using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Change notification for records and view models. CheckPropertyChanged assigns a new value
    /// only when it differs from the old one and then announces the property.
    /// </summary>
    [DataContract]
    public abstract class NotifyPropertyChangedBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void OnPropertyChanged<T>(Expression<Func<T>> eigenschaft)
        {
            OnPropertyChanged(Globs.GetPropertyName(eigenschaft));
        }

        public void RaisePropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }

        public void RaisePropertyChanged<T>(Expression<Func<T>> eigenschaft)
        {
            OnPropertyChanged(Globs.GetPropertyName(eigenschaft));
        }

        /// <summary>
        /// Called after a value has really changed; setzeStatus is false for values that are not
        /// stored, so that they leave the record's state alone.
        /// </summary>
        protected virtual void _WertGeaendert(string propertyName, bool setzeStatus)
        {
            OnPropertyChanged(propertyName);
        }

        protected bool CheckPropertyChanged<T>(string propertyName, ref T feld, ref T wert, bool setzeStatus = true)
        {
            if (EqualityComparer<T>.Default.Equals(feld, wert))
            {
                return false;
            }

            feld = wert;
            _WertGeaendert(propertyName, setzeStatus);
            return true;
        }

        protected bool CheckPropertyChanged<T>(string propertyName, ref T feld, T wert)
        {
            return CheckPropertyChanged(propertyName, ref feld, ref wert);
        }

        protected bool CheckPropertyChanged<T>(Expression<Func<T>> eigenschaft, ref T feld, ref T wert)
        {
            return CheckPropertyChanged(Globs.GetPropertyName(eigenschaft), ref feld, ref wert);
        }

        protected static bool _IstProperty<T>(string propertyName, Expression<Func<T>> eigenschaft)
        {
            return propertyName == Globs.GetPropertyName(eigenschaft);
        }
    }
}
