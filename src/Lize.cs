/*
 * Holds a client's license: branch and register counts plus the set of licensed modules. The
 * write-only lize_lizenzierte_module property fills the module set from a text list, and the
 * IstModulLizenziert overloads query it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class Lize : AbbildungBasis, ILizenz
    {
        [DataMember]
        public HashSet<LizenzModul> LizenzierteModule { get; set; }

        [DataMember]
        public byte lize_anzahl_filialen { get; set; }

        [DataMember]
        public byte lize_anzahl_kassen { get; set; }

        [DataMember]
        public byte lize_mandant { get; set; }

        public byte AnzahlFilialen() => lize_anzahl_filialen;
        public byte AnzahlKassen() => lize_anzahl_kassen;
        /// <summary>
        /// True if at least one module in the set is licensed; a null or empty set gives false.
        /// </summary>
        public bool IstModulLizenziert(HashSet<LizenzModul> module) => module != null && module.Any(IstModulLizenziert);
        /// <summary>
        /// LizenzModul.Keine always counts as licensed.
        /// </summary>
        public bool IstModulLizenziert(LizenzModul modul) => modul == LizenzModul.Keine || LizenzierteModule.Contains(modul);
        public string lize_lizenzierte_module
        {
            set
            {
                // Every assignment starts from a fresh set, so assigning null leaves an empty set,
                // not a null one.
                this.LizenzierteModule = new HashSet<LizenzModul>();
                if (value == null)
                    return;
                // Entries are separated by ';' and take the form name=flag. Entries without
                // exactly one '=' are skipped, every "LizenzModul" in the name is removed, and
                // only the flag "1" licenses; e.g. "LizenzModulKeine=1" adds Keine.
                string[] module = value.Split(';');
                foreach (var modul in module)
                {
                    if (string.IsNullOrEmpty(modul)) continue;
                    string[] key = modul.Split('=');
                    if (key.Count() == 2)
                    {
                        string m = key[0].Replace("LizenzModul", "");
                        bool istModulInLizenz = key[1] == "1";
                        if (istModulInLizenz)
                        {
                            // Case-sensitive parse; one unknown name discards everything parsed so
                            // far and stops, leaving no modules licensed.
                            bool success = Enum.TryParse(m, false, out LizenzModul m2);
                            if (!success)
                            {
                                this.LizenzierteModule = new HashSet<LizenzModul>();
                                break;
                            }
                            this.LizenzierteModule.Add(m2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Identity is the client alone, so there is one license per client.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return this.ErzeugeID("lize_mandant", this.lize_mandant);
        }


        public override IComparable Kennzeichen { get { return string.Empty; } }
        public override object Schluessel { get { return string.Empty; } }
        public override string Bezeichnung { get { return string.Empty; } }
        public byte Mandant { get { return this.lize_mandant; } set { this.lize_mandant = value; } }
    }
}
