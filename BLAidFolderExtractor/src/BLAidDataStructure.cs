/*
 * Moves per-user folders and settings files from the data path to the user data path, once, when
 * the stored structure version is below 2. The version is read from, and 2 is written back to, a
 * version.xml inside a BLAidDataStructure folder under the data path.
 */
using System;
using System.IO;

using ValreRo;

namespace BLAidFolderExtractor
{
  /// <summary>
  /// Class to update the folders, settings and subfolders to match the current data structure
  /// </summary>
  public class BLAidDataStructure
  {
    
    /// <summary>
    /// Converts the saved version to the latest structure
    /// </summary>
    public static void Update()
    {
      // Any exception is swallowed, so a failed move leaves the version unwritten and the next
      // call retries the moves still pending.
      try
      {
        // A missing or unreadable version file yields the default Number of 1, so the migration
        // runs.
        ExtractVersion ev = ExtractVersion.Deserialize(DatabaseConnectionInfo.DataPath + "\\BLAidDataStructure");

        if (ev.Number < 2)
        {
          // Directory.Move and File.Move need the destination's parent folder to exist.
          if (!Directory.Exists(DatabaseConnectionInfo.UserDataPath))
          {
            Directory.CreateDirectory(DatabaseConnectionInfo.UserDataPath);
          }
          
          //move files
          if (Directory.Exists(DatabaseConnectionInfo.DataPath + "\\DocView"))
          {
            Directory.Move(
              DatabaseConnectionInfo.DataPath + "\\DocView", 
              DatabaseConnectionInfo.UserDataPath + "\\DocView");
          }
          if (Directory.Exists(DatabaseConnectionInfo.DataPath + "\\EmailCache"))
          {
            Directory.Move(
              DatabaseConnectionInfo.DataPath + "\\EmailCache",
              DatabaseConnectionInfo.UserDataPath + "\\EmailCache");
          }
          if (Directory.Exists(DatabaseConnectionInfo.DataPath + "\\EmailProblemCache"))
          {
            Directory.Move(
              DatabaseConnectionInfo.DataPath + "\\EmailProblemCache",
              DatabaseConnectionInfo.UserDataPath + "\\EmailProblemCache");
          }
          if (File.Exists(DatabaseConnectionInfo.DataPath + "\\BLAidCalendarSettings.xml"))
          {
            File.Move(
              DatabaseConnectionInfo.DataPath + "\\BLAidCalendarSettings.xml",
              DatabaseConnectionInfo.UserDataPath + "\\BLAidCalendarSettings.xml");
          }
          if (File.Exists(DatabaseConnectionInfo.DataPath + "\\Email.xml"))
          {
            File.Move(
              DatabaseConnectionInfo.DataPath + "\\Email.xml",
              DatabaseConnectionInfo.UserDataPath + "\\Email.xml");
          }

          // The new version is stored only after every move has succeeded.
          ev.Number = 2;
          ev.Serialize(DatabaseConnectionInfo.DataPath + "\\BLAidDataStructure");
        }
      }
      catch (Exception)
      {
      }
    }
  }
}
