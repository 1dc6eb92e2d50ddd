/*
 * Edits a list of key/value pairs in a grid dialog that runs in one of two modes. Built without an
 * id, it edits the shared template held in a PersonInfoPopulateItem and saves it through that
 * item. Built with a person id, it shows the template keys merged with that person's stored rows,
 * read from a SQL or an Access table depending on DatabaseConnectionInfo.SqlDb. The Load event
 * runs LoadData, which fills kvpSource from the template before FillGrid merges database rows onto
 * it, so that order matters. OK runs SaveData, which in person mode re-reads the table, lets
 * FillRows copy grid values into it and writes it back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using TorviRen;
using ValreRo;
using TeldaLin;
using TorviRen.PersonInfoPopulateSetTableAdapters;
using Infragistics.Win.UltraWinGrid;

namespace BrabeVex
{
    public class PersonInfoPopulate : Form
    {
        /// <summary>
        /// True only when built by the parameterless constructor; it selects template mode in
        /// LoadData and SaveData.
        /// </summary>
        private bool createTemplate = false;
        /// <summary>
        /// Set by the grid event handlers once initComplete is true; Cancel asks for confirmation
        /// only when it is set, and a template-mode save asks when it is not.
        /// </summary>
        protected bool edited = false;
        /// <summary>
        /// Stays false while LoadData fills the grid, so rows and cells written by the loading code
        /// do not mark the form as edited.
        /// </summary>
        protected bool initComplete = false;

        /// <summary>
        /// Empty Guid in template mode; in person mode it filters the table fill and becomes
        /// PersonId of rows inserted by FillRows.
        /// </summary>
        protected Guid personId = new Guid();
        /// <summary>
        /// Reused for both load and save; ClearBeforeFill empties the table before each fill, so a
        /// save never sees stale rows.
        /// </summary>
        protected PersonInfoPopulateSet set = new PersonInfoPopulateSet();
        /// <summary>
        /// Holds the template items and a history list; LoadData appends to history and
        /// template-mode SaveData replaces items and calls Save.
        /// </summary>
        protected PersonInfoPopulateItem data = new PersonInfoPopulateItem();

        public PersonInfoPopulate()
        {
            this.createTemplate = true;
            InitializeComponent();
        }


        public PersonInfoPopulate(Guid personId)
        {
            this.personId = personId;
            InitializeComponent();
        }

        /// <summary>
        /// Adds one FromTemplate row per template item; it must run before FillGrid, which matches
        /// database keys against these rows.
        /// </summary>
        protected void FillFromTemplate()
        {
            foreach (KvpItem i in this.data.items)
                this.kvpSource.Rows.Add(i.key, i.value, (int)PersonInfoState.FromTemplate);
        }

        /// <summary>
        /// Merges the person's stored rows onto the template rows already in kvpSource, then styles
        /// every grid row by its state. Example: template keys Height and Eye plus stored rows
        /// height=180 (not archived) and Shoe=9 (archived) give Height showing 180 and still
        /// FromTemplate, Eye unchanged, and a hidden grey AdditionalArchived Shoe row.
        /// </summary>
        protected void FillGrid(System.Data.DataRowCollection rows)
        {
            // Keys compare ignoring case, and Add throws ArgumentException if two source rows
            // share a key that way.
            Dictionary<string, Infragistics.Win.UltraWinDataSource.UltraDataRow> templateKeys = new Dictionary<string, Infragistics.Win.UltraWinDataSource.UltraDataRow>(StringComparer.OrdinalIgnoreCase);
            string key;

            foreach (Infragistics.Win.UltraWinDataSource.UltraDataRow row in this.kvpSource.Rows)
                templateKeys.Add(row.GetCellValue("Key").ToString(), row);

            foreach (System.Data.DataRow row in rows)
            {
                key = row["PersonInfoKey"].ToString();

                if (templateKeys.ContainsKey(key))
                {   //This is a template so it needs to be updated not added.
                    // The template row keeps its own key spelling; only its value and, when
                    // archived, its state change.
                    templateKeys[key].SetCellValue("Value", row["PersonInfoValue"].ToString());

                    if (Convert.ToBoolean(row["PersonInfoArchived"]))
                        templateKeys[key].SetCellValue("State", (int)PersonInfoState.TemplateArchived);
                }
                else
                {   //If it doens't exist on the template yet need to add it.
                    if (Convert.ToBoolean(row["PersonInfoArchived"]))
                        this.kvpSource.Rows.Add(row["PersonInfoKey"].ToString(), row["PersonInfoValue"].ToString(), (int)PersonInfoState.AdditionalArchived);
                    else
                        this.kvpSource.Rows.Add(row["PersonInfoKey"].ToString(), row["PersonInfoValue"].ToString(), (int)PersonInfoState.Additional);
                }
            }

            PersonInfoState state;
            // Walks the grid rows rather than the source because colour, activation and hiding are
            // grid-side settings.
            foreach (UltraGridRow row in this.kvpGrid.Rows)
            {
                state = (PersonInfoState)Convert.ToInt32(row.Cells["State"].Value);
                // Keys of loaded rows become read-only; rows the user adds afterwards keep an
                // editable key.
                row.Cells["Key"].Activation = Activation.ActivateOnly;

                switch (state)
                {
                    case PersonInfoState.FromTemplate:
                        row.Appearance.BackColor = System.Drawing.Color.FromArgb(204, 255, 204);
                        break;
                    
                    case PersonInfoState.Additional:
                        row.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 204);
                        break;

                    case PersonInfoState.TemplateArchived:
                        row.Appearance.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
                        row.Activation = Activation.ActivateOnly;
                        break;

                    // These rows are hidden but stay in kvpSource, so SaveData still checks and
                    // writes them.
                    case PersonInfoState.AdditionalArchived:
                        row.Appearance.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
                        row.Activation = Activation.ActivateOnly;
                        row.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Copies grid values into the person's freshly filled table so the adapter's Update can
        /// write them: changed values are updated in place, grid keys missing from the table are
        /// inserted, and table rows whose key is no longer in the grid are left as they are.
        /// Archived flags are never changed here.
        /// </summary>
        protected void FillRows(System.Data.DataRowCollection rows)
        {
            Dictionary<string, Infragistics.Win.UltraWinDataSource.UltraDataRow> templateKeys = new Dictionary<string, Infragistics.Win.UltraWinDataSource.UltraDataRow>(StringComparer.OrdinalIgnoreCase);
            string key;

            foreach (Infragistics.Win.UltraWinDataSource.UltraDataRow row in this.kvpSource.Rows)
                templateKeys.Add(row.GetCellValue("Key").ToString(), row);

            #region This will check all the items and change the time stamps only if the value is different then the template. Don't we hate delay loading?
            // Each write uses stamp plus timeAdjust seconds and then decrements it, so written
            // rows get distinct times one second apart going back from now; two changed values and
            // one new key get now, now-1s and now-2s.
            int timeAdjust = 0;

            DateTime stamp = BaseTime.Now;
            foreach (System.Data.DataRow row in rows)
            {
                key = row["PersonInfoKey"].ToString();

                if (templateKeys.ContainsKey(key))
                {
                    // Values compare as case-sensitive strings; rows whose value is unchanged keep
                    // their old LastUpdate and editor.
                    if (row["PersonInfoValue"].ToString() != templateKeys[key].GetCellValue("Value").ToString())
                    {
                        row["PersonInfoValue"] = templateKeys[key].GetCellValue("Value").ToString();    //Ok update the value.
                        row["PersonInfoLastUpdate"] = stamp.AddSeconds(timeAdjust);
                        row["PersonInfoLastEditor"] = DiagnosticsMediator.MachineName;

                        timeAdjust--;
                    }

                    templateKeys.Remove(key);   //Get rid of the template key. We are only going to add the rows that remain.
                }
            }
            #endregion

            //Ok if we have left over entries then need to add them.
            foreach (Infragistics.Win.UltraWinDataSource.UltraDataRow row in templateKeys.Values)
            {
                rows.Add(
                    this.personId,                                  //PersonId
                    row.GetCellValue("Key").ToString(),             //Key
                    row.GetCellValue("Value").ToString(),           //Value
                    false,                                          //Archived
                    stamp.AddSeconds(timeAdjust), //Created
                    TeldaLin.DiagnosticsMediator.MachineName,   //Who by
                    stamp.AddSeconds(timeAdjust), //Last update - time is important on the insert.
                    TeldaLin.DiagnosticsMediator.MachineName);  //Last Editor

                timeAdjust--;
            }
        }

        /// <summary>
        /// Runs once from the Load event. In template mode it only shows the template rows; in
        /// person mode it also reads the person's rows through the adapter for the configured
        /// database and merges them with FillGrid.
        /// </summary>
        protected void LoadData()
        {
            try
            {
                FillFromTemplate();

                if (!this.createTemplate)
                {
                    // The warning does not stop loading; the person's own rows still appear, as
                    // Additional.
                    if (this.data.items.Count == 0)
                        DiagnosticsMediator.Show("No template has been created - Go to the System -> Info Template option to create a template", "Person Info Template");

                    if (DatabaseConnectionInfo.SqlDb)
                    {
                        using (SQLPersonInfoTableAdapter tableAdapter = new SQLPersonInfoTableAdapter())
                        {
                            tableAdapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            tableAdapter.ClearBeforeFill = true;
                            tableAdapter.Fill(this.set.SQLPersonInfo, this.personId);

                            FillGrid(this.set.SQLPersonInfo.Rows);
                        }
                    }
                    else //For Access we have to do the old school way with strongly typed datatables and strongly typed datatableadapters
                    {
                        using (AccessPersonInfoTableAdapter tableAdapter = new AccessPersonInfoTableAdapter())
                        {
                            tableAdapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            tableAdapter.ClearBeforeFill = true;
                            tableAdapter.Fill(this.set.AccessPersonInfo, this.personId);

                            FillGrid(this.set.AccessPersonInfo.Rows);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                DiagnosticsMediator.Show("Failed to load all data: " + e.Message);

                // The person's stored values were not read, so saving would replace them.
                if (!this.createTemplate)
                    this.okButton.Enabled = false;
            }

            // Runs even after a load failure, and in both modes.
            this.data.history.Add(new KvpHistory() { LastUpdate = BaseTime.Now, LastEditor = DiagnosticsMediator.MachineName });
        }

        /// <summary>
        /// Returns true when the dialog may close as OK. Checks run in order: a blank key anywhere,
        /// an empty list, then an unchanged template; only the last two branches write anything.
        /// Any exception is shown and turns the result to false.
        /// </summary>
        protected bool SaveData()
        {
            bool wantToSave = true;
            try
            {
                //Check to see if the person added rows but didn't put in a key.
                foreach (UltraGridRow row in this.kvpGrid.Rows)
                {
                    // kvpGrid.Rows includes hidden archived rows, so they are checked too.
                    if (row.Cells["Key"].Value.ToString().Length < 1)
                    {
                        wantToSave = false;
                        break;
                    }
                }

                if (!wantToSave)
                    DiagnosticsMediator.Show("There are rows with no key values please make sure all rows have a key value", "Person Info Template");
                else if (this.kvpSource.Rows.Count == 0)
                {
                    wantToSave = false;
                    DiagnosticsMediator.Show("There is nothing to save. Please add some data or cancel out of the form", "Person Info Template");
                }
                else if (!this.edited && this.createTemplate)
                    wantToSave = (DiagnosticsMediator.Show("Nothing has changed. Are you sure?", "Person Info Template", MessageBoxButtons.YesNo) == DialogResult.Yes);
                else if (this.createTemplate) //We are creating a template
                {
                    // Upper-cased keys catch duplicates that differ only in case, matching the
                    // case-insensitive lookups in FillGrid and FillRows.
                    List<string> addedKeys = new List<string>();

                    // Rebuilt from the grid in grid order, so rows deleted in the grid drop out of
                    // the template.
                    this.data.items = new List<KvpItem>();
                    foreach (UltraGridRow row in this.kvpGrid.Rows)
                    {
                        if (addedKeys.Contains(row.Cells["Key"].Value.ToString().ToUpper()))
                        {
                            DiagnosticsMediator.Show("Multiple rows exist with the same key values. Please remove the duplicate rows.", "Person Info Template");
                            wantToSave = false;
                            break;
                        }

                        addedKeys.Add(row.Cells["Key"].Value.ToString().ToUpper());
                        this.data.items.Add(new KvpItem() { key = row.Cells["Key"].Value.ToString(), value = row.Cells["Value"].Value.ToString() });
                    }

                    if (wantToSave)
                        this.data.Save();
                }
                else
                {
                    DateTime stamp = BaseTime.Now;
                    stamp = stamp.AddSeconds(-this.kvpSource.Rows.Count);

                    if (DatabaseConnectionInfo.SqlDb)
                    {
                        using (SQLPersonInfoTableAdapter tableAdapter = new SQLPersonInfoTableAdapter())
                        {
                            tableAdapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            tableAdapter.ClearBeforeFill = true;
                            // Re-reading just before writing means FillRows compares against what
                            // is stored now, not what was loaded when the form opened.
                            tableAdapter.Fill(this.set.SQLPersonInfo, this.personId);

                            FillRows(this.set.SQLPersonInfo.Rows);
                            tableAdapter.Update(this.set.SQLPersonInfo);
                        }
                    }
                    else //For Access we have to do the old school way with strongly typed datatables and strongly typed datatableadapters
                    {
                        using (AccessPersonInfoTableAdapter tableAdapter = new AccessPersonInfoTableAdapter())
                        {
                            tableAdapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            tableAdapter.ClearBeforeFill = true;
                            tableAdapter.Fill(this.set.AccessPersonInfo, this.personId);

                            FillRows(this.set.AccessPersonInfo.Rows);
                            tableAdapter.Update(this.set.AccessPersonInfo);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                DiagnosticsMediator.Show("Failed to save all data: " + e.Message, "Person Info Template");
                wantToSave = false;
            }

            return wantToSave;
        }

        private void PersonInfoPopulate_Load(object sender, EventArgs e)
        {
            LoadData();
            this.initComplete = true;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The dialog stays open when SaveData returns false, so the user can correct the rows.
            if (SaveData()) 
                this.DialogResult = DialogResult.OK;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // An unedited form closes at once; otherwise the user must confirm losing changes.
            if (!this.edited || DiagnosticsMediator.Show("All changes will be lost. Are you sure?", "Person Info Template", MessageBoxButtons.YesNo) == DialogResult.Yes)
                this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// These three handlers mark the form edited on cell changes, added rows and deleted rows,
        /// but only after loading has finished.
        /// </summary>
        private void kvpGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (this.initComplete)
                this.edited = true;
        }

        private void kvpGrid_AfterRowInsert(object sender, RowEventArgs e)
        {
            if (this.initComplete)
                this.edited = true;
        }

        private void kvpGrid_AfterRowsDeleted(object sender, EventArgs e)
        {
            if (this.initComplete)
                this.edited = true;
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel buttonPanel;
        private Infragistics.Win.Misc.UltraButton okButton;
        private Infragistics.Win.Misc.UltraButton cancelButton;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource kvpSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid kvpGrid;

        /// <summary>
        /// components owns kvpSource, which was created with it as its container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds kvpGrid to kvpSource, whose Key, Value and int-typed State columns hold each row's
        /// PersonInfoState code; State is hidden and Key sorts ascending. Users can add rows at the
        /// bottom and delete rows, and the form has no title-bar control box, so the OK and Cancel
        /// buttons close it by setting its DialogResult.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance okAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cancelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn keyDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Key");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn valueDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn stateDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("State");
            Infragistics.Win.Appearance addNewBoxAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance addNewButtonAppearance = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonInfoPopulate));
            Infragistics.Win.Appearance layoutAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn keyColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Key", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn valueColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.UltraWinGrid.UltraGridColumn stateColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("State");
            Infragistics.Win.Appearance captionAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance groupByBoxAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cardAreaAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cellButtonAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance filterCellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance filterClearButtonAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance filterRowPromptAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance headerAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowSelectorAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance selectedCellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance selectedRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance scrollBarAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance scrollBarHorizontalAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance scrollBarVerticalAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance trackHorizontalAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance trackVerticalAppearance = new Infragistics.Win.Appearance();
            this.buttonPanel = new System.Windows.Forms.TableLayoutPanel();
            this.okButton = new Infragistics.Win.Misc.UltraButton();
            this.cancelButton = new Infragistics.Win.Misc.UltraButton();
            this.kvpSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.kvpGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.buttonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kvpSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kvpGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.ColumnCount = 2;
            this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.buttonPanel.Controls.Add(this.okButton, 0, 0);
            this.buttonPanel.Controls.Add(this.cancelButton, 1, 0);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.Location = new System.Drawing.Point(0, 343);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.RowCount = 1;
            this.buttonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.buttonPanel.Size = new System.Drawing.Size(357, 46);
            this.buttonPanel.TabIndex = 6;
            // 
            // okButton
            // 
            okAppearance.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.okButton.Appearance = okAppearance;
            this.okButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.okButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.okButton.Location = new System.Drawing.Point(3, 3);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(172, 40);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            cancelAppearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.cancelButton.Appearance = cancelAppearance;
            this.cancelButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cancelButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cancelButton.Location = new System.Drawing.Point(181, 3);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(173, 40);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // kvpSource
            // 
            stateDataColumn.DataType = typeof(int);
            this.kvpSource.Band.Columns.AddRange(new object[] {
            keyDataColumn,
            valueDataColumn,
            stateDataColumn});
            // 
            // kvpGrid
            // 
            this.kvpGrid.DataSource = this.kvpSource;
            addNewBoxAppearance.BackColor = System.Drawing.Color.White;
            addNewBoxAppearance.BackColor2 = System.Drawing.Color.FromArgb(221, 221, 221);
            addNewBoxAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            addNewBoxAppearance.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            this.kvpGrid.DisplayLayout.AddNewBox.Appearance = addNewBoxAppearance;
            this.kvpGrid.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            addNewButtonAppearance.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            addNewButtonAppearance.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance41.ImageBackground")));
            addNewButtonAppearance.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            addNewButtonAppearance.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            addNewButtonAppearance.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.kvpGrid.DisplayLayout.AddNewBox.ButtonAppearance = addNewButtonAppearance;
            this.kvpGrid.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(21, 27, 85);
            this.kvpGrid.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            layoutAppearance.BackColor = System.Drawing.Color.White;
            this.kvpGrid.DisplayLayout.Appearance = layoutAppearance;
            keyColumn.Header.VisiblePosition = 0;
            valueColumn.Header.VisiblePosition = 1;
            valueColumn.Width = 226;
            stateColumn.Header.VisiblePosition = 2;
            stateColumn.Hidden = true;
            band.Columns.AddRange(new object[] {
            keyColumn,
            valueColumn,
            stateColumn});
            this.kvpGrid.DisplayLayout.BandsSerializer.Add(band);
            captionAppearance.BackColor = System.Drawing.Color.FromArgb(21, 27, 85);
            captionAppearance.FontData.Name = "Trebuchet MS";
            captionAppearance.FontData.SizeInPoints = 9F;
            captionAppearance.ForeColor = System.Drawing.Color.White;
            captionAppearance.TextHAlignAsString = "Right";
            this.kvpGrid.DisplayLayout.CaptionAppearance = captionAppearance;
            this.kvpGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.kvpGrid.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("kvpGrid.DisplayLayout.FixedHeaderOffImage")));
            this.kvpGrid.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("kvpGrid.DisplayLayout.FixedHeaderOnImage")));
            this.kvpGrid.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("kvpGrid.DisplayLayout.FixedRowOffImage")));
            this.kvpGrid.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("kvpGrid.DisplayLayout.FixedRowOnImage")));
            groupByBoxAppearance.FontData.BoldAsString = "True";
            groupByBoxAppearance.FontData.Name = "Trebuchet MS";
            groupByBoxAppearance.FontData.SizeInPoints = 10F;
            groupByBoxAppearance.ForeColor = System.Drawing.Color.FromArgb(60, 127, 177);
            groupByBoxAppearance.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance44.ImageBackground")));
            groupByBoxAppearance.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            groupByBoxAppearance.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.kvpGrid.DisplayLayout.GroupByBox.Appearance = groupByBoxAppearance;
            this.kvpGrid.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.kvpGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.kvpGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.kvpGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.kvpGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.kvpGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.kvpGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.kvpGrid.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            cardAreaAppearance.BackColor = System.Drawing.Color.Transparent;
            this.kvpGrid.DisplayLayout.Override.CardAreaAppearance = cardAreaAppearance;
            cellAppearance.BorderColor = System.Drawing.Color.Transparent;
            cellAppearance.FontData.Name = "Verdana";
            this.kvpGrid.DisplayLayout.Override.CellAppearance = cellAppearance;
            cellButtonAppearance.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            cellButtonAppearance.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance47.ImageBackground")));
            cellButtonAppearance.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            cellButtonAppearance.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.kvpGrid.DisplayLayout.Override.CellButtonAppearance = cellButtonAppearance;
            filterCellAppearance.BackColor = System.Drawing.Color.FromArgb(240, 248, 251);
            this.kvpGrid.DisplayLayout.Override.FilterCellAppearance = filterCellAppearance;
            filterClearButtonAppearance.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            filterClearButtonAppearance.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance49.ImageBackground")));
            filterClearButtonAppearance.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.kvpGrid.DisplayLayout.Override.FilterClearButtonAppearance = filterClearButtonAppearance;
            filterRowPromptAppearance.BackColor = System.Drawing.Color.FromArgb(251, 251, 251);
            filterRowPromptAppearance.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.kvpGrid.DisplayLayout.Override.FilterRowPromptAppearance = filterRowPromptAppearance;
            headerAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            headerAppearance.FontData.BoldAsString = "True";
            headerAppearance.FontData.Name = "Trebuchet MS";
            headerAppearance.FontData.SizeInPoints = 10F;
            headerAppearance.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            headerAppearance.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance51.ImageBackground")));
            headerAppearance.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            headerAppearance.TextHAlignAsString = "Left";
            headerAppearance.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.kvpGrid.DisplayLayout.Override.HeaderAppearance = headerAppearance;
            this.kvpGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            rowAppearance.BackColor = System.Drawing.Color.White;
            rowAppearance.BorderColor = System.Drawing.Color.Transparent;
            this.kvpGrid.DisplayLayout.Override.RowAppearance = rowAppearance;
            rowSelectorAppearance.BackColor = System.Drawing.Color.White;
            this.kvpGrid.DisplayLayout.Override.RowSelectorAppearance = rowSelectorAppearance;
            selectedCellAppearance.BorderColor = System.Drawing.Color.Transparent;
            selectedCellAppearance.ForeColor = System.Drawing.Color.Black;
            this.kvpGrid.DisplayLayout.Override.SelectedCellAppearance = selectedCellAppearance;
            selectedRowAppearance.BorderColor = System.Drawing.Color.Transparent;
            selectedRowAppearance.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            selectedRowAppearance.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance55.ImageBackground")));
            selectedRowAppearance.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            selectedRowAppearance.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.kvpGrid.DisplayLayout.Override.SelectedRowAppearance = selectedRowAppearance;
            scrollBarAppearance.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            scrollBarAppearance.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook.Appearance = scrollBarAppearance;
            scrollBarHorizontalAppearance.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance57.ImageBackground")));
            scrollBarHorizontalAppearance.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook.AppearanceHorizontal = scrollBarHorizontalAppearance;
            scrollBarVerticalAppearance.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance58.ImageBackground")));
            scrollBarVerticalAppearance.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            scrollBarVerticalAppearance.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook.AppearanceVertical = scrollBarVerticalAppearance;
            trackHorizontalAppearance.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance59.ImageBackground")));
            trackHorizontalAppearance.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook.TrackAppearanceHorizontal = trackHorizontalAppearance;
            trackVerticalAppearance.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance60.ImageBackground")));
            trackVerticalAppearance.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            trackVerticalAppearance.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook.TrackAppearanceVertical = trackVerticalAppearance;
            this.kvpGrid.DisplayLayout.ScrollBarLook = scrollBarLook;
            this.kvpGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kvpGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kvpGrid.Location = new System.Drawing.Point(0, 0);
            this.kvpGrid.Name = "kvpGrid";
            this.kvpGrid.Size = new System.Drawing.Size(357, 343);
            this.kvpGrid.TabIndex = 7;
            this.kvpGrid.Text = "kvpGrid";
            this.kvpGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.kvpGrid_AfterCellUpdate);
            this.kvpGrid.AfterRowsDeleted += new System.EventHandler(this.kvpGrid_AfterRowsDeleted);
            this.kvpGrid.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.kvpGrid_AfterRowInsert);
            // 
            // PersonInfoPopulate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(357, 389);
            this.ControlBox = false;
            this.Controls.Add(this.kvpGrid);
            this.Controls.Add(this.buttonPanel);
            this.Name = "PersonInfoPopulate";
            this.Text = "Person Info Populate";
            this.Load += new System.EventHandler(this.PersonInfoPopulate_Load);
            this.buttonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kvpSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kvpGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
