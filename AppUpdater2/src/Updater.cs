/*
 * Checks an XML version file on a background thread and, when its AvailableVersion differs from
 * CurrentVersion, copies or downloads every file listed in a second XML file into place; otherwise
 * it looks for a zipped patch. CheckForUpdate starts RunUpdate on a new thread, and RunUpdate then
 * calls either DoUpdate or CheckForPatch. The worker and callers share isError/errorStr, the
 * killUpdate flag and checkThread, and checkThread being non-null is what blocks a second check.
 * Started, progress, complete and error events are raised on the worker thread. CurrentVersion
 * must be set before a check, because RunUpdate calls ToUpper on it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Xml.Linq;
using AppUpdater;
using TeldaLin;
using Ionic.Zip;

namespace AppUpdater2
{
    public class Updater: IUpdater
    {
        protected bool isError = false;
        public bool IsError
        {
            get
            {
                return isError;
            }
            internal set
            {
                // Clearing the error also resets the message, so ErrorStr never shows stale text
                // while IsError is false.
                isError = value;
                if (!isError)
                {
                    errorStr = "No Error";
                }
            }
        }

        protected string errorStr = "No Error";
        public string ErrorStr
        {
            get
            {
                return errorStr;
            }
            internal set
            {
                // Setting any message marks the updater as failed and raises UpdateError at once,
                // on whichever thread made the assignment.
                errorStr = value;
                isError = true;
                OnUpdateError(new UpdateErrorEventArgs(errorStr));
            }
        }

        public string CurrentVersion {
            get;
            set;
        }

        /// <summary>
        /// Stop request read by the worker thread; it is checked between file entries and before
        /// most messages, so a stopped run stops reporting errors.
        /// </summary>
        protected bool killUpdate = false;

        /// <summary>
        /// Non-null while a check is running; RunUpdate sets it back to null as its last step.
        /// </summary>
        protected Thread checkThread = null;
        /// <summary>
        /// Fixed total passed as the file count in the started and complete events of a full
        /// update, and used as the upper bound when filtering progress events.
        /// </summary>
        protected int maxFileNumber = 140;

        //Generate the code for the events
        public event EventHandler<UpdateStartedEventArgs> UpdateStarted;
        public event EventHandler<UpdateCompleteEventArgs> UpdateComplete;
        public event EventHandler<UpdateErrorEventArgs> UpdateError;
        public event EventHandler<UpdateFileNumberEventArgs> UpdateFileNumber;

        //Routines to raise the events
        protected virtual void OnUpdateStarted(UpdateStartedEventArgs e)
        {
            if (UpdateStarted != null)
            {
                UpdateStarted(this, e);
            }
        }

        protected virtual void OnUpdateComplete(UpdateCompleteEventArgs e)
        {
            // Sends a final progress event equal to maxFileNumber with complete set, which is the
            // only way that count gets past the filter in OnUpdateFileNumber.
            OnUpdateFileNumber(new UpdateFileNumberEventArgs(maxFileNumber), true);
            if (UpdateComplete != null)
            {
                UpdateComplete(this, e);
            }
        }

        protected virtual void OnUpdateError(UpdateErrorEventArgs e)
        {
            if (UpdateError != null)
            {
                UpdateError(this, e);
            }
        }

        protected virtual void OnUpdateFileNumber(UpdateFileNumberEventArgs e, bool complete)
        {
            // With maxFileNumber 140, counts 0 to 137 are passed on, 138 and 139 are held back,
            // and 140 is passed only when complete is true; counts above 140 are always dropped.
            if ((e.CurrentFileNumber < maxFileNumber - 2) || (e.CurrentFileNumber == maxFileNumber && complete == true))
            {
                if (UpdateFileNumber != null)
                {
                    UpdateFileNumber(this, e);
                }
            }
        }

        //Check for updates
        public bool CheckForUpdate(string updateURL)
        {
            // Only one check may run at a time; a second call reports an error and returns false.
            if (checkThread != null)
            {
                ErrorStr = "Check already running";
            }
            else
            {
                killUpdate = false;
                // Resets the field directly rather than through IsError, so errorStr keeps its
                // previous text until a new error is set.
                isError = false;
                try
                {
                    checkThread = new Thread(new ParameterizedThreadStart(RunUpdate));
                    checkThread.Start(updateURL);
                }
                catch (Exception exc)
                {
                    ErrorStr = "Unable to start update process - " + exc.Message;
                }
            }
            // True only means the thread was started; errors found later are reported through
            // UpdateError and IsError.
            return !isError;
        }

        //Stop updates
        public void KillUpdate()
        {
            if (checkThread != null)
            {
                killUpdate = true;

                int k;

                // Waits up to five seconds, polling once a second, for RunUpdate to clear
                // checkThread; if the worker is still running after that, the method returns
                // without a message.
                for (k = 0; k < 5 && checkThread != null; k++)
                {
                    Thread.Sleep(1000);

                    if (checkThread == null)
                    {
                        // Reported through ErrorStr, so stopping also leaves IsError set and
                        // raises UpdateError.
                        ErrorStr = "Update Stopped";
                    }
                }
            }
        }

        protected void RunUpdate(object oUpdateURL)
        {
            string updateURL = oUpdateURL.ToString();

            // Case-insensitive check: ReplaceOldSystem runs only when the URL contains none of
            // ALPHA, BETA, DEVELOP or XDEV.
            if (!(updateURL.ToUpper().IndexOf("ALPHA") >= 0 || updateURL.ToUpper().IndexOf("BETA") >= 0 || updateURL.ToUpper().IndexOf("DEVELOP") >= 0 || updateURL.ToUpper().IndexOf("XDEV") >= 0))
            {
                ReplaceOldSystem();
            }


            XDocument xVersionConfig = null;

            //Get the configuration XML
            try
            {
                // A fresh GUID query parameter gives each request a unique URL so that a cached
                // copy of the version file is not returned.
                xVersionConfig = XDocument.Load(updateURL + "?_=" + Guid.NewGuid().ToString());
            }
            catch (Exception e)
            {
                ErrorStr = "Failed to load version information: " + e.Message;
            }

            if (!IsError)
            {
                //Get the version parameters
                try
                {
                    XElement versionConfig = xVersionConfig.Element("VersionConfig");
                    if (versionConfig != null)
                    {
                        string availableVersion = (string)versionConfig.Element("AvailableVersion");
                        // Any string difference starts an update, even toward a lower version, for
                        // example "1.3" to "1.2"; a version containing ".DEBUG" in any case never
                        // updates and only checks for a patch.
                        if (!CurrentVersion.ToUpper().Contains(".DEBUG") && (availableVersion != CurrentVersion))
                        {
                            DoUpdate((string)versionConfig.Element("ApplicationUrl"), CurrentVersion, availableVersion);
                        }
                        else
                        {
                            CheckForPatch(updateURL);
                        }
                    }
                    else if (!killUpdate)
                    {
                        ErrorStr = "Failed to find version configuration information";
                    }
                }
                catch (Exception e)
                {
                    if (!killUpdate)
                    {
                        ErrorStr = "Failed to find version information: " + e.Message;
                    }
                }
            }

            WebClient webClient = new WebClient();
            // Clearing the thread reference lets CheckForUpdate start a new check and ends the
            // wait loop in KillUpdate.
            checkThread = null;
        }

        protected void DoUpdate(string updateDataURL, string currentVersion, string availableVersion)
        {
            // UpdateStarted is raised before the file list is loaded, with maxFileNumber as the
            // expected total.
            OnUpdateStarted(new UpdateStartedEventArgs(currentVersion, availableVersion, maxFileNumber, false));

            XDocument xUpdateConfig = null;

            //Get the configuration XML
            if (!killUpdate)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Update... Accessing update file");
            }
            try
            {
                xUpdateConfig = XDocument.Load(updateDataURL + "?_=" + Guid.NewGuid().ToString());
            }
            catch (Exception e)
            {
                if (!killUpdate)
                {
                    ErrorStr = "Failed to find version information: " + e.Message;
                }
            }

            if (!IsError)
            {
                //Get the updates
                string fileFrom;
                string fileTo;
                string directory;
                bool overwrite;
                bool fileExists;
                bool completed = false;
                int currentFileCount = 0;

                if (!killUpdate)
                {
                    DiagnosticsMediator.Instance.SetDiagnosticsMessage("Update... Loading update file");
                }

                fileFrom = "";
                fileTo = "";
                overwrite = false;
                fileExists = false;
                completed = false;
                currentFileCount = 0;


                // The list is a FileConfig root of File elements. Each File has a From value,
                // which is either one of the markers COMPLETE and COMMIT or a source, plus To and
                // optional Overwrite values for real files.
                XElement updateConfig = xUpdateConfig.Element("FileConfig");
                if (updateConfig != null)
                {
                    WebClient webClient = new WebClient();
                    webClient.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
                    // One WebClient with caching disabled is reused for every download in the
                    // list.
                    foreach (XElement updateFile in updateConfig.Elements("File"))
                    {
                        fileFrom = "Unknown";
                        if (killUpdate)
                        {
                            break;
                        }
                        try
                        {
                            fileFrom = (string)updateFile.Element("From");

                            // COMPLETE only records that the list reached its end; without it the
                            // run is reported as incomplete below.
                            if (fileFrom == "COMPLETE")
                            {
                                if (!killUpdate)
                                {
                                    DiagnosticsMediator.Instance.SetDiagnosticsMessage("Update... Completing update");
                                }
                                completed = true;
                            }
                            else if (fileFrom == "COMMIT") 
                            {
                                // COMMIT ends processing when an earlier entry has failed, so
                                // later entries are not applied on top of a partial update.
                                if (IsError)
                                {
                                    if (!killUpdate)
                                    {
                                        DiagnosticsMediator.Instance.SetDiagnosticsMessage("Update... Committing update stopped by error");
                                    }
                                    break;
                                }
                                if (!killUpdate)
                                {
                                    DiagnosticsMediator.Instance.SetDiagnosticsMessage("Update... Committing update");
                                }
                            }
                            else
                            {
                                fileTo = (string)updateFile.Element("To");
                                // A missing Overwrite element counts as false; text that is not a
                                // boolean throws and is reported by the outer catch for this
                                // entry.
                                overwrite = (bool?)updateFile.Element("Overwrite") ?? false;
                                
                                if (!killUpdate)
                                {
                                    DiagnosticsMediator.Instance.SetDiagnosticsMessage("Update... From: " + fileFrom);
                                }
                                if (!killUpdate)
                                {
                                    DiagnosticsMediator.Instance.SetDiagnosticsMessage("Update... To  : " + fileTo);
                                }

                                fileExists = File.Exists(fileTo);

                                // An existing target is left alone unless Overwrite is true.
                                if (!fileExists || overwrite)
                                {
                                    //Set up the directory
                                    directory = fileTo.Substring(0, fileTo.LastIndexOf('\\'));

                                    //Check if the directory needs to be created
                                    if (!Directory.Exists(directory))
                                    {
                                        Directory.CreateDirectory(directory);
                                        if (!killUpdate)
                                        {
                                            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Update... Directory created");
                                        }
                                    }

                                    // Data is first written to a ".download" file beside the
                                    // target, and the target is replaced only after the copy
                                    // succeeds, so a failed transfer leaves the old file in place.
                                    string fileTemp = fileTo + ".download";

                                    try
                                    {
                                        // Case-sensitive prefix test at position 0: "http" and
                                        // "https" sources are downloaded, anything else is copied
                                        // with File.Copy.
                                        if (fileFrom.IndexOf("http") == 0)
                                        {
                                            webClient.DownloadFile(fileFrom, fileTemp);
                                            if (!killUpdate)
                                            {
                                                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Update... File downloaded");
                                            }
                                        }
                                        else
                                        {
                                            File.Copy(fileFrom, fileTemp, true);
                                            if (!killUpdate)
                                            {
                                                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Update... File copied");
                                            }
                                        }

                                        if (fileExists)
                                        {
                                            File.Delete(fileTo);
                                        }
                                        File.Move(fileTemp, fileTo);
                                    }
                                    catch (Exception e)
                                    {
                                        if (!killUpdate)
                                        {
                                            // A failed copy sets the error but the loop goes on,
                                            // so later entries are still processed until a COMMIT
                                            // marker stops it.
                                            ErrorStr = "Failed to copy file '" + fileFrom + "': " + e.Message;
                                        }
                                    }
                                }
                                else
                                {
                                    if (!killUpdate)
                                    {
                                        DiagnosticsMediator.Instance.SetDiagnosticsMessage("Update... File exist and overwrite set to false");
                                    }
                                }
                            }
                            // Every entry that gets this far is counted, marker entries included;
                            // an entry that throws before this line is not counted.
                            currentFileCount++;
                            if (!killUpdate)
                            {
                                OnUpdateFileNumber(new UpdateFileNumberEventArgs(currentFileCount), false);
                            }
                        }
                        catch (Exception e)
                        {
                            if (!killUpdate)
                            {
                                ErrorStr = "Failed to find file information from '" + fileFrom + "': " + e.Message;
                            }
                        }
                    }
                    // Reaching the end of the list without a COMPLETE marker counts as a failure,
                    // unless an error is already set or the update was stopped.
                    if (!completed && !IsError && !killUpdate)
                    {
                        ErrorStr = "The update file list was incomplete";
                    }
                }
                else
                {
                    if (!killUpdate)
                    {
                        ErrorStr = "Unable to file file configuration";
                    }
                }
            }

            // UpdateComplete is raised only for an update that finished without error and was not
            // stopped.
            if ((!IsError) && (!killUpdate) && (!killUpdate))
            {
                OnUpdateComplete(new UpdateCompleteEventArgs(maxFileNumber, false));
            }
        }

        protected void ReplaceOldSystem()
        {
        }

        //Get the configuration XML
        private void CheckForPatch(string updateURL)
        {
            // Every ".xml" in the URL is replaced, so "…/version.xml" becomes
            // "…/version.patch.xml".
            updateURL = updateURL.Replace(".xml", ".patch.xml");

            XDocument xPatchConfig = null;

            //Get the configuration XML
            bool startdone = false;
            // A failure here, including a missing patch file or a missing PatchConfig element, is
            // only traced unless the patch had already started.
            try
            {
                xPatchConfig = XDocument.Load(updateURL + "?_=" + Guid.NewGuid().ToString());

                if (xPatchConfig != null)
                {
                    XElement patchConfig = xPatchConfig.Element("PatchConfig");
                    string patchSourcePath = (string)patchConfig.Element("PatchSourcePath");
                    string patchDestPath = (string)patchConfig.Element("PatchDestPath");

                    // The destination directory existing counts as the patch being installed
                    // already, so the patch is applied only once.
                    if (!Directory.Exists(patchDestPath))
                    {
                        // From this point failures are also reported through ErrorStr and
                        // UpdateError, not only traced.
                        startdone = true;
                        OnUpdateStarted(new UpdateStartedEventArgs("", "", 10, true));

                        // A ".tmp" directory left by an earlier failed attempt is removed so the
                        // new attempt starts empty.
                        if (Directory.Exists(patchDestPath + ".tmp"))
                        {
                            Directory.Delete(patchDestPath + ".tmp", true);
                        }

                        Directory.CreateDirectory(patchDestPath + ".tmp");

                        using (WebClient webClient = new WebClient())
                        {
                            webClient.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
                            webClient.DownloadFile(patchSourcePath + "\\patch.zip", patchDestPath + ".tmp\\patch.zip");
                        }

                        using (ZipFile zip = new ZipFile(patchDestPath + ".tmp\\patch.zip"))
                        {
                            // Files already in the ".tmp" directory are overwritten without
                            // prompting.
                            zip.ExtractAll(patchDestPath + ".tmp", ExtractExistingFileAction.OverwriteSilently);
                        }
                        // The archive must contain AppStart.PATCH.xml, which is copied over a
                        // fixed local file and replaces it.
                        File.Copy(patchDestPath + ".tmp\\AppStart.PATCH.xml", "C:\\velvovan data\\AppStart.VELVOVAN.xml", true);
                        // The rename comes last so the destination directory, and with it the
                        // check above, only appears after the download, extraction and copy have
                        // all succeeded.
                        Directory.Move(patchDestPath + ".tmp", patchDestPath);
                        OnUpdateComplete(new UpdateCompleteEventArgs(10, true));
                    }
                }
            }
            catch (Exception e)
            {
                if (startdone)
                {
                    ErrorStr = "Patch Failed: " + e.Message;
                }
                Trace.WriteLine("Patch Failed: " + e.Message);
            }
        }
    }
}
