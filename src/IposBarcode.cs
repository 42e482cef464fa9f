/*
 * Parses and builds a 12-digit barcode made of Mandant (2 digits), KeyAgru (6), KeyAaus (2) and
 * PosRef (2). ZerlegeSuchtext resets the fields, checks the length and adds a missing Mandant. It
 * then parses the four parts and assigns them only after all succeed, returning IstGueltig.
 * ErstelleBarcode reverses this, but only for a valid state. Equality and hashing cover all four
 * fields.
 */
using GlobaleDefinitionen.Extensions;
using System;

namespace GlobaleDefinitionen
{
    public class IposBarcode : IEquatable<IposBarcode>
    {
        /// <summary>
        /// Full length with Mandant; the 10-character form lacks the two leading Mandant digits.
        /// </summary>
        private const int _LaengeIposBarcode = 12;
        private const int _LaengeIposBarcodeOhneMandant = 10;
        /// <summary>
        /// Der Mandant dieser Abelage
        /// </summary>
        public byte Mandant { get; set; }
        /// <summary>
        /// Erstes Ausgangsdokument
        /// </summary>
        public int KeyAgru { get; set; }
        /// <summary>
        /// Zweites Ausfangsdokument
        /// </summary>
        public byte KeyAaus { get; set; }
        /// <summary>
        /// Refernzzeile im Ausfangsdokument
        /// </summary>
        public byte PosRef { get; set; }

        /// <summary>
        /// Erstellt ein Barcodestring aus den gesetzen Eigenschaften
        /// </summary>
        /// <returns>wenn IstGueltig false ist, wird ein Leerstring zurückgegeben.</returns>
        public string ErstelleBarcode()
        {
            // An invalid state yields an empty string, never a partial code.
            if(IstGueltig() == false) { return string.Empty; }
            // Zero-padded parts: Mandant 1, KeyAgru 123, KeyAaus 1, PosRef 5 give "010001230105".
            var barcode = string.Format("{0}{1}{2}{3}", Mandant.ToString("D2"), KeyAgru.ToString("D6"),KeyAaus.ToString("D2"), PosRef.ToString("D2"));
            return barcode;
        }

        public IposBarcode(string barcode)
        {
            // The parse result is discarded, so callers must call IstGueltig to know whether the
            // text was accepted; a null text throws at Trim.
            ZerlegeSuchtext(barcode);
        }
        public IposBarcode()
        {
        }

        /// <summary>
        /// bei der Initialisierung wird über diese Funktion die Gültigkeit der Werte geprüft
        /// </summary>
        public bool IstGueltig()
        {
            // Only Mandant 1 and KeyAaus 1 are accepted, and KeyAgru and PosRef must be positive,
            // so a freshly reset object is invalid.
            return (Mandant == 1 && KeyAgru > 0 && KeyAaus == 1 && PosRef > 0);
        }

        /// <summary>
        /// Checks length only: null, empty or any length other than 12 or 10 counts as no barcode.
        /// Digits are checked later by parsing.
        /// </summary>
        public bool TextIstKeinBarcode(string text)
        {
            if (!string.IsNullOrEmpty(text))
            {
                var laenge = text.Length;
                if (laenge.Equals(_LaengeIposBarcode) == false
                && text.Length.Equals(_LaengeIposBarcodeOhneMandant) == false)
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Zerlegt ein gelesenes Suchtext Zeichenkette in alle vier Komponenten 
        /// </summary>
        /// <param name="text">Der zu zerlegende Suchtext</param>
        /// <returns> false wenn der Callstring unzulässig ist, sonst true</returns>
        public bool ZerlegeSuchtext(string text)
        {
            // Resetting first means every early false leaves all four fields at 0.
            _Initialisiere();
            text = text.Trim().Remove("\t").Remove("\r").Remove("\n");

            #region Barcode prüfen

            // Length is checked after Trim and the Remove calls, so surrounding whitespace does
            // not count toward it.
            if (TextIstKeinBarcode(text))
            {
                return false; //Abbruchkriterium 1. Teil
            }

            // A 10-character text gets "01" in front; for example "0001230105" becomes
            // "010001230105".
            if (_BarcodeEnthaeltKeinenMandant(text))
            {
                text = _ErweitereBarcodeUmMandant(text);
            }
            byte mandant;
            // Each part is parsed into a local first. A part that is not a number, or a byte part
            // above 255, ends the parse with false.
            if (!byte.TryParse(text.Substring(0, 2), out mandant))
            {
                return false; // Abbruchkriterium 2. Teil
            }
            
            int keyAgru;
            if (!int.TryParse(text.Substring(2, 6), out keyAgru))
            {
                return false; // Abbruchkriterium 3. Teil
            }

            byte keyAaus;
            if (!byte.TryParse(text.Substring(8, 2), out keyAaus))
            {
                return false; // Abbruchkriterium 4. Teil
            }

            byte posRef;
            if (!byte.TryParse(text.Substring(10, 2), out posRef))
            {
                return false; // Abbruchkriterium 5. Teil
            }
            
            

            // Fields are written only after all four parts parse. A text that parses but fails
            // IstGueltig, such as Mandant 02, still leaves its values set while returning false.
            Mandant = mandant;
            KeyAgru = keyAgru;
            KeyAaus = keyAaus;
            PosRef = posRef;
            #endregion
            return IstGueltig();
        }

        /// <summary>
        /// falls der übergebene Text nicht den Mandanten im Barcode enthält, wird er der Typischsten Vermutung hinzugefügt.
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private string _ErweitereBarcodeUmMandant(string text)
        {
            return "01" + text;
        }

        private bool _BarcodeEnthaeltKeinenMandant(string text)
        {
            return text.Length.Equals(_LaengeIposBarcodeOhneMandant);
        }

        /// <summary>
        /// Initialisiert das Objekt
        /// </summary>
        private void _Initialisiere()
        {
            Mandant = 0;
            KeyAgru = 0;
            KeyAaus = 0;
            PosRef = 0;
        }

        #region Equals
        /// <summary>
        /// Compares all four fields. The properties are settable, so an instance used as a hash key
        /// must not change afterwards.
        /// </summary>
        public bool Equals(IposBarcode other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            return Mandant == other.Mandant && KeyAgru == other.KeyAgru && KeyAaus == other.KeyAaus && PosRef == other.PosRef;
        }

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
            return Equals((IposBarcode)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = Mandant.GetHashCode();
                // KeyAgru is already an int and is mixed in directly; unchecked lets the
                // multiplication wrap.
                hashCode = (hashCode * 397) ^ KeyAgru;
                hashCode = (hashCode * 397) ^ KeyAaus.GetHashCode();
                hashCode = (hashCode * 397) ^ PosRef.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(IposBarcode left, IposBarcode right)
        {
            // The static object.Equals handles nulls before it calls the instance Equals.
            return Equals(left, right);
        }

        public static bool operator !=(IposBarcode left, IposBarcode right)
        {
            return !Equals(left, right);
        }
        #endregion
    }
}
