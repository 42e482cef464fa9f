/*
 * Describes one grouping level of an evaluation: its label, its level type and the column names
 * used in the result, the select, the field mapping, the label and the key, plus a column type and
 * two further settings. Equality, hashing and ToString cover the same eight members and leave out
 * NichtFuerAnzeige and SpalteSonderbehandlung. IstGleich and both operators lead into the
 * overridden Equals, which requires the exact type before comparing the members.
 */
using System;

namespace GlobaleDefinitionen
{
    public class Auswertungsgruppierungsebene : IAuswertungsgruppierungsebene, IEquatable<Auswertungsgruppierungsebene>
    {
        #region IAuswertungsgruppierungsebene Members

        public string Bezeichnung { get; set; }
        public GruppierungsebeneTyp EbenenTyp { get; set; }
        public string SpaltennameImErgebnis { get; set; }
        public string SpaltennameFuerFeldZuordnung { get; set; }
        public string SpaltennameFuerBezeichnung { get; set; }
        public string SpaltennameFuerKennzeichen { get; set; }
        public string SpaltennameImSelect { get; set; }
        public string Spaltentyp { get; set; }
        public bool NichtFuerAnzeige { get; set; }
        public string  SpalteSonderbehandlung { get; set; }

        /// <summary>
        /// Throws on null, then calls Equals(object), because the interface-typed argument cannot
        /// bind to the typed overload. A different implementation of the interface therefore fails
        /// the exact type check and compares unequal.
        /// </summary>
        public bool IstGleich(IAuswertungsgruppierungsebene vergleichsobjekt)
        {
            if (vergleichsobjekt == null)
            {
                throw new ArgumentNullException("vergleichsobjekt");
            }

            return Equals(vergleichsobjekt);
        }

        #endregion

        #region overrides

        public override string ToString()
        {
            return string.Format("Bezeichnung {0}, EbenenTyp {1}, SpaltennameImErgebnis {2}, SpaltennameFuerBezeichnung {3}, SpaltennameFuerKennzeichen {4}, SpaltennameImSelect {5}, Spaltentyp {6}, SpaltennameFuerFeldZuordnung {7}", Bezeichnung, EbenenTyp, SpaltennameImErgebnis, SpaltennameFuerBezeichnung, SpaltennameFuerKennzeichen, SpaltennameImSelect, Spaltentyp, SpaltennameFuerFeldZuordnung);
        }

        public bool Equals(Auswertungsgruppierungsebene other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Strings compare ordinally and case-sensitively through object.Equals, and two nulls
            // count as equal. Two levels that differ only in NichtFuerAnzeige or
            // SpalteSonderbehandlung are equal.
            return Equals(other.Bezeichnung, Bezeichnung) && Equals(other.EbenenTyp, EbenenTyp) && Equals(other.SpaltennameImErgebnis, SpaltennameImErgebnis) && Equals(other.SpaltennameFuerFeldZuordnung, SpaltennameFuerFeldZuordnung) && Equals(other.SpaltennameFuerBezeichnung, SpaltennameFuerBezeichnung) && Equals(other.SpaltennameFuerKennzeichen, SpaltennameFuerKennzeichen) && Equals(other.SpaltennameImSelect, SpaltennameImSelect) && Equals(other.Spaltentyp, Spaltentyp);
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
            // The exact type check keeps equality symmetric: an instance of a derived type never
            // equals an instance of this type.
            if (obj.GetType() != typeof (Auswertungsgruppierungsebene))
            {
                return false;
            }
            return Equals((Auswertungsgruppierungsebene) obj);
        }

        /// <summary>
        /// Hashes the same eight members as Equals, with each null string contributing 0, and wraps
        /// around on overflow. For example, with all strings null and an EbenenTyp hash of h, the
        /// result is h times 397 to the sixth power.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int result = (Bezeichnung != null ? Bezeichnung.GetHashCode() : 0);
                result = (result*397) ^ EbenenTyp.GetHashCode();
                result = (result*397) ^ (SpaltennameImErgebnis != null ? SpaltennameImErgebnis.GetHashCode() : 0);
                result = (result*397) ^ (SpaltennameFuerFeldZuordnung != null ? SpaltennameFuerFeldZuordnung.GetHashCode() : 0);
                result = (result*397) ^ (SpaltennameFuerBezeichnung != null ? SpaltennameFuerBezeichnung.GetHashCode() : 0);
                result = (result*397) ^ (SpaltennameFuerKennzeichen != null ? SpaltennameFuerKennzeichen.GetHashCode() : 0);
                result = (result*397) ^ (SpaltennameImSelect != null ? SpaltennameImSelect.GetHashCode() : 0);
                result = (result*397) ^ (Spaltentyp != null ? Spaltentyp.GetHashCode() : 0);
                return result;
            }
        }

        /// <summary>
        /// Both operators call the static object.Equals. Two nulls are equal, a single null is
        /// unequal, and otherwise the overridden Equals decides.
        /// </summary>
        public static bool operator ==(Auswertungsgruppierungsebene left, Auswertungsgruppierungsebene right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Auswertungsgruppierungsebene left, Auswertungsgruppierungsebene right)
        {
            return !Equals(left, right);
        }

        #endregion
    }
}
