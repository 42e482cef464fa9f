/*
 * Common base of the booking interfaces. It carries the ServerParameter and three print flags, and
 * SetzeDruckvorgaben sets all three flags in one call.
 */
namespace GlobaleDefinitionen
{
    public interface IBuchung
    {
        ServerParameter Parameter { get; set; }

        bool DruckeKarteiKarte { get; set; }

        bool DruckeLieferschein { get; set; }

        bool DruckeEtikett { get; set; }

        void SetzeDruckvorgaben(bool karteikarte, bool lieferschein, bool etikett);
    }
}
