/*
 * Keeps lists of favourite text strings, one per upper-cased type, each stored as .txt files under
 * LettersPath\Favorites\<TYPE> with one favourite's text per file. A single shared instance is
 * reached through Instance, and reads go through the indexer to FavoriteList, which on the first
 * call for a type ensures the folder exists, seeds defaults into a newly created folder and puts a
 * FileSystemWatcher on it. Lists are cached, and a watcher's Changed or Deleted event marks its
 * type so the next read reloads from disk. The public members report failures through
 * DiagnosticsMediator instead of throwing them to the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Data.Common;
using TeldaLin;

namespace ValreRo
{
    public class Favorites
    {
        #region Static and Instance
        protected static Favorites instance;
        /// <summary>
        /// Created on first access and reused by every later access.
        /// </summary>
        public static Favorites Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Favorites();
                }
                return instance;
            }
        }

        /// <summary>
        /// forceUpdate rereads the folder even when no change was seen; defaults only matter on the
        /// first call for a type whose folder did not exist yet.
        /// </summary>
        public IEnumerable<string> this[string type, bool forceUpdate = false, IList<string> defaults = null]
        {
            get
            {
                return FavoriteList(type, forceUpdate, defaults);
            }
        }
        #endregion

        public string LettersPath { get; set; }
        /// <summary>
        /// Keyed by the upper-cased type; the folders are named by it too, so every call reaches
        /// the same folder where file names keep case.
        /// </summary>
        protected Dictionary<string, List<string>> favorites = new Dictionary<string, List<string>>();

        /// <summary>
        /// One watcher per type, and one reload flag per watcher that Favorites_Changed sets and
        /// FavoriteList clears.
        /// </summary>
        protected Dictionary<string, FileSystemWatcher> watchers = new Dictionary<string, FileSystemWatcher>();
        protected Dictionary<FileSystemWatcher, bool> update = new Dictionary<FileSystemWatcher, bool>();

        protected Favorites()
        {
            // Read once at construction; setting LettersPath later only affects paths built after
            // the change.
            this.LettersPath = DatabaseConnectionInfo.LettersPath;
        }

        #region Public API for adding/removing favourites to/from file system

        public void AddFavorite(string type, string favoriteText)
        {
            // Upper-cased to match the dictionary keys and the folder name that FavoriteList uses.
            type = type.ToUpper();
            try
            {
                // Check that the directory exists
                CheckFolderExists(type);

                // Favourites are stored in the letter path
                string filename = Extra.CheckFileName(favoriteText);

                // WriteAllText replaces any existing file of that name, so adding text that maps
                // to an existing name overwrites that file.
                File.WriteAllText(LettersPath + @"\Favorites\" + type + @"\" + filename + ".txt", favoriteText);
            }
            catch (Exception e)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to add favorites for '" + type + "': " + e.Message);
            }
        }

        /// <summary>
        /// Returns false only when the type folder had to be created here, which FavoriteList takes
        /// as the cue to seed defaults; an error while creating it is left to the caller's catch.
        /// </summary>
        protected bool CheckFolderExists(string type)
        {
            try
            {
                // Renames a ClientActions folder to Favorites when only the former exists; a
                // failure is shown but the type folder check below still runs.
                if (Directory.Exists(LettersPath + @"\ClientActions") && !Directory.Exists(LettersPath + @"\Favorites"))
                {
                    Directory.Move(LettersPath + @"\ClientActions", LettersPath + @"\Favorites");
                }
            }
            catch (Exception ee)
            {
                DiagnosticsMediator.Show("There was a problem updating the favorites folder path: " + ee.Message);
            }
            bool alreadyHad = true;
            if (!Directory.Exists(LettersPath + @"\Favorites\" + type))
            {
                Directory.CreateDirectory(LettersPath + @"\Favorites\" + type);
                alreadyHad = false;
            }
            return alreadyHad;
        }

        #endregion

        #region Public API for retrieving favourites from file system

        protected List<string> FavoriteList(string type, bool forceUpdate, IList<string> defaults)
        {
            type = type.ToUpper();

            if (!favorites.ContainsKey(type))
            {
                // Ensure that we have an entry!
                favorites[type] = new List<string>();

                // Read in the favourites from the path
                try
                {
                    // Add in any defaults, if required
                    if (!CheckFolderExists(type) && defaults != null)
                    {
                        // Each default becomes its own file through AddFavorite, so defaults are
                        // written only into a freshly created folder.
                        foreach (string d in defaults)
                        {
                            AddFavorite(type, d);
                        }
                    }

                    // The watcher looks only at *.txt files, and its flag starts true so the check
                    // below loads the folder on this first call.
                    watchers[type] = new FileSystemWatcher(LettersPath + @"\Favorites\" + type, "*.txt");
                    watchers[type].EnableRaisingEvents = true;
                    watchers[type].Changed += Favorites_Changed;
                    watchers[type].Deleted += Favorites_Changed;
                    update[watchers[type]] = true;
                }
                catch (Exception e)
                {
                    DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to link to favourites folder for '" + type + "': " + e.Message);
                    // Dropping the half-built entry lets the next call for this type retry the
                    // setup; this caller gets an empty list.
                    favorites.Remove(type);
                    return new List<string>();
                }
            }

            // A reload happens on forceUpdate or after a watcher event since the last load;
            // otherwise the cached list is returned.
            if (forceUpdate || update[watchers[type]])
            {
                // Reset our changed flag
                update[watchers[type]] = false;

                LoadFavorites(type);
            }

            // The same list object is returned until a reload swaps in a new one, so a caller
            // holding the old list does not see later changes.
            return favorites[type];
        }

        // Load from the path
        protected void LoadFavorites(string type)
        {
            // Reinit
            favorites[type] = new List<string>();

            // The list is replaced before reading, so on an error the type keeps only the files
            // read before the failure.
            try
            {
                // Get the favourites
                string path = LettersPath + @"\Favorites\" + type;
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                DirectoryInfo di = new DirectoryInfo(path);
                // One favourite per .txt file, with the whole file text as its value; the order is
                // whatever GetFiles returns.
                foreach (FileInfo fi in di.GetFiles("*.txt"))
                {
                    favorites[type].Add(File.ReadAllText(fi.FullName));
                }
            }
            catch (Exception e)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to read favourites for '" + type + "': " + e.Message);
            }

        }

        #endregion

        public void RemoveFavorite(string type, string favoriteText)
        {
            type = type.ToUpper();
            try
            {
                // Ensure our folder is in existence
                FavoriteList(type, false, null);

                // Favourites are stored in the letter path
                string filename = Extra.CheckFileName(favoriteText);

                // FavoriteList runs first so the folder and watcher exist, and the deletion then
                // raises Deleted and marks the type for reload; text with no matching file is
                // ignored.
                string path;
                if (File.Exists(path = LettersPath + @"\Favorites\" + type + @"\" + filename + ".txt"))
                {
                    File.Delete(path);
                }
            }
            catch (Exception e)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to remove favorites for '" + type + "': " + e.Message);
            }
        }

        private void Favorites_Changed(object sender, FileSystemEventArgs e)
        {
            // Only flags the watcher's type; the rereading is left to the next FavoriteList call
            // for it.
            this.update[sender as FileSystemWatcher] = true;
        }
    }
}
