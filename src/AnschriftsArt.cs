/*
 * Numbers six kinds of postal address from 1 to 6, leaving 0 unnamed.
 */
namespace GlobaleDefinitionen
{
  public enum AnschriftsArt
  {
    Hausanschrift = 1,
    Lieferanschrift = 2,
    Rücksendeanschrift = 3,
    Ansprechpartner = 4,
    Packstation = 5,
    Firmensitz = 6
  }
}
