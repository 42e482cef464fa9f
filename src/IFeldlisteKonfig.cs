/*
 * Settings for one field list entry: a Key and a Bereich, plus a Label string and a HatLabel flag,
 * all of them readable and writable.
 */
namespace GlobaleDefinitionen
{
    public interface IFeldlisteKonfig
    {
        bool HatLabel
        {
            get;
            set;
        }

        string Label
        {
            get;
            set;
        }

        string Key
        {
            get;
            set;
        }

        string Bereich
        {
            get;
            set;
        }
    }
}
