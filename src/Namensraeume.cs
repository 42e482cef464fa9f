// The namespaces that the files import and that hold no type of this library yet.

namespace Basis.Resourcen
{
}

namespace CommonTools
{
}

namespace ElvoNex.Backend.Basis.Abbildung
{
}

namespace ElvoNex.Backend.Basis.Aufrufe
{
}

namespace ElvoNex.Backend.Basis.BasisEnthalten
{
}

namespace ElvoNex.Backend.Basis.Interfaces
{
}

namespace ElvoNex.Backend.Basis.Kalkulation
{
}

namespace ElvoNex.Backend.Basis.Responses
{
}

namespace ElvoNex.Backend.Basis.Service
{
}

namespace ElvoNex.Backend.Sys
{
}

namespace ElvoNex.Basis.Backend
{
}

namespace ElvoNex.Basis.Datenkonstanten
{
}

namespace ElvoNex.Datentypen.Basis
{
}

namespace ElvoNex.GlobaleDefinitionen.Auswertung
{
}

namespace ElvoNex.GlobaleDefinitionen.Basis.Backend.Abbildungen
{
}

namespace ElvoNex.GlobaleDefinitionen.Basis.Backend.DefaultImplementierung.Abbildungen
{
}

namespace ElvoNex.GlobaleDefinitionen.Basis.Backend.Extensions
{
}

namespace ElvoNex.GlobaleDefinitionen.Basis.Backend.Interfaces
{
}

namespace ElvoNex.GlobaleDefinitionen.Basis.Backend.Tools
{
}

namespace ElvoNex.GlobaleDefinitionen.Interfaces.Business
{
}

namespace ElvoNex.GlobaleDefinitionen.Interfaces.Entities
{
}

namespace ElvoNex.GlobaleDefinitionen.Interfaces.Repository
{
}

namespace ElvoNex.GlobaleDefinitionen.Schnittstelle
{
}

namespace ElvoNex.Interfaces
{
}

namespace ElvoNex.ListView
{
}

namespace ElvoNex.Resourcen.Exceptions
{
}

namespace ElvoNex.Resourcen.TextResources
{
}

namespace ElvoNex.Teile
{
}

namespace ElvoNex.Tools.BasisEnthalten
{
}

namespace ElvoNex.Tools.Extensions
{
}

namespace ElvoNex.Tools.Helfer
{
}

namespace ElvoNex.Tools.Logging
{
}

namespace ElvoNex.Validierung.Autor
{
}

namespace ElvoNex.Validierung.Editor
{
}

namespace ElvoNex.WebService.Backend.Tools
{
}

namespace ElvoNexClasses
{
}

namespace EntWick_DB
{
}

namespace GlobaleDefinitionen.Abbildungen.Ladenbestand
{
}

namespace GlobaleDefinitionen.Auswertung.Kalkulation
{
}

namespace GlobaleDefinitionen.Backend
{
}

namespace GlobaleDefinitionen.Basis
{
}

namespace GlobaleDefinitionen.BasisAbbildungen
{
}

namespace GlobaleDefinitionen.Daten
{
}

namespace GlobaleDefinitionen.Enumerationen
{
}

namespace GlobaleDefinitionen.Resourcen
{
}

namespace GlobaleDefinitionen.Serialization
{
}

namespace GlobaleDefinitionen.Types
{
}

namespace GlobaleDefinitionen.Validator
{
}

namespace Resourcen
{
}

namespace Tools.Bankdaten.Enums
{
}

namespace ElvoNex.GlobaleDefinitionen.Enums
{
}

namespace ElvoNex.GlobaleDefinitionen.Vorgaben
{
}
