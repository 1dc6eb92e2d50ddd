using System;
using System.Collections.Generic;
using System.Text;

using System.IO;
using TeldaLin;

namespace ValreRo
{
    public class MultiInfo
    {
        /// <summary>
        /// Given the eariest year & month for a db file, find all of the db files contained in the db path.
        /// </summary>
        /// <param name="path">the db path (i.e C:\Temp\body.mdb)</param>
        /// <param name="earliestYear">4 digit earliest year</param>
        /// <param name="earliestMonth">2 digit earliest month</param>
        /// <param name="earliersDay">2 digit earliest day</param>
        /// <returns>all db file payth separated by |, assuming at least one db exists, ##wildcard##|C:\Temp\</returns>
        public static string FindMultiDBs(string path, int earliestYear, int earliestMonth, int earliersDay)
        {
            DateTime earliestDate = new DateTime(earliestYear, earliestMonth, earliersDay);
            string wildcard = "\\" + (TeldaLin.DiagnosticsMediator.MachineName + "_" + DatabaseConnectionInfo.WorkStationID + "_" + DatabaseConnectionInfo.WindowsUserName).ToUpper() + ".MDB";
            
            // Removes a trailing "\*" so the path can be used as a directory.
            string wildPath = path.Replace("\\*", "");
            List<string> dbPaths = new List<string>();
            dbPaths.Add((wildPath + wildcard).ToUpper());

            DirectoryInfo d = new DirectoryInfo(wildPath);
            foreach (FileInfo dbFile in d.GetFiles("*.mdb"))
            {
                // LastWriteTime is local time and is compared with midnight of the given date, so
                // files written on that day are included.
                if (dbFile.LastWriteTime >= earliestDate && !dbFile.FullName.ToUpper().Contains(wildcard))
                    dbPaths.Add(dbFile.FullName.ToUpper());
            }
            
            StringBuilder moduleCurrentPath = new StringBuilder();
            foreach (string p in dbPaths)
                moduleCurrentPath.Append(p + "|");

            // Drops the trailing "|"; the list is never empty, so the length is at least 1.
            return moduleCurrentPath.ToString(0, moduleCurrentPath.Length - 1);
        }
    }
}
