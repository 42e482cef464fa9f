/*
 * Carries one Imexpr record as a data-contract object whose data members are public
 * auto-properties that the serializer fills and reads. IstGleich compares the record field by
 * field. The inherited members Kennzeichen, Schluessel and Bezeichnung, and the column indexer,
 * return a fixed String.Empty, so none of them carries any value from the record.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace GlobaleDefinitionen.Abbildungen.Auswertung
{
  [DataContract]
  public class Imexpr : AbbildungBasis, IAbbildung
  {
    [DataMember]
    public DateTime impr_datum { get; set; }

    [DataMember]
    public int impr_impexp_nr { get; set; }

    [DataMember]
    public string impr_status { get; set; }

    [DataMember]
    public string fili_kurz { get; set; }

    [DataMember]
    public string kass_bez { get; set; }

    [DataMember]
    public byte impr_typ { get; set; }

    [DataMember]
    public byte kass_kasse { get; set; }

    [DataMember]
    public int fili_key_fili { get; set; }

    [DataMember]
    public int kassenstart { get; set; }

    [DataMember]
    public int bonNr { get; set; }

    [DataMember]
    public int bonpos { get; set; }

    [DataMember]
    public string impr_memo { get; set; }

    [DataMember]
    public int kabp_key_agru { get; set; }

    [DataMember]
    public int anzahl { get; set; }

    public bool IstGleich(Imexpr vergleichsObjekt)
    {
      // A null argument never matches, and the same instance matches without its fields being
      // compared.
      if (ReferenceEquals(null, vergleichsObjekt)) return false;
      if (ReferenceEquals(this, vergleichsObjekt)) return true;
      // Compares twelve of the fourteen data members with ==. impr_datum and kabp_key_agru are not
      // checked, so two records that differ only there count as equal. Strings compare by value,
      // and two null strings match.
      return vergleichsObjekt.impr_impexp_nr == impr_impexp_nr &&
             vergleichsObjekt.impr_status == impr_status &&
             vergleichsObjekt.fili_kurz == fili_kurz &&
             vergleichsObjekt.kass_bez == kass_bez &&
             vergleichsObjekt.impr_typ == impr_typ &&
             vergleichsObjekt.kass_kasse == kass_kasse &&
             vergleichsObjekt.fili_key_fili == fili_key_fili &&
             vergleichsObjekt.kassenstart == kassenstart &&
             vergleichsObjekt.bonNr == bonNr &&
             vergleichsObjekt.bonpos == bonpos &&
             vergleichsObjekt.impr_memo == impr_memo &&
             vergleichsObjekt.anzahl == anzahl;
    }

    protected override Dictionary<String, Object> _ErmittleID()
    {
      throw new NotImplementedException();
    }

    [IgnoreDataMember]
    public override IComparable Kennzeichen
    {
      get { return String.Empty; }
    }

    [IgnoreDataMember]
    public override object Schluessel
    {
      get { return String.Empty; }
    }

    [IgnoreDataMember]
    public override string Bezeichnung
    {
      get { return String.Empty; }
    }

    /// <summary>
    /// Mandant has no DataMember attribute, so the data contract serializer does not carry it, and
    /// IstGleich does not compare it either.
    /// </summary>
    public byte Mandant { get; set; }

    /// <summary>
    /// Returns String.Empty for every column name, whatever the record holds.
    /// </summary>
    public string this[string columnName]
    {
      get { return String.Empty; }
    }

    public string Error { get; private set; }
  }
}
