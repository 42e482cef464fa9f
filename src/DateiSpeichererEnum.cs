/*
 * File kinds whose Description strings follow the label|pattern pair format of file dialog
 * filters.
 */
using System;
using System.ComponentModel;

namespace GlobaleDefinitionen
{
    [Serializable]
    public enum DateiSpeichererEnum
    {
        [Description(".PDF|*.pdf")]
        Pdf,
        [Description(".xlsm|*.xlsm")]
        Xlsm,
        [Description("Bilder (*.png;*.jpg)|*.png;*.jpg||")]
        Bild
    }
}
