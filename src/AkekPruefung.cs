/*
 * Reports an empty RabattArt on an Akek unless akek_key_raba is 1 or 2, checking only when
 * propertyName is RabattArt or empty; the message cites akek_lfdnr, or fili_kurz when that is
 * zero.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class AkekPruefung : PruefungBasis<Akek>
    {
       public override FehlerObjekt FuehrePruefungenDurch(Akek element,string propertyName)
       {
          var fehler = new FehlerObjekt();

          if (propertyName == nameof(element.RabattArt)
              || string.IsNullOrEmpty(propertyName))
          {
             if (string.IsNullOrEmpty(element.RabattArt)
                 && _RabattartMussGefuelltSein(element))
             {
                fehler.Add( _ErstelleFehlertext( "Fehler_RabattArtDarfNichtLeerSein", element ), 
                            _ErstelleFehlertext( "Fehler_RabattArtDarfNichtLeerSein", element ) );
             }
          }

          return fehler;
       }

       private bool _RabattartMussGefuelltSein( Akek element )
       {
          // For example, akek_key_raba 3 with an empty RabattArt yields the error, while 1 or 2
          // never do.
          return ( element.akek_key_raba != 1 && element.akek_key_raba != 2 );
       }

       private string _ErstelleFehlertext( string resourceKey, Akek element )
       {
          // A nonzero akek_lfdnr goes into the text, so lfdnr 7 gives "<text>. <BeiAkekLfdNr> 7.";
          // with 0 the text names fili_kurz instead.
          if( element.akek_lfdnr != 0 )
          {
            return $"{StaticsResourcen.Resourcen[resourceKey]}. {StaticsResourcen.Resourcen[ "BeiAkekLfdNr" ]} {element.akek_lfdnr}.";
          }
          else
          {
            return $"{StaticsResourcen.Resourcen[resourceKey]} {StaticsResourcen.Resourcen[ "BeiGross" ]} {element.fili_kurz}.";
          }
       }
    }
}
