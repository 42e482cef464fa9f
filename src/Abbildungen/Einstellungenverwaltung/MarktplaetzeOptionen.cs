/*
 * Keeps one on/off flag per member of AlleMarktplaetze and converts the flags to and from a text
 * of '0' and '1' characters, where the character at index i holds the flag of enum member i.
 * SetzePropertiesAusOptiWert stores such a text and parses it into the flags.
 * _SetzeOptionenAusNeueAuswahl writes the flags back into _OptiWert. AktualisiereDieAttribute
 * parses a text and then copies every flag onto an Attr object. The Schuhede setter ties these
 * together: switching it off clears most other flags and marks the markets as deactivated, which
 * makes that setter rebuild the text from the flags.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace GlobaleDefinitionen.Abbildungen.Einstellungenverwaltung
{
   public class MarktplaetzeOptionen : AbbildungBasis, IMarktplaetzeOptionen
   {
      /// <summary>
      /// Number of positions read and written, taken from the sentinel AnzahlAlleMarktplaetze (25
      /// with the current members); it bounds every loop over the flags.
      /// </summary>
      private readonly int _AnzahlMaerkte;
      /// <summary>
      /// Set by _SetzePropertiesZurueck when Schuhede is switched off; while it is true, each
      /// assignment to Schuhede rebuilds _OptiWert, and an assignment of true clears it again.
      /// </summary>
      private bool _MaerkteDeaktiviert;
      /// <summary>
      /// Holds one '0' or '1' per position of AlleMarktplaetze; _SetzeOptionenAusNeueAuswahl writes
      /// this field directly, bypassing CheckPropertyChanged.
      /// </summary>
      private string _OptiWert;
      private bool _Schuhede;
      private bool _Schuhede1But;
      private bool _SchuhedeAboutYou;
      private bool _SchuhedeAmazon;
      private bool _AmazonPrime;
      private bool _SchuhedeCheck24;
      private bool _SchuhedeDsL;
      private bool _SchuhedeEbay;
      private bool _EbayPlus;
      private bool _SchuhedeGaxsys;
      private bool _SchuhedeGoertz;
      private bool _SchuhedeHood;
      private bool _SchuhedeKlingel;
      private bool _SchuhedeLegero;
      private bool _SchuhedeMirapodo;
      private bool _SchuhedeOtto;
      private bool _SchuhedeReal;
      private bool _SchuhedeSpartoo;
      private bool _SchuhedeTamaris;
      private bool _SchuhedeVedes;
      private bool _SchuhedeYatego;
      private bool _SchuhedeZalando;
      private bool _Ku13;
      private bool _Onlinefiliale;
      private bool _OnlinePos;

      /// <summary>
      /// Member order is the character position in _OptiWert, so reordering members or inserting
      /// them in the middle makes existing texts map to different flags. A new member must go
      /// before AnzahlAlleMarktplaetze and needs a case in all three switches; without one the
      /// rebuild hits default, emits no character and shifts every later position.
      /// </summary>
      public enum AlleMarktplaetze : int
      {
         Schuhede = 0,
         Schuhede1But,
         SchuhedeAboutYou,
         SchuhedeAmazon,
         AmazonPrime,
         SchuhedeCheck24,
         SchuhedeDsl,
         SchuhedeEbay,
         EbayPlus,
         SchuhedeGaxsys,
         SchuhedeGoertz,
         SchuhedeHood,
         SchuhedeKlingel,
         SchuhedeLegero,
         SchuhedeMirapodo,
         SchuhedeOtto,
         SchuhedeReal,
         SchuhedeSpartoo,
         SchuhedeTamaris,
         SchuhedeVedes,
         SchuhedeYatego,
         SchuhedeZalando,
         Ku13,
         Onlinefiliale,
         OnlinePos,
         /// <summary>
         /// Sentinel, not a market: its value equals the number of members before it and serves as
         /// the count.
         /// </summary>
         AnzahlAlleMarktplaetze
      }

      public MarktplaetzeOptionen()
      {
         _AnzahlMaerkte = (int)AlleMarktplaetze.AnzahlAlleMarktplaetze;
      }

      /// <summary>
      /// Assigning this property only stores the text; the flags stay as they are until
      /// SetzePropertiesAusOptiWert parses it.
      /// </summary>
      public string OptiWert
      {
         get { return _OptiWert; }
         set { CheckPropertyChanged("OptiWert", ref _OptiWert, ref value); }
      }

      public bool Schuhede
      {
         get { return _Schuhede; }
         set
         {
            // The field is passed by ref, so the code below and the rebuild read _Schuhede as
            // CheckPropertyChanged leaves it.
            CheckPropertyChanged("Schuhede", ref _Schuhede, ref value);
            // Switching off clears the dependent flags and sets _MaerkteDeaktiviert, so the block
            // below also runs in the same call.
            if (!value)
            {
               _SetzePropertiesZurueck();
            }

            // Example: Schuhede = false clears the flags and rebuilds _OptiWert with those
            // positions as '0'; a later Schuhede = true rebuilds once more and resets the marker,
            // after which further true assignments leave _OptiWert alone.
            if (_MaerkteDeaktiviert)
            {
               _SetzeOptionenAusNeueAuswahl();
               if (value)
               {
                  _MaerkteDeaktiviert = false;
               }
            }
         }
      }

      public bool Schuhede1But
      {
         get { return _Schuhede1But; }
         set { CheckPropertyChanged("Schuhede1But", ref _Schuhede1But, ref value); }
      }

      public bool SchuhedeAboutYou
      {
         get { return _SchuhedeAboutYou; }
         set { CheckPropertyChanged("SchuhedeAboutYou", ref _SchuhedeAboutYou, ref value); }
      }

      public bool SchuhedeAmazon
      {
         get { return _SchuhedeAmazon; }
         set { CheckPropertyChanged("SchuhedeAmazon", ref _SchuhedeAmazon, ref value); }
      }

      public bool AmazonPrime
      {
         get { return _AmazonPrime; }
         set { CheckPropertyChanged("AmazonPrime", ref _AmazonPrime, ref value); }
      }

      public bool SchuhedeCheck24
      {
         get { return _SchuhedeCheck24; }
         set { CheckPropertyChanged("SchuhedeCheck24", ref _SchuhedeCheck24, ref value); }
      }

      public bool SchuhedeDsl
      {
         get { return _SchuhedeDsL; }
         set { CheckPropertyChanged("SchuhedeDsl", ref _SchuhedeDsL, ref value); }
      }

      public bool SchuhedeEbay
      {
         get { return _SchuhedeEbay; }
         set { CheckPropertyChanged("SchuhedeEbay", ref _SchuhedeEbay, ref value); }
      }

      public bool EbayPlus
      {
         get { return _EbayPlus; }
         set
         {
            CheckPropertyChanged("EbayPlus", ref _EbayPlus, ref value);
         }
      }

      public bool SchuhedeGaxsys
      {
         get { return _SchuhedeGaxsys; }
         set { CheckPropertyChanged("SchuhedeGaxsys", ref _SchuhedeGaxsys, ref value); }
      }

      public bool SchuhedeGoertz
      {
         get { return _SchuhedeGoertz; }
         set { CheckPropertyChanged("SchuhedeGoertz", ref _SchuhedeGoertz, ref value); }
      }

      public bool SchuhedeHood
      {
         get { return _SchuhedeHood; }
         set
         {
            CheckPropertyChanged("SchuhedeHood", ref _SchuhedeHood, ref value);
         }
      }

      public bool SchuhedeKlingel
      {
         get { return _SchuhedeKlingel; }
         set { CheckPropertyChanged("SchuhedeKlingel", ref _SchuhedeKlingel, ref value); }
      }

      public bool SchuhedeLegero
      {
         get { return _SchuhedeLegero; }
         set { CheckPropertyChanged("SchuhedeLegero", ref _SchuhedeLegero, ref value); }
      }

      public bool SchuhedeMirapodo
      {
         get { return _SchuhedeMirapodo; }
         set { CheckPropertyChanged("SchuhedeMirapodo", ref _SchuhedeMirapodo, ref value); }
      }

      public bool SchuhedeOtto
      {
         get { return _SchuhedeOtto; }
         set { CheckPropertyChanged("SchuhedeOtto", ref _SchuhedeOtto, ref value); }
      }

      public bool SchuhedeReal
      {
         get { return _SchuhedeReal; }
         set { CheckPropertyChanged("SchuhedeReal", ref _SchuhedeReal, ref value); }
      }

      public bool SchuhedeSpartoo
      {
         get { return _SchuhedeSpartoo; }
         set { CheckPropertyChanged("SchuhedeSpartoo", ref _SchuhedeSpartoo, ref value); }
      }

      public bool SchuhedeTamaris
      {
         get { return _SchuhedeTamaris; }
         set { CheckPropertyChanged("SchuhedeTamaris", ref _SchuhedeTamaris, ref value); }
      }

      public bool SchuhedeVedes
      {
         get { return _SchuhedeVedes; }
         set { CheckPropertyChanged("SchuhedeVedes", ref _SchuhedeVedes, ref value); }
      }

      public bool SchuhedeYatego
      {
         get { return _SchuhedeYatego; }
         set { CheckPropertyChanged("SchuhedeYatego", ref _SchuhedeYatego, ref value); }
      }

      public bool SchuhedeZalando
      {
         get { return _SchuhedeZalando; }
         set { CheckPropertyChanged("SchuhedeZalando", ref _SchuhedeZalando, ref value); }
      }

      public bool Ku13
      {
         get { return _Ku13; }
         set { CheckPropertyChanged("Ku13", ref _Ku13, ref value); }
      }

      public bool Onlinefiliale
      {
         get { return _Onlinefiliale; }
         set { CheckPropertyChanged("Onlinefiliale", ref _Onlinefiliale, ref value); }
      }

      public bool OnlinePos
      {
         get { return _OnlinePos; }
         set { CheckPropertyChanged("OnlinePos", ref _OnlinePos, ref value); }
      }

      /// <summary>
      /// Goes through the property setters for 19 flags, so each change passes through
      /// CheckPropertyChanged; SchuhedeDsl, SchuhedeVedes, Ku13, Onlinefiliale and OnlinePos keep
      /// their values, and Schuhede itself is left to the calling setter.
      /// </summary>
      private void _SetzePropertiesZurueck()
      {
         Schuhede1But = false;
         SchuhedeAboutYou = false;
         SchuhedeAmazon = false;
         AmazonPrime = false;
         SchuhedeCheck24 = false;
         SchuhedeEbay = false;
         EbayPlus = false;
         SchuhedeGaxsys = false;
         SchuhedeGoertz = false;
         SchuhedeHood = false;
         SchuhedeKlingel = false;
         SchuhedeLegero = false;
         SchuhedeMirapodo = false;
         SchuhedeOtto = false;
         SchuhedeReal = false;
         SchuhedeSpartoo = false;
         SchuhedeTamaris = false;
         SchuhedeYatego = false;
         SchuhedeZalando = false;
         // The Schuhede setter checks this flag right after this call to decide whether to rebuild
         // _OptiWert, so it must be set before returning.
         _MaerkteDeaktiviert = true;
      }

      /// <summary>
      /// Null or empty input returns at once and leaves OptiWert and the flags untouched. Otherwise
      /// the text is stored first, because the parser reads the field and not the argument.
      /// </summary>
      public void SetzePropertiesAusOptiWert(string wert)
      {
         if (string.IsNullOrEmpty(wert))
         {
            return;
         }

         OptiWert = wert;
         _SetzeWeiterePropertiesAusOptiWert();
      }

      private void _SetzeWeiterePropertiesAusOptiWert()
      {
         if (string.IsNullOrEmpty(_OptiWert))
         {
            return;
         }

         // Stops at the shorter of the two lengths: a text shorter than the count leaves the flags
         // at the remaining positions unchanged, and characters past the count are ignored.
         // Example: "1010" turns index 0 on (see below), Schuhede1But off, SchuhedeAboutYou on and
         // SchuhedeAmazon off, and keeps all other flags.
         for (int i = 0; i < _AnzahlMaerkte && i < _OptiWert.Length; i++)
         {
            // Debug.Assert runs only in debug builds; in a release build any character other than
            // '1' is read as off.
            Debug.Assert(_OptiWert[i] == '0' || _OptiWert[i] == '1');
            bool value = _OptiWert[i] == '1';

            switch (i)
            {
               case (int)AlleMarktplaetze.Schuhede:
                  // Writes the field directly, bypassing the setter and its reset logic, and can
                  // only turn the flag on: if _Schuhede is already true, a '0' here keeps it true;
                  // otherwise the character decides.
                  _Schuhede = _Schuhede ? _Schuhede : value;
                  break;
               case (int)AlleMarktplaetze.Schuhede1But:
                  // The other positions go through their setters, so each assignment passes
                  // through CheckPropertyChanged.
                  Schuhede1But = value;
                  break;
               case (int)AlleMarktplaetze.SchuhedeAboutYou:
                  SchuhedeAboutYou = value;
                  break;
               case (int)AlleMarktplaetze.SchuhedeAmazon:
                  SchuhedeAmazon = value;
                  break;
               case (int)AlleMarktplaetze.AmazonPrime:
                  AmazonPrime = value;
                  break;
               case (int)AlleMarktplaetze.SchuhedeCheck24:
                  SchuhedeCheck24 = value;
                  break;
               case (int)AlleMarktplaetze.SchuhedeDsl:
                  SchuhedeDsl = value;
                  break;
               case (int)AlleMarktplaetze.SchuhedeEbay:
                  SchuhedeEbay = value;
                  break;
               case (int)AlleMarktplaetze.EbayPlus:
                  EbayPlus = value;
                  break;
               case (int)AlleMarktplaetze.SchuhedeGaxsys:
                  SchuhedeGaxsys = value;
                  break;
               case (int)AlleMarktplaetze.SchuhedeGoertz:
                  SchuhedeGoertz = value;
                  break;
               case (int)AlleMarktplaetze.SchuhedeHood:
                  SchuhedeHood = value;
                  break;
               case (int)AlleMarktplaetze.SchuhedeKlingel:
                  SchuhedeKlingel = value;
                  break;
               case (int)AlleMarktplaetze.SchuhedeLegero:
                  SchuhedeLegero = value;
                  break;
               case (int)AlleMarktplaetze.SchuhedeMirapodo:
                  SchuhedeMirapodo = value;
                  break;
               case (int)AlleMarktplaetze.SchuhedeOtto:
                  SchuhedeOtto = value;
                  break;
               case (int)AlleMarktplaetze.SchuhedeReal:
                  SchuhedeReal = value;
                  break;
               case (int)AlleMarktplaetze.SchuhedeSpartoo:
                  SchuhedeSpartoo = value;
                  break;
               case (int)AlleMarktplaetze.SchuhedeTamaris:
                  SchuhedeTamaris = value;
                  break;
               case (int)AlleMarktplaetze.SchuhedeVedes:
                  SchuhedeVedes = value;
                  break;
               case (int)AlleMarktplaetze.SchuhedeYatego:
                  SchuhedeYatego = value;
                  break;
               case (int)AlleMarktplaetze.SchuhedeZalando:
                  SchuhedeZalando = value;
                  break;
               case (int)AlleMarktplaetze.Ku13:
                  Ku13 = value;
                  break;
               case (int)AlleMarktplaetze.Onlinefiliale:
                  Onlinefiliale = value;
                  break;
               case (int)AlleMarktplaetze.OnlinePos:
                  OnlinePos = value;
                  break;
            }
         }
      }

      /// <summary>
      /// Rebuilds the text from the current flags and returns it; the caller gets the same string
      /// that _OptiWert now holds.
      /// </summary>
      public string SetzeOptionenAusNeueAuswahl()
      {
         _SetzeOptionenAusNeueAuswahl();
         return _OptiWert;
      }

      private void _SetzeOptionenAusNeueAuswahl()
      {
         // Starts from an empty text and appends one character per position, so while every index
         // has a case the result has exactly _AnzahlMaerkte characters.
         _OptiWert = string.Empty;

         for (int i = 0; i < _AnzahlMaerkte; i++)
         {
            char _MarktNeu;

            switch (i)
            {
               case (int)AlleMarktplaetze.Schuhede:
                  // Example: with only Schuhede (index 0) and SchuhedeZalando (index 21) on, the
                  // loop yields "1000000000000000000001000", 25 characters.
                  _MarktNeu = _Schuhede ? '1' : '0';
                  break;
               case (int)AlleMarktplaetze.Schuhede1But:
                  _MarktNeu = _Schuhede1But ? '1' : '0';
                  break;
               case (int)AlleMarktplaetze.SchuhedeAboutYou:
                  _MarktNeu = _SchuhedeAboutYou ? '1' : '0';
                  break;
               case (int)AlleMarktplaetze.SchuhedeAmazon:
                  _MarktNeu = _SchuhedeAmazon ? '1' : '0';
                  break;
               case (int)AlleMarktplaetze.AmazonPrime:
                  _MarktNeu = _AmazonPrime ? '1' : '0';
                  break;
               case (int)AlleMarktplaetze.SchuhedeCheck24:
                  _MarktNeu = _SchuhedeCheck24 ? '1' : '0';
                  break;
               case (int)AlleMarktplaetze.SchuhedeDsl:
                  _MarktNeu = _SchuhedeDsL ? '1' : '0';
                  break;
               case (int)AlleMarktplaetze.SchuhedeEbay:
                  _MarktNeu = _SchuhedeEbay ? '1' : '0';
                  break;
               case (int)AlleMarktplaetze.EbayPlus:
                  _MarktNeu = _EbayPlus ? '1' : '0';
                  break;
               case (int)AlleMarktplaetze.SchuhedeGaxsys:
                  _MarktNeu = _SchuhedeGaxsys ? '1' : '0';
                  break;
               case (int)AlleMarktplaetze.SchuhedeGoertz:
                  _MarktNeu = _SchuhedeGoertz ? '1' : '0';
                  break;
               case (int)AlleMarktplaetze.SchuhedeHood:
                  _MarktNeu = _SchuhedeHood ? '1' : '0';
                  break;
               case (int)AlleMarktplaetze.SchuhedeKlingel:
                  _MarktNeu = _SchuhedeKlingel ? '1' : '0';
                  break;
               case (int)AlleMarktplaetze.SchuhedeLegero:
                  _MarktNeu = _SchuhedeLegero ? '1' : '0';
                  break;
               case (int)AlleMarktplaetze.SchuhedeMirapodo:
                  _MarktNeu = _SchuhedeMirapodo ? '1' : '0';
                  break;
               case (int)AlleMarktplaetze.SchuhedeOtto:
                  _MarktNeu = _SchuhedeOtto ? '1' : '0';
                  break;
               case (int)AlleMarktplaetze.SchuhedeReal:
                  _MarktNeu = _SchuhedeReal ? '1' : '0';
                  break;
               case (int)AlleMarktplaetze.SchuhedeSpartoo:
                  _MarktNeu = _SchuhedeSpartoo ? '1' : '0';
                  break;
               case (int)AlleMarktplaetze.SchuhedeTamaris:
                  _MarktNeu = _SchuhedeTamaris ? '1' : '0';
                  break;
               case (int)AlleMarktplaetze.SchuhedeVedes:
                  _MarktNeu = _SchuhedeVedes ? '1' : '0';
                  break;
               case (int)AlleMarktplaetze.SchuhedeYatego:
                  _MarktNeu = _SchuhedeYatego ? '1' : '0';
                  break;
               case (int)AlleMarktplaetze.SchuhedeZalando:
                  _MarktNeu = _SchuhedeZalando ? '1' : '0';
                  break;
               case (int)AlleMarktplaetze.Ku13:
                  _MarktNeu = _Ku13 ? '1' : '0';
                  break;
               case (int)AlleMarktplaetze.Onlinefiliale:
                  _MarktNeu = _Onlinefiliale ? '1' : '0';
                  break;
               case (int)AlleMarktplaetze.OnlinePos:
                  _MarktNeu = _OnlinePos ? '1' : '0';
                  break;
               // Reached only by an index with no case above; it appends no character, so every
               // later flag would move one position left.
               default:
                  continue;
            }

            _OptiWert += _MarktNeu;
         }
      }

      /// <summary>
      /// Parses wert first; a null or empty wert is skipped, so attr receives the current flags.
      /// Then copies every flag to its matching attr member in enum order. The values come from the
      /// fields, so a '0' at position 0 does not clear attr_schuhe_de when _Schuhede is already on.
      /// </summary>
      public void AktualisiereDieAttribute(Attr attr, string wert)
      {
         SetzePropertiesAusOptiWert(wert);

         for (int i = 0; i < _AnzahlMaerkte; i++)
         {
            switch (i)
            {
               case (int)AlleMarktplaetze.Schuhede:
                  attr.attr_schuhe_de = _Schuhede;
                  break;
               case (int)AlleMarktplaetze.Schuhede1But:
                  attr.attr_1_but = _Schuhede1But;
                  break;
               case (int)AlleMarktplaetze.SchuhedeAboutYou:
                  attr.attr_aboutyou = _SchuhedeAboutYou;
                  break;
               case (int)AlleMarktplaetze.SchuhedeAmazon:
                  attr.attr_amazon = _SchuhedeAmazon;
                  break;
               case (int)AlleMarktplaetze.AmazonPrime:
                  attr.attr_prime = _AmazonPrime;
                  break;
               case (int)AlleMarktplaetze.SchuhedeCheck24:
                  attr.attr_check24 = _SchuhedeCheck24;
                  break;
               case (int)AlleMarktplaetze.SchuhedeDsl:
                  attr.attr_dsl = _SchuhedeDsL;
                  break;
               case (int)AlleMarktplaetze.SchuhedeEbay:
                  attr.attr_ebay = _SchuhedeEbay;
                  break;
               case (int)AlleMarktplaetze.EbayPlus:
                  attr.attr_ebay_plus = _EbayPlus;
                  break;
               case (int)AlleMarktplaetze.SchuhedeGaxsys:
                  attr.attr_gaxsys = _SchuhedeGaxsys;
                  break;
               case (int)AlleMarktplaetze.SchuhedeGoertz:
                  attr.attr_goertz = _SchuhedeGoertz;
                  break;
               case (int)AlleMarktplaetze.SchuhedeHood:
                  attr.attr_hood = _SchuhedeHood;
                  break;
               case (int)AlleMarktplaetze.SchuhedeKlingel:
                  attr.attr_klingel = _SchuhedeKlingel;
                  break;
               case (int)AlleMarktplaetze.SchuhedeLegero:
                  attr.attr_legero = _SchuhedeLegero;
                  break;
               case (int)AlleMarktplaetze.SchuhedeMirapodo:
                  attr.attr_mirapodo = _SchuhedeMirapodo;
                  break;
               case (int)AlleMarktplaetze.SchuhedeOtto:
                  attr.attr_otto = _SchuhedeOtto;
                  break;
               case (int)AlleMarktplaetze.SchuhedeReal:
                  attr.attr_real = _SchuhedeReal;
                  break;
               case (int)AlleMarktplaetze.SchuhedeSpartoo:
                  attr.attr_spartoo = _SchuhedeSpartoo;
                  break;
               case (int)AlleMarktplaetze.SchuhedeTamaris:
                  attr.attr_tamaris = _SchuhedeTamaris;
                  break;
               case (int)AlleMarktplaetze.SchuhedeVedes:
                  attr.attr_vedes = _SchuhedeVedes;
                  break;
               case (int)AlleMarktplaetze.SchuhedeYatego:
                  attr.attr_yatego = _SchuhedeYatego;
                  break;
               case (int)AlleMarktplaetze.SchuhedeZalando:
                  attr.attr_zalando = _SchuhedeZalando;
                  break;
               case (int)AlleMarktplaetze.Ku13:
                  attr.attr_ku13 = _Ku13;
                  break;
               case (int)AlleMarktplaetze.Onlinefiliale:
                  attr.attr_onlinefiliale = _Onlinefiliale;
                  break;
               case (int)AlleMarktplaetze.OnlinePos:
                  attr.attr_pos = _OnlinePos;
                  break;
            }
         }
      }

      /// <summary>
      /// _ErmittleID, Kennzeichen and Schluessel return null and Bezeichnung returns an empty text,
      /// so instances carry no key; their state is only the flags and _OptiWert.
      /// </summary>
      protected override Dictionary<string, object> _ErmittleID()
      {
         return null;
      }

      public override System.IComparable Kennzeichen
      {
         get { return null; }
      }

      public override object Schluessel
      {
         get { return null; }
      }

      public override string Bezeichnung
      {
         get { return string.Empty; }
      }
   }
}
