/*
 * Holds the server parameters and three print flags for a booking, all serialized as data members.
 * The delivery-note and label getters go through protected virtual methods, so a subclass can
 * change what is read and serialized while the setters still store the given value.
 * SetzeDruckvorgaben sets all three flags in one call, and any flag left out becomes false.
 */
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
  [DataContract]
  public class Buchung : IBuchung
  {
    private bool _DruckeLieferschein;
    private bool _DruckeEtikett;

    [DataMember]
    public ServerParameter Parameter { get; set; }
    [DataMember]
    public bool DruckeKarteiKarte { get; set; }

    [DataMember]
    public bool DruckeLieferschein
    {
      get
      {
        return _ErmittleDruckeLieferschein();
      }
      set
      {
        _DruckeLieferschein = value;
      }
    }

    /// <summary>
    /// The base version returns the stored flag; an override replaces what both callers and the
    /// serializer see.
    /// </summary>
    protected virtual bool _ErmittleDruckeLieferschein()
    {
      return _DruckeLieferschein;
    }

    [DataMember]
    public bool DruckeEtikett
    {
      get
      {
        return _ErmittleDruckeEtikett();
      }
      set
      {
        _DruckeEtikett = value;
      }
    }

    protected virtual bool _ErmittleDruckeEtikett()
    {
      return _DruckeEtikett;
    }

    public void SetzeDruckvorgaben(bool karteikarte = false, bool lieferschein = false, bool etikett = false)
    {
      DruckeKarteiKarte = karteikarte;
      DruckeLieferschein = lieferschein;
      DruckeEtikett = etikett;
    }
  }
}
