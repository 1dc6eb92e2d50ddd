/*
 * Lists a client's global and client-record documents in a filterable grid and runs the ribbon and
 * grid-button actions on them: add, edit, rename, archive, restore, print marking, export, copy
 * and paste, and configured external commands. UpdateDocuments clears the grid and starts a
 * background thread, RunDocFill, which loads global documents and then client documents. Each item
 * is marshalled back to the UI thread, stored in itemList and shown only if it matches the current
 * search terms. Changing the query re-filters the cached itemList without reloading. infoLookup
 * maps a document's path to the DocInfo of each global document, and most actions branch on
 * whether a row's path is in it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDataSource;

using ValreRo;
using TeldaLin;
using ValbeRia;
using MelveTra;
using BLAidClientDetails;
using BLAidClientRecords;
using JalvaVo;

namespace LorsaTia
{
	public partial class ClientDocsView : System.Windows.Forms.UserControl, BLAidViewInterface.IFrameControl, IDiagnosticsDisplay, IClientDetailsConsumer, IClientRecordsConsumer, IClientDocsConsumer
	{
		/// <summary>
		/// One loaded document plus the captions for its Rename ("..."), View and Edit button
		/// cells. An empty caption turns the cell into plain, non-clickable text in
		/// mainGrid_InitializeRow.
		/// </summary>
		protected class ClientDocViewQueryItem
		{
			public DocInfo Info;
			public string SettingsText;
			public string ViewText;
			public string EditText;
		}
    /// <summary>
    /// Supplies the current client's UFN, ContractNo and UfnDate for saves and print actions.
    /// </summary>
    protected IDataInterface di;
    protected ILetterInterface li;
    /// <summary>
    /// Starts true so the first NowVisible triggers a load. Set again whenever a notification
    /// arrives while the view is hidden.
    /// </summary>
    protected bool refreshOnVisible = true;
    /// <summary>
    /// Static, so it is shared by every instance of the view. It records UFN+ContractNo keys, and
    /// each key is added only once.
    /// </summary>
    protected static List<string> checkedMissingFileClients = new List<string>(); 

		/// <summary>
		/// Set by StopThread to ask the fill loops to quit. They poll it with a 1 ms wait per
		/// document.
		/// </summary>
		protected ManualResetEvent stopEvent = new ManualResetEvent(false);
		protected Thread docFillThread;
		protected bool docFillRunning;
    /// <summary>
    /// Guards itemList, searchTerms, docFillThread and docFillRunning, which are shared by the UI
    /// thread and the fill thread.
    /// </summary>
    protected object lockObj = new object();
    /// <summary>
    /// The full, unfiltered set of loaded items. documentDataSource holds only the subset that
    /// passes the query, and UpdateQuery rebuilds the data source from this list.
    /// </summary>
    protected List<ClientDocViewQueryItem> itemList = new List<ClientDocViewQueryItem>();
    protected List<string> searchTerms = new List<string>();
    private bool checkMissingFiles;
    protected string lastViewedFile = "";
    protected List<GridHelper.GridColumnInfo> defaultGrid;
    /// <summary>
    /// Holds global documents only, keyed by PartialPath and compared case-insensitively, so paths
    /// that differ only in case share one entry. It is replaced on every UpdateDocuments. Rows
    /// whose path is missing here are treated as client-record documents.
    /// </summary>
    protected Dictionary<string, DocInfo> infoLookup;
    /// <summary>
    /// Stays false until ClientDocsView_Load finishes, so tab changes during setup do not start a
    /// load.
    /// </summary>
    protected bool initializeComplete;
    protected List<string> favCategories = new List<string>();

    public static bool Implemented()
    {
      return true;
    }

    public ClientDocsView(IDataInterface di, ILetterInterface li)
    {
      this.di = di;
      this.li = li;
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
    }

    protected void ArchiveRestoreDoc(bool archive)
    {
      // Read-only licences make this a no-op. The same guard appears on every action that changes
      // documents.
      if (!DatabaseConnectionInfo.ReadOnlyLicense)
      {
			  bool ok = false;
				int failCount = 0;
				Dictionary<DocInfo, UltraGridRow> dToRow = new Dictionary<DocInfo, UltraGridRow>();
				List<DocInfo> selItemL = new List<DocInfo>();
				// The first pass resolves selected rows to DocInfo before any row is deleted,
				// because deleting rows changes mainGrid.Selected. Rows not in infoLookup are
				// client-record documents and are counted as failures.
				foreach (UltraGridRow row in mainGrid.Selected.Rows)
				{
					if (infoLookup.ContainsKey(row.Cells["Path"].Text))
					{
						selItemL.Add(infoLookup[row.Cells["Path"].Text]);
						dToRow[infoLookup[row.Cells["Path"].Text]] = row;
					}
					else
					{
						failCount++;
					}
				}

				foreach (DocInfo item in selItemL)
				{
					// Only these types are archived or restored here. Any other type that does
					// appear in infoLookup also counts as a failure.
					if (item.Type == "DOC"
						|| item.Type == "PDF"
						|| item.Type == "XLSX"
						|| item.Type == "LETTER"
						|| item.Type == "CLIENT DOC")
					{
						ok = true;
						item.Archived = archive;
						item.Save(di, true);
						// Removing the entry and the row takes the item out of this tab's view.
						// The other tab shows it after its own load.
						infoLookup.Remove(item.PartialPath);

						// Each row is deleted on its own by making it the only selection. The
						// false argument skips the grid's delete confirmation.
						mainGrid.Selected.Rows.Clear();
						mainGrid.Selected.Rows.Add(dToRow[item]);
						mainGrid.DeleteSelectedRows(false);
					}
					else
					{
						failCount++;
					}
				}
				if (failCount > 0)
				{
					DiagnosticsMediator.Show(failCount.ToString() + " of the document you selected are linked to client records. you will need to go into the Client View to archive/restore these items");
				}
      }
    }

    /// <summary>
    /// Stops any fill, keeps the query text for next time and hides the view. The column layout is
    /// saved only when the application is closing. Returns true when hiding took effect.
    /// </summary>
    public bool CheckBeforeExit(bool closing)
    {
      StopThread();
      SettingsExtender.Instance.Set("CLIENT_DOC_QUERY_STRING", queryEditor.Text, true);
      Visible = false;
      if (closing)
      {
		    GridHelper.GridColumnSave(mainGrid.DisplayLayout.Bands[0], "CLIENT_DOCS");
      }
      return !Visible;
    }

    /// <summary>
    /// Toggles all eight diagnostic columns together. They start hidden in the designer.
    /// </summary>
    public void DisplayDiagnosticChanges(bool showDiagnostices)
    {
      mainGrid.DisplayLayout.Bands[0].Columns["LastUpdate"].Hidden = !showDiagnostices;
      mainGrid.DisplayLayout.Bands[0].Columns["LastEditor"].Hidden = !showDiagnostices;
      mainGrid.DisplayLayout.Bands[0].Columns["CreationDate"].Hidden = !showDiagnostices;
      mainGrid.DisplayLayout.Bands[0].Columns["CreatedBy"].Hidden = !showDiagnostices;
      mainGrid.DisplayLayout.Bands[0].Columns["Path"].Hidden = !showDiagnostices;
      mainGrid.DisplayLayout.Bands[0].Columns["Cached"].Hidden = !showDiagnostices;
      mainGrid.DisplayLayout.Bands[0].Columns["RecordId"].Hidden = !showDiagnostices;
      mainGrid.DisplayLayout.Bands[0].Columns["WorkStationId"].Hidden = !showDiagnostices;
    }

    /// <summary>
    /// Runs the external command configured for toolbar button Doc1, Doc2 or Doc3. Every setting
    /// read here is keyed by the same index suffix, for example DocExtCommand2 for button Doc2.
    /// </summary>
    protected void DoDocExt(int index)
    {
      SettingsExtender se = SettingsExtender.Instance;

      string tmp = se.Get("DocExtSelectRequired" + index, "");
      string compare;
      // When selection is required, exactly one row must be selected. The extension test runs
      // against the uppercased path, so it only matches text that is uppercase as Get returns it.
      if (tmp == "YES" || tmp == "TRUE")
      {
        if (mainGrid.Selected.Rows.Count != 1)
        {
          DiagnosticsMediator.Show("Please select just one document");
          return;
        }

        compare = se.Get("DocExtFileExtension" + index, "");
        if (compare.Length > 0
          && !mainGrid.Selected.Rows[0].Cells["Path"].Text.ToUpper().Contains(compare))
        {
           DiagnosticsMediator.Show("The selected document is not of the correct file type");
           return;
       }
      }

      tmp = se.GetOriginalCase("DocExtFileSelect" + index, "");  // a folder: its own case, as paths are case-sensitive on Linux
      string fileName = "";
      DocExtFileSelect des;
      // An optional folder-picker dialog supplies the value for the f placeholder. Cancelling
      // aborts the command. Without a folder setting, f becomes an empty string.
      if (tmp.Length > 0)
      {
        des = new DocExtFileSelect(tmp);
        if (des.ShowDialog() == DialogResult.OK)
        {
          fileName = des.SelectedPath;
        }
        else
        {
          DiagnosticsMediator.Show("User Cancelled");
          return;
        }
      }

      string commandLine = se.GetOriginalCase("DocExtCommand" + index, "");

      if (commandLine.Length < 1)
      {
        DiagnosticsMediator.Show("There is no command associated with this operation");
        return;
      }

      // Placeholders are the tag code (default "%") followed by one letter. With hour 9, "%h"
      // becomes "9" and "%0h" becomes "09"; "%0h" is not caught by the "%h" replacement because
      // its second character is 0.
      string tagCode = se.Get("DocExtTagCode" + index, "%");
      commandLine = commandLine.Replace(tagCode + "f", fileName);
      // The p placeholder needs a selection. The first selected document is opened via
      // ViewDocument, with .blw swapped for .doc. Its returned path replaces p and P and is kept
      // in lastViewedFile.
      if (commandLine.IndexOf(tagCode + "p") >= 0)
      {
        if (mainGrid.Selected.Rows.Count < 1)
        {
          DiagnosticsMediator.Show("Please select a document");
          return;
        }
        lastViewedFile = DocumentHelper.ViewDocument(DatabaseConnectionInfo.LettersPathSaved + "\\" + mainGrid.Selected.Rows[0].Cells["Path"].Text.Replace(".blw", ".doc"), false);
        commandLine = commandLine.Replace(tagCode + "p", lastViewedFile);
        commandLine = commandLine.Replace(tagCode + "P", lastViewedFile);
      }

      DateTime now = DateTime.Now;
      commandLine = commandLine.Replace(tagCode + "h", now.Hour.ToString());
      commandLine = commandLine.Replace(tagCode + "0h", now.Hour.ToString("D2"));
      commandLine = commandLine.Replace(tagCode + "M", now.Minute.ToString());
      commandLine = commandLine.Replace(tagCode + "0m", now.Minute.ToString("D2"));
      commandLine = commandLine.Replace(tagCode + "s", now.Second.ToString());
      commandLine = commandLine.Replace(tagCode + "0s", now.Second.ToString("D2"));
      commandLine = commandLine.Replace(tagCode + "d", now.Day.ToString());
      commandLine = commandLine.Replace(tagCode + "0d", now.Day.ToString("D2"));
      commandLine = commandLine.Replace(tagCode + "m", now.Month.ToString());
      commandLine = commandLine.Replace(tagCode + "0m", now.Month.ToString("D2"));
      commandLine = commandLine.Replace(tagCode + "y", (now.Year % 100).ToString());
      commandLine = commandLine.Replace(tagCode + "Y", now.Year.ToString());

      try
      {
        string runFile = commandLine;
        string runArgs = "";
        // A command line that is an existing file runs with no arguments. Otherwise it is split:
        // "\"my tool.exe\" -a x" gives file "my tool.exe" and args "-a x", and "tool.exe -a" gives
        // "tool.exe" and "-a". Text with neither quotes nor spaces runs as is.
        if (!File.Exists(commandLine))
        {
          string trimmed = commandLine.Trim();
          int splitAt;
          if (trimmed.StartsWith("\"") && (splitAt = trimmed.IndexOf('"', 1)) > 0)
          {
            runFile = trimmed.Substring(1, splitAt - 1);
            runArgs = trimmed.Substring(splitAt + 1).Trim();
          }
          else if ((splitAt = trimmed.IndexOf(' ')) > 0)
          {
            runFile = trimmed.Substring(0, splitAt);
            runArgs = trimmed.Substring(splitAt + 1).Trim();
          }
        }
        Process.Start(runFile, runArgs);
      }
      catch (Exception e)
      {
        DiagnosticsMediator.Show("Unable to run command: " + e.Message, "VelvoVan");
      }
    }

    /// <summary>
    /// Exports the selected files into the Clipboard folder and wraps their paths as a FileDrop
    /// DataObject. Returns null when nothing is selected or the export returns null.
    /// mainGrid_SelectionDrag uses the object for drag and drop without touching the clipboard.
    /// </summary>
    protected DataObject DoCopy(bool toClipboard)
    {
      DataObject d = null;
      DiagnosticsMediator.Instance.SetDiagnosticsMessage("Documents ... Copy started");
      if (mainGrid.Selected.Rows.Count < 1)
      {
				DiagnosticsMediator.Show("Please select some documents to copy");
			}
      else
      {
				List<string> tmpExportL = DoExport(true);

				if (tmpExportL != null)
				{
					d = new DataObject(DataFormats.FileDrop, tmpExportL.ToArray());
					if (toClipboard)
					{
						Clipboard.SetDataObject(d,true);
					}
				}
			}
			DiagnosticsMediator.Instance.SetDiagnosticsMessage("Documents ... Copy completed");
			return d;
		}

		/// <summary>
		/// Copies each selected row's file into a folder and returns the paths it wrote. In
		/// clipboard mode the folder is DataPath\Clipboard and is always emptied without asking.
		/// Otherwise the user picks the folder and purge option, and both are saved for next time.
		/// </summary>
		protected List<string> DoExport(bool clipBoard)
		{
			List<string> exportedL = new List<string>();
			bool ok = true;
      string path = DatabaseConnectionInfo.DataPath + @"\Export";
			bool purgeSelected = false;

			ExportPath pdlg;

			if (clipBoard)
			{
				path = DatabaseConnectionInfo.DataPath + @"\Clipboard";
				purgeSelected = true;
			}
			else
			{
				try
				{
					path = SettingsSaver.Load<string>("ClientDocs_ExportPath");
					purgeSelected = SettingsSaver.Load<bool>("ClientDocs_PurgeExportPath");
				}
				catch (Exception e)
				{
					DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed to load document export settings" + e.Message);
				}

				pdlg = new ExportPath(path, purgeSelected);
				if (pdlg.ShowDialog() == DialogResult.OK)
				{
					path = pdlg.Path;
					purgeSelected = pdlg.PurgeSelected;
					SettingsSaver.Save("ClientDocs_ExportPath", path);
					SettingsSaver.Save("ClientDocs_PurgeExportPath", purgeSelected);
					path = pdlg.Path;
				}
				else
				{
					// A cancelled dialog skips all work, so the method returns an empty list, not
					// null.
					ok = false;
				}
			}

			if (ok)
			{
				try
				{
					if (!Directory.Exists(path))
					{
						Directory.CreateDirectory(path);
					}
				}
				catch (Exception e)
				{
					// A failure to create the folder is only reported. The copy below still runs
					// and reports its own failure.
					DiagnosticsMediator.Show("Unable to create export folder: " + e.Message);
				}
			
				try
				{
					if (purgeSelected)
					{
						List<string> deleteFileL = new List<string>();

						DirectoryInfo di = new DirectoryInfo(path);
						foreach (FileInfo fi in di.GetFiles())
						{
							deleteFileL.Add(fi.FullName);
						}

						// The count confirmation is shown only in normal export mode, and only
						// when there are files to remove. Answering No returns null before
						// anything is deleted.
						if (deleteFileL.Count > 0 && !clipBoard)
						{
							if (DiagnosticsMediator.Show(deleteFileL.Count.ToString() + " will be deleted. Are you sure?", "Purge old files", MessageBoxButtons.YesNo) != DialogResult.Yes)
							{
								DiagnosticsMediator.Show("User cancelled");
								return null;
							}		
						}

						foreach (string deleteFile in deleteFileL)
						{
							File.Delete(deleteFile);
						}
					}

					int cnt = 0;
					string sourceFile = "";
					string fName = "";
					string targetFile = "";
					int version = 0;
					string ext = "";
					int iPoint;

					foreach (UltraGridRow row in mainGrid.Selected.Rows)
					{
						// PartialPath is appended straight onto LettersPathSaved. The .blw letter
						// format is exported as its .doc companion.
						sourceFile = ValreRo.DatabaseConnectionInfo.LettersPathSaved + row.Cells["Path"].Value.ToString();
						fName = row.Cells["Name"].Value.ToString();
						sourceFile = sourceFile.Replace(".blw", ".doc");
                        iPoint = sourceFile.LastIndexOf(".");
                        // The extension is the text after the last dot. A path with no dot, or
                        // ending in a dot, gets "txt".
                        if (iPoint >= 0 && iPoint < sourceFile.Length - 1)
                        {
                            ext = sourceFile.Substring(iPoint + 1);
                        }
                        else
                        {
                            ext = "txt";
                        }
						fName = Extra.CheckFileName(fName);
						version = 0;
						// Avoids overwriting earlier exports. For name "Report" and extension doc,
						// the first free of Report.doc, Report_V1.doc, Report_V2.doc and so on is
						// used.
						while (true)
						{
							targetFile = path + @"\" + fName + (version == 0 ? "" : ("_V" + version.ToString())) + "." + ext;
							if (!File.Exists(targetFile))
							{
								break;
							}
							version++;
						}

						File.Copy(sourceFile, targetFile);
						exportedL.Add(targetFile);
						cnt++;
					}
					if (!clipBoard)
					{
						DiagnosticsMediator.Show(cnt.ToString() + " files exported");
					}
				}
				catch (Exception e)
				{
					// The first failing copy ends the loop. Files already copied stay in exportedL
					// and are still returned.
					DiagnosticsMediator.Show("Unable to export files: " + e.Message);
				}
			}
			return exportedL;
		}

    /// <summary>
    /// Pastes file paths that another program, or DoCopy, placed on the clipboard as a FileDrop.
    /// </summary>
    protected void DoPaste()
    {
      if (!DatabaseConnectionInfo.ReadOnlyLicense)
      {
        IDataObject d = Clipboard.GetDataObject();
        if (d.GetDataPresent(DataFormats.FileDrop))
        {
		      string[] f = (string[])d.GetData(DataFormats.FileDrop);

          RunPaste(f);
        }
        else
        {
          DiagnosticsMediator.Show("There are no files on the clipboard to paste");
        }
      }
      else
      {
        DiagnosticsMediator.Show("This option is not available in read only mode");
      }
    }

    /// <summary>
    /// A null list means the Add Document button: the naming dialog is seeded with lastViewedFile
    /// instead of given files. Each named item is added as a DOCS document, with its 1-based
    /// position and the total count passed along.
    /// </summary>
    protected void RunPaste(string[] files)
    {
	    IEnumerable<DocNameItem> docNameL = null;

      if (files == null)
      {
        docNameL = DocumentName.Run(lastViewedFile, null);
      }
      else
      {
        docNameL = DocumentName.Run("", files);
      }
			if (docNameL.Count() > 0)
			{
				int i = 1;
				foreach (DocNameItem dni in docNameL)
				{
          ClientDocsInterface.AddImmediateDoc(di, dni.FileName, "DOCS", true, dni.DocName, dni.Comment, dni.Category, i, docNameL.Count(), false, true, true);
          i++;
				}
			}
			else
			{
				DiagnosticsMediator.Show("There are no documents to to add");
			}
		}

    private delegate void DoRunDocFillAdd(IEnumerable<DocInfo> docL, bool archived);
    /// <summary>
    /// Runs on the fill thread. Client-record documents whose PartialPath is already in infoLookup
    /// are skipped, so a global document wins over a client copy of the same path. These items are
    /// never added to infoLookup.
    /// </summary>
    protected void FillClientDocuments(bool checkMissingFiles)
    {
      bool viewingArchived = mainTabControl.SelectedTab.Key == "Archived";
	    try
	    {
				foreach (DocInfo docInfo in DocInfo.GetClientDocs(di, viewingArchived, checkMissingFiles))
				{
					if (stopEvent.WaitOne(1))
					{
						break;
					}
					if (!infoLookup.ContainsKey(docInfo.PartialPath))
					{
						ClientDocViewQueryItem newI = new ClientDocViewQueryItem();
						newI.Info = docInfo;
						newI.SettingsText = "";
						// Client documents get no "..." rename button. Only CLIENT DOC gets View
						// and only CLIENT LETTER gets Edit, and neither is offered on the Archived
						// tab.
						newI.ViewText = (!viewingArchived && (docInfo.Type == "CLIENT DOC") ? "View" : "");
						newI.EditText = (!viewingArchived && (docInfo.Type == "CLIENT LETTER") ? "Edit" : "");
            RunDocFillAddSingle(newI);
					}
				}
	    }
	    catch (Exception e)
	    {
		    DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to load client docs: " + e.Message);
	    }
    }

    /// <summary>
    /// Runs on the fill thread. Global documents arrive in batches, and each batch is marshalled to
    /// the UI thread as a whole. The stop check runs only between batches.
    /// </summary>
    protected void FillGlobalDocuments(bool checkMissingFiles)
    {
			bool viewingArchived = mainTabControl.SelectedTab.Key == "Archived";
			try
	    {
				foreach (IEnumerable<DocInfo> docL in DocInfo.GetGlobalDocs(di, viewingArchived, checkMissingFiles))
				{
					if (stopEvent.WaitOne(1))
					{
						break;
					}
          RunDocFillAdd(docL, viewingArchived);
				}
	    }
	    catch (Exception e)
	    {
		    DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to load global docs: " + e.Message);
	    }
    }

    protected void AddForm(string name)
    {
      if (!DatabaseConnectionInfo.ReadOnlyLicense)
      {
        string programName;
        string file;
        DocInfo info = null;

        // After a form is added or edited, other rows with the same title but a different path
        // lose their Edit button. This leaves only the latest copy of the form editable.
        if (TalleTo.PdfForms.Run(di, name, out programName, out file, out info))
        {
          foreach (UltraGridRow row in mainGrid.Rows)
          {
            if (row.Cells["Name"].Text == info.Title
                && row.Cells["Path"].Text != info.PartialPath
                && row.Cells["Edit"].Text.Length > 0)
            {
              row.Cells["Edit"].Value = "";
              row.Cells["Edit"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
              row.Cells["Edit"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            }
          }

          ClientDocsInterface.UpdateClientDocsRecord(di);
        }
      }
    }

    /// <summary>
    /// Files a letter from the user's DocView working folder as a global letter. The .blw and .doc
    /// are copied into a folder named after the sanitised letter name, under both LettersPathSaved
    /// and BackupLettersPathSaved. Then the letter is added to the grid.
    /// </summary>
    protected void AddGlobalLetter(string docViewName, bool selectName, string letterName, bool archiveLetter, bool markedToPrint)
    {
      if (!DatabaseConnectionInfo.ReadOnlyLicense)
      {
        string comment = "";
	      string category = "";

        DocInfo info = null;
        // When asked, the naming dialog supplies the title, comment and category. Cancelling files
        // nothing.
        if (selectName)
        {
          DocumentName dn = new DocumentName(letterName, "", "", true, true);
          if (dn.ShowDialog() != DialogResult.OK)
          {
            return;
          }

          letterName = dn.DocName;
          comment = dn.Comment;
		      category = dn.Category;
        }

        try
        {
          string savePath = ValreRo.Extra.CheckFileName(letterName);
          string nPath = DatabaseConnectionInfo.LettersPathSaved + DocInfo.GlobalDocsPartialPath(di.UFN, di.ContractNo, di.UfnDate, "LETTERS");
          nPath = nPath + @"\" + savePath;

          if (!Directory.Exists(nPath))
          {
            Directory.CreateDirectory(nPath);
          }

          string workPath = DatabaseConnectionInfo.UserDataPath + @"\DocView\" + docViewName + ".blw";
		
          string destPath = nPath + @"\" + docViewName + ".blw";
		
          // File.Copy is called without overwrite, so an existing file of the same name throws.
          // The catch reports it, and steps already done stay done.
          File.Copy(workPath, destPath);

          // The DocInfo is built from the copied .blw and then overwritten with the chosen
          // metadata. It is saved before the print action is queued, so the action refers to a
          // stored PartialPath.
          info = DocInfo.Load(di, destPath);
          info.Archived = archiveLetter;
          info.Comment = comment;
		      info.Category = category;
          info.Printed = false;
          info.Title = letterName;
          info.Viewable = false;
          info.Editable = true;
          info.Save(di, true);

          if (markedToPrint)
          {
            string actionType = "[PRINTER]";
            string description = letterName;

            DocPrintInfo dpi = new DocPrintInfo();
            dpi.PartialPath = info.PartialPath;
            dpi.Type = "LETTER";
            dpi.ContractNo = di.ContractNo;
            dpi.UFN = di.UFN;
            ClientActionInterface.AddImmediateAction(actionType, description, dpi.ToXMLString(), "", "");
          }

          workPath = DatabaseConnectionInfo.UserDataPath + @"\DocView\" + docViewName + ".doc";

          destPath = nPath + @"\" + docViewName + ".doc";
		
          File.Copy(workPath, destPath);

          string tmpPath = DatabaseConnectionInfo.BackupLettersPathSaved + DocInfo.GlobalDocsPartialPath(di.UFN, di.ContractNo, di.UfnDate, "LETTERS");
          tmpPath = tmpPath + @"\" + savePath;

          if (!Directory.Exists(tmpPath))
          {
            Directory.CreateDirectory(tmpPath);
          }

          workPath = DatabaseConnectionInfo.UserDataPath + @"\DocView\" + docViewName + ".blw";

          destPath = tmpPath + @"\" + docViewName + ".blw";
		
          File.Copy(workPath, destPath);

          workPath = DatabaseConnectionInfo.UserDataPath + @"\DocView\" + docViewName + ".doc";
		
          destPath = tmpPath + @"\" + docViewName + ".doc";
		
          File.Copy(workPath, destPath);
          ClientDocsInterface.UpdateClientDocsRecord(di);

          List<DocInfo> singleL = new List<DocInfo>();

          singleL.Add(info);

          // Added as non-archived, so the row gets its "..." button and the Edit button (Editable
          // is set just above).
          RunDocFillAdd(singleL, false);

        }
        catch (Exception e)
        {
          DiagnosticsMediator.Show("Unable to add document: " + e.Message);
        }
      }
    }

    /// <summary>
    /// Shows each of the three external-command buttons only when its caption setting is non-empty
    /// and the licence is not read-only. The setting text becomes the button caption. Template
    /// buttons are hidden when the Office Templates folder does not exist.
    /// </summary>
    protected void InitializeExtDoc()
    {
      // isolate for code folding
      {
        string tmp;
        for (int i = 1; i < 4; i++)
        {
          mainToolbarsManager.Tools["Doc" + i].SharedProps.Visible = false;

          tmp = ValreRo.SettingsExtender.Instance.GetOriginalCase("DocExtCaption" + i, "");
          if (!ValreRo.DatabaseConnectionInfo.ReadOnlyLicense && tmp.Length > 0)
          {
            mainToolbarsManager.Tools["Doc" + i].SharedProps.Visible = true;
            mainToolbarsManager.Tools["Doc" + i].SharedProps.Caption = tmp;
          }
        }
      }

      if (!Directory.Exists(DatabaseConnectionInfo.DataPath + @"\Office Templates"))
      {
        mainToolbarsManager.Tools["WordTemplate"].SharedProps.Visible = false;
        mainToolbarsManager.Tools["OutlookTemplate"].SharedProps.Visible = false;
      }
    }

    protected void ParseQuery()
    {
      // Locked because DoAddSourceItem reads searchTerms while filtering.
      lock (lockObj)
      {
	      searchTerms = ValreRo.QueryParser.ParseString(queryEditor.Text);
      }
    }

    /// <summary>
    /// Changes only rows whose Printed value differs from the requested state. Global documents are
    /// updated through their DocInfo and take its LastUpdate. Client-record rows go through
    /// DocPrintInfo with their RecordId and WorkstationId and take the current time.
    /// </summary>
    protected void SetPrintedFlag(bool state)
    {
      if (!DatabaseConnectionInfo.ReadOnlyLicense)
      {
        DateTime dt = BaseTime.Now;
        DocInfo info;
        DocPrintInfo dpi;
        foreach (UltraGridRow row in mainGrid.Selected.Rows)
        {
          if (Convert.ToBoolean(row.Cells["Printed"].Value) != state)
          {
            if (infoLookup.ContainsKey(row.Cells["Path"].Text))
            {
              info = infoLookup[row.Cells["Path"].Text];
              info.Printed = state;
              info.Save(di, true);
              dt = info.LastUpdate;
            }
            else
            {
              dpi = new DocPrintInfo();
              dpi.PartialPath = row.Cells["Path"].Text;
              dpi.Type = row.Cells["Type"].Text;
              dpi.RecordID = Convert.ToInt32(row.Cells["RecordId"].Value);
              dpi.WorkstationID = Convert.ToInt32(row.Cells["WorkstationId"].Value);
              dpi.ContractNo = di.ContractNo;
              dpi.UFN = di.UFN;

              dpi.UpdatePrintedFlag(state, di);
              row.Cells["Printed"].Value = state;

              dt = BaseTime.Now;
            }
            row.Cells["Printed"].Value = state;
            UpdateLastUpdateCell(row, dt);
          }
        }
      }
    }

    /// <summary>
    /// Called when the frame shows this view. It moves the view to the front of its parent's
    /// z-order and fills the parent, then runs any refresh that was deferred while it was hidden.
    /// </summary>
    public void NowVisible()
    {
      if (Dock != DockStyle.Fill || Parent.Controls.GetChildIndex(this) != 0)
      {
        try
        {
          Parent.Controls.SetChildIndex(this, 0);
          Dock = DockStyle.Fill;
        }
        catch (Exception e)
        {
          DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed to set doc view position: " + e.Message);
        }
      }

      if (refreshOnVisible)
      {
        refreshOnVisible = false;
        UpdateDocuments(false);
      }
    }

    /// <summary>
    /// While hidden, the refresh is only deferred. While visible, it reloads only when an immediate
    /// update is forced.
    /// </summary>
    public void UpdateClientDetails(bool forceImmediateUpdate)
    {
      if (!Visible)
      {
        refreshOnVisible = true;
        return;
      }

      if (Visible)
      {
        if (forceImmediateUpdate)
        {
          UpdateDocuments(false);
        }
      }
    }

    public void UpdateClientRecords()
    {
      if (!Visible)
      {
        refreshOnVisible = true;
      }
    }

		/// <summary>
		/// Sets the View/Edit flags for the new document from its type before adding it to the
		/// grid, since these may not be set yet. PDF gets both, DOC gets View only, LETTER gets
		/// Edit only, and other types keep their flags.
		/// </summary>
		public void DocumentAdded(DocInfo dInfo)
		{
			if (Visible)
			{
				List<DocInfo> tmpL = new List<DocInfo>();
				tmpL.Add(dInfo);

				switch (dInfo.Type.ToUpper())
				{
					case "PDF":
						{
							dInfo.Editable = true;
							dInfo.Viewable = true;
							break;
						}
					case "DOC":
						{
							dInfo.Editable = false;
							dInfo.Viewable = true;
							break;
						}
					case "LETTER":
						{
							dInfo.Editable = true;
							dInfo.Viewable = false;
							break;
						}
					default:
						{
							break;
						}
				}
	
				RunDocFillAdd(tmpL, false);
			}
			else
			{
				refreshOnVisible = true;
			}
		}

    public void UpdateClientDocs()
    {
      if (!Visible)
      {
        refreshOnVisible = true;
      }
    }

    protected void UpdateClientRecord(int recordId, int workStationId, bool updatePrinted = false, bool printed = true)
    {
      ClaimsHelper.UpdateClientRecord(recordId, workStationId, updatePrinted, printed);
    }

    /// <summary>
    /// Starts a reload unless one is already running. In that case the running fill continues, and
    /// the grid is neither cleared nor restarted. Toolbar states are recalculated in both cases.
    /// </summary>
    protected void UpdateDocuments(bool forceCheckMissingFile)
    {
      ClientDetailsMediator cdm = ClientDetailsMediator.Instance;
      lock (lockObj)
      {
		    if (!docFillRunning)
		    {
			    Trace.WriteLine("Starting doc fill");

          // Clear query items before we restart
          itemList.Clear();
          documentDataSource.Rows.Clear();
          infoLookup = new Dictionary<string, DocInfo>(StringComparer.OrdinalIgnoreCase);

		      // The key joins UFN and ContractNo, so UFN "A1" with ContractNo "77" gives "A177".
		      // Null parts count as empty, and an empty key is not recorded.
		      string uniqueName = (cdm.UFN == null ? "" : cdm.UFN) + (cdm.ContractNo == null ? "" : cdm.ContractNo);
          if (uniqueName.Length > 0 && !checkedMissingFileClients.Contains(uniqueName))
          {
            checkedMissingFileClients.Add(uniqueName);
          }

          // Create a thread to fill the list box and start it.
			    docFillThread = new Thread(RunDocFill);
			    docFillThread.Start();
			    // Set after Start, but still inside the lock. RunDocFill must take the same lock
			    // before clearing the flag, so the order holds.
			    docFillRunning = true;
		    }
		    else
		    {
			    Trace.WriteLine("Doc fill already running");
		    }
	    }

      // Decide what we can and can't do

		  bool clientOk = true;
		  if (cdm.UFN == null || cdm.ContractNo == null)
		  {
			  clientOk = false;
		  }

		  bool isCurrent = (mainTabControl.SelectedTab.Key == "Current");

		  // Adding needs a client with both UFN and ContractNo, the Current tab and a writable
		  // licence.
		  mainToolbarsManager.Tools["AddLetter"].SharedProps.Enabled = (clientOk && isCurrent && !DatabaseConnectionInfo.ReadOnlyLicense);
      mainToolbarsManager.Tools["AddDocument"].SharedProps.Enabled = (clientOk && isCurrent && !DatabaseConnectionInfo.ReadOnlyLicense);
      mainToolbarsManager.Tools["AddPdfForm"].SharedProps.Enabled = (clientOk && isCurrent && !DatabaseConnectionInfo.ReadOnlyLicense);

		  // The grid was just cleared, so selection-based tools are turned off.
		  // mainGrid_AfterSelectChange turns them back on.
		  mainToolbarsManager.Tools["Archive"].SharedProps.Enabled = false;
		  mainToolbarsManager.Tools["Restore"].SharedProps.Enabled = false;
		  mainToolbarsManager.Tools["Printed"].SharedProps.Enabled = false;
		  mainToolbarsManager.Tools["NotPrinted"].SharedProps.Enabled = false;
      mainToolbarsManager.Tools["MarkToPrint"].SharedProps.Enabled = false;
		  mainToolbarsManager.Tools["ExportFiles"].SharedProps.Enabled = false;
    }

    protected void UpdateLastUpdateCell(UltraGridRow row, DateTime timeStamp)
    {
      row.Cells["LastUpdate"].Value = timeStamp;
      row.Cells["LastEditor"].Value = DiagnosticsMediator.MachineName;
    }

    /// <summary>
    /// Highlights the editor and the Clear button while a query is active, then re-parses the terms
    /// and re-filters the cached items.
    /// </summary>
    protected void StartUpdateQuery()
    {
      bool isActive = (queryEditor.Text.Length > 0);
      queryEditor.Appearance.BackColor = (isActive ? Color.FromArgb(255, 255, 128) : Color.White);
      cancelQueryButton.Appearance.BackColor = (isActive ? Color.FromArgb(128, 255, 128) : Color.FromArgb(255, 255, 128));
	    ParseQuery();
	    UpdateQuery();
    }

    /// <summary>
    /// Rebuilds the visible rows from itemList under the lock. No documents are reloaded.
    /// </summary>
    protected void UpdateQuery()
    {
      lock (lockObj)
      {
        documentDataSource.Rows.Clear();
		    foreach (ClientDocViewQueryItem item in itemList)
		    {
          DoAddSourceItem(item);
		    }
	    }
    }

    private delegate void DoRunDocFillAddSingle(ClientDocViewQueryItem item);
    private delegate void DoRunDocFillComplete();

    /// <summary>
    /// Body of the fill thread. Global documents load first so that FillClientDocuments can skip
    /// client copies already in infoLookup. The completion pass then updates the button cells.
    /// </summary>
    protected void RunDocFill()
    {
      FillGlobalDocuments(checkMissingFiles);
      FillClientDocuments(checkMissingFiles);

	    RunDocFillComplete();

      lock (lockObj)
      {
		    docFillThread = null;
		    docFillRunning = false;
	    }
    }

    /// <summary>
    /// Every loaded item is kept in itemList, whether or not it passes the current query. A later
    /// query change can then show it without a reload.
    /// </summary>
    protected void AddSourceItem(ClientDocViewQueryItem item)
    {
      lock (lockObj)
      {
        itemList.Add(item);
        DoAddSourceItem(item);
      }
    }

    /// <summary>
    /// An item passes when there are no terms, or when any one term occurs, ignoring case, in its
    /// Type, Title, Category or Comment. For example, the terms "tax" and "bill" accept a title
    /// "Tax Return".
    /// </summary>
    protected void DoAddSourceItem(ClientDocViewQueryItem item)
    {
	    bool accept = false;
      if (searchTerms == null || searchTerms.Count == 0)
      {
        accept = true;
      }
      else
      {
        foreach (string searchTerm in searchTerms)
        {
			    if ((item.Info.Type != null && item.Info.Type.IndexOf(searchTerm, StringComparison.InvariantCultureIgnoreCase) >= 0)
				    || (item.Info.Title != null && item.Info.Title.IndexOf(searchTerm, StringComparison.InvariantCultureIgnoreCase) >= 0)
				    || (item.Info.Category != null && item.Info.Category.IndexOf(searchTerm, StringComparison.InvariantCultureIgnoreCase) >= 0)
				    || (item.Info.Comment != null && item.Info.Comment.IndexOf(searchTerm, StringComparison.InvariantCultureIgnoreCase) >= 0))
			    {
				    accept = true;
				    break;
			    }
        }
      }

		  if (accept && documentDataSource != null && documentDataSource.Rows != null)
      {
        // The values must stay in the same order as documentDataSource's 17 columns: TimeStamp,
        // Type, Name, Category, Comment, Rename, View, Edit, Printed, LastUpdate, LastEditor,
        // CreationDate, CreatedBy, Path, RecordId, WorkstationId, Cached.
        documentDataSource.Rows.Add(new object[] { item.Info.FileDate, item.Info.Type, item.Info.Title, 
					                                  item.Info.Category, item.Info.Comment, item.SettingsText, item.ViewText, 
					                                  item.EditText, item.Info.Printed, item.Info.LastUpdate, 
					                                  item.Info.LastEditor, item.Info.CreationDate,
					                                  item.Info.CreatedBy, item.Info.PartialPath,
					                                  item.Info.RecordId, item.Info.WorkStationId, item.Info.Cached });
      }
    }

    protected void RunDocFillAddSingle(ClientDocViewQueryItem item)
    {
      // When called from the fill thread, it re-enters itself on the UI thread through the
      // blocking Invoke. Grid and data source changes then happen only on the UI thread.
      if (mainGrid.InvokeRequired)
      {
        DoRunDocFillAddSingle d = new DoRunDocFillAddSingle(RunDocFillAddSingle);
        Invoke(d, new object[] { item });
      }
      else
      {
        AddSourceItem(item);
      }
    }

    protected void RunDocFillAdd(IEnumerable<DocInfo> docL, bool archived)
    {
      // Same UI-thread marshalling as RunDocFillAddSingle. A batch is added in one Invoke call.
      if (mainGrid.InvokeRequired)
      {
        DoRunDocFillAdd d = new DoRunDocFillAdd(RunDocFillAdd);
        Invoke(d, new object[] { docL, archived });
      }
      else
      {
        foreach (DocInfo docInfo in docL)
        {
          // Keep a lookup of all the added infos, this is so that we can
          // update the view buttons when the info is fully loaded.
          infoLookup[docInfo.PartialPath] = docInfo;
          
          ClientDocViewQueryItem newI = new ClientDocViewQueryItem();
          newI.Info = docInfo;
          // Global documents get the "..." rename button and, when their flags allow it, View and
          // Edit. Archived rows get no buttons at all.
          newI.SettingsText = (!archived ? "..." : "");
          newI.ViewText = (!archived && docInfo.Viewable ? "View" : "");
          newI.EditText = (!archived && docInfo.Editable ? "Edit" : "");

          AddSourceItem(newI);
        }
      }
    }

    /// <summary>
    /// After loading, it re-derives the View and Edit cells from each global document's current
    /// flags. Edit is also withheld under a read-only licence. It only walks rows now in the grid,
    /// so rows hidden by the query keep the captions they were added with.
    /// </summary>
    protected void RunDocFillComplete()
    {
      if (mainGrid.InvokeRequired)
      {
        DoRunDocFillComplete d = new DoRunDocFillComplete(RunDocFillComplete);
        Invoke(d);
      }
      else
      {
        bool viewingArchived = mainTabControl.SelectedTab.Key == "Archived";

        DocInfo info;
        foreach (UltraGridRow row in mainGrid.Rows)
        {
          if (infoLookup.ContainsKey(row.Cells["Path"].Text))
          {
            info = infoLookup[row.Cells["Path"].Text];
            row.Cells["View"].Value = (!viewingArchived && info.Viewable ? "View" : "");
            row.Cells["Edit"].Value = (!viewingArchived && info.Editable && !DatabaseConnectionInfo.ReadOnlyLicense ? "Edit" : "");
            row.Cells["View"].Style = (!viewingArchived && info.Viewable ? Infragistics.Win.UltraWinGrid.ColumnStyle.Button : Infragistics.Win.UltraWinGrid.ColumnStyle.Edit);
            row.Cells["Edit"].Style = (!viewingArchived && info.Editable && !DatabaseConnectionInfo.ReadOnlyLicense ? Infragistics.Win.UltraWinGrid.ColumnStyle.Button : Infragistics.Win.UltraWinGrid.ColumnStyle.Edit);
            if (row.Cells["View"].Style == Infragistics.Win.UltraWinGrid.ColumnStyle.Edit)
            {
              row.Cells["View"].Activation = Activation.NoEdit;
            }
            if (row.Cells["Edit"].Style == Infragistics.Win.UltraWinGrid.ColumnStyle.Edit)
            {
              row.Cells["Edit"].Activation = Activation.NoEdit;
            }
          }
        }
      }
    }

    /// <summary>
    /// Asks the fill loop to stop and gives it 100 ms. If it is still flagged as running, the
    /// thread is aborted. Finally the event is reset so the next fill does not stop at once.
    /// </summary>
    protected void StopThread()
    {
      lock (lockObj)
      {
        if (docFillRunning)
        {
          stopEvent.Set();
          Thread.Sleep(100);
        }
      }

      lock (lockObj)
      {
        if (docFillRunning && docFillThread != null)
        {
          docFillThread.Abort();
        }
        docFillRunning = false;
      }

      stopEvent.Reset();
    }

		/// <summary>
		/// Assigning the saved query text already fires ValueChanged, which filters an item list
		/// that is still empty. GridColumnLoad restores the saved column layout and returns the
		/// defaults used by Reset Grid.
		/// </summary>
		private void ClientDocsView_Load(object sender, System.EventArgs e)
		{
			queryEditor.Text = ValreRo.SettingsExtender.Instance.Get("CLIENT_DOC_QUERY_STRING", "");
			ParseQuery();

			defaultGrid = ValreRo.GridHelper.GridColumnLoad(mainGrid.DisplayLayout.Bands[0], "CLIENT_DOCS");

			// isolate for code folding
			{
				// Merge, Purge Archived and Fix Purge stay hidden unless the ClientDocsEx setting
				// is "SHOW".
				bool state = (ValreRo.SettingsExtender.Instance.Get("ClientDocsEx", "HIDE") == "SHOW");

				mainToolbarsManager.Ribbon.Tabs["ClientDocs"].Groups["Options"].Tools["Merge"].SharedProps.Visible = state;
				mainToolbarsManager.Ribbon.Tabs["ClientDocs"].Groups["Options"].Tools["PurgeArchived"].SharedProps.Visible = state;
				mainToolbarsManager.Ribbon.Tabs["ClientDocs"].Groups["Options"].Tools["FixPurge"].SharedProps.Visible = state;
			}

			// isolate for code folding
			{
				try
				{
					DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client Docs ... Loading form");

					DiagnosticsMediator.Instance.AddDisplay(this);

					DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client Docs ... Form loaded");
				}
				catch (Exception exp)
				{
					DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client Docs ... Loading form exception [CD102]: " + exp.Message);
				}
			}

			// Registering for client detail, record and document notifications is what later
			// drives UpdateClientDetails, UpdateClientRecords, UpdateClientDocs and DocumentAdded.
			ClientDetailsMediator.Instance.AddConsumer(this);
			ClientRecordsMediator.Instance.AddConsumer(this);
			ClientDocsMediator.Instance.AddConsumer(this);

			InitializeExtDoc();

			initializeComplete = true;
		}

		private void mainTabControl_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			if (initializeComplete)
			{
				// Each tab runs its own load, because the Archived flag is read from the selected
				// tab when loading.
				UpdateDocuments(false);
			}
		}

		private void mainGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
		{
			mainToolbarsManager.Tools["Archive"].SharedProps.Enabled = false;
			mainToolbarsManager.Tools["Restore"].SharedProps.Enabled = false;
			mainToolbarsManager.Tools["Printed"].SharedProps.Enabled = false;
			mainToolbarsManager.Tools["NotPrinted"].SharedProps.Enabled = false;
			mainToolbarsManager.Tools["MarkToPrint"].SharedProps.Enabled = false;
			mainToolbarsManager.Tools["ExportFiles"].SharedProps.Enabled = false;
			// With a writable licence, Restore is offered on the Archived tab, and archive, print
			// and export actions on the Current tab. Under a read-only licence, only Export Files
			// stays available, and only on the Current tab.
			if (mainGrid.Selected.Rows.Count > 0 && !DatabaseConnectionInfo.ReadOnlyLicense)
			{
				if (mainTabControl.SelectedTab.Key == "Archived")
				{
					mainToolbarsManager.Tools["Restore"].SharedProps.Enabled = true;
				}
				else
				{
					mainToolbarsManager.Tools["Archive"].SharedProps.Enabled = true;
					mainToolbarsManager.Tools["MarkToPrint"].SharedProps.Enabled = true;
					mainToolbarsManager.Tools["ExportFiles"].SharedProps.Enabled = true;
					mainToolbarsManager.Tools["Printed"].SharedProps.Enabled = true;
					mainToolbarsManager.Tools["NotPrinted"].SharedProps.Enabled = true;
				}
			}
			else if (mainGrid.Selected.Rows.Count > 0 && mainTabControl.SelectedTab.Key != "Archived")
			{
				mainToolbarsManager.Tools["ExportFiles"].SharedProps.Enabled = true;
			}
		}

		private void mainToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// Dispatches on the tool key set in the designer. Add Letter asks the letter interface
			// for a new letter and files it with AddGlobalLetter, which also queues printing when
			// autoPrint is set.
			switch (e.Tool.Key)
			{
				case "AddDocument":
				{
					if (!DatabaseConnectionInfo.ReadOnlyLicense)
					{
						RunPaste(null);
					}
					break;
				}
				case "AddLetter":
				{
					if (!DatabaseConnectionInfo.ReadOnlyLicense)
					{
						string docViewName = "";
						string letterName = "";

						bool autoPrint;
						if (li.AddLetter(out docViewName, out letterName, out autoPrint))
						{
							AddGlobalLetter(docViewName, true, letterName, false, autoPrint);
						}
					}
					break;
				}
				case "AddPdfForm":
				{
					if (!DatabaseConnectionInfo.ReadOnlyLicense)
					{
						AddForm(null);
					}
					break;
				}

				case "Archive":
				{
					ArchiveRestoreDoc(true);
					break;
				}
				case "Copy":
				{
					DoCopy(true);
					break;
				}
				case "Doc1":
				{
					DoDocExt(1);
					break;
				}
				case "Doc2":
				{
					DoDocExt(2);
					break;
				}
				case "Doc3":
				{
					DoDocExt(3);
					break;
				}
				case "Export":
				{
					try
					{
						using (SaveFileDialog d = new SaveFileDialog())
						{
							d.Title = "Export";
							d.DefaultExt = "xls";
							d.Filter = "xls files (*.xls)|*.xls|All files (*.*)|*.*||";
							d.FileName = "";
							d.InitialDirectory = "";
							// Writes the grid as shown, with its current filter, sort and visible
							// columns, to an Excel file.
							if (d.ShowDialog() != DialogResult.Cancel)
							{
								Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter exporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
								exporter.Export(mainGrid, d.FileName);
							}
						}
					}
					catch (Exception ex)
					{
						DiagnosticsMediator.Show("Unable to select file name: " + ex.Message);
					}
					break;
				}
				case "ExportFiles":
				{
					DoExport(false);
					break;
				}
				case "FixPurge":
				{
					if (!DatabaseConnectionInfo.ReadOnlyLicense)
					{
						PurgeArchived purger = new PurgeArchived(true);
						purger.ShowDialog();
					}
					else
					{
						DiagnosticsMediator.Show("This option is not available in read only mode");
					}
					break;
				}
				case "MarkToPrint":
				{
					if (!DatabaseConnectionInfo.ReadOnlyLicense)
					{
						// Queues one [PRINTER] action per selected row, carrying the row's path,
						// type and record identity, then reports how many were queued.
						int cnt = 0;
						foreach (UltraGridRow row in mainGrid.Selected.Rows)
						{
							cnt++;
							string actionType = "[PRINTER]";
							string description = row.Cells["Name"].Value.ToString();

							DocPrintInfo dpi = new DocPrintInfo();
							dpi.PartialPath = row.Cells["Path"].Value.ToString();
							dpi.Type = row.Cells["Type"].Value.ToString();
							dpi.RecordID = Convert.ToInt32(row.Cells["RecordId"].Value);
							dpi.WorkstationID = Convert.ToInt32(row.Cells["WorkstationId"].Value);
							dpi.ContractNo = di.ContractNo;
							dpi.UFN = di.UFN;
							ClientActionInterface.AddImmediateAction(actionType, description, dpi.ToXMLString(), "", "");
						}

						DiagnosticsMediator.Show(cnt.ToString() + " files marked to print");
					}
					break;
				}
				case "Merge":
				{
					if (!DatabaseConnectionInfo.ReadOnlyLicense)
					{
						DocsMerge dm = new DocsMerge();
						dm.ShowDialog();
					}
					else
					{
						DiagnosticsMediator.Show("This option is not available in read only mode");
					}
					break;
				}
				case "NotPrinted":
				{
					SetPrintedFlag(false);
					break;
				}
				case "Paste":
				{
					DoPaste();
					break;
				}
				case "Printed":
				{
					SetPrintedFlag(true);
					break;
				}
				case "PrintGrid":
				{
					mainGrid.PrintPreview(RowPropertyCategories.All);
				break;
				}
				case "PurgeArchived":
				{
					if (!DatabaseConnectionInfo.ReadOnlyLicense)
					{
						PurgeArchived purger = new PurgeArchived(false);
						purger.ShowDialog();
					}
					else
					{
						DiagnosticsMediator.Show("This option is not available in read only mode");
					}
					break;
				}
				case "Refresh":
				{
					UpdateDocuments(false);
					break;
				}
				case "ResetGrid":
				{
					ValreRo.GridHelper.GridResize(mainGrid.DisplayLayout.Bands[0], defaultGrid);
					break;
				}
				case "Restore":
				{
					ArchiveRestoreDoc(false);
					break;
				}
				case "WordTemplate":
				{
					try
					{
						TemplateSelector ts = new TemplateSelector(ValreRo.DatabaseConnectionInfo.DataPath + @"\Office Templates", new string[] { ".DOTX", ".DOT" });
						if (ts.ShowDialog() == DialogResult.OK)
						{
							Process.Start(ts.TemplateFile);
						}
					}
					catch (Exception ex)
					{
						DiagnosticsMediator.Show("Unable to run command: " + ex.Message, "VelvoVan");
					}
					break;
				}
				case "OutlookTemplate":
				{
					try
					{
						TemplateSelector ts = new TemplateSelector(ValreRo.DatabaseConnectionInfo.DataPath + @"\Office Templates", new string[] { ".OFT", ".MSG" });
						if (ts.ShowDialog() == DialogResult.OK)
						{
							Process.Start(ts.TemplateFile);
						}
					}
					catch (Exception ex)
					{
						DiagnosticsMediator.Show("Unable to run command: " + ex.Message, "VelvoVan");
					}
					break;
				}
				default:
				{
					break;
				}
			}
		}

		private void mainGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			try
			{
				// Chooses the action by the clicked cell's caption. The View, Edit and "..."
				// captions set during loading decide which buttons exist.
				switch (e.Cell.Text)
				{
					case "View":
					{
						lastViewedFile = DocumentHelper.ViewDocument(DatabaseConnectionInfo.LettersPathSaved + "\\" + e.Cell.Row.Cells["Path"].Text, true);
						return;
					}
					case "Edit":
					{
						if (!DatabaseConnectionInfo.ReadOnlyLicense)
						{
							if (e.Cell.Row.Cells["Type"].Text == "LETTER")
							{
								string docViewName;
								bool autoPrint;
								// Global letters open as their stored file. After editing, the
								// result is filed as a new global letter with the naming dialog.
								lastViewedFile = DocumentHelper.ViewDocument(DatabaseConnectionInfo.LettersPathSaved + "\\" + e.Cell.Row.Cells["Path"].Text, false);
								if (li.EditLetter(lastViewedFile, out docViewName, out autoPrint))
								{
									AddGlobalLetter(docViewName, true, "", false, autoPrint);
								}
							}
							else if (e.Cell.Row.Cells["Type"].Text == "PDF" || e.Cell.Row.Cells["Type"].Text == "XLSX")
							{
								AddForm(e.Cell.Row.Cells["Name"].Text);
							}
							else if (e.Cell.Row.Cells["Type"].Text == "CLIENT LETTER")
							{
								// Client letters are opened from their stored file. The .doc
								// companion is copied next to the opened copy, so the letter
								// interface can use both.
								string origPath = DatabaseConnectionInfo.LettersPathSaved + e.Cell.Row.Cells["Path"].Text;
								int recordId = Convert.ToInt32(e.Cell.Row.Cells["RecordId"].Value);
								int workStationId = Convert.ToInt32(e.Cell.Row.Cells["WorkstationId"].Value);
								lastViewedFile = DocumentHelper.ViewDocument(origPath, false);
								try
								{
									File.Copy(origPath.Replace(".blw", ".doc"), lastViewedFile.Replace(".blw", ".doc"), true);
								}
								catch (Exception ex)
								{
									Trace.WriteLine("Unable to copy doc version of letter: " + ex.Message);
								}
								// Takes the opened file's name without its four-character
								// extension, so "...\Letter12.blw" gives "Letter12".
								string tmpDocView = lastViewedFile.Substring(lastViewedFile.LastIndexOf("\\") + 1);
								tmpDocView = tmpDocView.Substring(0, tmpDocView.Length - 4);
								string docViewName;
								bool autoPrint;
								if (li.EditLetter(lastViewedFile, out docViewName, out autoPrint))
								{
									if (autoPrint)
									{
										string actionType = "[PRINTER]";
										string description = e.Cell.Row.Cells["Name"].Value.ToString();

										DocPrintInfo dpi = new DocPrintInfo();
										dpi.PartialPath = e.Cell.Row.Cells["Path"].Value.ToString();
										dpi.Type = e.Cell.Row.Cells["Type"].Value.ToString();
										dpi.RecordID = Convert.ToInt32(e.Cell.Row.Cells["RecordId"].Value);
										dpi.WorkstationID = Convert.ToInt32(e.Cell.Row.Cells["WorkstationId"].Value);
										dpi.ContractNo = di.ContractNo;
										dpi.UFN = di.UFN;
										ClientActionInterface.AddImmediateAction(actionType, description, dpi.ToXMLString(), "", "");
									}
									// Title of the archived global copy: the comment cut to 25
									// characters, or the name, also capped at 25, when the comment
									// is empty.
									string commentText = e.Cell.Row.Cells["Comment"].Text;
									if (commentText.Length > 25)
									{
										commentText = commentText.Substring(0, 25);
									}
									else if (commentText.Length < 1)
									{
										commentText = e.Cell.Row.Cells["Name"].Text;
										if (commentText.Length > 25)
										{
											commentText = commentText.Substring(0, 25);
										}
									}

									AddGlobalLetter(tmpDocView, false, commentText, true, false);

									// The edited .blw and .doc from the DocView folder overwrite
									// the client's stored files. The client record is then
									// updated.
									string docViewPath = DatabaseConnectionInfo.UserDataPath + @"\DocView\" + docViewName + ".blw";
									File.Copy(docViewPath, origPath, true);
									File.Copy(docViewPath.Replace(".blw", ".doc"), origPath.Replace(".blw", ".doc"), true);

									UpdateClientRecord(recordId, workStationId);
								}
							}
						}
						return;
					}
					case "...":
					{
						if (!DatabaseConnectionInfo.ReadOnlyLicense)
						{
							bool enableName = true;
							// PDF and XLSX names cannot be changed in the dialog. Comment and
							// category still can.
							if (e.Cell.Row.Cells["Type"].Text == "PDF" || e.Cell.Row.Cells["Type"].Text == "XLSX")
							{
								enableName = false;
							}
							DocumentName dn = new DocumentName(e.Cell.Row.Cells["Name"].Text, e.Cell.Row.Cells["Comment"].Text, e.Cell.Row.Cells["Category"].Text, enableName, true);
							if (dn.ShowDialog() == DialogResult.OK)
							{
								bool hasChanged = false;

								// Only global documents get the "..." button, and only they are in
								// infoLookup. A missing key would end in the catch below.
								DocInfo info = infoLookup[e.Cell.Row.Cells["Path"].Text];
								if (e.Cell.Row.Cells["Name"].Text != dn.DocName)
								{
									e.Cell.Row.Cells["Name"].Value = dn.DocName;
									info.Title = dn.DocName;
									hasChanged = true;
								}

								if (e.Cell.Row.Cells["Comment"].Text != dn.Comment)
								{
									e.Cell.Row.Cells["Comment"].Value = dn.Comment;
									info.Comment = dn.Comment;
									hasChanged = true;
								}

								if (e.Cell.Row.Cells["Category"].Text != dn.Category)
								{
									e.Cell.Row.Cells["Category"].Value = dn.Category;
									info.Category = dn.Category;
									hasChanged = true;
								}

								// Saves, and stamps editor and time, only when at least one field
								// actually changed.
								if (hasChanged)
								{
									info.LastEditor = DiagnosticsMediator.MachineName;
									info.LastUpdate = BaseTime.Now;
									info.Save(di, true);
									UpdateLastUpdateCell(e.Cell.Row, info.LastUpdate);
								}
							}
						}
						break;
					}
				}
			}
			catch (Exception ex)
			{
				DiagnosticsMediator.Show("Unable to deal with button request: " + ex.Message);
			}
		}

		private void mainGrid_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (!DatabaseConnectionInfo.ReadOnlyLicense)
			{
				// Files dropped from outside the application go through the same naming-and-add
				// path as Paste.
				string[] f = (string[])e.Data.GetData(DataFormats.FileDrop);
				RunPaste(f);
			}
			else
			{
				DiagnosticsMediator.Show("This option is not available in read only mode");

			}
		}

		private void mainGrid_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Only file drops are accepted as copies. Other data keeps the default effect and
			// cannot be dropped.
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				e.Effect = DragDropEffects.Copy;
			}
		}

		private void mainGrid_DragLeave(object sender, System.EventArgs e)
		{
		}

		private void mainGrid_SelectionDrag(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Dragging selected rows exports them to the Clipboard folder and starts a FileDrop
			// drag of those copies. The clipboard itself is left untouched.
			if (mainGrid.Selected.Rows.Count > 0)
			{
				DataObject d = DoCopy(false);

				mainGrid.DoDragDrop(d, DragDropEffects.Copy);
			}
			else
			{
				e.Cancel = false;
			}
		}

		private void mainGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
			// Empty captions, or a read-only licence, turn the button cells into plain text.
			// Rename is also blanked, while View and Edit are made non-editable.
			if (e.Row.Cells["Rename"].Text.Length < 1 || DatabaseConnectionInfo.ReadOnlyLicense)
			{
				e.Row.Cells["Rename"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
				e.Row.Cells["Rename"].Value = "";
			}

			if (e.Row.Cells["View"].Text.Length < 1)
			{
				e.Row.Cells["View"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
				e.Row.Cells["View"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			}

			if (e.Row.Cells["Edit"].Text.Length < 1 || DatabaseConnectionInfo.ReadOnlyLicense)
			{
				e.Row.Cells["Edit"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
				e.Row.Cells["Edit"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			}

			// Re-applies the current sort as each row arrives, so rows stay in order while the
			// fill is still adding them.
			mainGrid.DisplayLayout.Bands[0].SortedColumns.RefreshSort(false);
		}


    private void queryEditor_ValueChanged(object sender, System.EventArgs e)
    {
	    // Re-filters on every change of the query text. Clearing it through the button below also
	    // lands here and shows all cached items.
	    StartUpdateQuery();
    }

    private void cancelQueryButton_Click(object sender, System.EventArgs e)
    {
	    queryEditor.Text = "";
    }

    private void refreshButton_Click(object sender, System.EventArgs e)
    {
	   // Re-applies the query to the items already loaded. The Refresh ribbon tool is the one that
	   // reloads documents.
	   StartUpdateQuery();
    }
  }
}
