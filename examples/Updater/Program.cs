// Does the calling application's part for the updater (002 AppUpdater2, IUpdater in 025) and the
// update-type dialog (008 BrivaDex UpdateType): hands BLAidClaims the installed version and the saved
// update type, shows the dialog and reads the choice back; on Check For Update it checks the source
// given on the command line (the address of its version.xml) and prints each event of the update.
using System;
using System.Threading;
using System.Windows.Forms;
using AppUpdater;
using AppUpdater2;
using BrivaDex;

namespace UpdaterExample
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            BLAidClaims claims = new BLAidClaims();
            // Only the installed version (1.0) and the saved update type (1, Standard) matter here.
            claims.SetGlobals(false, "", "", "", "", 0, "", "", "", "", "", 0, 0, "", "", "", false, "", 0, "", false, 0, 0,
                null, null, null, false, false, false, "1.0", 1, null, false);
            DialogResult result = new UpdateType().ShowDialog();
            Console.WriteLine("Update type: " + claims.GetUpdateType());
            if (result != DialogResult.OK)
            {
                return;
            }

            ManualResetEvent done = new ManualResetEvent(false);
            IUpdater updater = new Updater();
            updater.CurrentVersion = "1.0";
            updater.UpdateStarted += (s, e) => Console.WriteLine("UpdateStarted: " + e.CurrentVersion + " -> " + e.NewVersion + ", " + e.MaxFileNumber + " steps");
            updater.UpdateFileNumber += (s, e) => Console.WriteLine("UpdateFileNumber: " + e.CurrentFileNumber);
            updater.UpdateComplete += (s, e) => { Console.WriteLine("UpdateComplete"); done.Set(); };
            updater.UpdateError += (s, e) => { Console.WriteLine("UpdateError: " + e.ErrorStr); done.Set(); };
            updater.CheckForUpdate(args[0]);
            // A source with the installed version raises no event.
            if (!done.WaitOne(30000))
            {
                Console.WriteLine("No newer version");
            }
        }
    }
}
