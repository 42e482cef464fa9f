/*
 * Maps a GruppierungsebeneTyp and an original text to a label string.
 */
namespace GlobaleDefinitionen
{
    public interface IEigenschaftsBezeichnungsBereitsteller
    {
        string ErmittelBezeichnung(GruppierungsebeneTyp eigenschaft, string originaltext);
    }
}
