/*
 * Represents a kund entry with its adre_, kdap_ and pofa values, built on AbbildungBasis and
 * implementing IAbbildung. Each stored value has a setter that passes its backing field and the
 * new value by reference to CheckPropertyChanged. Read-only helpers marked IgnoreDataMember build
 * display names and the anschrift lines from these values, choosing between the strasse/plz/ort
 * values and the pofa values by istPostfachAdresse. The number kund_kund, not kund_key_kund, is
 * what _ErmittleID hands to the base ID builder, and Mandant forwards to kund_mandant.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using GlobaleDefinitionen.Interfaces;
using System.ServiceModel;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class KundSuche : AbbildungBasis, IAbbildung
    {
        
        byte _kund_mandant;
        int _kund_key_kund;
        decimal _kund_kund;

        short _adreAnsart;
        string _adre_titel;
        string _adre_infix;
        string _adre_name1;
        string _adre_name2;
        string _adre_land;
        string _adre_plz;
        string _adre_ort;
        string _adre_strasse;
        string _adre_Hausnummer;
        string _adre_telefon;
        string _adre_email;
        string _adre_telefax;
        string _adre_mobiltel;
        string _adre_firma;
        string _adre_firma2;

        /// <summary>
        /// This key is nullable, unlike the other keys, so the kdap values can be absent while the
        /// rest of the entry is set.
        /// </summary>
        int? _kdap_key_kdap;
        string _kdapName;
        string _kdap_position;

        string _adre_pofa;
        string _adre_plzpofa;
        string _adre_pofa_ort;

        /// <summary>
        /// The switch shared by anschrift, adrePlzOderPostfachPlz and adreOrtOderPostfachOrt; it
        /// chooses the pofa values over the strasse, plz and ort values.
        /// </summary>
        bool _istPostfachAdresse;

      

        public byte kund_mandant
        {
            get { return _kund_mandant; }
            set { CheckPropertyChanged(() => kund_mandant, ref _kund_mandant, ref value); }
        }

        public int kund_key_kund
        {
            get { return _kund_key_kund; }
            set { CheckPropertyChanged(() => kund_key_kund, ref _kund_key_kund, ref value); }
        }

        public decimal kund_kund
        {
            get { return _kund_kund; }
            set { CheckPropertyChanged(() => kund_kund, ref _kund_kund, ref value); }
        }

        [IgnoreDataMember]
        public string Name
        {
            //Set wird benutzt, um zu prüfen, ob der Mitarbeiter neu angelegt ist. Falls diese leer ist, werden die Ids auf default gestetzt.
            set
            {
                // A non-blank value is ignored and nothing is stored, so reading Name never echoes
                // what was assigned.
                if (string.IsNullOrWhiteSpace(value))
                {
                    kund_key_kund = 0;
                    kund_kund = 0;
                }
            }
            get
            {
                // A non-empty adre_firma wins and the name parts are dropped; for example,
                // kund_kund 1234 with firma "Acme" gives "1234 Acme".
                if(!string.IsNullOrEmpty(adre_firma))
                    return string.Format("{0} {1}", kund_kund, adre_firma);

                // Otherwise, each non-empty part among adre_name1, adre_name2 and adre_infix is
                // appended after one space. For example, 1234, "Muster", "Max" and null give "1234
                // Muster Max". When the number is 0 and all three parts are empty, the result is
                // empty instead of "0".
                return !_IstDieAdesseUnGueltig() ? string.Format("{0}{1}{2}{3}", kund_kund, string.IsNullOrEmpty(adre_name1) ? string.Empty : " " + adre_name1, string.IsNullOrEmpty(adre_name2) ? string.Empty : " " + adre_name2, string.IsNullOrEmpty(adre_infix) ? string.Empty : " " + adre_infix) : string.Empty;
            }
        }

        /// <summary>
        /// Returns true only when kund_kund is 0 and all three name parts are null or empty.
        /// adre_firma is not tested because Name returns before calling this whenever firma is set.
        /// </summary>
        bool _IstDieAdesseUnGueltig()
        {
            return kund_kund == 0 && string.IsNullOrEmpty(adre_name1) && string.IsNullOrEmpty(adre_name2) && string.IsNullOrEmpty(adre_infix);
        }

        [IgnoreDataMember]
        public string NameOhneKundenNr
        {
            //Set wird benutzt, um zu prüfen, ob der Mitarbeiter neu angelegt ist. Falls diese leer ist, werden die Ids auf default gestetzt.
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    kund_key_kund = 0;
                    kund_kund = 0;
                }
            }
            get
            {
                // Makes the same choice as Name, but without the number.
                if (!string.IsNullOrEmpty(adre_firma))
                    return string.Format("{0}", adre_firma);

                // There is no emptiness check here, so all parts empty gives an empty string. Any
                // name part brings a leading space, for example " Muster Max", unlike the firma
                // branch.
                return string.Format("{0}{1}{2}", string.IsNullOrEmpty(adre_name1) ? string.Empty : " " + adre_name1, string.IsNullOrEmpty(adre_name2) ? string.Empty : " " + adre_name2, string.IsNullOrEmpty(adre_infix) ? string.Empty : " " + adre_infix);
            }
        }


        #region SQL - Werte
        public short adre_ansart
        {
            get { return _adreAnsart; }
            set { CheckPropertyChanged(() => adre_ansart, ref _adreAnsart, ref value); }
        }

        public string adre_titel
        {
            get { return _adre_titel; }
            set { CheckPropertyChanged(() => adre_titel, ref _adre_titel, ref value); }
        }

        public string adre_infix
        {
            get { return _adre_infix; }
            set { CheckPropertyChanged(() => adre_infix, ref _adre_infix, ref value); }
        }

        public string adre_name1
        {
            get { return _adre_name1; }
            set { CheckPropertyChanged(() => adre_name1, ref _adre_name1, ref value); }
        }

        public string adre_name2
        {
            get { return _adre_name2; }
            set { CheckPropertyChanged(() => adre_name2, ref _adre_name2, ref value); }
        }

        public string adre_land
        {
            get { return _adre_land; }
            set { CheckPropertyChanged(() => adre_land, ref _adre_land, ref value); }
        }
        public string adre_plz
        {
            get { return _adre_plz; }
            set { CheckPropertyChanged(() => adre_plz, ref _adre_plz, ref value); }
        }

        public string adre_ort
        {
            get { return _adre_ort; }
            set { CheckPropertyChanged(() => adre_ort, ref _adre_ort, ref value); }
        }
        public string adre_strasse
        {
            get { return _adre_strasse; }
            set { CheckPropertyChanged(() => adre_strasse, ref _adre_strasse, ref value); }
        }

        public string adre_Hausnummer
        {
            get { return _adre_Hausnummer; }
            set { CheckPropertyChanged(() => adre_Hausnummer, ref _adre_Hausnummer, ref value); }
        }

        public string adre_telefon
        {
            get { return _adre_telefon; }
            set { CheckPropertyChanged(() => adre_telefon, ref _adre_telefon, ref value); }
        }

        public string adre_email
        {
            get { return _adre_email; }
            set { CheckPropertyChanged(() => adre_email, ref _adre_email, ref value); }
        }

        public string adre_telefax
        {
            get { return _adre_telefax; }
            set { CheckPropertyChanged(() => adre_telefax, ref _adre_telefax, ref value); }
        }

        public string adre_mobiltel
        {
            get { return _adre_mobiltel; }
            set { CheckPropertyChanged(() => adre_mobiltel, ref _adre_mobiltel, ref value); }
        }

        public string adre_firma
        {
            get { return _adre_firma; }
            set { CheckPropertyChanged(() => adre_firma, ref _adre_firma, ref value); }
        }

        public string adre_firma2
        {
            get { return _adre_firma2; }
            set { CheckPropertyChanged(() => adre_firma2, ref _adre_firma2, ref value); }
        }

        public int? kdap_key_kdap
        {
            get { return _kdap_key_kdap; }
            set { CheckPropertyChanged(() => kdap_key_kdap, ref _kdap_key_kdap, ref value); }
        }

        public string kdap_name
        {
            get { return _kdapName; }
            set
            {
                CheckPropertyChanged(() => kdap_name, ref _kdapName, ref value);
            }
        }

        public string kdap_position
        {
            get { return _kdap_position; }
            set
            {
                CheckPropertyChanged(() => kdap_position, ref _kdap_position, ref value);
            }
        }

        public string adre_pofa
        {
            get { return _adre_pofa; }
            set { CheckPropertyChanged(() => adre_pofa, ref _adre_pofa, ref value); }
        }

        public string adre_plzpofa
        {
            get { return _adre_plzpofa; }
            set { CheckPropertyChanged(() => adre_plzpofa, ref _adre_plzpofa, ref value); }
        }

        public string adre_pofa_ort
        {
            get { return _adre_pofa_ort; }
            set { CheckPropertyChanged(() => adre_pofa_ort, ref _adre_pofa_ort, ref value); }
        }

        public bool istPostfachAdresse
        {
            get { return _istPostfachAdresse; }
            set
            { CheckPropertyChanged(() => istPostfachAdresse, ref _istPostfachAdresse, ref value); }
        }

        [IgnoreDataMember]
        public string anschrift
        {
            // When istPostfachAdresse is set, this is the resource entry "Postfach" plus
            // adre_pofa; otherwise it is strasse and Hausnummer joined by one space. Null parts
            // concatenate as empty, so an unset strasse and Hausnummer give " ".
            get { return _istPostfachAdresse ? StaticsResourcen.Resourcen["Postfach"] + " " + _adre_pofa : _adre_strasse + " " + _adre_Hausnummer; }
        }

        [IgnoreDataMember]
        public string adrePlzOderPostfachPlz
        {
            // Picks adre_plz normally and adre_plzpofa when istPostfachAdresse is set;
            // adreOrtOderPostfachOrt does the same for the ort values.
            get { return !_istPostfachAdresse? _adre_plz: _adre_plzpofa; }
        }

        [IgnoreDataMember]
        public string adreOrtOderPostfachOrt
        {
            get { return !_istPostfachAdresse ? _adre_ort : _adre_pofa_ort; }
        }

        [IgnoreDataMember]
        public string adrePlzUndOrt
        {
            // Always produces three slots separated by single spaces: land first, then the plz and
            // ort picked by istPostfachAdresse. Nulls format as empty, giving for example "DE
            // 12345 Berlin", or two spaces when all three are unset.
            get { return string.Format("{0} {1} {2}", adre_land, adrePlzOderPostfachPlz, adreOrtOderPostfachOrt); }
        }
    
        #endregion


        /// <summary>
        /// The ID entry is named "kund_kund" and carries the kund_kund number, not kund_key_kund.
        /// Two objects with the same number but different keys therefore pass the same name and
        /// value to ErzeugeID.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return base.ErzeugeID("kund_kund", kund_kund);
        }

        #region IAbbildung - Members


        /// <summary>
        /// Implements the IAbbildung member by forwarding both ways to kund_mandant, so a set here
        /// still goes through that property's CheckPropertyChanged call.
        /// </summary>
        [IgnoreDataMember]
        public byte Mandant
        {
            get { return kund_mandant; }
            set { kund_mandant = value; }
        }

        #endregion
    }
}
