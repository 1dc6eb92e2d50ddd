/*
 * Copies documents into a per-user DocView folder under DatabaseConnectionInfo.UserDataPath and
 * can open each copy with its associated program. ViewDocument first calls ClearDocView, which
 * creates the folder if needed and deletes every file whose name lacks today's date. Older copies
 * are therefore pruned each time a document is viewed. Each copy's name is a timestamp plus a
 * counter, so several views within the same second get distinct files.
 */
using System;
using System.IO;
using System.Diagnostics;
using ValreRo;
using TeldaLin;

namespace MelveTra
{
   

    public class DocumentHelper
    {
        public static void ClearDocView()
        {
            try
            {
                if (!Directory.Exists(DatabaseConnectionInfo.UserDataPath + "\\DocView"))
                {
                    Directory.CreateDirectory(DatabaseConnectionInfo.UserDataPath + "\\DocView");
                }
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Show("Unable to create document view folder: " + ex.Message, "BLAid");
            }
            DateTime now = DateTime.Now;
            string dateString = now.ToString("yyyy-MM-dd");
            DirectoryInfo di = new DirectoryInfo(DatabaseConnectionInfo.UserDataPath + "\\DocView");
            foreach (FileInfo fi in di.GetFiles())
            {
                // Copies made today by ViewDocument contain this same yyyy-MM-dd text in their
                // names and are kept; a failed delete is only traced.
                if (!fi.Name.Contains(dateString))
                {
                    try
                    {
                        File.Delete(fi.FullName);
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine("Unable to delete temporary file: " + ex.Message);
                    }
                }

            }
        }

        public static string ViewDocument(string fullName, bool startProcess)
        {
            ClearDocView();
            DateTime now = DateTime.Now;
            string location = "CANNOT CREATE PATH";
            // Counters 0 to 19 are tried for the current second; if all twenty paths exist, the
            // last candidate is returned without any copy being made.
            for (int i = 0; i < 20; i++)
            {
                location = DatabaseConnectionInfo.UserDataPath +"\\DocView\\"  + now.ToString("yyyy-MM-dd HH-mm-ss-") + i + Path.GetExtension(fullName);
                if (!File.Exists(location))
                {
                    try
                    {
                        File.Copy(fullName, location);
                        if (startProcess)
                        {
                            Process.Start(location);
                        }
                    }
                    catch (Exception ex)
                    {
                        DiagnosticsMediator.Show("Unable to view document: " + ex.Message, "BLAid");
                    }
                    // The path is returned even when the copy or launch failed.
                    return location;
                }
            }
            return location;
        }
    }
}
