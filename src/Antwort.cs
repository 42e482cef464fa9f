/*
 * Lists four answer values with implicit numbers 0 to 3, so Ja is the default.
 */
namespace GlobaleDefinitionen
{
  public enum Antwort
  {
    Ja,
    Nein,
    Ok,
    Abbruch
  }
}
