namespace GlobaleDefinitionen
{
    /// <summary>
    /// Der Bon-Eingabe-Bearbeiter hat die Aufgabe, eine eingegebene Zeichenkette in die
    /// einzelnen Bon-Bestandteile zu zerlegen.
    /// Die Aufteilung des Bons folgt folgender Logik:
    /// Filiale(2-Stellen)-Kasse(2-Stellen)-Bon(Fortlaufend)
    /// Die Filiale kann auch in einem Zusatztext enthalten sein. Ist die Nummer hinter
    /// dem Bindestrich z.B. 0123, oder 0987 (4-stelliger String), dann enthält die Nummer
    /// die Kassensignatur und die Filiale. Der erste Buchstabe gibt die Anzahl der Zahlen
    /// vor der Kassensignatur an. Die 2 und 3 Buchstaben stehen für die Kassensignatur.
    /// Sind nur 3 Zahlen enthalten, dann besteht die Kassensignatur aus den beiden letzten Zahlen,
    /// und bei der ersten Zahl handelt es sich um die auszuwertende Filiale.
    /// </summary>
    public interface IBonEingabeBearbeiter
    {
        /// <summary>
        /// Filled by ZerlegeEingabe; per the summary the store may come from the prefix or from the
        /// digits after the hyphen.
        /// </summary>
        int Filiale { get; set; }

        int Kassenstart { get; set; }

        /// <summary>
        /// Kept as a byte, so a till number has to fit 0 to 255.
        /// </summary>
        byte Kasse { get; set; }
        
        int Bon { get; set; }

        /// <summary>
        /// Splits input shaped as store-till-receipt; with four digits after the hyphen, the first
        /// digit gives how many digits come before the till code.
        /// </summary>
        void ZerlegeEingabe(string text);
    }
}
