/*
 * Internal weekday list starting with Sonntag at 0, so values run 0 to 6.
 */
namespace GlobaleDefinitionen
{
  internal enum AnzeigeWochentage
  {
    Sonntag,
    Montag,
    Dienstag,
    Mittwoch,
    Donnerstag,
    Freitag,
    Samstag
  }
}
