/*
 * Reads image files into byte arrays and writes byte arrays to a path, with settable Action
 * callbacks for wrong-format and generated images.
 */
using System;

namespace GlobaleDefinitionen
{
    public interface IImageHelper
    {
        Action OnBildHatFalschesFormat { get; set; }
        Action OnBildGeneriert { get; set; }
        byte[] ReadImageFile(string imageName);
        byte[] ReadImageFile(string path, string imageName);
        void SaveFile(byte[] byteArray, string path);
    }
}
