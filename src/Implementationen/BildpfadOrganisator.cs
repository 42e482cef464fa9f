/*
 * Finds the image folder for article search. It reads the path from the option service, appends a
 * trailing backslash, and returns it only if that directory exists. A missing or nonexistent path
 * is logged as an error for the user and turned into an empty string rather than an exception;
 * only a null ServerParameter throws. The two-argument ErmittleBildpfad lets callers supply a path
 * directly and still get the normalization and existence check.
 */
using System;
using ElvoNex;
using ElvoNex.Datenzugriff;
using ElvoNex.Resourcen;
using GlobaleDefinitionen;

// ReSharper disable once CheckNamespace
namespace Implementationen
{
  public class BildpfadOrganisator : IBildpfadOrganisator
  {

    #region Felder
        
    private readonly IOptiService _OptiService;

    private readonly IVerzeichnisBasisOperationen _VerzeichnisBasisOperationen;

    #endregion
    
    #region Konstruktoren

    public BildpfadOrganisator() : 
            this(new OptiImplementation(),  new VerzeichnisBasisOperationen()) 
    {}

    public BildpfadOrganisator(IOptiService optiService,
                IVerzeichnisBasisOperationen verzeichnisBasisOperationen)
    {
            _OptiService = optiService;
            _VerzeichnisBasisOperationen = verzeichnisBasisOperationen;
    }

        #endregion

    /// <summary>
    /// Forwards the database access to the option service, which later reads the image path option
    /// in _LiesDenBildPfadAusDenOptionen.
    /// </summary>
    public void InitialisiereImplementation(IDbZugriff dbZugriff)
    {
      _OptiService.InitialisiereImplementation(dbZugriff);
    }
        
    public virtual string ErmittleBildpfad(ServerParameter serverParameter)
    {
      _PruefeParameter(serverParameter);

      var bildPfad = _LiesDenBildPfadAusDenOptionen(serverParameter);

      return ErmittleBildpfad(serverParameter, bildPfad);
    }

    public virtual string ErmittleBildpfad(ServerParameter serverParameter,
            string bildpfad)
    {
      // Example: D:\Bilder becomes D:\Bilder\ before the existence check; a null or empty path
      // stays as it is and fails the check below.
      if (_EsExistiertEinBildpfad(bildpfad) && !bildpfad.EndsWith("\\"))
      {
        bildpfad += "\\";
      }

      if (_EsWurdeEinGueltigerBildpfadErmittelt(bildpfad))
      {
        return bildpfad;
      }

      // serverParameter is dereferenced here; the one-argument overload checks it for null, but
      // direct callers of this overload must pass a non-null value themselves.
      LogSchreiber.SchreibeLogEintrag(LogLevel.Fehler,
        StaticsResourcen.Resourcen["Es_konnte_kein_gueltiger_Bildpfad_ermittelt_werden"],
        serverParameter.UserId, "IPOS");

      return string.Empty;
    }

    private static void _PruefeParameter(ServerParameter serverParameter)
    {
      if (serverParameter == null)
      {
        throw new ArgumentNullException(nameof(serverParameter));
      }
    }

    private string _LiesDenBildPfadAusDenOptionen(ServerParameter serverParameter)
    {
      return _OptiService.HoleStringWert(serverParameter,
        (int)Opti._5000_Mandant_Bild_Artikelsuche_Bildpfad);
    }

    private bool _EsWurdeEinGueltigerBildpfadErmittelt(string bildpfad)
    {
      return _EsExistiertEinBildpfad(bildpfad) && _DerBildpfadIstGueltig(bildpfad);
    }

    private bool _DerBildpfadIstGueltig(string bildpfad)
    {
      return _VerzeichnisBasisOperationen.ExistiertDasVerzeichnis(bildpfad);
    }

    private bool _EsExistiertEinBildpfad(string bildpfad)
    {
      return !string.IsNullOrEmpty(bildpfad);
    }

    /// <summary>
    /// Saving is not supported; every call throws NotSupportedException.
    /// </summary>
    public void SpeichereBildpfad()
    {
      throw new NotSupportedException();
    }

  }
}
