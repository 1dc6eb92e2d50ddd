/*
 * Turns any string into a usable file name by replacing each platform-invalid file-name character
 * with an underscore.
 */
using System;
using System.IO;

namespace ValreRo
{
    public class Extra
    {
        public static string CheckFileName(string fileName)
        {
            foreach (char ch in System.IO.Path.GetInvalidFileNameChars())
            {
                fileName = fileName.Replace(ch, '_');
            }
            return fileName;
        }
    }
}
