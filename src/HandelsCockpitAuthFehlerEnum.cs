/*
 * Authentication error codes, each with a resource key; 1003 matches RolleUnbekannt in
 * HandelsCockpitRegisterFehlerEnum, while 9999 names a different member there.
 */
using System;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    [Serializable]
    public enum HandelsCockpitAuthFehlerEnum
    {
        [LocalizedDescription("TUN_HCIAFE1")]
        RegisterTokenUngueltig = 3000,
        [LocalizedDescription("TUN_HCIAFE2")]
        RegisterTokenFehltOderAbgelaufen = 3001,
        [LocalizedDescription("TUN_HCIAFE3")]
        RolleUnbekannt = 1003,
        [LocalizedDescription("TUN_HCIAFE4")]
        UnbekannterFehler = 9999
    }
}
