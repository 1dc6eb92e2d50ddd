using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using AppUpdater;
using AppUpdater2;
using Xunit;

namespace BLAid.Tests
{
    public class AppStartTests
    {
        /// <summary>
        /// Each test gets a fresh folder named with a 32-digit GUID, so runs never share files. The
        /// folders are not removed afterwards.
        /// </summary>
        static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "blaid-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void AppStartRunsTheConfiguredProgramWithItsArgumentsAndVersion()
        {
            string dir = NewFolder();
            // The program is copied into the test folder, which is also the working directory of
            // the run, so it sits beside AppStart.test.xml.
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(AppStartTests).Assembly.Location), "AppStart.exe"), Path.Combine(dir, "AppStart.exe"));
            string script = Path.Combine(dir, "prog.sh");
            // The quoted "$@" keeps each argument whole, and printf writes one per line, so each
            // line of args.txt holds exactly one argument.
            File.WriteAllText(script, "#!/bin/sh\nprintf '%s\\n' \"$@\" > \"" + dir + "/args.txt\"\n");
            // The script must be executable before AppStart runs it. WaitForExit makes sure chmod
            // has finished first.
            Process.Start("chmod", "+x \"" + script + "\"").WaitForExit();
            // The name "test" in the file name matches -APPSTART=test. The Version value comes
            // back as the last argument, -VERSION=3.9.1.
            File.WriteAllText(Path.Combine(dir, "AppStart.test.xml"), "<Config><Path>" + script + "</Path><Version>3.9.1</Version></Config>");

            // An argument with a space reaches the program as one argument.
            Process p = Process.Start(new ProcessStartInfo("mono", "AppStart.exe -APPSTART=test /X \"My Letters\"") { WorkingDirectory = dir, UseShellExecute = false });
            // The time limit turns a hung run into a failure instead of a blocked test run.
            Assert.True(p.WaitForExit(60000));
            // The arguments arrive in the order given, with the configured version added after
            // them.
            Assert.Equal(new[] { "-APPSTART=test", "/X", "My Letters", "-VERSION=3.9.1" }, File.ReadAllLines(Path.Combine(dir, "args.txt")));
        }

        /// <summary>
        /// Records the updater's events in order and returns once UpdateComplete or UpdateError has
        /// fired.
        /// </summary>
        static List<string> RunUpdate(string url, string currentVersion)
        {
            List<string> seen = new List<string>();
            ManualResetEvent done = new ManualResetEvent(false);
            IUpdater updater = new Updater();
            updater.CurrentVersion = currentVersion;
            updater.UpdateStarted += (s, e) => seen.Add("started");
            updater.UpdateFileNumber += (s, e) => seen.Add("file " + e.CurrentFileNumber);
            updater.UpdateComplete += (s, e) => { seen.Add("complete"); done.Set(); };
            updater.UpdateError += (s, e) => { seen.Add("error"); done.Set(); };
            // The result only says whether the check started; a fast failure may already be reported.
            updater.CheckForUpdate(url);
            // Both outcomes set the event, so this waits for whichever comes first, up to 30
            // seconds.
            Assert.True(done.WaitOne(30000));
            return seen;
        }

        [Fact]
        public void UpdaterCopiesTheListedFilesFromALocalSource()
        {
            string dir = NewFolder();
            File.WriteAllText(Path.Combine(dir, "new.txt"), "new version");
            // One real copy, then the COMMIT and COMPLETE entries. The To path is written with
            // backslashes, yet the file is expected under dir/app.
            File.WriteAllText(Path.Combine(dir, "files.xml"),
                "<FileConfig><File><From>" + Path.Combine(dir, "new.txt") + "</From><To>" + dir + "\\app\\new.txt</To><Overwrite>true</Overwrite></File>" +
                "<File><From>COMMIT</From></File><File><From>COMPLETE</From></File></FileConfig>");
            // The available version, 2.0, is above the current 1.0 passed to RunUpdate, so the
            // update goes ahead.
            File.WriteAllText(Path.Combine(dir, "version.xml"),
                "<VersionConfig><AvailableVersion>2.0</AvailableVersion><ApplicationUrl>" + new Uri(Path.Combine(dir, "files.xml")) + "</ApplicationUrl></VersionConfig>");

            List<string> seen = RunUpdate(new Uri(Path.Combine(dir, "version.xml")).ToString(), "1.0");

            // This is the exact event sequence the updater reports for these three entries.
            Assert.Equal(new[] { "started", "file 1", "file 2", "file 3", "file 140", "complete" }, seen);
            Assert.Equal("new version", File.ReadAllText(Path.Combine(dir, "app", "new.txt")));
        }

        [Fact]
        public void UpdaterReportsABadSource()
        {
            string dir = NewFolder();
            // A version file that cannot be read gives only the error, with no "started".
            Assert.Equal(new[] { "error" }, RunUpdate(new Uri(Path.Combine(dir, "missing.xml")).ToString(), "1.0"));

            // The installed file stays when its replacement cannot be had.
            Directory.CreateDirectory(Path.Combine(dir, "app"));
            File.WriteAllText(Path.Combine(dir, "app", "gone.txt"), "old version");
            // The From file dir/gone.txt is never created, so this copy cannot succeed.
            File.WriteAllText(Path.Combine(dir, "files.xml"), "<FileConfig><File><From>" + Path.Combine(dir, "gone.txt") + "</From><To>" + dir + "\\app\\gone.txt</To><Overwrite>true</Overwrite></File></FileConfig>");
            File.WriteAllText(Path.Combine(dir, "version.xml"),
                "<VersionConfig><AvailableVersion>2.0</AvailableVersion><ApplicationUrl>" + new Uri(Path.Combine(dir, "files.xml")) + "</ApplicationUrl></VersionConfig>");
            List<string> seen = RunUpdate(new Uri(Path.Combine(dir, "version.xml")).ToString(), "1.0");
            // Only the first two events are fixed. Anything reported after the error is not
            // checked, apart from the absence of "complete".
            Assert.Equal(new[] { "started", "error" }, seen.GetRange(0, 2));
            Assert.DoesNotContain("complete", seen);
            Assert.Equal("old version", File.ReadAllText(Path.Combine(dir, "app", "gone.txt")));
        }

        [Fact]
        public void KillUpdateStopsARunningUpdateAndReportsIt()
        {
            string dir = NewFolder();
            File.WriteAllText(Path.Combine(dir, "new.txt"), "new version");
            // The {0} placeholder gives targets 1.txt and 2.txt. This list has no COMMIT entry.
            string file = "<File><From>" + Path.Combine(dir, "new.txt") + "</From><To>" + dir + "\\app\\{0}.txt</To></File>";
            File.WriteAllText(Path.Combine(dir, "files.xml"), "<FileConfig>" + string.Format(file, 1) + string.Format(file, 2) + "<File><From>COMPLETE</From></File></FileConfig>");
            File.WriteAllText(Path.Combine(dir, "version.xml"),
                "<VersionConfig><AvailableVersion>2.0</AvailableVersion><ApplicationUrl>" + new Uri(Path.Combine(dir, "files.xml")) + "</ApplicationUrl></VersionConfig>");
            List<string> seen = new List<string>();
            ManualResetEvent done = new ManualResetEvent(false);
            IUpdater updater = new Updater();
            updater.CurrentVersion = "1.0";
            // The caller stops the update from its own thread while the first file is reported.
            updater.UpdateFileNumber += (s, e) => { seen.Add("file " + e.CurrentFileNumber); new Thread(updater.KillUpdate).Start(); Thread.Sleep(500); };
            updater.UpdateComplete += (s, e) => { seen.Add("complete"); done.Set(); };
            // The error text is recorded, so the assertion checks that the stop was reported as
            // such.
            updater.UpdateError += (s, e) => { seen.Add(e.ErrorStr); done.Set(); };
            updater.CheckForUpdate(new Uri(Path.Combine(dir, "version.xml")).ToString());

            Assert.True(done.WaitOne(30000));
            Assert.Equal(new[] { "file 1", "Update Stopped" }, seen);
            // The second file is never written once the update is stopped.
            Assert.False(File.Exists(Path.Combine(dir, "app", "2.txt")));
        }
    }
}
