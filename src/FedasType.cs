/*
 * Four serializable members, implicitly numbered 0 to 3 in declaration order.
 */
using System;

namespace GlobaleDefinitionen
{
    [Serializable]
    public enum FedasType
    {
        Ferl,
        Fkat,
        Fhpt,
        Funt
    }
}
