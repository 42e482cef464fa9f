/*
 * Defines the filter objects used by evaluations. The abstract Filterobjekt holds register, label
 * and table field, and lists its derived types as KnownType and XmlInclude so that both the data
 * contract serializer and XmlSerializer can handle them through the base type. FedasFilter turns
 * four code lists into four AND criteria, while DatumVonBis and Bis report no values.
 * EkPlanungFilterobjekte is a list that Create fills with branch and season filters and that
 * builds comma-separated key lists of selected or unselected entries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GlobaleDefinitionen
{
    #region Filterauswahl

    /// <summary>
    /// Fasst alle Daten für die Filterung zusammen. 
    /// </summary>
    [DataContract]
    [KnownType(typeof(Von))]
    [XmlInclude(typeof(Von))]
    [KnownType(typeof(Bis))]
    [XmlInclude(typeof(Bis))]
    [KnownType(typeof(VonBis))]
    [KnownType(typeof(Gleich))]
    [XmlInclude(typeof(Gleich))]
    [XmlInclude(typeof(VonBis))]
    [KnownType(typeof(VonBisGleich))]
    [XmlInclude(typeof(VonBisGleich))]
    [KnownType(typeof(WildcardText))]
    [XmlInclude(typeof(WildcardText))]
    [KnownType(typeof(ToggleButton))]
    [XmlInclude(typeof(ToggleButton))]
    [KnownType(typeof(GroessenComboBox))]
    [XmlInclude(typeof(GroessenComboBox))]
    [KnownType(typeof(CheckBox))]
    [XmlInclude(typeof(CheckBox))]
    [KnownType(typeof(OptionGroupItem))]
    [XmlInclude(typeof(OptionGroupItem))]
    [KnownType(typeof(ListBox))]
    [XmlInclude(typeof(ListBox))]
    [KnownType(typeof(Merkmalefilter))]
    [XmlInclude(typeof(Merkmalefilter))]
    [KnownType(typeof(TextBox))]
    [XmlInclude(typeof(TextBox))]
    [KnownType(typeof(GroesseVonBis))]
    [XmlInclude(typeof(GroesseVonBis))]
    [KnownType(typeof(DatumVonBis))]
    [XmlInclude(typeof(DatumVonBis))]
    [KnownType(typeof(FedasFilter))]
    [XmlInclude(typeof(FedasFilter))]
    public abstract class Filterobjekt
    {
        /// <summary>
        /// These three members are the only ones marked DataMember in this hierarchy as shown.
        /// </summary>
        [DataMember]
        public RegisterTyp Register { get; set; }

        [DataMember]
        public string Bezeichnung { get; set; }

        [DataMember]
        public string Tabellenfeld { get; set; }
    }

    [DataContract]
    public class FedasFilter : Filterobjekt, IFilterobjekt
    {
        /// <summary>
        /// These lists carry no DataMember, so under the class's DataContract they are not
        /// serialized.
        /// </summary>
        public List<String> Fkat { get; set; }
        public List<String> Ferl { get; set; }
        public List<String> Fhpt { get; set; }
        public List<String> Funt { get; set; }

        private List<Filterkriterium> _Werte;
        public List<Filterkriterium> Werte
        {
            // Every read builds a new list of four criteria and replaces _Werte.
            get
            {
                _Werte = new List<Filterkriterium>();
                // Each criterion passes its whole list as Wert with ">=", null lists included, so
                // changes to a returned list are lost on the next read.
                _Werte.Add(new Filterkriterium
                               {
                                   Filtertyp = Filtertyp.Und,
                                   Operator = ">=",
                                   Tabellenfeld = "fkat_fkat",
                                   Wert = Fkat,
                               });

                _Werte.Add(new Filterkriterium
                {
                    Filtertyp = Filtertyp.Und,
                    Operator = ">=",
                    Tabellenfeld = "ferl_ferl",
                    Wert = Ferl,
                });

                _Werte.Add(new Filterkriterium
                {
                    Filtertyp = Filtertyp.Und,
                    Operator = ">=",
                    Tabellenfeld = "fhpt_fhpt",
                    Wert = Fhpt,
                });

                _Werte.Add(new Filterkriterium
                {
                    Filtertyp = Filtertyp.Und,
                    Operator = ">=",
                    Tabellenfeld = "funt_funt",
                    Wert = Funt,
                });

                return _Werte;
            }
        }

        public bool HatWerte
        {
            // Null and empty lists both count as no value, yet Werte still returns four criteria
            // when this is false.
            get
            {
                // True when any of the four lists holds an entry.
                return new[] { Fkat, Ferl, Fhpt, Funt }.Any(liste => liste != null && liste.Count > 0);
            }
        }
    }

    /// <summary>
    ///   Filterobjekt für Datumsbasierende Filter. 
    /// </summary>
    [DataContract]
    public class DatumVonBis : Filterobjekt, IFilterobjektDatumVonBis
    {
        /// <summary>
        /// Von Datum
        /// </summary>
        public DateTime? Von { get; set; }

        /// <summary>
        /// Bis Datum
        /// </summary>
        public DateTime? Bis { get; set; }

        /// <summary>
        /// Filterworte
        /// </summary>
        public List<Filterkriterium> Werte { get; set; }

        /// <summary>
        /// Always false, even when Von or Bis is set.
        /// </summary>
        public bool HatWerte { get { return false; } }
    }

    #region Bis

    /// <summary>
    /// Filterung Bis...
    /// </summary>
    [DataContract]
    public class Bis : Filterobjekt, IFilterobjekt
    {
        /// <summary>
        /// Liste von Filterkriterien für den Filter.
        /// </summary>
        public List<Filterkriterium> Werte
        {
            // A new empty list is returned on each read, so any items added to it are discarded.
            get { return new List<Filterkriterium>(); }
        }

        /// <summary>
        /// Gibt an ob das Filterobjekt Werte enthält.
        /// </summary>
        public bool HatWerte { get { return false; } }
    }

    #endregion

    #region CheckBox

    /// <summary>
    /// Charakterisiert einen CheckBox
    /// </summary>
    [DataContract]
    public class CheckBox : Filterobjekt
    {
    }

    #endregion

    #region Merkmalefilter

    /// <summary>
    /// A serializable list of filter objects for purchase planning.
    /// </summary>
    [CollectionDataContract]
    public class EkPlanungFilterobjekte : List<Filterobjekt>
    {
        /// <summary>
        /// Appends two entries on each call, so calling it twice yields four. The labels are read
        /// from the resource dictionary at call time.
        /// </summary>
        public void Create()
        {
            Add(new Merkmalefilter
                    {
                        Register = RegisterTyp.Merkmale,
                        Bezeichnung = ElvoNex.Resourcen.StaticsResourcen.Resourcen["Filiale"],
                        Tabelle = "Fili",
                        Tabellenfeld = "bkor_key_fili"
                    });

            Add(new Merkmalefilter
                    {
                        Register = RegisterTyp.Merkmale,
                        Bezeichnung = ElvoNex.Resourcen.StaticsResourcen.Resourcen["Saison"],
                        Tabelle = "Sais",
                        Tabellenfeld = "sais_bez"
                    });
        }

        /// <summary>
        /// The "In" variant collects the keys of selected entries, and the "NotIn" variant collects
        /// those flagged NichtAusgewaehlt.
        /// </summary>
        public string ErmittleSaisonfilterIn(ObservableCollection<Sais> liste)
        {
            return _ErmittleFilterFuer(liste);
        }

        public string ErmittleSaisonfilterNotIn(ObservableCollection<Sais> liste)
        {
            return _ErmittleFilterFuerNotIn(liste);
        }

        public string ErmittleFilialfilterIn(ObservableCollection<Fili> liste)
        {
            return _ErmittleFilterFuer(liste);
        }

        private string _ErmittleFilterFuer<TAbbildung>(IEnumerable<TAbbildung> liste) where TAbbildung : IAbbildung
        {
            // Appends each selected Schluessel followed by a comma. For example, keys 3 and 7 give
            // "3,7,", which the next line trims to "3,7". With none selected, Substring(0, 0)
            // returns "". A null list makes Cast throw ArgumentNullException.
            string filter = ((IEnumerable)liste).Cast<IAbbildung>().Where(abbildung => abbildung.Ausgewaehlt).Aggregate(string.Empty, (aktuell, abbildung) => aktuell + abbildung.Schluessel + ",");
            return filter.Substring(0, filter.Length > 0 ? filter.Length - 1 : 0);
        }

        private string _ErmittleFilterFuerNotIn<TAbbildung>(IEnumerable<TAbbildung> liste) where TAbbildung : IAbbildung
        {
            // The same as _ErmittleFilterFuer, but filtering on NichtAusgewaehlt.
            string filter = ((IEnumerable)liste).Cast<IAbbildung>().Where(abbildung => abbildung.NichtAusgewaehlt).Aggregate(string.Empty, (aktuell, abbildung) => aktuell + abbildung.Schluessel + ",");
            return filter.Substring(0, filter.Length > 0 ? filter.Length - 1 : 0);
        }
    }

    #endregion

    #endregion
}
