/*
 * Registration error codes in three blocks, 1000 to 1007, 2001 to 2011 and 9999, each linked by
 * LocalizedDescription to a resource key for its message text.
 */
using ElvoNex.Resourcen;
using System;

namespace GlobaleDefinitionen
{
    [Serializable]
    public enum HandelsCockpitRegisterFehlerEnum
    {
        /// <summary>
        /// An int code maps to a member only by its value; codes missing from this list, such as
        /// 1008 or 2000, cast to unnamed values that Enum.IsDefined can detect.
        /// </summary>
        [LocalizedDescription("TUN_HCREG1")]
        Gesperrt = 1000,
        [LocalizedDescription("TUN_HCREG2")]
        UserPasswortLeer = 1001,
        [LocalizedDescription("TUN_HCREG3")]
        ZugangsdatenFalsch = 1002,
        /// <summary>
        /// Uses the same code, 1003, as RolleUnbekannt in HandelsCockpitAuthFehlerEnum.
        /// </summary>
        [LocalizedDescription("TUN_HCREG4")]
        RolleUnbekannt = 1003,
        [LocalizedDescription("TUN_HCREG5")]
        BenutzerUnbekannt = 1004,
        [LocalizedDescription("TUN_HCREG6")]
        BenutzerInaktiv = 1005,
        [LocalizedDescription("TUN_HCREG7")]
        HaendlerNichtRegistriert = 1006,
        [LocalizedDescription("TUN_HCREG8")]
        BenutzerNichtRegistriert = 1007,
        [LocalizedDescription("TUN_HCREG11")]
        KeinPasswort = 2001,
        [LocalizedDescription("TUN_HCREG12")]
        KeinAccount = 2002,
        [LocalizedDescription("TUN_HCREG13")]
        NoSource = 2003,
        [LocalizedDescription("TUN_HCREG14")]
        SourceUnknown = 2004,
        [LocalizedDescription("TUN_HCREG15")]
        WrongInformation = 2005,
        [LocalizedDescription("TUN_HCREG16")]
        WrongUserOrPassword = 2006,
        [LocalizedDescription("TUN_HCREG17")]
        AccountDupplicateLogin = 2007,
        [LocalizedDescription("TUN_HCREG18")]
        MasterAccountMissing = 2008,
        [LocalizedDescription("TUN_HCREG19")]
        MasterAccountInactive = 2009,
        [LocalizedDescription("TUN_HCREG20")]
        MasterAccountIncomplete = 2010,
        [LocalizedDescription("TUN_HCREG21")]
        WrongInformation2 = 2011,
        /// <summary>
        /// In HandelsCockpitAuthFehlerEnum 9999 is UnbekannterFehler, so the enum a code is cast to
        /// decides its meaning.
        /// </summary>
        [LocalizedDescription("TUN_HCREG22")]
        KeinLongLiveToken = 9999
    }
}
