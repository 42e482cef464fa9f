/*
 * Dialog outcomes, each tied by LocalizedDescription to a resource key; the members are implicitly
 * 0 to 2.
 */
using System;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    [Serializable]
    public enum DialogResult
    {
        [LocalizedDescription("Dialog_OK")]
        Ok,
        [LocalizedDescription("Dialog_Abbrechen")]
        Abbrechen,
        [LocalizedDescription("Dialog_Nein")]
        Nein,
    }
}
