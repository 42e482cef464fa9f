namespace ElvoNex.GlobaleDefinitionen.WebService
{
  /// <summary>
  /// Typen für den Ermittel für das Globale Größenmerkmal
  /// </summary>
  public enum GgErmittlerTyp
  {
    /// <summary>
    /// Nur wenn ein Minus in der Größe ist
    /// </summary>
    NurMinus=1,
    /// <summary>
    /// Wie Nur Minus. zusätzlich wird "," auf "." umgewandelt.
    /// </summary>
    Schuh=2,
    /// <summary>
    /// Wie Schuh, jedoch werden der 2. Und 3. Wert geteilt.
    /// Durch Minus werden auch halbe Größen gereichnet.
    /// </summary>
    SchuhMinusAufHalbeGroessen=3,
    /// <summary>
    /// Values from 4 up have no documentation; keep the numbers stable.
    /// </summary>
    SchuhKommaAufPunkt=4,
    Fedas=5,
    FedasOhneSlash=6,
    FedasMinusAufHalbeGroessen=7,
    FedasOhneMinusOhneSlash=8,
    FedasOhneSlashOhneMinus = 9,
    FedasPunktAufKomma = 10,
    Web=11,
    WebOhneSlash=12,
    WebOhneMinusOhneSlash=13,
    WebOhneSlashOhneMinus = 14,
    WebPunktAufKomma = 15,
    BteTextil=16,
    /// <summary>
    /// Fallback value, set apart from the sequential range.
    /// </summary>
    Unbekannt=99
  }
}
