using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using MelveTra;
using ValbeRia;
using ValreRo;

namespace LorsaTia
{
    /// <summary>
    /// The files of one time record (Claims row): its letter, "rec-ws.blw" with a Word copy
    /// "rec-ws.doc", and its documents in the folder "rec-ws", all in the record's folder
    /// (DocInfo.ClientDocsPath) under the saved letters path and again under the backup path.
    /// </summary>
    public class LetterSave
    {
        public static string GetLetterPath(int recordId, int workStationId, bool backup)
        {
            return (backup ? DatabaseConnectionInfo.BackupLettersPathSaved : DatabaseConnectionInfo.LettersPathSaved)
                + DocInfo.ClientDocsPath(recordId, workStationId) + "\\" + recordId + "-" + workStationId + ".blw";
        }

        public static bool LetterExists(int recordId, int workStationId)
        {
            return File.Exists(GetLetterPath(recordId, workStationId, false)) || File.Exists(GetLetterPath(recordId, workStationId, true));
        }

        /// <summary>
        /// Reads the letter and its Word copy, from the backup when the main copy is missing; a
        /// missing file gives no bytes.
        /// </summary>
        public static void LoadLetter(int recordId, int workStationId, out byte[] letter, out byte[] wordLetter)
        {
            string path = GetLetterPath(recordId, workStationId, false);
            if (!File.Exists(path))
            {
                path = GetLetterPath(recordId, workStationId, true);
            }
            string wordPath = path.Substring(0, path.Length - 4) + ".doc";
            letter = File.Exists(path) ? File.ReadAllBytes(path) : new byte[0];
            wordLetter = File.Exists(wordPath) ? File.ReadAllBytes(wordPath) : new byte[0];
        }

        public static void SaveLetter(int recordId, int workStationId, byte[] letter, byte[] wordLetter)
        {
            foreach (bool backup in new bool[] { false, true })
            {
                string path = GetLetterPath(recordId, workStationId, backup);
                File.WriteAllBytes(path, letter ?? new byte[0]);
                File.WriteAllBytes(path.Substring(0, path.Length - 4) + ".doc", wordLetter ?? new byte[0]);
            }
        }

        public static byte[] GetBytes(string text)
        {
            return Encoding.Unicode.GetBytes(text);
        }

        public static string GetString(byte[] data)
        {
            return Encoding.Unicode.GetString(data);
        }

        /// <summary>
        /// The record's document folder (made when missing) and the names of the files in it. The
        /// extension is no longer used.
        /// </summary>
        public static string GetDocumentPath(int recordId, int workStationId, string extension, bool backup, out List<string> files)
        {
            string path = (backup ? DatabaseConnectionInfo.BackupLettersPathSaved : DatabaseConnectionInfo.LettersPathSaved)
                + DocInfo.ClientDocsPath(recordId, workStationId) + "\\" + recordId + "-" + workStationId;
            Directory.CreateDirectory(path);
            files = new DirectoryInfo(path).GetFiles().Select(f => f.Name).ToList();
            return path;
        }

        /// <summary>
        /// Copies the file into the record's folders as "yyyy-MM-dd HH-mm-ss name.ext", the form
        /// DocInfo.GetClientDocs reads the title from, and records its details.
        /// </summary>
        public static void SaveDocument(IDataInterface di, int recordId, int workStationId, string file, string name, string category, string comment)
        {
            List<string> files;
            string fileName = "\\" + BaseTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + " " + Extra.CheckFileName(name) + file.Substring(file.LastIndexOf('.'));
            string path = GetDocumentPath(recordId, workStationId, "", false, out files) + fileName;
            File.Copy(file, path);
            File.Copy(file, GetDocumentPath(recordId, workStationId, "", true, out files) + fileName);
            DocInfo info = DocInfo.Load(di, path);
            info.Title = name;
            info.Category = category;
            info.Comment = comment;
            info.Save(di, true);
        }
    }
}
