/*
 * Shows a record's documents in a current list and an archived list, and lets the user view, add,
 * archive and restore them while editing each document's description, category and printed flag.
 * On load, files in the backup folder that are missing from the main folder are copied across, and
 * each document's info decides which list it joins. Selecting an item first saves pending edits to
 * the previous selection through WriteInfoFile, then loads the new DocInfo into the editors.
 * Edited becomes true whenever files are copied, added or info is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using LorsaTia;
using System.IO;
using MelveTra;
using ValbeRia;
using System.Diagnostics;
using ValreRo;
using TeldaLin;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System.Linq;

namespace LorsaTia
{
    public partial class DocumentList : Form
    {
        protected int recordId;
        protected int workstationId;
        protected string extension;
        protected string mainPath = "";
        protected string backupPath = "";
        /// <summary>
        /// File name of the item last selected in either list, or empty when nothing is selected;
        /// LoadDocument, archive and restore all act on it.
        /// </summary>
        protected string lastSelection = "";
        /// <summary>
        /// Path returned by the last view, handed to DocumentName.Run when adding; every
        /// LoadDocNames call clears it.
        /// </summary>
        protected string lastViewedFile = "";
        protected IDataInterface di;
        public bool Edited { get; internal set; }
        /// <summary>
        /// True while the handlers fill the editors from a DocInfo, so fileInfoEditor_ValueChanged
        /// does not treat that as a user edit.
        /// </summary>
        protected bool inFileInfoLoad;
        protected List<string> favCategories = new List<string>();
        /// <summary>
        /// Info of the selected document, or null; WriteInfoFile compares the editors against it
        /// and saves it.
        /// </summary>
        DocInfo selectedInfo;

        /// <summary>
        /// The record id, workstation id and extension are passed to LetterSave to locate the
        /// document folders.
        /// </summary>
        public DocumentList(IDataInterface di, int recordId, int workstationId, string extension)
        {
            this.recordId = recordId;
            this.workstationId = workstationId;
            this.extension = extension;
            this.di = di;
            this.Edited = false;
            InitializeComponent();
        }

        /// <summary>
        /// Any action other than "Add" removes the favourite; an empty text only shows a message
        /// and leaves the store unchanged.
        /// </summary>
        protected void DoAddRemove(String type, String action, String favorite)
        {
            if (favorite.Length > 0)
            {
                if (action == "Add")
                    Favorites.Instance.AddFavorite(type, favorite);
                else
                    Favorites.Instance.RemoveFavorite(type, favorite);
            }
            else
                DiagnosticsMediator.Show("There is not text item to " + action.ToLower());

        }

        /// <summary>
        /// Rebuilds both lists from the main folder. With withBackups set, each backup file absent
        /// from the main listing is copied in and appended to mainRaw so it is listed too.
        /// </summary>
        protected void LoadDocNames(bool withBackups)
        {
            lastViewedFile = "";
            fileList.Items.Clear();
            archivedList.Items.Clear();

            List<string> mainRaw;
            mainPath = LetterSave.GetDocumentPath(recordId, workstationId, extension, false, out mainRaw);
            List<string> backupRaw;
            if (withBackups)
            {
                backupPath = LetterSave.GetDocumentPath(recordId, workstationId, extension, true, out backupRaw);
                foreach (string file in backupRaw)
                {
                    if (!mainRaw.Contains(file))
                    {
                        try
                        {
                            File.Copy(backupPath + "\\" + file, mainPath + "\\" + file);
                            mainRaw.Add(file);
                            Edited = true;
                        }
                        catch (Exception e)
                        {
                            // A failed copy is only traced, so that file is left out of the lists.
                            Trace.WriteLine("Unable to copy document from backup folder: " + e.Message);
                        }
                    }
                }
            }

            // Sorting after the merge places copied backup files in order with the rest.
            mainRaw.Sort();
            DocInfo info;
            foreach (string file in mainRaw)
            {
                // Names containing ".blaidinfo." or ".ini" anywhere are skipped, so they appear in
                // neither list; each other document's Archived flag picks its list.
                if (!file.Contains(".blaidinfo."))
                {
                    if (!file.Contains(".ini"))
                    {
                        info = DocInfo.Load(di, mainPath + "\\" + file);
                        if (!info.Archived)
                            fileList.Items.Add(file);
                        else
                            archivedList.Items.Add(file);
                    }
                }
            }
        }

        protected void LoadDocument()
        {
            // Opens the selected document from the main folder and keeps the returned path for
            // addButton_Click.
            lastViewedFile = DocumentHelper.ViewDocument(mainPath + "\\" + lastSelection, true);
        }

        protected void SetupFavoriteCombo(UltraCombo combo, List<string> data)
        {
            combo.DataSource = data;
            // Assumes the bound list yields a first band with at least one column.
            combo.DisplayLayout.Bands[0].Columns[0].Width = 300;
            combo.DisplayLayout.Bands[0].Columns[0].Header.Caption = "Favourites";
        }

        protected void WriteInfoFile(bool forceWrite = false)
        {
            // Does nothing when no document is selected.
            if (selectedInfo != null)
            {
                // Save the description, category and printed flag when they changed or a write is forced.
                if (forceWrite || selectedInfo.Comment != fileInfoEditor.Text
                    || selectedInfo.Printed != printedCheck.Checked || selectedInfo.Category != categoryCombo.Text)
                {
                    selectedInfo.Comment = fileInfoEditor.Text;
                    selectedInfo.Printed = printedCheck.Checked;
                    selectedInfo.Category = categoryCombo.Text;
                    selectedInfo.Save(di, true);
                    this.Edited = true;
                }
            }
        }

        #region Event Handlers

        private void DocumentList_Load(object sender, EventArgs e)
        {
            // Get any required files from the backup folder.
            LoadDocNames(true);

            // Setup the variable combos.
            favCategories = new List<string>(Favorites.Instance["DocCategories", false]);

            SetupFavoriteCombo(categoryCombo, favCategories);
            // Clears the combo after binding so no favourite looks chosen before a document is
            // selected.
            categoryCombo.Value = null;
        }

        private void viewButton_Click(object sender, EventArgs e)
        {
            LoadDocument();
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            // Each returned item is saved separately, so one failure shows a message while the
            // others are still saved.
            IEnumerable<DocNameItem> results = DocumentName.Run(lastViewedFile);
            if (results.Count() > 0)
            {
                foreach (DocNameItem item in results)
                {
                    try
                    {
                        LetterSave.SaveDocument(di, recordId, workstationId, item.FileName, item.DocName,
                            item.Category, item.Comment);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Unable to add document: " + ex.Message);
                    }
                }
                // One reload after all saves lists the new files and also resets lastViewedFile.
                LoadDocNames(false);
                Edited = true;
            }

        }

        /// <summary>
        /// Restores only the description; category and printed flag keep their edited values.
        /// </summary>
        private void rollbackButton_Click(object sender, EventArgs e)
        {
            // Put back the original comment.
            if (selectedInfo != null)
            {
                fileInfoEditor.Text = selectedInfo.Comment;
            }
            else
            {
                fileInfoEditor.Text = "";
            }
            rollbackButton.Enabled = false;
        }

        private void exitButton_Click(object sender, EventArgs e)
        {
            // Saves pending edits to the selected document before closing with OK.
            WriteInfoFile();
            this.DialogResult = DialogResult.OK;
        }

        private void fileList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // selectedInfo still refers to the previous selection here, so its edits are written
            // before it is replaced.
            WriteInfoFile();

            if (fileList.SelectedIndex >= 0)
            {
                lastSelection = fileList.SelectedItem.ToString();
                viewButton.Enabled = true;
                archiveButton.Enabled = true;
                rollbackButton.Enabled = false;
                fileInfoEditor.Enabled = true;
                categoryCombo.Enabled = true;
                printedCheck.Enabled = true;
                selectedInfo = DocInfo.Load(di, mainPath + "\\" + fileList.SelectedItem.ToString());
                // Suppresses the rollback button while the fields are filled from the loaded info.
                inFileInfoLoad = true;
                fileInfoEditor.Text = selectedInfo.Comment;
                printedCheck.Checked = selectedInfo.Printed;
                categoryCombo.Text = selectedInfo.Category;
                inFileInfoLoad = false;
            }
            else
            {
                // With no selection the state is cleared and the editors are disabled, so
                // WriteInfoFile has nothing to save.
                selectedInfo = null;
                lastSelection = "";
                rollbackButton.Enabled = false;
                viewButton.Enabled = false;
                archiveButton.Enabled = false;
                fileInfoEditor.Enabled = false;
                categoryCombo.Enabled = false;
                printedCheck.Enabled = false;
                inFileInfoLoad = true;
                fileInfoEditor.Text = "";
                printedCheck.Checked = false;
                categoryCombo.Text = "";
                inFileInfoLoad = false;
            }
        }

        private void fileList_DoubleClick(object sender, EventArgs e)
        {
            LoadDocument();
        }

        private void fileInfoEditor_ValueChanged(object sender, EventArgs e)
        {
            if (!inFileInfoLoad)
                rollbackButton.Enabled = true;
        }

        private void mainTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing a list that had a selection fires its handler, which saves pending edits
            // and empties the editors before the other tab is used.
            fileList.SelectedIndex = -1;
            archivedList.SelectedIndex = -1;
        }

        private void restoreButton_Click(object sender, EventArgs e)
        {
            // lastSelection and selectedInfo here come from archiveList_SelectedIndexChanged.
            if (archivedList.SelectedIndex >= 0)
            {
                string selection = lastSelection;
                selectedInfo.Archived = false;
                // The forced write saves the Archived change even when no other field changed; the
                // name then moves between lists without a reload.
                WriteInfoFile(true);
                archivedList.Items.Remove(selection);
                fileList.Items.Add(selection);
            }
            else
                MessageBox.Show("Please select an item to restore");
        }

        private void categoryCombo_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // e.Button.Key is "Add" or "Remove", the keys given to the combo's left buttons; the
            // typed category is the favourite added or removed.
            DoAddRemove("DocCategories", e.Button.Key, categoryCombo.Text);
            // Reads the favourites again after the change and rebinds the combo so its list shows
            // it.
            favCategories = new List<string>(Favorites.Instance["DocCategories", true]);
            SetupFavoriteCombo(categoryCombo, favCategories);

        }

        private void archiveButton_Click(object sender, EventArgs e)
        {
            // Relies on fileList_SelectedIndexChanged having set lastSelection and selectedInfo
            // for the same item.
            if (fileList.SelectedIndex >= 0)
            {
                string selection = lastSelection;
                selectedInfo.Archived = true;
                // The forced write saves the Archived flag even when no other field changed; the
                // item then moves to the archived list without reloading the folder.
                WriteInfoFile(true);
                fileList.Items.Remove(selection);
                archivedList.Items.Add(selection);
            }
            else
                MessageBox.Show("Please select an item to archive");
        }

        /// <summary>
        /// Mirrors fileList_SelectedIndexChanged for the archived list, enabling restore instead of
        /// view and archive.
        /// </summary>
        private void archiveList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes edits to the previously selected document before selectedInfo is replaced.
            WriteInfoFile();

            if (archivedList.SelectedIndex >= 0)
            {
                lastSelection = archivedList.SelectedItem.ToString();
                restoreButton.Enabled = true;
                rollbackButton.Enabled = false;
                fileInfoEditor.Enabled = true;
                categoryCombo.Enabled = true;
                printedCheck.Enabled = true;
                selectedInfo = DocInfo.Load(di, mainPath + "\\" + archivedList.SelectedItem.ToString());
                inFileInfoLoad = true;
                fileInfoEditor.Text = selectedInfo.Comment;
                printedCheck.Checked = selectedInfo.Printed;
                categoryCombo.Text = selectedInfo.Category;
                inFileInfoLoad = false;
            }
            else
            {
                selectedInfo = null;
                lastSelection = "";
                rollbackButton.Enabled = false;
                restoreButton.Enabled = false;
                fileInfoEditor.Enabled = false;
                categoryCombo.Enabled = false;
                printedCheck.Enabled = false;
                inFileInfoLoad = true;
                fileInfoEditor.Text = "";
                printedCheck.Checked = false;
                categoryCombo.Text = "";
                inFileInfoLoad = false;
            }
        }

        #endregion

    }
}
