/*
 * Holds process-wide factory delegates for the program's areas and fills them lazily through a
 * callback. Each getter checks its own field and, when it is null, runs the Initialisiere action,
 * then returns the field. The action therefore has to assign the factory properties through their
 * setters. If Initialisiere is null or leaves a field unset, the getter returns null. Setters only
 * store the delegate and never trigger initialization, and Initialisiere runs again on every read
 * of a factory that is still null, not just once.
 */
using System;

namespace GlobaleDefinitionen
{
  public static class Fabriken
  {

    #region Felder

    /// <summary>
    /// Callback run whenever a getter finds its factory unset; it must assign the factory
    /// properties, otherwise that getter returns null and the next read calls it again.
    /// </summary>
    public static Action Initialisiere { get; set; }

    /// <summary>
    /// Backing fields, null until a setter assigns them.
    /// </summary>
    private static Func<IFabrik> _BasisFabrik;
    private static Func<IFabrik> _EdiFabrik;
    private static Func<IFabrik> _ExportFabrik;
    private static Func<IFabrik> _ImportFabrik;
    private static Func<IFabrik> _KundenbestellungFabrik;
    private static Func<IFabrik> _ArtikelverwaltungFabrik;
    private static Func<IFabrik> _EdifactFabrik;
    private static Func<IFabrik> _StammdatenFabrik;
    private static Func<IFabrik> _WebServiceFabrik;
    private static Func<IFabrik> _UmsatzExportFabrik;
    private static Func<IFabrik> _KundenimportFabrik;
    private static Func<IFabrik> _SalesMonitorFabrik;
    private static Func<IFabrik> _KatalogabrufFabrik;
    private static Func<IFabrik> _OnlineShopsFabrik;
    private static Func<IFabrik> _AlteTransfersLoeschenFabrik;
    private static Func<IFabrik> _ReportsFabrik;

    #endregion

    #region Eigenschaften
    
    /// <summary>
    /// Every property follows this pattern. Example: with _OnlineShopsFabrik null and an
    /// Initialisiere that sets OnlineShopsFabrik, the first read runs the callback and returns the
    /// new delegate, and later reads skip the callback.
    /// </summary>
    public static Func<IFabrik> OnlineShopsFabrik
    {
      get
      {
        _Initialisiere(_OnlineShopsFabrik);
        return _OnlineShopsFabrik;
      }
      set { _OnlineShopsFabrik = value; }
    }

    public static Func<IFabrik> StammdatenFabrik
    {
      get
      {
        _Initialisiere(_StammdatenFabrik);
        return _StammdatenFabrik;
      }
      set { _StammdatenFabrik = value; }
    }

    public static Func<IFabrik> BasisFabrik
    {
      get
      {
        _Initialisiere(_BasisFabrik);
        return _BasisFabrik;
      }
      set { _BasisFabrik = value; }
    }

    public static Func<IFabrik> EdiFabrik
    {
      get
      {
        _Initialisiere(_EdiFabrik);
        return _EdiFabrik;
      }
      set { _EdiFabrik = value; }
    }

    public static Func<IFabrik> ExportFabrik
    {
      get
      {
        _Initialisiere(_ExportFabrik);
        return _ExportFabrik;
      }
      set { _ExportFabrik = value; }
    }

    public static Func<IFabrik> ImportFabrik
    {
      get
      {
        _Initialisiere(_ImportFabrik);
        return _ImportFabrik;
      }
      set { _ImportFabrik = value; }
    }

    public static Func<IFabrik> ArtikelverwaltungFabrik
    {
      get
      {
        _Initialisiere(_ArtikelverwaltungFabrik);
        return _ArtikelverwaltungFabrik;
      }
      set { _ArtikelverwaltungFabrik = value; }
    }

    public static Func<IFabrik> EdifactFabrik
    {
      get
      {
        _Initialisiere(_EdifactFabrik);
        return _EdifactFabrik;
      }
      set { _EdifactFabrik = value; }
    }

    public static Func<IFabrik> WebServiceFabrik
    {
      get
      {
        _Initialisiere(_WebServiceFabrik);
        return _WebServiceFabrik;
      }
      set { _WebServiceFabrik = value; }
    }

    public static Func<IFabrik> UmsatzExportFabrik
    {
      get
      {
        _Initialisiere(_UmsatzExportFabrik);
        return _UmsatzExportFabrik;
      }
      set { _UmsatzExportFabrik = value; }
    }
      
    public static Func<IFabrik> KundenimportFabrik
    {
      get
      {
        _Initialisiere(_KundenimportFabrik);
        return _KundenimportFabrik;
      }
      set { _KundenimportFabrik = value; }
    }
      
    public static Func<IFabrik> SalesMonitorFabrik
    {
      get
      {
        _Initialisiere(_SalesMonitorFabrik);
        return _SalesMonitorFabrik;
      }
      set { _SalesMonitorFabrik = value; }
    }

    public static Func<IFabrik> KundenbestellungFabrik
    {
      get
      {
        _Initialisiere(_KundenbestellungFabrik);
        return _KundenbestellungFabrik;
      }
      set { _KundenbestellungFabrik = value; }
    }

    public static Func<IFabrik> KatalogabrufFabrik
    {
      get
      {
        _Initialisiere(_KatalogabrufFabrik);
        return _KatalogabrufFabrik;
      }
      set { _KatalogabrufFabrik = value; }
    }
      
    public static Func<IFabrik> AlteTransfersLoeschenFabrik
    {
      get
      {
        _Initialisiere(_AlteTransfersLoeschenFabrik);
        return _AlteTransfersLoeschenFabrik;
      }
      set { _AlteTransfersLoeschenFabrik = value; }
    }

    public static Func<IFabrik> ReportsFabrik
    {
      get
      {
        _Initialisiere(_ReportsFabrik);
        return _ReportsFabrik;
      }
      set { _ReportsFabrik = value; }
    }

    #endregion

    #region Methoden

    /// <summary>
    /// Runs the callback only when the passed value is null; the delegate arrives by value, so the
    /// getter rereads its field afterwards to pick up any assignment.
    /// </summary>
    private static void _Initialisiere(Func<IFabrik> function)
    {
      if (function == null)
      {
        _InitialisiereWerte();
      }
    }

    /// <summary>
    /// With no callback registered nothing happens, and the factory stays null.
    /// </summary>
    private static void _InitialisiereWerte() 
    {
      if (Initialisiere != null)
      {
          Initialisiere();
      }
    }

    #endregion

  }
}
