/*
 * Collects the inputs for a person search as text properties, each stored through
 * CheckPropertyChanged, with Mandant as a plain value. The person-number bounds are kept as the
 * entered text and become numbers only when read. PersPersVon and PersPersBis parse that text on
 * every access and fall back to 0, so a blank bound and an entered 0 read the same.
 */
using System;
using ElvoNex.Backend.Basis;
using ElvoNex.Backend.Basis.Aufrufe;
using ElvoNex.Backend.Basis.Responses;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public class StPersSuchParameter : AbbildungBasis, IAbbildung
    {
        private string _PersNrVonAsString;
        private string _PersNrBisAsString;
        private string _PersKurzBez;
        private string _Name;
        private string _Land;
        private string _Plz;
        private string _Ort;
        private string _Strasse;
        private string _Email;

        /// <summary>
        /// Empty or null text gives 0, and so does text that is not numeric or is out of range.
        /// </summary>
        public int PersPersVon
        {
            get
            {
                // int.TryParse accepts surrounding whitespace and a leading sign: " 42 " reads as
                // 42 and "-3" as -3, while "4.2" or "99999999999" read as 0.
                int persNrVon;
                return int.TryParse(_PersNrVonAsString, out persNrVon) ? persNrVon : 0;
            }
        }

        /// <summary>
        /// Reads PersNrBisAsString with the same fallback to 0 as the lower bound.
        /// </summary>
        public int PersPersBis
        {
            get
            {
                int persNrBis;
                return int.TryParse(_PersNrBisAsString, out persNrBis) ? persNrBis : 0;
            }
        }
        /// <summary>
        /// Setting this text is the only way to change PersPersVon, which has no setter of its own.
        /// </summary>
        public string PersNrVonAsString
        {
            get { return _PersNrVonAsString; }
            set { CheckPropertyChanged(nameof(PersNrVonAsString), ref _PersNrVonAsString, ref value); }
        }

        public string PersNrBisAsString
        {
            get { return _PersNrBisAsString; }
            set { CheckPropertyChanged(nameof(PersNrBisAsString), ref _PersNrBisAsString, ref value); }
        }

        public string PersKurzBez
        {
            get { return _PersKurzBez; }
            set { CheckPropertyChanged(nameof(PersKurzBez), ref _PersKurzBez, ref value); }
        }

        public string Name
        {
            get { return _Name; }
            set { CheckPropertyChanged(nameof(Name), ref _Name, ref value); }
        }

        public string Land
        {
            get { return _Land; }
            set { CheckPropertyChanged(nameof(Land), ref _Land, ref value); }
        }
        public string Plz
        {
            get { return _Plz; }
            set { CheckPropertyChanged(nameof(Plz), ref _Plz, ref value); }
        }

        public string Ort
        {
            get { return _Ort; }
            set { CheckPropertyChanged(nameof(Ort), ref _Ort, ref value); }
        }

        public string Strasse
        {
            get { return _Strasse; }
            set { CheckPropertyChanged(nameof(Strasse), ref _Strasse, ref value); }
        }

        public string Email
        {
            get { return _Email; }
            set { CheckPropertyChanged(nameof(Email), ref _Email, ref value); }
        }

        public byte Mandant { get; set; }
    }
}
