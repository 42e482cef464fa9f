/*
 * Typed wrapper around a report name string, with a fixed set of named static values. The
 * constructor is private, so instances come only from the static properties, and each of them
 * builds a new object on every read. Instances compare by ReportName through Equals and
 * GetHashCode and convert implicitly to string. ReportName is the only data contract member.
 */
using System.Runtime.Serialization;

namespace GlobaleDefinitionen.Reports
{
    /// <summary>
    /// Mapper, über den die Reportnamen den bezeichnenden Objektnamen zuordnen
    /// </summary>
    [DataContract]
    public class ListAndLabelReportNamenZuordner : System.IEquatable<ListAndLabelReportNamenZuordner>
    {
        /// <summary>
        /// Name des Reports
        /// </summary>
        [DataMember]
        public string ReportName { get; set; }

        /// <summary>
        /// Privater Konstruktor
        /// </summary>
        /// <param name="reportName"></param>
        private
        ListAndLabelReportNamenZuordner(string reportName)
        {
            // No check is made on the name; the static properties pass fixed literal codes.
            ReportName = reportName;
        }

        /// <summary>
        /// String Darstellung
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns ReportName unchanged, null included.
            return ReportName;
        }

        /// <summary>
        /// Überladener impliziter Operator für die Zuweisung anderer Typen (<see cref="ListAndLabelReportNamenZuordner"/>)
        /// </summary>
        public static implicit operator string(ListAndLabelReportNamenZuordner report)
        {
            // A null report throws here because ToString is called on it; a report whose name is
            // null converts to null.
            return report.ToString();
        }

        public static ListAndLabelReportNamenZuordner BilderListeDruckDaten
        {
            // Each read returns a new instance. Two reads are equal by Equals but not by ==, which
            // compares references for this type because it declares no == operator.
            get { return new ListAndLabelReportNamenZuordner("BLD"); }
        }

        public static ListAndLabelReportNamenZuordner EtikettDruckDaten
        {
            get { return new ListAndLabelReportNamenZuordner("EDD"); }
        }

        public static ListAndLabelReportNamenZuordner KerDruckDaten
        {
            get { return new ListAndLabelReportNamenZuordner("KER"); }
        }

        public static ListAndLabelReportNamenZuordner ReportFilterZusammenfassung
        {
            get { return new ListAndLabelReportNamenZuordner("RFZ"); }
        }

        public static ListAndLabelReportNamenZuordner TagesberichtDruckDaten
        {
            get { return new ListAndLabelReportNamenZuordner("TAG"); }
        }

        public static ListAndLabelReportNamenZuordner BonDruckDaten
        {
            get { return new ListAndLabelReportNamenZuordner("BON"); }
        }

        public static ListAndLabelReportNamenZuordner InventurAuswertungDifferenzen
        {
            get { return new ListAndLabelReportNamenZuordner("INVDIFF"); }
        }

        public static ListAndLabelReportNamenZuordner InventurAuswertungReaktivierteArtikel
        {
            get { return new ListAndLabelReportNamenZuordner("INVREAB"); }
        }

        public static ListAndLabelReportNamenZuordner InventurAuswertungBewertungArtikel
        {
            get { return new ListAndLabelReportNamenZuordner("INVBEWA"); }
        }

        public static ListAndLabelReportNamenZuordner InventurAuswertungBewertungMatrix
        {
            get { return new ListAndLabelReportNamenZuordner("INVBEMA"); }
        }

        public static ListAndLabelReportNamenZuordner InventurAuswertungSummenliste
        {
            get { return new ListAndLabelReportNamenZuordner("INVSUM"); }
        }
        
        public static ListAndLabelReportNamenZuordner RetourenEinzelbeleg
        {
            get { return new ListAndLabelReportNamenZuordner("RETEB"); }
        }
        
        public static ListAndLabelReportNamenZuordner RetourenMitEinzelausweisTexten
        {
            get { return new ListAndLabelReportNamenZuordner("RETMEAT"); }
        }
        
        public static ListAndLabelReportNamenZuordner RetourenOhneEinzelausweisTexte
        {
            get { return new ListAndLabelReportNamenZuordner("RETOEAT"); }
        }

        public static ListAndLabelReportNamenZuordner RetourenMahnungen
        {
            get { return new ListAndLabelReportNamenZuordner("RETMAHN"); }
        }
        
        public static ListAndLabelReportNamenZuordner RetourenAnschreibenKunde
        {
            get { return new ListAndLabelReportNamenZuordner("RETANKU"); }
        }
        
        public static ListAndLabelReportNamenZuordner Bestellbrief
        {
            // Adding a report means adding another property like these. Codes must differ, since
            // equality rests on the code alone.
            get { return new ListAndLabelReportNamenZuordner("BRIEF"); }
        }

        public bool Equals(ListAndLabelReportNamenZuordner other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Ordinal, case-sensitive comparison, so "BON" and "bon" differ; two null names count
            // as equal.
            return string.Equals(ReportName, other.ReportName);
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

            // Requires the exact runtime type.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((ListAndLabelReportNamenZuordner)obj);
        }

        public override int GetHashCode()
        {
            // Matches Equals: equal names give equal hashes, and a null name hashes to 0.
            // ReportName has a public setter, so it must not change while the object sits in a
            // hashed collection.
            return ReportName == null ? 0 : ReportName.GetHashCode();
        }
    }
}
