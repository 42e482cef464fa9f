/*
 * Supplies the layout for reading limit planning from a spreadsheet: a fixed sheet name and start
 * row, three cell/row/column mapping objects, and a per-Warengruppe list. Setting ExcelDatei to a
 * non-empty path at once loads that list from a .json file of the same name beside it, using the
 * injected file and JSON helpers. The mapping objects are created on first read and can be
 * replaced through their setters. LimitSpalte answers lookups against whatever list was last
 * loaded.
 */
using ElvoNex;
using Implementationen;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GlobaleDefinitionen.Auswertung
{
    public class IelExcelKonfiguration : IELExcelKonfiguration
    {
        private readonly IDateiBasisOperationen _DateiBasisOperationen;
        private readonly IJsonSerialisierer _JsonSerialisierer;
        private ELLimitKopfZuZelle _LimitKopfZuZelle;
        private ELLimitWertZuZeile _LimitWertZuZeile;
        private ELWarengruppenAnalyseWertZuSpalte _WarengruAnalyseWertZuSpalte;

        private List<ELWarengruppenKonfiguration> _WgruKonfiguration;

        /// <summary>
        /// Wires in the concrete serializer and file helper; the other constructor accepts any
        /// implementations of both interfaces.
        /// </summary>
        public IelExcelKonfiguration() : this(new JsonSerialisierer(), new DateiBasisOperationen())
        {
        }

        public IelExcelKonfiguration(IJsonSerialisierer jsonSerialisierer,
            IDateiBasisOperationen dateiBasisOperationen)
        {
            _JsonSerialisierer = jsonSerialisierer;
            _DateiBasisOperationen = dateiBasisOperationen;
        }

        public List<ELWarengruppenKonfiguration> WgruKonfiguration
        {
            // Never returns null: a missing list is replaced by a new empty one, which is then
            // kept.
            get { return _WgruKonfiguration ?? (_WgruKonfiguration = new List<ELWarengruppenKonfiguration>()); }
            set { _WgruKonfiguration = value; }
        }

        public ELWarengruppenAnalyseWertZuSpalte WarengruAnalyseWertZuSpalte
        {
            get
            {
                if (_WarengruAnalyseWertZuSpalte == null)
                {
                    _WarengruAnalyseWertZuSpalte = new ELWarengruppenAnalyseWertZuSpalte();
                }
                return _WarengruAnalyseWertZuSpalte;
            }
            set { _WarengruAnalyseWertZuSpalte = value; }
        }

        public ELLimitKopfZuZelle LimitKopfZuZelle
        {
            get
            {
                if (_LimitKopfZuZelle == null)
                {
                    _LimitKopfZuZelle = new ELLimitKopfZuZelle();
                }

                return _LimitKopfZuZelle;
            }
            set { _LimitKopfZuZelle = value; }
        }

        public ELLimitWertZuZeile LimitWertZuZeile
        {
            get
            {
                if (_LimitWertZuZeile == null)
                {
                    _LimitWertZuZeile = new ELLimitWertZuZeile();
                }
                return _LimitWertZuZeile;
            }
            set { _LimitWertZuZeile = value; }
        }

        public int StartZeileAnalyseBlatt
        {
            get { return 9; }
        }

        private string _ExcelDatei { get; set; }

        public string ExcelDatei
        {
            get { return _ExcelDatei; }
            // Stores the value first. A null or empty value stops there and keeps the list already
            // loaded. Any other value triggers a new load on every set, even when the path is
            // unchanged.
            set
            {
                _ExcelDatei = value;

                if (string.IsNullOrEmpty(_ExcelDatei))
                {
                    return;
                }

                _LadeWgruKonfiguration();
            }
        }

        public string LimitBlatt
        {
            get { return "Limitplanung"; }
        }

        /// <summary>
        /// Returns the LimitSpalte of the first entry whose Warengruppe equals wgru by ordinal
        /// comparison. With no match it returns an empty string, and later duplicates are ignored.
        /// </summary>
        public string LimitSpalte(string wgru)
        {
            var wgruLimitZeile = WgruKonfiguration.FirstOrDefault(x => x.Warengruppe == wgru);
            if (wgruLimitZeile == null)
            {
                return string.Empty;
            }

            return wgruLimitZeile.LimitSpalte;
        }

        private void _LadeWgruKonfiguration()
        {
            try
            {
                var excelFileInfo = _DateiBasisOperationen.HoleFileInfo(_ExcelDatei);
                // Cuts the extension off the full path, so Limit.xlsx becomes Limit and then
                // Limit.json. A path without an extension keeps its full name.
                var jsonDateiName = excelFileInfo.FullName.Substring(0, excelFileInfo.FullName.Length - excelFileInfo.Extension.Length);
                var jsonDateiNameKomplett = jsonDateiName + ".json";

                // A missing JSON file is only logged, and the list from any earlier load stays in
                // place.
                if (!_DateiBasisOperationen.ExistiertDieDatei(jsonDateiNameKomplett))
                {
                    LogSchreiber.SchreibeLogEintrag(LogLevel.ERROR, string.Format("Konfigurationsdatei: {0} ist nicht vorhanden!", jsonDateiNameKomplett), "User", "IPOS");
                    return;
                }

                // Cleared before reading so that a failed read or parse leaves no stale list
                // behind; the getter then yields an empty list.
                _WgruKonfiguration = null;
                using (var textReader = _DateiBasisOperationen.LeseDatei(jsonDateiNameKomplett))
                {
                    var daten = textReader.ReadToEnd();
                    _WgruKonfiguration = _JsonSerialisierer.DeSerialisiere<List<ELWarengruppenKonfiguration>>(daten);
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed, so setting ExcelDatei never throws
                // because of a failed load.
                LogSchreiber.SchreibeException(ex, "User", "IPOS");
            }
        }
    }
}
