/*
 * Queues per-case document folders and processes them one per call. Clean resets the queue and
 * enables purging only if the setting is ENABLED, the local and central saved-letters paths are
 * both non-empty and differ ignoring case, and the purge root matches the central root ignoring
 * case. Add enqueues only while that flag holds, so Clean must run first. Run takes one item and
 * either deletes its folder under the purge root or merges local and central copies both ways.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using ValbeRia;
using ValreRo;
using System.Diagnostics;
using System.IO;

namespace MelveTra
{
	public class PurgeDocs
	{
		protected static bool purgeRequired = false;
		protected static string rootPath = "";
		protected static Queue<PurgeDocsItem> items = new Queue<PurgeDocsItem>();

		public static void Clean()
		{
			SettingsExtender exts = SettingsExtender.Instance;

			rootPath = exts.GetOriginalCase("PURGEPATH", @"c:\BLAid Data\local saved letters");  // its own case: paths are case-sensitive on Linux
			string centralRootPath = DatabaseConnectionInfo.LettersPathSaved;
			// In standalone mode the central root stays the local path, so the purge root must
			// then equal the local path.
			if (!DatabaseConnectionInfo.StandaloneSelected)
			{
				centralRootPath = DatabaseConnectionInfo.CentralLettersPathSaved;
			}

			purgeRequired = false;

			if (exts.Get("PURGEDOCS", "FALSE") == "ENABLED" && DatabaseConnectionInfo.LettersPathSaved.ToUpper() != DatabaseConnectionInfo.CentralLettersPathSaved.ToUpper() &&
				DatabaseConnectionInfo.LettersPathSaved.Length >= 1 && DatabaseConnectionInfo.CentralLettersPathSaved.Length >= 1 && centralRootPath.ToUpper() == rootPath.ToUpper())
			{
				purgeRequired = true;
			}

			// A new queue drops items left from an earlier round.
			items = new Queue<PurgeDocsItem>();
		}

		public static void Add(string contractNo, string ufn, DateTime ufnDate, bool remove)
		{
			if (purgeRequired)
			{
				items.Enqueue(new PurgeDocsItem { ContractNo = contractNo, UFN = ufn, UFNDate = ufnDate, Remove = remove });
			}
		}

		public static bool Run()
		{
			// Returns true even when an item fails, so callers can loop until false to drain the
			// queue.
			if (items.Count < 1)
			{
				return false;
			}

			PurgeDocsItem item = null;

			try
			{
				item = items.Dequeue();
				if (item.Remove)
				{
					string path = rootPath + DocInfo.GlobalDocsPartialPath(item.UFN, item.ContractNo, item.UFNDate, "");
					try
					{
						if (Directory.Exists(path))
						{
							// Deletes the case folder recursively; a failure is only traced, so
							// later items still run.
							Directory.Delete(path, true);
						}
					}
					catch (Exception e)
					{
						Trace.WriteLine("Failed to purge folder '" + path + "':" + e.Message);
					}
				}
				else
				{
					string partialPath = DocInfo.GlobalDocsPartialPath(item.UFN, item.ContractNo, item.UFNDate, "");

					string withUFNPathUNC = DatabaseConnectionInfo.LettersPathSaved + partialPath;

					string centralWithUFNPath = DatabaseConnectionInfo.CentralLettersPathSaved + partialPath;

					DocInfo.MergeFolders(withUFNPathUNC, centralWithUFNPath, MergeDirection.Both, null, null, null);
				}
			}
			catch (Exception e)
			{
				// item stays null only if Dequeue threw, hence the placeholders.
				Trace.WriteLine("Failed to purge doc for " + (item != null ? item.ContractNo : "??") + " " + (item != null ? item.UFN : "??") + ": " + e.Message);
			}

			return true;
		}
	}
}
