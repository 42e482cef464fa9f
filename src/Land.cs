/*
 * Holds one row keyed by the string code land_land, together with a description, a language code,
 * a decimal number, a type byte, a last-edit stamp and several further text columns. It also
 * carries SprachBezeichnung, a value that is not one of the land_ columns and is only combined
 * with land_spr for display. land_land is the single source for Kennzeichen, Schluessel, the ID,
 * and the string and number views of the code. Column setters go through CheckPropertyChanged, and
 * validation is delegated to a shared LandPruefung instance.
 */
using ElvoNex.GlobaleDefinitionen.Basis.Backend.DefaultImplementierung.Abbildungen;
using GlobaleDefinitionen.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Länderdefinitionen, Länderzonendefinitionen, Versandzonendefinitionen
    /// </summary>
    public class Land : AbbildungBasis, IDataErrorInfo
    {
        private static readonly IPruefung _Pruefung = new LandPruefung();

        /// <summary>
        /// Backs SprachBezeichnung, which lacks the land_ prefix of the column fields.
        /// </summary>
        private string _SprachBezeichnung;

        private byte _land_mandant;
        private string _land_land;
        private string _land_bez;
        private string _land_spr;
        private decimal _land_landnr;
        private byte _land_typ;
        private Int16 _land_editor;
        private DateTime _land_editdat;
        private string _land_waer;
        private string _land_ust_kennz;
        private Int16? _land_ust_laenge;
        private string _land_kfz;
        private string _land_ust_kurz;
        private string _land_ust_bez;
        private string _land_ust_format;
        private string _land_iso;


        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return land_land; }
        }

        /// <summary>
        /// Returns the same value as Kennzeichen, typed as string so callers need no cast.
        /// </summary>
        [IgnoreDataMember]
        public string KennzeichenStr
        {
            get { return land_land; }
        }

        [IgnoreDataMember]
        public int KennzeichenInt
        {
            // Uses Convert.ToInt32 on the string code: a null code gives 0, leading or trailing
            // spaces are accepted, a non-numeric code such as "AB" throws FormatException, and a
            // value outside the int range throws OverflowException.
            get { return Convert.ToInt32(land_land); }
        }

        [IgnoreDataMember]
        public bool IstString
        {
            // land_land is declared as string, so this is true whenever the code is non-null and
            // false when it is null; the null-conditional operator keeps a null code from
            // throwing.
            get { return land_land?.GetType() == typeof(string); }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return land_land; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return land_bez; }
        }

        public string SprachBezeichnung
        {
            get { return _SprachBezeichnung; }
            set { CheckPropertyChanged("SprachBezeichnung", ref _SprachBezeichnung, ref value); }
        }

        /// <summary>
        /// Die Sprache des Landes zusammengesetzt aus CodeText
        /// </summary>
        public string SpracheAnzeige
        {
            // With land_spr "01" and SprachBezeichnung "X" this gives "01 X"; a null part formats
            // as empty, so two nulls leave a single space.
            get { return string.Format("{0} {1}", land_spr, SprachBezeichnung); }
        }

        protected override Dictionary<string, object> _ErmittleID()
        {
            // Only land_land forms the ID, so land_mandant is not part of it.
            return ErzeugeID("land_land", land_land);
        }

        /// <summary>
        /// Alias without its own field; setting it runs the land_mandant setter.
        /// </summary>
        public byte Mandant { get { return land_mandant; } set { land_mandant = value; } }


        public byte land_mandant { get { return _land_mandant; } set { CheckPropertyChanged("land_mandant", ref _land_mandant, ref value); } }
        public string land_land { get { return _land_land; } set { CheckPropertyChanged("land_land", ref _land_land, ref value); } }
        public string land_bez { get { return _land_bez; } set { CheckPropertyChanged("land_bez", ref _land_bez, ref value); } }
        public string land_spr { get { return _land_spr; } set { CheckPropertyChanged("land_spr", ref _land_spr, ref value); } }
        public decimal land_landnr { get { return _land_landnr; } set { CheckPropertyChanged("land_landnr", ref _land_landnr, ref value); } }
        public byte land_typ { get { return _land_typ; } set { CheckPropertyChanged("land_typ", ref _land_typ, ref value); } }
        public Int16 land_editor { get { return _land_editor; } set { CheckPropertyChanged("land_editor", ref _land_editor, ref value); } }
        public DateTime land_editdat { get { return _land_editdat; } set { CheckPropertyChanged("land_editdat", ref _land_editdat, ref value); } }
        public string land_waer { get { return _land_waer; } set { CheckPropertyChanged("land_waer", ref _land_waer, ref value); } }
        public string land_ust_kennz { get { return _land_ust_kennz; } set { CheckPropertyChanged("land_ust_kennz", ref _land_ust_kennz, ref value); } }
        /// <summary>
        /// Nullable, unlike the other numeric columns of this class.
        /// </summary>
        public Int16? land_ust_laenge { get { return _land_ust_laenge; } set { CheckPropertyChanged("land_ust_laenge", ref _land_ust_laenge, ref value); } }
        public string land_kfz { get { return _land_kfz; } set { CheckPropertyChanged("land_kfz", ref _land_kfz, ref value); } }
        public string land_ust_kurz { get { return _land_ust_kurz; } set { CheckPropertyChanged("land_ust_kurz", ref _land_ust_kurz, ref value); } }
        public string land_ust_bez { get { return _land_ust_bez; } set { CheckPropertyChanged("land_ust_bez", ref _land_ust_bez, ref value); } }
        public string land_ust_format { get { return _land_ust_format; } set { CheckPropertyChanged("land_ust_format", ref _land_ust_format, ref value); } }
        public string land_iso { get { return _land_iso; } set { CheckPropertyChanged("land_iso", ref _land_iso, ref value); } }


        public string Error
        {
            get
            {
                // An empty column name requests the whole-object message from the shared
                // LandPruefung.
                return ErmittleFehlermeldung(string.Empty, _Pruefung, this);
            }
        }

        public string this[string columnName]
        {
            get
            {
                // Called once per bound column name, and the shared LandPruefung builds the
                // message for that column.
                return ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }
    }
}
