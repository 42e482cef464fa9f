/*
 * Carries three serializable values, Tabelle, Typ and Wert, and satisfies IAbbildung with
 * auto-properties and empty-bodied methods rather than inheriting AbbildungBasis.
 */
namespace GlobaleDefinitionen
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    using global::GlobaleDefinitionen.Enumerationen;

    /// <summary>
    /// Under DataContract serialization only the three DataMember properties are written; the
    /// IAbbildung members are not.
    /// </summary>
    [DataContract]
    public class FilialVorkommen : IAbbildung
    {
        public event PropertyChangedEventHandler PropertyChanged;

        [DataMember]
        public string Tabelle { get; set; }

        [DataMember]
        public string Typ { get; set; }

        [DataMember]
        public decimal Wert { get; set; }

        public override string ToString()
        {
            // Formats only the three data members, for example Tabelle: X, Typ: Y, Wert: 5.
            return string.Format(
                "Tabelle: {0}, Typ: {1}, Wert: {2}",
                Tabelle,
                Typ,
                Wert);
        }

        #region IAbbildung
        /// <summary>
        /// Abbildungsinterface- zur besseren Integration dieser Tabelle in der GUI
        /// </summary>
        public IComparable Kennzeichen
        {
            get; private set;
        }
        public string Kennzeichentext { get; private set; }
        public object Schluessel { get; private set; }
        public string Bezeichnung { get; private set; }
        public string Anzeigetext { get;  private set; }
        /// <summary>
        /// Has an empty body, so calling it leaves this object unchanged; the same holds for
        /// SetzeAusgewaehltOhnePropertyChanged.
        /// </summary>
        public void AktualisiereZuletztgeaendert(ServerParameter serverParameter) { }
        public System.Collections.Generic.Dictionary<string, object> ID { get; private set; }

        public ElementStatus Status { get; set; }
        public byte Mandant { get; set; }
        public Func<System.Collections.Generic.Dictionary<string, object>, Type, IAbbildung> Suchen { get; set; }
        public bool Ausgewaehlt { get; set; }
        public bool NichtAusgewaehlt { get; set; }
        public void SetzeAusgewaehltOhnePropertyChanged(bool ausgewaehlt) { }
        #endregion 
    }
}
