/*
 * Asks the user for a save path and returns whether one was chosen, writing the result back
 * through the ref file name. A persisted user setting picks between the standard Windows Forms
 * save dialog and an external helper executable. The helper gets its five values as escaped,
 * quoted arguments and answers on its first standard output line. Whichever route throws, the
 * setting is left pointing at the other route for the next call.
 */
using System;
using System.Reflection;
using System.Diagnostics;
using System.Windows.Forms;
using TeldaLin;
using MiviTro;
using System.Linq;

namespace ValreRo
{
    public class FileSaver
    {
        public static bool Show(string title, string defaultExt, string filter, ref string fileName, string initialDirectory)
        {
            // The setting defaults to false, so the in-process dialog is the first route tried.
            bool useAlternativeFileSave = Convert.ToBoolean(UserSettings.GetValue("AlternativeFileSave", false));
            bool retVal = false;
            if (useAlternativeFileSave == false)
            {
                try
                {
                    // Set before the dialog and cleared only after it returns, so an exception
                    // leaves true stored and the next call uses the helper.
                    useAlternativeFileSave = true;
                    using (SaveFileDialog dlg = new SaveFileDialog())
                    {
                        dlg.Title = title;
                        dlg.DefaultExt = defaultExt;
                        dlg.Filter = filter;
                        dlg.FileName = fileName;
                        dlg.InitialDirectory = initialDirectory;
                        // Any result other than Cancel counts as success; fileName is overwritten
                        // even on cancel.
                        retVal = dlg.ShowDialog() != DialogResult.Cancel;
                        fileName = dlg.FileName;
                    }
                    useAlternativeFileSave = false;
                }
                catch (Exception ex)
                {
                    DiagnosticsMediator.Show("Unable to load file save dialog. Please try again");
                }
            }
            else
            {
                // Stays false unless the helper starts and is read, so a failure sends the next
                // call back to the standard dialog.
                useAlternativeFileSave = false;
                // The helper sits in a subfolder of DataPath named by the executing assembly's
                // full version string.
                string alternativeApp = DatabaseConnectionInfo.DataPath + @"\" + Assembly.GetExecutingAssembly().GetName().Version.ToString() + @"\BLAidSaveAs.exe";
                // Each value is escaped and wrapped in double quotes so spaces and embedded quotes
                // come through as five separate arguments.
                ProcessStartInfo myprocessstartinfo = new ProcessStartInfo(alternativeApp, "\"" + EscapeArgument(title) + "\" \"" + EscapeArgument(defaultExt) + "\" \"" + EscapeArgument(filter) + "\" \"" + EscapeArgument(fileName) + "\" \"" + EscapeArgument(initialDirectory) + "\" ");
                myprocessstartinfo.UseShellExecute = false;
                // Redirecting output lets the chosen path be read from the helper; it requires
                // UseShellExecute to be false.
                myprocessstartinfo.RedirectStandardOutput = true;
                myprocessstartinfo.WindowStyle = ProcessWindowStyle.Normal;
                try
                {
                    Process p = Process.Start(myprocessstartinfo);
                    // Only the first line is read and it replaces fileName, even when it is null
                    // because the helper wrote nothing.
                    fileName = p.StandardOutput.ReadLine();
                    if (fileName != null && fileName != "<CANCEL"){
                        retVal = true;
                    }
                    useAlternativeFileSave = true;
                }
                catch (Exception ex)
                {
                    DiagnosticsMediator.Show("Unable to load alternate file save dialog. Please try again");
                }
            }
            // Stores which route the next call should use.
            UserSettings.SetValue("AlternativeFileSave", useAlternativeFileSave);
            return retVal;
        }

        /// <summary>
        /// Escapes a value for Windows command-line parsing, where backslashes matter only before a
        /// quote. A run of n backslashes before a quote becomes 2n+1 plus the quote: a\"b becomes
        /// a\\\"b. Before other characters, backslashes are copied unchanged.
        /// </summary>
        private static string EscapeArgument(string value)
        {
            // Null or empty values are returned unchanged; the caller still surrounds them with
            // quotes.
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            int backslashes = 0;
            foreach (char c in value)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (c == '"')
                {
                    sb.Append('\\', backslashes * 2 + 1);
                    sb.Append('"');
                }
                else
                {
                    sb.Append('\\', backslashes);
                    sb.Append(c);
                }
                backslashes = 0;
            }
            // A trailing run is doubled because the caller appends a closing quote: C:\dir\
            // becomes C:\dir\\.
            sb.Append('\\', backslashes * 2);
            return sb.ToString();
        }
    }
}
