/*
 * Holds the settings of one receipt printer as a data object: a three-part key of branch, till and
 * printer number; layout values such as columns, cut and feed; on/off switches for what is
 * printed; and five header and five footer line groups, each with a graphic. Every stored property
 * reads a private field and writes only through the inherited CheckPropertyChanged, passing its
 * own name as a string. The byte-array graphics and Fehlermeldungen are plain auto-properties
 * outside that path. _ErmittleID hands the three key values to ErzeugeID, while Error and the
 * string indexer pass the shared static DruoPruefung to ErmittleFehlermeldung. Kennzeichen,
 * Schluessel and Bezeichnung all return string.Empty, and Mandant is a second name for
 * druo_mandant.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Belegdrucker
    /// </summary>
    public class Druo : AbbildungBasis, IAbbildung
    {
        /// <summary>
        /// Pr?ft das Objekt
        /// </summary>
        private static readonly IPruefung _Pruefung = new DruoPruefung();
        /// <summary>
        /// Backing field for both druo_mandant and the Mandant alias. It is not one of the three
        /// values _ErmittleID passes on, so two records that differ only in mandant produce equal
        /// key dictionaries.
        /// </summary>
        byte _druo_mandant;
        /// <summary>
        /// _druo_key_fili, _druo_kasse and _drnummer are the three key parts, typed int, byte and
        /// int. A till number therefore cannot exceed 255.
        /// </summary>
        int _druo_key_fili;
        byte _druo_kasse;
        int _drnummer;
        string _drname;
        /// <summary>
        /// The column count is kept as a decimal, and nothing in this class rounds it, so a value
        /// such as 42.5 is stored exactly as given.
        /// </summary>
        decimal _druckspalten;
        /// <summary>
        /// _schneiden, _schnittlänge and _vorschub are independent of each other. The class does
        /// not tie the length to the flag, so a length stays stored while the flag is false.
        /// </summary>
        bool _schneiden;
        /// <summary>
        /// The name contains the non-ASCII letter ä. The same spelling appears in the field, the
        /// property and the name string passed to CheckPropertyChanged, and all three must stay
        /// identical.
        /// </summary>
        decimal _schnittlänge;
        decimal _vorschub;
        /// <summary>
        /// _drucker and _drname are separate strings with declared limits of 20 and 25 characters.
        /// Neither is ever copied into the other here.
        /// </summary>
        string _drucker;
        /// <summary>
        /// The largest declared string limit in the class, 254 characters, belongs to this field.
        /// </summary>
        string _berichtname;
        /// <summary>
        /// The boolean switches from here through _gessumme start as false on a new Druo, because
        /// the empty constructor assigns nothing.
        /// </summary>
        bool _euro;
        bool _red_vk;
        bool _barcode;
        bool _mwstdruck;
        /// <summary>
        /// A string among the switches, with a declared limit of 20. Like every string field here,
        /// it starts as null, not as an empty string.
        /// </summary>
        string _rabatt_text;
        bool _liefname;
        bool _liefmodbez;
        bool _warengruppenbez;
        bool _artikelbez;
        bool _beraterdruck;
        bool _unterschrift;
        bool _druck;
        /// <summary>
        /// The copy count is a decimal and starts at 0 on a new object. No code in this class
        /// enforces a minimum.
        /// </summary>
        decimal _kopie;
        bool _zwsumme;
        bool _gessumme;
        /// <summary>
        /// The sum text has the shortest declared string limit in the class, 15 characters.
        /// </summary>
        string _sumtext;
        /// <summary>
        /// _bkgrafik, _bkgrafikpos and _bkgv form the graphic trio of the footer block. This string
        /// is stored apart from the BonFussGrafik byte array, and this class never derives one from
        /// the other.
        /// </summary>
        string _bkgrafik;
        decimal _bkgrafikpos;
        decimal _bkgv;
        /// <summary>
        /// Each footer line k from 1 to 5 is a six-field group: text _bkk, booleans _bkku, _bkkf
        /// and _bkkd, and decimals _bkka and _bkkv. All five groups have the same layout, so one
        /// more line would need six new fields and six properties.
        /// </summary>
        string _bk1;
        bool _bk1u;
        bool _bk1f;
        bool _bk1d;
        decimal _bk1a;
        decimal _bk1v;
        string _bk2;
        bool _bk2u;
        bool _bk2f;
        bool _bk2d;
        decimal _bk2a;
        decimal _bk2v;
        string _bk3;
        bool _bk3u;
        bool _bk3f;
        bool _bk3d;
        decimal _bk3a;
        decimal _bk3v;
        string _bk4;
        bool _bk4u;
        bool _bk4f;
        bool _bk4d;
        decimal _bk4a;
        decimal _bk4v;
        string _bk5;
        bool _bk5u;
        bool _bk5f;
        bool _bk5d;
        decimal _bk5a;
        decimal _bk5v;
        /// <summary>
        /// The _bsgrafik trio and the _bs1 to _bs5 groups mirror the footer layout field for field,
        /// for the header side.
        /// </summary>
        string _bsgrafik;
        decimal _bsgrafikpos;
        decimal _bsgv;
        string _bs1;
        bool _bs1u;
        bool _bs1f;
        bool _bs1d;
        decimal _bs1a;
        decimal _bs1v;
        string _bs2;
        bool _bs2u;
        bool _bs2f;
        bool _bs2d;
        decimal _bs2a;
        decimal _bs2v;
        string _bs3;
        bool _bs3u;
        bool _bs3f;
        bool _bs3d;
        decimal _bs3a;
        decimal _bs3v;
        string _bs4;
        bool _bs4u;
        bool _bs4f;
        bool _bs4d;
        decimal _bs4a;
        decimal _bs4v;
        string _bs5;
        bool _bs5u;
        bool _bs5f;
        bool _bs5d;
        decimal _bs5a;
        decimal _bs5v;
        /// <summary>
        /// Editor number and change time start as 0 and DateTime.MinValue. Nothing in this class
        /// stamps them automatically; they change only through their setters.
        /// </summary>
        short _druo_editor;
        DateTime _druo_editdat;
        #region Konstruktor
        /// <summary>
        /// Konstruktor
        /// </summary>
        public Druo()
        { }
        #endregion
        #region IAbbildung Implementation
        /// <summary>
        /// Ermittelt das Kennzeichen
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public override IComparable Kennzeichen { get { return string.Empty; } }

        /// <summary>
        /// Ermittelt den Schl?ssel
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public override object Schluessel { get { return string.Empty; } }

        /// <summary>
        /// Ermittelt die Bezeichnung
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public override string Bezeichnung { get { return string.Empty; } }
        /// <summary>
        /// Kopf-Grafik f?r den Bon als Liste von Bytes
        /// </summary>
        public byte[] BonKopfGrafik { get; set; }

        /// <summary>
        /// F?ss-Grafik f?r den Bon als Liste von Bytes
        /// </summary>
        public byte[] BonFussGrafik { get; set; }

        /// <summary>
        /// Eventuelle Fehlermeldungen
        /// </summary>
        public System.Collections.Generic.IList<string> Fehlermeldungen { get; set; }

        /// <summary>
        /// Kopie erzeugen
        /// </summary>
        public object Clone()
        {
            // MemberwiseClone makes a shallow copy. Value fields and string references are copied,
            // but BonKopfGrafik, BonFussGrafik and Fehlermeldungen point to the same array and
            // list instances in both objects, so changing an element in one shows in the other.
            // The result is typed object, so callers cast it back to Druo.
            return MemberwiseClone();
        }
        /// <summary>
        /// Ermittelt den Primary-Key
        /// </summary>
        /// <returns>Zusammengesetzter Schl?ssel des Objekts</returns>
        protected override Dictionary<string, object> _ErmittleID() => base.ErzeugeID(
            "druo_key_fili", druo_key_fili,
            "druo_kasse", druo_kasse,
            "drnummer", drnummer
            );

        #endregion

        #region Properties

        /// <summary>
        /// Mandantennummer
        /// </summary>
        public byte Mandant { get { return druo_mandant; } set { druo_mandant = value; } }
        /// <summary>
        /// Mandantennummer
        /// </summary>
        public byte druo_mandant
        {
            // Mandant reads and writes through this property, so a write made via Mandant reaches
            // CheckPropertyChanged under the name druo_mandant, never under Mandant.
            get
            {
                return _druo_mandant;
            }
            set
            {
                // Both the field and the new value are passed by ref. This setter never assigns
                // _druo_mandant itself, so whether the field changes is decided inside
                // CheckPropertyChanged. Every setter below follows the same pattern.
                CheckPropertyChanged("druo_mandant", ref _druo_mandant, ref value);
            }
        }
        /// <summary>
        /// Filiale
        /// </summary>
        public int druo_key_fili
        {
            // First key part. _ErmittleID reads this property on every call, so changing it later
            // changes the key dictionary the object produces from then on.
            get
            {
                return _druo_key_fili;
            }
            set
            {
                // The name string must match the "druo_key_fili" literal used in _ErmittleID. A
                // rename has to update both.
                CheckPropertyChanged("druo_key_fili", ref _druo_key_fili, ref value);
            }
        }
        /// <summary>
        /// Kassennummer
        /// </summary>
        public byte druo_kasse
        {
            // Second key part. Being a byte, it accepts 0 to 255, and an int value needs an
            // explicit cast from the caller.
            get
            {
                return _druo_kasse;
            }
            set
            {
                // The name literal here and the "druo_kasse" key literal in _ErmittleID are
                // spelled identically.
                CheckPropertyChanged("druo_kasse", ref _druo_kasse, ref value);
            }
        }
        /// <summary>
        ///  Druckernummer
        /// </summary>
        public int drnummer
        {
            // Third key part. Unlike the other two key parts, its name has no druo_ prefix.
            get
            {
                return _drnummer;
            }
            set
            {
                // The key dictionary uses the literal "drnummer", which must stay in step with
                // this property name and this name string.
                CheckPropertyChanged("drnummer", ref _drnummer, ref value);
            }
        }
        /// <summary>
        /// Druckername
        /// </summary>
        [StringLaenge(25)]
        public string drname
        {
            // The 25-character limit comes only from the attribute.
            get
            {
                return _drname;
            }
            set
            {
                // This setter passes longer text through unchanged and does not shorten it.
                CheckPropertyChanged("drname", ref _drname, ref value);
            }
        }
        /// <summary>
        /// Anzahl Spalten
        /// </summary>
        public decimal druckspalten
        {
            get
            {
                return _druckspalten;
            }
            set
            {
                // The column count is accepted as any decimal, including zero or negative values;
                // no check happens in this setter.
                CheckPropertyChanged("druckspalten", ref _druckspalten, ref value);
            }
        }
        /// <summary>
        /// Soll geschnittten werden?
        /// </summary>
        public bool schneiden
        {
            get
            {
                return _schneiden;
            }
            set
            {
                // Setting the flag does not touch schnittlänge.
                CheckPropertyChanged("schneiden", ref _schneiden, ref value);
            }
        }
        /// <summary>
        /// L?nge des Schnittes
        /// </summary>
        public decimal schnittlänge
        {
            get
            {
                return _schnittlänge;
            }
            set
            {
                // The literal contains ä, matching the property name exactly.
                CheckPropertyChanged("schnittlänge", ref _schnittlänge, ref value);
            }
        }
        /// <summary>
        /// Vorschub
        /// </summary>
        public decimal vorschub
        {
            get
            {
                return _vorschub;
            }
            set
            {
                // The feed value is stored independently of the cut settings.
                CheckPropertyChanged("vorschub", ref _vorschub, ref value);
            }
        }
        /// <summary>
        /// Druckername
        /// </summary>
        [StringLaenge(20)]
        public string drucker
        {
            get
            {
                return _drucker;
            }
            set
            {
                // Declared limit of 20, and it is not shortened here. It is separate from drname
                // even though both carry the same summary text.
                CheckPropertyChanged("drucker", ref _drucker, ref value);
            }
        }
        /// <summary>
        /// Berichtname
        /// </summary>
        [StringLaenge(254)]
        public string berichtname
        {
            get
            {
                return _berichtname;
            }
            set
            {
                // The 254-character limit is declared only by the attribute.
                CheckPropertyChanged("berichtname", ref _berichtname, ref value);
            }
        }
        /// <summary>
        /// Euro
        /// </summary>
        public bool euro
        {
            get
            {
                return _euro;
            }
            set
            {
                // A plain switch with no link to the amounts or texts it may affect; this class
                // never reads it.
                CheckPropertyChanged("euro", ref _euro, ref value);
            }
        }
        /// <summary>
        /// Rot drucken
        /// </summary>
        public bool red_vk
        {
            get
            {
                return _red_vk;
            }
            set
            {
                // Same plain-switch pattern as euro.
                CheckPropertyChanged("red_vk", ref _red_vk, ref value);
            }
        }
        /// <summary>
        /// Barcode
        /// </summary>
        public bool barcode
        {
            get
            {
                return _barcode;
            }
            set
            {
                // Same plain-switch pattern.
                CheckPropertyChanged("barcode", ref _barcode, ref value);
            }
        }
        /// <summary>
        /// MwSt drucken
        /// </summary>
        public bool mwstdruck
        {
            get
            {
                return _mwstdruck;
            }
            set
            {
                // Same plain-switch pattern.
                CheckPropertyChanged("mwstdruck", ref _mwstdruck, ref value);
            }
        }
        /// <summary>
        /// Rabatt-Text
        /// </summary>
        [StringLaenge(20)]
        public string rabatt_text
        {
            get
            {
                return _rabatt_text;
            }
            set
            {
                // Declared limit of 20; the text stays null until it is set.
                CheckPropertyChanged("rabatt_text", ref _rabatt_text, ref value);
            }
        }
        /// <summary>
        /// Lieferant-Namen
        /// </summary>
        public bool liefname
        {
            get
            {
                return _liefname;
            }
            set
            {
                // liefname, liefmodbez, warengruppenbez and artikelbez are four independent
                // switches. Setting one does not change the others.
                CheckPropertyChanged("liefname", ref _liefname, ref value);
            }
        }
        /// <summary>
        /// Modell-Bezeichnung
        /// </summary>
        public bool liefmodbez
        {
            get
            {
                return _liefmodbez;
            }
            set
            {
                // Independent of liefname.
                CheckPropertyChanged("liefmodbez", ref _liefmodbez, ref value);
            }
        }
        /// <summary>
        /// Warengruppen-Bezeichnung
        /// </summary>
        public bool warengruppenbez
        {
            get
            {
                return _warengruppenbez;
            }
            set
            {
                // Independent of the other name switches.
                CheckPropertyChanged("warengruppenbez", ref _warengruppenbez, ref value);
            }
        }
        /// <summary>
        /// Artikel-Text
        /// </summary>
        public bool artikelbez
        {
            get
            {
                return _artikelbez;
            }
            set
            {
                // Independent of the other name switches.
                CheckPropertyChanged("artikelbez", ref _artikelbez, ref value);
            }
        }
        /// <summary>
        /// Beraterausdruck
        /// </summary>
        public bool beraterdruck
        {
            get
            {
                return _beraterdruck;
            }
            set
            {
                // Plain switch with its own name string.
                CheckPropertyChanged("beraterdruck", ref _beraterdruck, ref value);
            }
        }
        /// <summary>
        /// Unterschrift
        /// </summary>
        public bool unterschrift
        {
            get
            {
                return _unterschrift;
            }
            set
            {
                // Plain switch with its own name string.
                CheckPropertyChanged("unterschrift", ref _unterschrift, ref value);
            }
        }
        /// <summary>
        /// Gleich Drucken
        /// </summary>
        public bool druck
        {
            get
            {
                return _druck;
            }
            set
            {
                // Plain switch with its own name string.
                CheckPropertyChanged("druck", ref _druck, ref value);
            }
        }
        /// <summary>
        /// Anzahl Kopien
        /// </summary>
        public decimal kopie
        {
            get
            {
                return _kopie;
            }
            set
            {
                // A decimal copy count. Any value, including fractions, reaches
                // CheckPropertyChanged unchanged.
                CheckPropertyChanged("kopie", ref _kopie, ref value);
            }
        }
        /// <summary>
        /// Zwischensummen raus
        /// </summary>
        public bool zwsumme
        {
            get
            {
                return _zwsumme;
            }
            set
            {
                // zwsumme and gessumme are separate switches; turning one on does not turn the
                // other on or off.
                CheckPropertyChanged("zwsumme", ref _zwsumme, ref value);
            }
        }
        /// <summary>
        /// Gesamtsumme raus
        /// </summary>
        public bool gessumme
        {
            get
            {
                return _gessumme;
            }
            set
            {
                // Independent of zwsumme.
                CheckPropertyChanged("gessumme", ref _gessumme, ref value);
            }
        }
        /// <summary>
        /// Summen Text geändert
        /// </summary>
        [StringLaenge(15)]
        public string sumtext
        {
            get
            {
                return _sumtext;
            }
            set
            {
                // Declared limit of 15 characters, the shortest in the class.
                CheckPropertyChanged("sumtext", ref _sumtext, ref value);
            }
        }
        /// <summary>
        /// Grafik am Bon-Fuß
        /// </summary>
        [StringLaenge(80)]
        public string bkgrafik
        {
            // Start of the footer graphic trio. The string is stored independently of
            // BonFussGrafik.
            get
            {
                return _bkgrafik;
            }
            set
            {
                // Declared limit of 80, and the text is passed on unshortened.
                CheckPropertyChanged("bkgrafik", ref _bkgrafik, ref value);
            }
        }
        /// <summary>
        /// Grafik am Bon-Fuß-Position
        /// </summary>
        public decimal bkgrafikpos
        {
            get
            {
                return _bkgrafikpos;
            }
            set
            {
                // The decimal position is stored as given, with no range check.
                CheckPropertyChanged("bkgrafikpos", ref _bkgrafikpos, ref value);
            }
        }
        /// <summary>
        /// Grafik am Bon-Fuß-Position
        /// </summary>
        public decimal bkgv
        {
            get
            {
                return _bkgv;
            }
            set
            {
                // Stored independently of bkgrafikpos, although both carry the same summary text.
                CheckPropertyChanged("bkgv", ref _bkgv, ref value);
            }
        }
        /// <summary>
        /// Bon-Fußzeile 1
        /// </summary>
        [StringLaenge(80)]
        public string bk1
        {
            get
            {
                return _bk1;
            }
            set
            {
                // Declared limit of 80, like every bk and bs line text.
                CheckPropertyChanged("bk1", ref _bk1, ref value);
            }
        }
        /// <summary>
        /// Bon-Fußzeile 1
        /// </summary>
        public bool bk1u
        {
            get
            {
                return _bk1u;
            }
            set
            {
                // The suffix letter is all that separates this name from its group siblings, so
                // the name string must carry the same suffix.
                CheckPropertyChanged("bk1u", ref _bk1u, ref value);
            }
        }
        /// <summary>
        /// Bon-Fußzeile 1
        /// </summary>
        public bool bk1f
        {
            get
            {
                return _bk1f;
            }
            set
            {
                // The suffix letter in the name string matches the property name.
                CheckPropertyChanged("bk1f", ref _bk1f, ref value);
            }
        }
        /// <summary>
        /// Bon-Fußzeile 1
        /// </summary>
        public bool bk1d
        {
            get
            {
                return _bk1d;
            }
            set
            {
                // The suffix letter in the name string matches the property name.
                CheckPropertyChanged("bk1d", ref _bk1d, ref value);
            }
        }
        /// <summary>
        /// Bon-Fußzeile 1
        /// </summary>
        public decimal bk1a
        {
            get
            {
                return _bk1a;
            }
            set
            {
                // A decimal member of line group 1, stored as given.
                CheckPropertyChanged("bk1a", ref _bk1a, ref value);
            }
        }
        /// <summary>
        /// Bon-Fußzeile 1
        /// </summary>
        public decimal bk1v
        {
            get
            {
                return _bk1v;
            }
            set
            {
                // Last member of group 1. Group 2 below repeats the same six-property layout.
                CheckPropertyChanged("bk1v", ref _bk1v, ref value);
            }
        }
        /// <summary>
        /// Bon-Fußzeile 2
        /// </summary>
        [StringLaenge(80)]
        public string bk2
        {
            get
            {
                return _bk2;
            }
            set
            {
                // Writes go through CheckPropertyChanged with the name "bk2".
                CheckPropertyChanged("bk2", ref _bk2, ref value);
            }
        }
        /// <summary>
        /// Bon-Fußzeile 2
        /// </summary>
        public bool bk2u
        {
            get
            {
                return _bk2u;
            }
            set
            {
                // The name string matches bk2u exactly.
                CheckPropertyChanged("bk2u", ref _bk2u, ref value);
            }
        }
        /// <summary>
        /// Bon-Fußzeile 2
        /// </summary>
        public bool bk2f
        {
            get
            {
                return _bk2f;
            }
            set
            {
                // The name string matches bk2f exactly.
                CheckPropertyChanged("bk2f", ref _bk2f, ref value);
            }
        }
        /// <summary>
        ///Bon-Fußzeile 2
        /// </summary>
        public bool bk2d
        {
            get
            {
                return _bk2d;
            }
            set
            {
                // The name string matches bk2d exactly.
                CheckPropertyChanged("bk2d", ref _bk2d, ref value);
            }
        }
        /// <summary>
        /// Bon-Fußzeile 2
        /// </summary>
        public decimal bk2a
        {
            get
            {
                return _bk2a;
            }
            set
            {
                // Decimal member of group 2, stored as given.
                CheckPropertyChanged("bk2a", ref _bk2a, ref value);
            }
        }
        /// <summary>
        /// Bon-Fußzeile 2
        /// </summary>
        public decimal bk2v
        {
            get
            {
                return _bk2v;
            }
            set
            {
                // Last member of group 2.
                CheckPropertyChanged("bk2v", ref _bk2v, ref value);
            }
        }
        /// <summary>
        /// Bon-Fußzeile 3
        /// </summary>
        [StringLaenge(80)]
        public string bk3
        {
            get
            {
                return _bk3;
            }
            set
            {
                // Declared limit of 80, and the text is passed on unshortened.
                CheckPropertyChanged("bk3", ref _bk3, ref value);
            }
        }
        /// <summary>
        /// Bon-Fußzeile 3
        /// </summary>
        public bool bk3u
        {
            get
            {
                return _bk3u;
            }
            set
            {
                // The name string matches bk3u.
                CheckPropertyChanged("bk3u", ref _bk3u, ref value);
            }
        }
        /// <summary>
        /// Bon-Fußzeile 3
        /// </summary>
        public bool bk3f
        {
            get
            {
                return _bk3f;
            }
            set
            {
                // The name string matches bk3f.
                CheckPropertyChanged("bk3f", ref _bk3f, ref value);
            }
        }
        /// <summary>
        /// Bon-Fußzeile 3
        /// </summary>
        public bool bk3d
        {
            get
            {
                return _bk3d;
            }
            set
            {
                // The name string matches bk3d.
                CheckPropertyChanged("bk3d", ref _bk3d, ref value);
            }
        }
        /// <summary>
        /// Bon-Fußzeile 3
        /// </summary>
        public decimal bk3a
        {
            get
            {
                return _bk3a;
            }
            set
            {
                // Decimal member of group 3.
                CheckPropertyChanged("bk3a", ref _bk3a, ref value);
            }
        }
        /// <summary>
        /// Bon-Fußzeile 3
        /// </summary>
        public decimal bk3v
        {
            get
            {
                return _bk3v;
            }
            set
            {
                // Last member of group 3.
                CheckPropertyChanged("bk3v", ref _bk3v, ref value);
            }
        }
        /// <summary>
        /// Bon-Fußzeile 4
        /// </summary>
        [StringLaenge(80)]
        public string bk4
        {
            get
            {
                return _bk4;
            }
            set
            {
                // Declared limit of 80, and the text is passed on unshortened.
                CheckPropertyChanged("bk4", ref _bk4, ref value);
            }
        }
        /// <summary>
        /// Bon-Fußzeile 4
        /// </summary>
        public bool bk4u
        {
            get
            {
                return _bk4u;
            }
            set
            {
                // The name string matches bk4u.
                CheckPropertyChanged("bk4u", ref _bk4u, ref value);
            }
        }
        /// <summary>
        /// Bon-Fußzeile 4
        /// </summary>
        public bool bk4f
        {
            get
            {
                return _bk4f;
            }
            set
            {
                // The name string matches bk4f.
                CheckPropertyChanged("bk4f", ref _bk4f, ref value);
            }
        }
        /// <summary>
        /// Bon-Fußzeile 4
        /// </summary>
        public bool bk4d
        {
            get
            {
                return _bk4d;
            }
            set
            {
                // The name string matches bk4d.
                CheckPropertyChanged("bk4d", ref _bk4d, ref value);
            }
        }
        /// <summary>
        /// Bon-Fußzeile 4
        /// </summary>
        public decimal bk4a
        {
            get
            {
                return _bk4a;
            }
            set
            {
                // Decimal member of group 4.
                CheckPropertyChanged("bk4a", ref _bk4a, ref value);
            }
        }
        /// <summary>
        /// Bon-Fußzeile 4
        /// </summary>
        public decimal bk4v
        {
            get
            {
                return _bk4v;
            }
            set
            {
                // Last member of group 4.
                CheckPropertyChanged("bk4v", ref _bk4v, ref value);
            }
        }
        /// <summary>
        /// Bon-Fußzeile 5
        /// </summary>
        [StringLaenge(80)]
        public string bk5
        {
            get
            {
                return _bk5;
            }
            set
            {
                // Declared limit of 80, and the text is passed on unshortened.
                CheckPropertyChanged("bk5", ref _bk5, ref value);
            }
        }
        /// <summary>
        /// Bon-Fußzeile 5
        /// </summary>
        public bool bk5u
        {
            get
            {
                return _bk5u;
            }
            set
            {
                // The name string matches bk5u.
                CheckPropertyChanged("bk5u", ref _bk5u, ref value);
            }
        }
        /// <summary>
        /// Bon-Fußzeile 5
        /// </summary>
        public bool bk5f
        {
            get
            {
                return _bk5f;
            }
            set
            {
                // The name string matches bk5f.
                CheckPropertyChanged("bk5f", ref _bk5f, ref value);
            }
        }
        /// <summary>
        /// Bon-Fußzeile 5
        /// </summary>
        public bool bk5d
        {
            get
            {
                return _bk5d;
            }
            set
            {
                // The name string matches bk5d.
                CheckPropertyChanged("bk5d", ref _bk5d, ref value);
            }
        }
        /// <summary>
        /// Bon-Fußzeile 5
        /// </summary>
        public decimal bk5a
        {
            get
            {
                return _bk5a;
            }
            set
            {
                // Decimal member of group 5.
                CheckPropertyChanged("bk5a", ref _bk5a, ref value);
            }
        }
        /// <summary>
        /// Bon-Fußzeile 5
        /// </summary>
        public decimal bk5v
        {
            get
            {
                return _bk5v;
            }
            set
            {
                // Last footer property. The header block follows with the same structure.
                CheckPropertyChanged("bk5v", ref _bk5v, ref value);
            }
        }
        /// <summary>
        /// Grafik am Bon-Kopf
        /// </summary>
        [StringLaenge(80)]
        public string bsgrafik
        {
            // Start of the header graphic trio. It is stored independently of the BonKopfGrafik
            // byte array.
            get
            {
                return _bsgrafik;
            }
            set
            {
                // Declared limit of 80, and the text is passed on unshortened.
                CheckPropertyChanged("bsgrafik", ref _bsgrafik, ref value);
            }
        }
        /// <summary>
        /// Grafik am Bon-Kopf
        /// </summary>
        public decimal bsgrafikpos
        {
            get
            {
                return _bsgrafikpos;
            }
            set
            {
                // The decimal position is stored as given, with no range check.
                CheckPropertyChanged("bsgrafikpos", ref _bsgrafikpos, ref value);
            }
        }
        /// <summary>
        /// Bon-Kopf gesamte Grafikbreite
        /// </summary>
        public decimal bsgv
        {
            get
            {
                return _bsgv;
            }
            set
            {
                // Stored independently of bsgrafikpos.
                CheckPropertyChanged("bsgv", ref _bsgv, ref value);
            }
        }
        /// <summary>
        /// Bonkopf-Zeile 1
        /// </summary>
        [StringLaenge(80)]
        public string bs1
        {
            get
            {
                return _bs1;
            }
            set
            {
                // Declared limit of 80, and the text is passed on unshortened.
                CheckPropertyChanged("bs1", ref _bs1, ref value);
            }
        }
        /// <summary>
        /// Bonkopf-Zeile 1
        /// </summary>
        public bool bs1u
        {
            get
            {
                return _bs1u;
            }
            set
            {
                // The name string matches bs1u.
                CheckPropertyChanged("bs1u", ref _bs1u, ref value);
            }
        }
        /// <summary>
        /// Bonkopf-Zeile 1
        /// </summary>
        public bool bs1f
        {
            get
            {
                return _bs1f;
            }
            set
            {
                // The name string matches bs1f.
                CheckPropertyChanged("bs1f", ref _bs1f, ref value);
            }
        }
        /// <summary>
        /// Bonkopf-Zeile 1
        /// </summary>
        public bool bs1d
        {
            get
            {
                return _bs1d;
            }
            set
            {
                // The name string matches bs1d.
                CheckPropertyChanged("bs1d", ref _bs1d, ref value);
            }
        }
        /// <summary>
        /// Bonkopf-Zeile 1
        /// </summary>
        public decimal bs1a
        {
            get
            {
                return _bs1a;
            }
            set
            {
                // Decimal member of header group 1.
                CheckPropertyChanged("bs1a", ref _bs1a, ref value);
            }
        }
        /// <summary>
        /// Bonkopf-Zeile 1
        /// </summary>
        public decimal bs1v
        {
            get
            {
                return _bs1v;
            }
            set
            {
                // Last member of header group 1.
                CheckPropertyChanged("bs1v", ref _bs1v, ref value);
            }
        }
        /// <summary>
        /// Bonkopf-Zeile 2
        /// </summary>
        [StringLaenge(80)]
        public string bs2
        {
            get
            {
                return _bs2;
            }
            set
            {
                // Writes go through CheckPropertyChanged with the name "bs2".
                CheckPropertyChanged("bs2", ref _bs2, ref value);
            }
        }
        /// <summary>
        /// Bonkopf-Zeile 2
        /// </summary>
        public bool bs2u
        {
            get
            {
                return _bs2u;
            }
            set
            {
                // The name string matches bs2u.
                CheckPropertyChanged("bs2u", ref _bs2u, ref value);
            }
        }
        /// <summary>
        /// Bonkopf-Zeile 2
        /// </summary>
        public bool bs2f
        {
            get
            {
                return _bs2f;
            }
            set
            {
                // The name string matches bs2f.
                CheckPropertyChanged("bs2f", ref _bs2f, ref value);
            }
        }
        /// <summary>
        /// Bonkopf-Zeile 2
        /// </summary>
        public bool bs2d
        {
            get
            {
                return _bs2d;
            }
            set
            {
                // The name string matches bs2d.
                CheckPropertyChanged("bs2d", ref _bs2d, ref value);
            }
        }
        /// <summary>
        /// Bonkopf-Zeile 2
        /// </summary>
        public decimal bs2a
        {
            get
            {
                return _bs2a;
            }
            set
            {
                // Decimal member of header group 2.
                CheckPropertyChanged("bs2a", ref _bs2a, ref value);
            }
        }
        /// <summary>
        /// Bonkopf-Zeile 2
        /// </summary>
        public decimal bs2v
        {
            get
            {
                return _bs2v;
            }
            set
            {
                // Last member of header group 2.
                CheckPropertyChanged("bs2v", ref _bs2v, ref value);
            }
        }
        /// <summary>
        /// Bonkopf-Zeile 3
        /// </summary>
        [StringLaenge(80)]
        public string bs3
        {
            get
            {
                return _bs3;
            }
            set
            {
                // Declared limit of 80, and the text is passed on unshortened.
                CheckPropertyChanged("bs3", ref _bs3, ref value);
            }
        }
        /// <summary>
        /// Bonkopf-Zeile 3
        /// </summary>
        public bool bs3u
        {
            get
            {
                return _bs3u;
            }
            set
            {
                // The name string matches bs3u.
                CheckPropertyChanged("bs3u", ref _bs3u, ref value);
            }
        }
        /// <summary>
        /// Bonkopf-Zeile 3
        /// </summary>
        public bool bs3f
        {
            get
            {
                return _bs3f;
            }
            set
            {
                // The name string matches bs3f.
                CheckPropertyChanged("bs3f", ref _bs3f, ref value);
            }
        }
        /// <summary>
        /// Bonkopf-Zeile 3
        /// </summary>
        public bool bs3d
        {
            get
            {
                return _bs3d;
            }
            set
            {
                // The name string matches bs3d.
                CheckPropertyChanged("bs3d", ref _bs3d, ref value);
            }
        }
        /// <summary>
        /// Bonkopf-Zeile 3
        /// </summary>
        public decimal bs3a
        {
            get
            {
                return _bs3a;
            }
            set
            {
                // Decimal member of header group 3.
                CheckPropertyChanged("bs3a", ref _bs3a, ref value);
            }
        }
        /// <summary>
        /// Bonkopf-Zeile 3
        /// </summary>
        public decimal bs3v
        {
            get
            {
                return _bs3v;
            }
            set
            {
                // Last member of header group 3.
                CheckPropertyChanged("bs3v", ref _bs3v, ref value);
            }
        }
        /// <summary>
        /// Bonkopf-Zeile 4
        /// </summary>
        [StringLaenge(80)]
        public string bs4
        {
            get
            {
                return _bs4;
            }
            set
            {
                // Declared limit of 80, and the text is passed on unshortened.
                CheckPropertyChanged("bs4", ref _bs4, ref value);
            }
        }
        /// <summary>
        /// Bonkopf-Zeile 4
        /// </summary>
        public bool bs4u
        {
            get
            {
                return _bs4u;
            }
            set
            {
                // The name string matches bs4u.
                CheckPropertyChanged("bs4u", ref _bs4u, ref value);
            }
        }
        /// <summary>
        /// Bonkopf-Zeile 4
        /// </summary>
        public bool bs4f
        {
            get
            {
                return _bs4f;
            }
            set
            {
                // The name string matches bs4f.
                CheckPropertyChanged("bs4f", ref _bs4f, ref value);
            }
        }
        /// <summary>
        /// Bonkopf-Zeile 4
        /// </summary>
        public bool bs4d
        {
            get
            {
                return _bs4d;
            }
            set
            {
                // The name string matches bs4d.
                CheckPropertyChanged("bs4d", ref _bs4d, ref value);
            }
        }
        /// <summary>
        /// Bonkopf-Zeile 4
        /// </summary>
        public decimal bs4a
        {
            get
            {
                return _bs4a;
            }
            set
            {
                // Decimal member of header group 4.
                CheckPropertyChanged("bs4a", ref _bs4a, ref value);
            }
        }
        /// <summary>
        /// Bonkopf-Zeile 4
        /// </summary>
        public decimal bs4v
        {
            get
            {
                return _bs4v;
            }
            set
            {
                // Last member of header group 4.
                CheckPropertyChanged("bs4v", ref _bs4v, ref value);
            }
        }
        /// <summary>
        /// Bonkopf-Zeile 5
        /// </summary>
        [StringLaenge(80)]
        public string bs5
        {
            get
            {
                return _bs5;
            }
            set
            {
                // Declared limit of 80, and the text is passed on unshortened.
                CheckPropertyChanged("bs5", ref _bs5, ref value);
            }
        }
        /// <summary>
        /// Bonkopf-Zeile 5
        /// </summary>
        public bool bs5u
        {
            get
            {
                return _bs5u;
            }
            set
            {
                // The name string matches bs5u.
                CheckPropertyChanged("bs5u", ref _bs5u, ref value);
            }
        }
        /// <summary>
        /// Bonkopf-Zeile 5
        /// </summary>
        public bool bs5f
        {
            get
            {
                return _bs5f;
            }
            set
            {
                // The name string matches bs5f.
                CheckPropertyChanged("bs5f", ref _bs5f, ref value);
            }
        }
        /// <summary>
        /// Bonkopf-Zeile 5
        /// </summary>
        public bool bs5d
        {
            get
            {
                return _bs5d;
            }
            set
            {
                // The name string matches bs5d.
                CheckPropertyChanged("bs5d", ref _bs5d, ref value);
            }
        }
        /// <summary>
        /// Bonkopf-Zeile 5
        /// </summary>
        public decimal bs5a
        {
            get
            {
                return _bs5a;
            }
            set
            {
                // Decimal member of header group 5.
                CheckPropertyChanged("bs5a", ref _bs5a, ref value);
            }
        }
        /// <summary>
        /// Bonkopf-Zeile 5
        /// </summary>
        public decimal bs5v
        {
            get
            {
                return _bs5v;
            }
            set
            {
                // Last line property. Only the editor and change-time pair follows.
                CheckPropertyChanged("bs5v", ref _bs5v, ref value);
            }
        }
        /// <summary>
        /// EDV-Nummer des letzten Bearbeiters
        /// </summary>
        public short druo_editor
        {
            // Editor number, stored as a short. It is not part of the key.
            get
            {
                return _druo_editor;
            }
            set
            {
                // Changes only when a caller sets it; nothing here updates it automatically when
                // another property is written.
                CheckPropertyChanged("druo_editor", ref _druo_editor, ref value);
            }
        }

        /// <summary>
        /// ?nderungsdatum
        /// </summary>
        public DateTime druo_editdat
        {
            // Change time, starting at DateTime.MinValue on a new object.
            get
            {
                return _druo_editdat;
            }
            set
            {
                // Like druo_editor, it is written only through this setter and never stamped by
                // the class itself.
                CheckPropertyChanged("druo_editdat", ref _druo_editdat, ref value);
            }
        }
        #endregion
        #region IDataErrorInfo
        /// <summary>
        /// Ermittelt die Gesamt-Fehlermeldung
        /// </summary>
        public string Error => ErmittleFehlermeldung(string.Empty, _Pruefung, this);

        /// <summary>
        /// Ermittelt die Teil-Fehlermeldung
        /// </summary>
        /// <param name="columnName">Spalte, f?r die die Fehlermeldung gew?nscht wird</param>
        public string this[string columnName] => ErmittleFehlermeldung(columnName, _Pruefung, this);
        #endregion
    }
}
