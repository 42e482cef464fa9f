/*
 * Search criteria for an entry with a numeric key, a code and a description, built on
 * AbbildungSucheBasis. Each setter passes through CheckPropertyChanged, and the two overrides feed
 * the code and the description to the base class's hooks.
 */
namespace GlobaleDefinitionen
{
    /// <summary>
    /// Realisiert die Abbildung der Suchdaten.
    /// </summary>
    public class StkzSuche : AbbildungSucheBasis
    {
      private int _stkz_key_stkz;
      private string _stkz_stkz;
      private string _stkz_bez;

      public int stkz_key_stkz
      {
            get
            {
                return _stkz_key_stkz;
            }

            set
            {
                base.CheckPropertyChanged(nameof(stkz_key_stkz), ref _stkz_key_stkz, value);
            }
      }

      public string stkz_stkz
      {
            get
            {
                return _stkz_stkz;
            }

            set
            {
                base.CheckPropertyChanged(nameof(stkz_stkz), ref _stkz_stkz, value);
            }
      }

      public string stkz_bez
      {
            get
            {
                return _stkz_bez;
            }

            set
            {
                base.CheckPropertyChanged(nameof(stkz_bez), ref _stkz_bez, value);
            }
      }

      /// <summary>
      /// The code string, not the numeric key, is returned as the comparable identifier, so it is
      /// null when no code was set.
      /// </summary>
      protected override System.IComparable _Kennzeichen()
        {
            return _stkz_stkz;
        }
        
      protected override string _Bezeichnung()
        {
            return _stkz_bez;
        }
    }
}
