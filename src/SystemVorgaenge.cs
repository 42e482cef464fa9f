/*
 * Provides a fixed catalogue of system processes, each a SystemVorgang whose Vorgang string acts
 * as key, display key and equality value. The eleven processes exist once as public static
 * instances. Every new SystemVorgaenge collection adds those same instances, so all collections
 * share the objects. AuthorizationProvider.HatBerechtigungFuerVorgang compares Vorgang with system
 * permission keys, so these strings must match the stored permission keys exactly.
 */
using System;
using System.Collections.ObjectModel;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Enthält alle Systemvorgänge in einer ObservableCollection
    /// </summary>
    public class SystemVorgaenge : ObservableCollection<IAbbildungBasis>
    {
        /// <summary>
        /// Maps a process onto IAbbildungBasis. Vorgang serves as both Kennzeichen and Schluessel,
        /// and the localized text serves as both Bezeichnung and Anzeigetext.
        /// </summary>
        public class SystemVorgang : NotifyPropertyChangedBase, IAbbildungBasis
        {
            public string Vorgang { get; set; }
            public string LokalisierterVorgang { get; set; }

            #region IAbbildung
            public IComparable Kennzeichen => Vorgang;
            /// <summary>
            /// Because Schluessel is Vorgang, this returns Vorgang, or an empty string when Vorgang
            /// is null.
            /// </summary>
            public string Kennzeichentext => Schluessel == null ? string.Empty : Schluessel.ToString();
            public object Schluessel => Vorgang;
            public string Bezeichnung => LokalisierterVorgang;
            public string Anzeigetext => LokalisierterVorgang;

            public void AktualisiereZuletztgeaendert(ServerParameter serverParameter)
            {
            }
            #endregion

            #region Gleichheitsprüfung
            /// <summary>
            /// Requires the exact runtime type SystemVorgang, so an instance of a derived type
            /// never counts as equal. It then compares only Vorgang. For example, two instances
            /// with Vorgang "Zugang" are equal even if their localized texts differ.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (ReferenceEquals(null, obj)) return false;
                if (ReferenceEquals(this, obj)) return true;
                if (obj.GetType() != typeof(SystemVorgang)) return false;
                return Equals((SystemVorgang)obj);
            }

            public bool Equals(SystemVorgang other)
            {
                if (ReferenceEquals(null, other)) return false;
                if (ReferenceEquals(this, other)) return true;
                // The static object.Equals handles nulls, so two instances whose Vorgang is null
                // count as equal.
                return Equals(other.Vorgang, Vorgang);
            }

            public override int GetHashCode()
            {
                // Uses only Vorgang, which keeps it consistent with Equals, and maps null to 0.
                // Since Vorgang has a public setter, it must not change while the instance is
                // stored in a hashed collection.
                return (Vorgang == null ? 0 : Vorgang.GetHashCode());
            }
            #endregion
        }

        /// <summary>
        /// The localized text is looked up once, when the type is initialized, so later changes to
        /// the resources do not reach these shared instances.
        /// </summary>
        public static SystemVorgang DispoPlus = new SystemVorgang
        {
            Vorgang = "DispoPlus",
            LokalisierterVorgang = ElvoNex.Resourcen.StaticsResourcen.Resourcen["DispoPlus"]
        };

        public static SystemVorgang DispoMinus = new SystemVorgang
        {
            Vorgang = "DispoMinus",
            LokalisierterVorgang = ElvoNex.Resourcen.StaticsResourcen.Resourcen["DispoMinus"]
        };

        public static SystemVorgang Wareneingang = new SystemVorgang
        {
            Vorgang = "Wareneingang",
            LokalisierterVorgang = ElvoNex.Resourcen.StaticsResourcen.Resourcen["Wareneingang"]
        };

        public static SystemVorgang StornoWareneingang = new SystemVorgang
        {
            Vorgang = "StornoWareneingang",
            LokalisierterVorgang = ElvoNex.Resourcen.StaticsResourcen.Resourcen["StornoWareneingang"]
        };

        public static SystemVorgang Etikettendruck = new SystemVorgang
        {
            Vorgang = "Etikettendruck",
            LokalisierterVorgang = ElvoNex.Resourcen.StaticsResourcen.Resourcen["Etikettendruck"]
        };

        public static SystemVorgang Zugang = new SystemVorgang
        {
            Vorgang = "Zugang",
            LokalisierterVorgang = ElvoNex.Resourcen.StaticsResourcen.Resourcen["Zugang"]
        };

        public static SystemVorgang Abgang = new SystemVorgang
        {
            Vorgang = "Abgang",
            LokalisierterVorgang = ElvoNex.Resourcen.StaticsResourcen.Resourcen["Abgang"]
        };

        public static SystemVorgang Dispoverteilung = new SystemVorgang
        {
            Vorgang = "Dispoverteilung",
            LokalisierterVorgang = ElvoNex.Resourcen.StaticsResourcen.Resourcen["Dispoverteilung"]
        };

        public static SystemVorgang Filialverschiebung = new SystemVorgang
        {
            Vorgang = "Filialverschiebung",
            LokalisierterVorgang = ElvoNex.Resourcen.StaticsResourcen.Resourcen["Filialverschiebung"]
        };

        public static SystemVorgang Verkauf = new SystemVorgang
        {
            Vorgang = "Verkauf",
            LokalisierterVorgang = ElvoNex.Resourcen.StaticsResourcen.Resourcen["Verkauf"]
        }; 
        
        public static SystemVorgang Ruecknahme = new SystemVorgang
        {
            Vorgang = "Ruecknahme",
            LokalisierterVorgang = ElvoNex.Resourcen.StaticsResourcen.Resourcen["Ruecknahme"]
        };

        /// <summary>
        /// Adds the shared static instances in a fixed order, not copies of them. A property
        /// changed on one entry therefore shows in every collection and in the static field.
        /// </summary>
        public SystemVorgaenge()
        {
            Add(DispoPlus);
            Add(DispoMinus);
            Add(Wareneingang);
            Add(StornoWareneingang);
            Add(Etikettendruck);
            Add(Zugang);
            Add(Abgang);
            Add(Dispoverteilung);
            Add(Filialverschiebung);
            Add(Verkauf);
            Add(Ruecknahme);
        }
    }
}
