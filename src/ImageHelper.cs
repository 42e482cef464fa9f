/*
 * Reads image files as byte arrays and writes byte arrays to files. The read methods return null
 * instead of throwing when a name or path is null or empty or the file does not exist. The
 * two-argument form joins path and name with Path.Combine and then goes through the same checks.
 */
using System;
using System.IO;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public class ImageHelper : IImageHelper
    {
        public Action OnBildHatFalschesFormat { get; set; }
        public Action OnBildGeneriert { get; set; }

        public byte[] ReadImageFile(string imageName)
        {
            if (string.IsNullOrEmpty(imageName)) return null;
            if (!Exists(imageName)) return null;
            return File.ReadAllBytes(imageName);
        }

        public byte[] ReadImageFile(string path, string imageName)
        {
            if (string.IsNullOrEmpty(path) || string.IsNullOrEmpty(imageName)) return null;

            var imageLocation = Path.Combine(path, imageName);
            return ReadImageFile(imageLocation);
        }

        private static bool Exists(string path)
        {
            return File.Exists(path);
        }

        public void SaveFile(byte[] byteArray, string path)
        {
            // Creates the file or overwrites an existing one.
            File.WriteAllBytes(path, byteArray);
        }
    }
}
