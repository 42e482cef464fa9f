/*
 * Adds display helpers, null-to-empty normalisation, value equality and a key dictionary to the
 * address record whose stored fields and change-notifying properties are declared in the other
 * part of Adre. Kurzadresse builds its text on each read: it chains _ErweitereAdresseUm over the
 * name, street, country/postcode and town parts and then wraps the result in parentheses. Equals
 * and GetHashCode read the same 30 backing fields, so equal objects hash alike. The social media
 * fields, adre_gln and the three lookup texts land_bez, anre_kurz and anar_bez are part of
 * neither.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public partial class Adre : IAdre, IEquatable<Adre>
    {
        /// <summary>
        /// Cached display text for AnschriftsArt. It is filled by the getter on first read unless a
        /// value was set first.
        /// </summary>
        private string _AnschriftsArt;
        /// <summary>
        /// Backing fields for the lookup texts below. They are stored only here and never enter
        /// equality or hashing.
        /// </summary>
        private string _land_bez;
        private string _anre_kurz;
        private string _anar_bez;

        /// <summary>
        /// Kennzeichen, Schluessel and Bezeichnung return string.Empty for every address. The
        /// record's key values are exposed only through _ErmittleID at the end of the class.
        /// </summary>
        [IgnoreDataMember]
        public override System.IComparable Kennzeichen
        {
            get { return string.Empty; }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return string.Empty; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return string.Empty; }
        }

        [IgnoreDataMember]
        public string Kurzadresse
        {
            // Not cached, so each read reflects the current field values. It returns "" when every
            // part is empty.
            get { return _ErzeugeAdresse(); }
        }

        [IgnoreDataMember]
        public string AnschriftsArt
        {
            get
            {
                // Null or whitespace counts as unset, so setting "" or "  " makes the next read
                // rebuild the text. For example, adre_ansart 3 gives "Art: 3". Once the text is
                // cached, later changes to adre_ansart do not refresh it.
                if (String.IsNullOrWhiteSpace(_AnschriftsArt))
                {
                    _AnschriftsArt = "Art: " + adre_ansart.ToString();
                }
                return _AnschriftsArt;
            }
            set
            {
                _AnschriftsArt = value;
            }
        }

        /// <summary>
        /// Order of parts: name2, name1, street, country/postcode, town. Example: name1 "Meier",
        /// strasse "Hauptstr", hausnummer "5", land "D", plz "12345", ort "Berlin", with name2
        /// empty, gives "(Meier, Hauptstr 5, D-12345, Berlin)".
        /// </summary>
        private string _ErzeugeAdresse()
        {
            string ret = string.Empty;

            ret = _ErweitereAdresseUm(ret, adre_name2);
            ret = _ErweitereAdresseUm(ret, adre_name1);
            ret = _ErweitereAdresseUm(ret, _StrasseUndHausnummer());
            ret = _ErweitereAdresseUm(ret, _LandUndPlz());
            ret = _ErweitereAdresseUm(ret, adre_ort);

            // Parentheses are added only when at least one part was present, so an empty address
            // yields "" rather than "()".
            if (!string.IsNullOrEmpty(ret))
            {
                ret = "(" + ret + ")";
            }

            return ret;

        }

        /// <summary>
        /// A house number without a street is dropped entirely. A street without a number is
        /// returned alone, and both together are joined with a single space.
        /// </summary>
        private string _StrasseUndHausnummer()
        {
            if (!string.IsNullOrEmpty(adre_strasse) && !string.IsNullOrEmpty(adre_hausnummer))
            {
                return adre_strasse + " " + adre_hausnummer;
            }
            else if (string.IsNullOrEmpty(adre_strasse) && !string.IsNullOrEmpty(adre_hausnummer))
            {
                return string.Empty;
            }
            else if (!string.IsNullOrEmpty(adre_strasse) && string.IsNullOrEmpty(adre_hausnummer))
            {
                return adre_strasse;
            }

            return string.Empty;
        }

        /// <summary>
        /// Country and postcode are joined with a hyphen, e.g. "D" and "12345" give "D-12345".
        /// Either one alone is returned unchanged, and neither gives "".
        /// </summary>
        private string _LandUndPlz()
        {
            if (!string.IsNullOrEmpty(adre_land) && !string.IsNullOrEmpty(adre_plz))
            {
                return adre_land + "-" + adre_plz;
            }
            else if (!string.IsNullOrEmpty(adre_land) && string.IsNullOrEmpty(adre_plz))
            {
                return adre_land;
            }
            else if (string.IsNullOrEmpty(adre_land) && !string.IsNullOrEmpty(adre_plz))
            {
                return adre_plz;
            }

            return string.Empty;
        }

        /// <summary>
        /// The ", " separator is inserted only when both the text so far and the new part are
        /// non-empty, so empty parts leave no doubled or leading commas. A null part adds nothing
        /// because string concatenation treats null as empty.
        /// </summary>
        private string _ErweitereAdresseUm(string adresse, string adressteil)
        {
            if (!string.IsNullOrEmpty(adresse) && !string.IsNullOrEmpty(adressteil))
            {
                adresse += ", ";
            }

            return adresse + adressteil;
        }

        [IgnoreDataMember]
        public string NameFirma
        {
            get
            {
                // adre_kategorie 1 or 2 selects adre_firma; any other value, including 0, falls
                // back to adre_name1.
                if (adre_kategorie == 1 || adre_kategorie == 2)
                {
                    return adre_firma;
                }
                else
                {
                    return adre_name1;
                }
            }
        }

        public string land_bez
        {
            get { return _land_bez; }
            // These setters use the same CheckPropertyChanged path as the stored properties in the
            // other part of Adre.
            set { CheckPropertyChanged(nameof(land_bez), ref _land_bez, ref value); }
        }

        public string anre_kurz
        {
            get { return _anre_kurz; }
            set { CheckPropertyChanged(nameof(anre_kurz), ref _anre_kurz, ref value); }
        }

        public string anar_bez
        {
            get { return _anar_bez; }
            set { CheckPropertyChanged(nameof(anar_bez), ref _anar_bez, ref value); }
        }

        /// <summary>
        /// Replaces null with "" only for the fields listed here. adre_land, adre_memo, adre_name1,
        /// adre_firma, adre_firma2, the social media fields and adre_gln keep null. Each assignment
        /// goes through the property setter. Because Equals distinguishes null from "", calling
        /// this on one of two otherwise equal objects makes them unequal.
        /// </summary>
        public void SetzeNotNullFelderAufLeerstringWennSieNullSind()
        {
            if (adre_anrede == null)
            {
                adre_anrede = string.Empty;
            }

            if (adre_name2 == null)
            {
                adre_name2 = string.Empty;
            }

            if (adre_strasse == null)
            {
                adre_strasse = string.Empty;
            }

            if (adre_pofa == null)
            {
                adre_pofa = string.Empty;
            }

            if (adre_plz == null)
            {
                adre_plz = string.Empty;
            }

            if (adre_plzpofa == null)
            {
                adre_plzpofa = string.Empty;
            }

            if (adre_ort == null)
            {
                adre_ort = string.Empty;
            }

            if (adre_telefon == null)
            {
                adre_telefon = string.Empty;
            }

            if (adre_telefax == null)
            {
                adre_telefax = string.Empty;
            }

            if (adre_internet == null)
            {
                adre_internet = string.Empty;
            }

            if (adre_email == null)
            {
                adre_email = string.Empty;
            }

            if (adre_titel == null)
            {
                adre_titel = string.Empty;
            }

            if (adre_infix == null)
            {
                adre_infix = string.Empty;
            }

            if (adre_pofa_ort == null)
            {
                adre_pofa_ort = string.Empty;
            }

            if (adre_hausnummer == null)
            {
                adre_hausnummer = string.Empty;
            }

            if (adre_mobiltel == null)
            {
                adre_mobiltel = string.Empty;
            }

            if (adre_initials == null)
            {
                adre_initials = string.Empty;
            }
        }

        #region IEquatable-Elemente
        /// <summary>
        /// Compares backing fields directly rather than properties. adre_editdat is included, so
        /// the same record with a different edit timestamp is not equal.
        /// </summary>
        public bool Equals(Adre other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // string.Equals is ordinal and case-sensitive here. Two nulls are equal, but null and
            // "" are not.
            return _adre_typ == other._adre_typ && _adre_key_adre == other._adre_key_adre && _adre_ansart == other._adre_ansart && _adre_mandant == other._adre_mandant &&
                   string.Equals(_adre_land, other._adre_land)
                   && string.Equals(_adre_memo, other._adre_memo) && string.Equals(_adre_anrede, other._adre_anrede) && string.Equals(_adre_name1, other._adre_name1) &&
                   string.Equals(_adre_name2, other._adre_name2)
                   && string.Equals(_adre_strasse, other._adre_strasse) && string.Equals(_adre_pofa, other._adre_pofa) && string.Equals(_adre_plz, other._adre_plz) &&
                   string.Equals(_adre_plzpofa, other._adre_plzpofa)
                   && string.Equals(_adre_ort, other._adre_ort) && string.Equals(_adre_telefon, other._adre_telefon) && string.Equals(_adre_telefax, other._adre_telefax) &&
                   string.Equals(_adre_internet, other._adre_internet)
                   && string.Equals(_adre_email, other._adre_email) && _adre_editor == other._adre_editor && _adre_editdat.Equals(other._adre_editdat) && _adre_anre == other._adre_anre &&
                   string.Equals(_adre_titel, other._adre_titel)
                   && string.Equals(_adre_infix, other._adre_infix) && string.Equals(_adre_pofa_ort, other._adre_pofa_ort) && string.Equals(_adre_hausnummer, other._adre_hausnummer) &&
                   string.Equals(_adre_mobiltel, other._adre_mobiltel) && string.Equals(_adre_initials, other._adre_initials)
                   && string.Equals(_adre_firma, other._adre_firma) && _adre_kategorie == other._adre_kategorie && string.Equals(_adre_firma2, other._adre_firma2);
        }

        /// <summary>
        /// The exact runtime type must match, so a subclass instance never equals a plain Adre even
        /// with identical fields.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != this.GetType())
            {
                return false;
            }
            return Equals((Adre)obj);
        }

        /// <summary>
        /// Hashes the same 30 fields that Equals compares, in the same order, which keeps the rule
        /// that equal objects share a hash. Null strings contribute 0, and unchecked lets the
        /// multiply by 397 wrap instead of throwing. The hash changes whenever one of these
        /// properties is set, so an object must not be mutated while it sits in a hashed
        /// collection.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = _adre_typ.GetHashCode();
                // An int's hash is its own value, so the key is XORed in directly.
                hashCode = (hashCode * 397) ^ _adre_key_adre;
                hashCode = (hashCode * 397) ^ _adre_ansart.GetHashCode();
                hashCode = (hashCode * 397) ^ _adre_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ (_adre_land != null ? _adre_land.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_memo != null ? _adre_memo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_anrede != null ? _adre_anrede.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_name1 != null ? _adre_name1.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_name2 != null ? _adre_name2.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_strasse != null ? _adre_strasse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_pofa != null ? _adre_pofa.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_plz != null ? _adre_plz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_plzpofa != null ? _adre_plzpofa.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_ort != null ? _adre_ort.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_telefon != null ? _adre_telefon.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_telefax != null ? _adre_telefax.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_internet != null ? _adre_internet.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_email != null ? _adre_email.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _adre_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _adre_editdat.GetHashCode();
                hashCode = (hashCode * 397) ^ _adre_anre.GetHashCode();
                hashCode = (hashCode * 397) ^ (_adre_titel != null ? _adre_titel.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_infix != null ? _adre_infix.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_pofa_ort != null ? _adre_pofa_ort.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_hausnummer != null ? _adre_hausnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_mobiltel != null ? _adre_mobiltel.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_initials != null ? _adre_initials.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_firma != null ? _adre_firma.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _adre_kategorie.GetHashCode();
                hashCode = (hashCode * 397) ^ (_adre_firma2 != null ? _adre_firma2.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// Static object.Equals returns true for two nulls and false for exactly one null;
        /// otherwise it calls the Equals(object) override, so neither operator throws on null.
        /// </summary>
        public static bool operator ==(Adre left, Adre right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Adre left, Adre right)
        {
            return !Equals(left, right);
        }
        #endregion

        /// <summary>
        /// erzeuge dictionary für eindeutige ID
        /// </summary>
        /// <returns></returns>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // The ID consists of only adre_typ, adre_key_adre and adre_ansart. Two objects with
            // the same key can therefore share an ID while Equals reports them as different.
            return ErzeugeID("adre_typ", adre_typ, "adre_key_adre", adre_key_adre, "adre_ansart", adre_ansart);
        }
    }
}
