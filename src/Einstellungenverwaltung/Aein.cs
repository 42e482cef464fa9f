namespace GlobaleDefinitionen.Einstellungenverwaltung
{
    using Extensions;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;

    [DataContract()]
    public class Aein: AbbildungBasis, IAbbildung, IEquatable<Aein>
    {
        /// <summary>
        /// Assigning to aein_reihenfolge always raises OnPropertyChanged, even when the value is
        /// unchanged; the flag setters go through CheckPropertyChanged instead.
        /// </summary>
        private int _aein_reihenfolge = default(Int32);
        private bool _aein_istSichtbar;
        private bool _aein_istPflichtfeld;

        /// <summary>
        /// Der Kontext in der die Aeinstellung angewendet werden darf.
        /// </summary>
        /// <value>das/der aein_kontext</value>
        [DataMember]
        public string aein_kontext { get; set; }

        /// <summary>
        /// z. B.: Markplatznummer oder Bestellstatus. Wird benötigt für Flags. Siehe Konstante und Enum-Klasse.
        /// </summary>
        /// <value>das/der aein_key_aein</value>
        [DataMember(EmitDefaultValue = false)]
        public string aein_key_aein { get; set; }

        /// <summary>
        /// z. B.: Statt Artikelnummer, gilt Pseudoartikel
        /// </summary>
        /// <value>das/der aein_attribut</value>
        [DataMember]
        public string aein_attribut { get; set; }

        /// <summary>
        /// zur Begrenzung auf bestimmten Wert bzw. Prüfung z.B ob Artikelliste etc.
        /// </summary>
        /// <value>das/der aein_attributOpti</value>
        [DataMember]
        public string aein_attributOpti { get; set; }

        /// <summary>
        /// z. B.: Ausnahmen oder BLP-Haendler
        /// </summary>
        /// <value>das/der aein_kategorie</value>
        [DataMember]
        public string aein_kategorie { get; set; }

        /// <summary>
        /// Spalten für die die Einstellung gelten soll.
        /// Soll * alle Beding. gelten, steht * in der Spalte
        /// </summary>
        /// <value>das/der aein_spalten</value>
        [DataMember]
        public string aein_spalten { get; set; }

        /// <summary>
        /// Reihenfolge im Definitionsdialog/Spalten
        /// </summary>
        /// <value>das/der aein_reihenfolge</value>
        [DataMember(EmitDefaultValue = false)]
        public int aein_reihenfolge
        {
            get
            {
                return _aein_reihenfolge;
            }
            set
            {
                _aein_reihenfolge = value;
                OnPropertyChanged(() => aein_reihenfolge);
            }
        }

        /// <summary>
        /// Für welchen Bereich gilt die Einstellung
        /// F = Filter
        /// Z = Zeilenliste
        /// S = Spalten
        /// </summary>
        /// <value>das/der aein_bereich</value>
        [DataMember]
        public string aein_bereich { get; set; }

        /// <summary>
        /// Sichtbarkeit Standardkeywert
        /// </summary>
        /// <value>das/der aein_istSichtbar</value>
        [DataMember(EmitDefaultValue = false)]
        public bool aein_istSichtbar
        {
            get { return _aein_istSichtbar; }
            set { base.CheckPropertyChanged(nameof(aein_istSichtbar), ref _aein_istSichtbar, ref value); }
        }

        /// <summary>
        /// Eigenschaft definiert, ob Feld losgelöst von Markierung im Filter änderbar ist.
        /// </summary>
        /// <value>das/der aein_istEditierbar</value>
        [DataMember(EmitDefaultValue = false)]
        public bool aein_istEditierbar { get; set; }

        /// <summary>
        /// Eigenschaft definiert, ob KeyWert Pflichtfeld ist um Suche zunutzen.
        /// </summary>
        /// <value>das/der aein_istPflichtfeld</value>
        [DataMember(EmitDefaultValue = false)]
        public bool aein_istPflichtfeld
        {
            get { return _aein_istPflichtfeld; }
            set { base.CheckPropertyChanged(nameof(aein_istPflichtfeld), ref _aein_istPflichtfeld, ref value); }
        }

        /// <summary>
        /// s_30 => Typ, der spezifische Eigenschaften festlegt
        /// </summary>
        /// <value>das/der aein_typ</value>
        [DataMember]
        public string aein_typ { get; set; }

        /// <summary>
        /// das/der aein_mandant
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public byte aein_mandant { get; set; }

        /// <summary>
        /// 1. Option = LockierterKeyWert, z. B. erst Bestellstatus ändern und dann Textkommentar änderbar
        /// 2. Option sage die Kosteneinstellung, welche Berechnung später angewandt werden soll
        /// </summary>
        /// <value>das/der aein_option</value>
        [DataMember]
        public short? aein_option { get; set; }

        /// <summary>
        /// Key_DomDropDownDaten
        /// </summary>
        /// <value>das/der aein_key_aeik</value>
        [DataMember]
        public int aein_key_aeik { get; set; }

        /// <summary>
        /// das/der aein_editor
        /// </summary>
        [IgnoreDataMember]
        public short aein_editor { get; set; }

        /// <summary>
        /// das/der aein_edidat
        /// </summary>
        [IgnoreDataMember]
        public DateTime aein_edidat { get; set; }

        /// <summary>
        /// FÜR INTERNEN ZUGRIFF
        /// Eigenschaft definiert, ob KeyWert nach Status Ignor. true werden darf.
        /// </summary>
        /// <value>das/der KannNichtGesetztWerden</value>
        [IgnoreDataMember]
        public bool KannNichtGesetztWerden { get; set; }

        /// <summary>
        /// Ermittelt für das aktuell enthaltene Attribut in der Spalte aein_key_aein die Markplatznummer.
        /// Wird eine Nummer im Attribut gefunden, wird die Nummer geparst und zurückgegeben
        /// </summary>
        /// <returns>Nummer als int; 0 falls im Attribut keine Marktplatz-Nummer gefunden wird.</returns>
        public int ErmittleMarkplatzNummer()
        {
            // This throws when aein_key_aein is null, and any key that contains "mapl_" counts,
            // not only one that starts with it.
            if (!this.aein_key_aein.Contains("mapl_"))
            {
                return 0;
            }
            else
            {
                // Whatever is left after removing "mapl_" and trimming must be a whole int; for
                // example "mapl_ 12" gives 12, while "mapl_12x" makes int.Parse throw.
                string artnrstr = this.aein_key_aein.Remove("mapl_").Trim();
                return int.Parse(artnrstr);
            }
        }

        public bool Equals(Aein other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Equality takes in every field except aein_istPflichtfeld. Keep this list in step
            // with GetHashCode, so that equal objects always produce equal hash codes.
            return _aein_reihenfolge == other._aein_reihenfolge && _aein_istSichtbar.Equals(other._aein_istSichtbar) && string.Equals(aein_kontext, other.aein_kontext) && string.Equals(aein_key_aein, other.aein_key_aein) && string.Equals(aein_attribut, other.aein_attribut) && string.Equals(aein_attributOpti, other.aein_attributOpti) && string.Equals(aein_kategorie, other.aein_kategorie) && string.Equals(aein_spalten, other.aein_spalten) && string.Equals(aein_bereich, other.aein_bereich) && aein_istEditierbar.Equals(other.aein_istEditierbar) && string.Equals(aein_typ, other.aein_typ) && aein_mandant == other.aein_mandant && aein_option == other.aein_option && aein_key_aeik == other.aein_key_aeik && aein_editor == other.aein_editor && aein_edidat.Equals(other.aein_edidat) && KannNichtGesetztWerden.Equals(other.KannNichtGesetztWerden);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact runtime type must match, so a subclass instance is never equal to a plain
            // Aein.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((Aein)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Each step multiplies by the prime 397 and XORs in the next field. unchecked lets
                // the value wrap on overflow instead of throwing, and null strings contribute 0.
                var hashCode = _aein_reihenfolge;
                hashCode = (hashCode * 397) ^ _aein_istSichtbar.GetHashCode();
                hashCode = (hashCode * 397) ^ (aein_kontext != null ? aein_kontext.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (aein_key_aein != null ? aein_key_aein.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (aein_attribut != null ? aein_attribut.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (aein_attributOpti != null ? aein_attributOpti.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (aein_kategorie != null ? aein_kategorie.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (aein_spalten != null ? aein_spalten.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (aein_bereich != null ? aein_bereich.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ aein_istEditierbar.GetHashCode();
                hashCode = (hashCode * 397) ^ (aein_typ != null ? aein_typ.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ aein_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ aein_option.GetHashCode();
                hashCode = (hashCode * 397) ^ aein_key_aeik;
                hashCode = (hashCode * 397) ^ aein_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ aein_edidat.GetHashCode();
                hashCode = (hashCode * 397) ^ KannNichtGesetztWerden.GetHashCode();
                return hashCode;
            }
        }

        [IgnoreDataMember]
        public override IComparable Kennzeichen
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
        public byte Mandant
        {
            get { return this.aein_mandant; }
            set { this.aein_mandant = value; }
        }

        /// <summary>
        /// The labels are joined with no separators, and null fields appear as empty text.
        /// </summary>
        public override string ToString()
        {
            return "Kat: " + this.aein_kategorie + "Key: " + this.aein_key_aein + "Attr: " + this.aein_attribut +
                   "AttrOpt: " + this.aein_attributOpti;
        }

        public class AttributTyp
        {
            public Typen Typ { get; set; }

            /// <summary>
            /// MaxLength stays 0 when aein_typ carries no length or the length cannot be parsed.
            /// </summary>
            public int MaxLength { get; set; }
        }

        public enum Typen
        {
            StringTyp,
            LabelTyp,
            MemoTyp,
            NummerTyp,
            DatumTyp,
            BoolTyp,
            ImageTyp,
            ButtonTyp,
            OptionTyp,
            DecimalTyp
        }

        /// <summary>
        /// Typ is parsed again from aein_typ on every read and is not cached; it is also left out
        /// of serialization.
        /// </summary>
        [IgnoreDataMember]
        public Aein.AttributTyp Typ
        {
            get { return _ErmittleDatenTyp(); }
        }

        private Aein.AttributTyp _ErmittleDatenTyp()
        {
            var returnValue = default(Aein.AttributTyp);
            int maxlaenge = 0;
            // aein_typ is read as "<letter>_<length>", for example "s_30" gives StringTyp with
            // MaxLength 30. A null aein_typ throws here. RemoveEmptyEntries turns "" or "_" into
            // an empty array.
            var parameter = this.aein_typ.Split(new string[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
            if (parameter.Length == 0)
            {
                return new Aein.AttributTyp() { Typ = Aein.Typen.StringTyp };
            }
            //Standardeinstellung sollte s_30 sein
            if (parameter.Length == 2)
            {
                int.TryParse(parameter[1], out maxlaenge);
            }

            // The letters are compared case-sensitively, so "S_30" falls into the default case.
            switch (parameter[0])
            {
                case "s": //String
                    returnValue = new Aein.AttributTyp() { Typ = Aein.Typen.StringTyp, MaxLength = maxlaenge };
                    break;

                case "l": //Label
                    returnValue = new Aein.AttributTyp() { Typ = Aein.Typen.LabelTyp, MaxLength = maxlaenge };
                    break;

                case "m": //Memo
                    returnValue = new Aein.AttributTyp() { Typ = Aein.Typen.MemoTyp, MaxLength = maxlaenge };
                    break;

                case "n"://nummerisch
                    returnValue = new Aein.AttributTyp() { Typ = Aein.Typen.NummerTyp, MaxLength = maxlaenge };
                    break;

                case "d"://Datum
                    returnValue = new Aein.AttributTyp() { Typ = Aein.Typen.DatumTyp, MaxLength = maxlaenge };
                    break;

                case "b": //booloescher Wert
                    returnValue = new Aein.AttributTyp() { Typ = Aein.Typen.BoolTyp, MaxLength = maxlaenge };
                    break;

                case "i"://img
                    returnValue = new Aein.AttributTyp() { Typ = Aein.Typen.ImageTyp, MaxLength = maxlaenge };
                    break;

                case "c":
                    returnValue = new Aein.AttributTyp() { Typ = Aein.Typen.ButtonTyp, MaxLength = maxlaenge };
                    break;

                case "o":
                    returnValue = new Aein.AttributTyp() { Typ = Aein.Typen.OptionTyp, MaxLength = maxlaenge };
                    break;

                case "f":
                    returnValue = new Aein.AttributTyp() { Typ = Aein.Typen.DecimalTyp, MaxLength = maxlaenge };
                    break;
                // An unknown letter falls back to StringTyp and drops any parsed length.
                default:
                    returnValue = new Aein.AttributTyp() { Typ = Aein.Typen.StringTyp };
                    break;
            }
            return returnValue;
        }

        public bool KeyStartsWith(string startsWith)
        {
            // The comparison ignores case via the invariant culture. It throws if either
            // aein_key_aein or startsWith is null.
            return this.aein_key_aein.ToLowerInvariant().StartsWith(startsWith.ToLowerInvariant());
        }
    }
}
