/*
 * Extends the address-holding customer record with the customer's banks, related-customer lists,
 * contacts, free texts, attributes, duplicate candidates, properties and loyalty record, and
 * reports whether anything in that whole structure is unsaved. Most collection getters create an
 * empty collection on first read, so callers and HatAenderungen can enumerate them without null
 * checks. Banken and Treuepunkte are the exceptions, and every read of them in this class checks
 * for null. HatAenderungen walks the parts in a fixed order and stops at the first element whose
 * Status is not ElementStatus.Aktuell.
 */
using ElvoNex.Tools;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class Kunde : Kundenadressen
    {
        /// <summary>
        /// No getter creates this list, so it stays null until a list is assigned.
        /// </summary>
        private IList<Bank> _Banken;
        private List<Kdzk> _Familienmitglieder;
        private List<Kdzk> _Vereine;
        private List<Kdap> _Ansprechpartner;
        private List<Kdzt> _Freitexte;
        private List<Kdza> _Kundenattribute;
        private ObservableCollection<Kund> _Kundendubletten;
        private ObservableCollection<Kdat> _Eigenschaften;

        #region Hilfsmethoden

        /// <summary>
        /// Returns the first address whose adre_ansart equals the given kind, or the default value
        /// when none matches; reading Adressen creates an empty collection if none exists, so a
        /// missing list gives no match instead of an exception.
        /// </summary>
        public Adre HoleAdresseNachArt(int anschriftsart)
        {
            return Adressen.FirstOrDefault(adre => adre.adre_ansart == anschriftsart);
        }

        /// <summary>
        /// Returns null both when no bank list was assigned and when no entry has the given
        /// bank_bank number.
        /// </summary>
        public Bank HoleBankNachNummer(int nummer)
        {
            return _Banken == null ? null : _Banken.FirstOrDefault(bank => bank.bank_bank == nummer);
        }
        #endregion


        [DataMember]
        public IList<Bank> Banken { get { return _Banken; } set { CheckPropertyChanged("Banken", ref _Banken, ref value); } }
        /// <summary>
        /// Assigning null is allowed, because the next read replaces it with a new empty list; the
        /// same holds for the other lazily created collections below.
        /// </summary>
        [DataMember]
        public List<Kdzk> Familienmitglieder { get { return _Familienmitglieder ?? (_Familienmitglieder = new List<Kdzk>()); }  set { _Familienmitglieder = value; } }
        [DataMember]
        public List<Kdzk> Vereine { get { return _Vereine ?? (_Vereine = new List<Kdzk>()); }  set { _Vereine = value; } }
        [DataMember]
        public List<Kdap> Ansprechpartner { get { return _Ansprechpartner ?? (_Ansprechpartner = new List<Kdap>()); }  set { _Ansprechpartner = value; } }
        [DataMember]
        public List<Kdzt> Freitexte { get { return _Freitexte ?? (_Freitexte = new List<Kdzt>()); }  set { _Freitexte = value; } }
        [DataMember]
        public List<Kdza> Kundenattribute { get { return _Kundenattribute ?? (_Kundenattribute = new List<Kdza>()); }  set { _Kundenattribute = value; } }
        [DataMember]
        public ObservableCollection<Kund> Kundendubletten { get { return _Kundendubletten ?? (_Kundendubletten = new ObservableCollection<Kund>()); } set { _Kundendubletten = value; } }
        /// <summary>
        /// Builds one line per duplicate as kund_kund, a space, then kund_kurz, joined with
        /// Environment.NewLine; duplicates 100/"A" and 200/"B" give "100 A" and "200 B" on separate
        /// lines, and an empty collection gives an empty string.
        /// </summary>
        [DataMember]
        public string KundendublettenNamen { get {
            if (Kundendubletten != null)
                return string.Join(Environment.NewLine, Kundendubletten.Select(x => string.Format("{0} {1}", x.kund_kund, x.kund_kurz)));
                else
                    return string.Empty; } }
        /// <summary>
        /// This property is not created on read, so it may be null, and HatAenderungen then treats
        /// it as unchanged.
        /// </summary>
        [DataMember]
        public Lkor Treuepunkte { get; set; }
        [DataMember]
        public ObservableCollection<Kdat> Eigenschaften { get { return _Eigenschaften ?? (_Eigenschaften = new ObservableCollection<Kdat>()); } set { _Eigenschaften = value; } }

        /// <summary>
        /// Überprüft die gesamte Kundenstruktur auf Änderungen
        /// </summary>
        /// <returns>True wenn geändert sonst False</returns>
        public bool HatAenderungen()
        {
            // Kundendaten is created on first read, so this check also runs for a customer without
            // loaded master data, and the new Kund's Status decides the result.
            if (Kundendaten.Status != ElementStatus.Aktuell) return true;
            if (Adressen.Any(x => x.Status != ElementStatus.Aktuell)) return true;
            if (Kundenattribute.Any(x => x.Status != ElementStatus.Aktuell)) return true;
            // A null bank list counts as unchanged rather than throwing.
            if (Banken != null && Banken.Any(x => x.Status != ElementStatus.Aktuell)) return true;
            if (Familienmitglieder.Any(x => x.Status != ElementStatus.Aktuell)) return true;
            if (Ansprechpartner.Any(x => x.Status != ElementStatus.Aktuell)) return true;
            if (Freitexte.Any(x => x.Status != ElementStatus.Aktuell)) return true;
            if (Vereine.Any(x => x.Status != ElementStatus.Aktuell)) return true;
            if (Treuepunkte != null && Treuepunkte.Status != ElementStatus.Aktuell) return true;
            if (Eigenschaften.Any(x => x.Status != ElementStatus.Aktuell)) return true;
            return false;
        }
    }
}
