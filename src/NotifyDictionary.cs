/*
 * Wraps a Dictionary and reports changes: values go through the indexer or are replaced wholesale
 * by LoadDict. Both write paths raise PropertyChanged with an empty name, which under the
 * INotifyPropertyChanged convention signals that all properties changed. Derived classes raise
 * named notifications through OnPropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    [ DataContract ]
    public class NotifyDictionary<TKey, TValue> : INotifyPropertyChanged
    {
        public NotifyDictionary() { valueDict = new Dictionary<TKey, TValue>(); }

        [ DataMember ]
        public Dictionary<TKey, TValue> valueDict {get; set;}

        [ IgnoreDataMember ]
        public List<TKey> DictKeys => new List<TKey>(valueDict.Keys.ToList());

        public TValue this[ TKey key]
        {
            get
            {
                if ( valueDict.ContainsKey(key) )
                {
                    return valueDict[ key];
                }

                Console.WriteLine("Nicht gefunden:" + key);
                // A missing key yields default(TValue), null for strings, and is not added.
                return default(TValue);
            }
            set
            {
                if ( valueDict.ContainsKey(key) )
                {
                    valueDict[ key] = value;
                }
                else
                {
                    valueDict.Add(key, value);
                }

                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
            }
        }

        public void LoadDict(Dictionary<TKey, TValue> newVals)
        {
            // Keeps the passed dictionary itself rather than a copy, so later changes made by the
            // caller show up here without any notification.
            valueDict = newVals;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            handler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
