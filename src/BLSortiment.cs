/*
 * Carries one row of figures, keyed by data_key_agru, data_key_aaus, data_key_fili and
 * data_pos_ref plus the druck and groesse codes, with the integer counts Bestand, Umsatz,
 * Wareneingang and OffeneDispo. Equality is by value over all fourteen properties, and GetHashCode
 * mixes the same fourteen, so two rows with identical figures collapse to one entry in a HashSet.
 */
namespace GlobaleDefinitionen
{
    public class BLSortiment : System.IEquatable<BLSortiment>
    {
        public int data_key_agru { get; set; }
        public byte data_key_aaus { get; set; }
        public int data_key_fili { get; set; }
        public byte data_pos_ref { get; set; }
        public string grps_druck { get; set; }
        public string grps_groesse { get; set; }
        public string ref_grps_druck { get; set; }
        public string ref_grps_groesse { get; set; }
        public decimal fili_fili { get; set; }
        public int  Bestand { get; set; }
        public int Umsatz { get; set; }
        public int Wareneingang { get; set; }
        public int OffeneDispo { get; set; }
        public string agru_gg { get; set; }

        public override string ToString()
        {
            // The placeholder indices do not follow declaration order (grps_groesse is {11},
            // fili_fili is {13}), so a new field needs a fresh index and its argument must sit at
            // that position in the list.
            return string.Format("KeyAgru {0}, KeyAaus {1}, KeyFili {2}, PosRef {3}, grpsDruck {4}, RefGrpsDruck {5}, B {6}, U {7}, WE {8}, OD {9}, AgruGG {10}, grpsGrösse {11}, RefGrpsGrösse {12}, filiFili {13}", data_key_agru, data_key_aaus, data_key_fili, data_pos_ref, grps_druck, ref_grps_druck, Bestand, Umsatz, Wareneingang, OffeneDispo, agru_gg, grps_groesse, ref_grps_groesse, fili_fili);
        }

        public bool Equals(BLSortiment other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // The static string.Equals is null-safe and ordinal: two null codes count as equal,
            // while null and an empty string do not.
            return data_key_agru == other.data_key_agru && data_key_aaus == other.data_key_aaus && data_key_fili == other.data_key_fili && data_pos_ref == other.data_pos_ref && string.Equals(grps_druck, other.grps_druck) && string.Equals(grps_groesse, other.grps_groesse) && string.Equals(ref_grps_druck, other.ref_grps_druck) && string.Equals(ref_grps_groesse, other.ref_grps_groesse) && fili_fili == other.fili_fili && Bestand == other.Bestand && Umsatz == other.Umsatz && Wareneingang == other.Wareneingang && OffeneDispo == other.OffeneDispo && string.Equals(agru_gg, other.agru_gg);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The runtime types must match exactly, so an instance of a derived type never equals
            // a BLSortiment.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((BLSortiment)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Starts from data_key_agru itself. Each later field is folded in by multiplying
                // the running value by 397 and XOR-ing in that field's hash, and unchecked lets
                // the result wrap on overflow.
                int hashCode = data_key_agru;
                // A byte's hash is its value, so data_key_aaus 2 after a start of 1 gives (1 *
                // 397) ^ 2 = 399.
                hashCode = (hashCode * 397) ^ data_key_aaus.GetHashCode();
                hashCode = (hashCode * 397) ^ data_key_fili;
                hashCode = (hashCode * 397) ^ data_pos_ref.GetHashCode();
                // A null string contributes 0, which matches Equals treating two nulls as equal,
                // so equal rows still hash alike.
                hashCode = (hashCode * 397) ^ (grps_druck != null ? grps_druck.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (grps_groesse != null ? grps_groesse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (ref_grps_druck != null ? ref_grps_druck.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (ref_grps_groesse != null ? ref_grps_groesse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ fili_fili.GetHashCode();
                // The int counts are XOR-ed in directly, since an int's hash is the int itself.
                hashCode = (hashCode * 397) ^ Bestand;
                hashCode = (hashCode * 397) ^ Umsatz;
                hashCode = (hashCode * 397) ^ Wareneingang;
                hashCode = (hashCode * 397) ^ OffeneDispo;
                hashCode = (hashCode * 397) ^ (agru_gg != null ? agru_gg.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
