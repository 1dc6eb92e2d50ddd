using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using ValreRo;
using ValbeRia;
using ZalraTro.ClientSelectorSetTableAdapters;

namespace ZalraTro
{
	/// <summary>
	/// Summary description for ClientSelector.
	/// </summary>
	public class ClientSelector : System.Windows.Forms.Form
	{
		#region Variables

		//General
        
        protected bool sqlDb;
        protected string contractNo = "";
        protected string ufn = "";
        protected string connectionString = "";
		protected string title = "";

        //Query specific

        private Thread runThread;
        protected bool queryRunning;
        protected ManualResetEvent stopEvent = new ManualResetEvent(false);
        protected object lockObj = new object();
        protected bool newQuery;
        protected bool clearQuery;
        protected bool queryComplete;
        protected Queue<ClientSelectorItem> items = new Queue<ClientSelectorItem>();
        protected string queryString = "";
        
		#endregion
        #region Properties

		public string ContractNo
		{ get { return contractNo; } }

		public string UFN
		{ get { return ufn; } }

		#endregion
        #region Constructors

        //Constructiors

        public ClientSelector(string contractNo, string ufn, bool sqlDb, string connectionString, string title)
        {
            this.contractNo = contractNo;
            this.ufn = ufn;
            this.sqlDb = sqlDb;
            this.connectionString = connectionString;
			this.title = title;

            //
            // Required designer support
            //
            InitializeComponent();
        }

		#endregion
		#region Methods

        protected void QueryEngine()
        {
            string qString = "";
            string word;
            int spacePos = 0;
            bool doQuery = false;
            DataRowCollection rows = null;
            ClientSelectorSet set = new ClientSelectorSet();


            // Polls every 100 ms, so a burst of keystrokes between polls collapses into one search
            // on the latest text; the loop ends once stopEvent is set.
            while (!stopEvent.WaitOne(100))
            {
                qString = "";
                doQuery = false;

                // newQuery, queryString, clearQuery, queryComplete and items are shared with the
                // UI thread and are only touched under lockObj.
                lock (lockObj)
                {
                    if (newQuery)
                    {
                        newQuery = false;
                        qString = queryString;
                        doQuery = true;
                        // Tells the timer to empty the grid before it adds rows from this search.
                        clearQuery = true;
                    }
                }

                if (doQuery)
                {
                    // Each space-separated word is queried on its own, and the rows for all words
                    // are appended to the same grid. For example, "smith jo" runs "smith%" and
                    // then "jo%".
                    do
                    {
                        word = "";
                        // qString is always trimmed here, so a space is never at index 0. Empty
                        // text becomes a lone "%".
                        if ((spacePos = qString.IndexOf(" ")) > 0)
                        {
                            word = qString.Substring(0, spacePos).Trim() + "%";
                            qString = qString.Substring(spacePos).Trim();
                        }
                        else
                        {
                            word = qString.Trim() + "%";
                            qString = "";
                        }

                        rows = null;

                        if (sqlDb)
                        {
                            SqlClientDetailsTableAdapter da = new SqlClientDetailsTableAdapter();
                            try
                            {
                                da.Connection.ConnectionString = connectionString;
                                da.ClearBeforeFill = true;
                                // The same pattern fills all four parameters of the fill query.
                                da.Fill(set.SqlClientDetails, word, word, word, word);

                                if (set.SqlClientDetails.Rows.Count > 0)
                                    rows = set.SqlClientDetails.Rows;
                            }
                            finally
                            {
                                if (da != null) da.Dispose();
                            }
                        }
                        else
                        {
                            AccessClientDetailsTableAdapter da = new AccessClientDetailsTableAdapter();
                            try
                            {
                                da.Connection.ConnectionString = connectionString;
                                da.ClearBeforeFill = true;
                                da.Fill(set.AccessClientDetails, word, word, word, word);

                                if (set.AccessClientDetails.Rows.Count > 0)
                                    rows = set.AccessClientDetails.Rows;
                            }
                            finally
                            {
                                if (da != null) da.Dispose();
                            }
                        }


                        if (rows != null)
                        {
                            foreach (DataRow row in rows)
                            {
                                lock (lockObj)
                                {
                                    // Stops queuing rows from a search the user has already
                                    // replaced by typing again.
                                    if (newQuery)
                                        break;

                                    ClientSelectorItem item = new ClientSelectorItem();

                                    item.ContractNo = row["ContractNo"].ToString();
                                    item.OfficeCode = row["OfficeClientCode"].ToString();
                                    item.UFN = row["UFN"].ToString();
                                    item.Surname = row["Surname"].ToString();
                                    item.FirstName = row["FirstName"].ToString();
                                    item.DateOfBirth = row["DateOfBirth"] as DateTime?;

                                    items.Enqueue(item);
                                }

                                // Checked per row so a stop request ends the worker part way
                                // through a large result.
                                if (stopEvent.WaitOne(1))
                                    return;
                            }
                        }
                    } while (qString.Length > 0);

                    lock (lockObj)
                    {
                        // Lets the timer try to reselect the current client once all words have
                        // been queried.
                        queryComplete = true;
                    }
                }
            }
        }

        protected void StopThread()
        {
            //Signal the thread to stop

            lock (lockObj)
            {
                // Gives the worker a 100 ms grace period after the signal before the abort below.
                if (queryRunning)
                {
                    stopEvent.Set();
                    Thread.Sleep(100);
                }
            }

            //Abort if not stopped

            lock (lockObj)
            {
                if (queryRunning && runThread != null)
                    runThread.Abort();

                // queryRunning is cleared only here.
                queryRunning = false;
            }

            //Reset the event

            stopEvent.Reset();
        }

        #endregion
        #region Event Handlers

        //Creation/Destroy

        private void ClientSelector_Load(object sender, System.EventArgs e)
        {
            this.Text = title;

            // Started on load rather than in the constructor, so no search runs until the form is
            // shown. OK and Cancel stop it.
            runThread = new Thread(new ThreadStart(QueryEngine));
            runThread.Start();
            queryRunning = true;

            //Setup

            selectedLabel.Text = "Selected Client: " + ContractHelper.ToLongContractNo(contractNo) + " " + ufn;

            //Preset selections

            selectEditor.Text = ufn;

            GridHelper.AlternateRow(clientGrid, GridHelper.AlternateType.Grid);
        }

        //Commands

        private void okButton_Click(object sender, System.EventArgs e)
        {
            StopThread();

            DialogResult = DialogResult.OK;
            return;
        }

        private void cancelButton_Click(object sender, System.EventArgs e)
        {
            StopThread();

            DialogResult = DialogResult.Cancel;
            return;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            StopThread();

            base.OnFormClosed(e);
        }

        //Edit controls

        private void fillTimer_Tick(object sender, EventArgs e)
        {
            ClientSelectorItem item;

            lock (lockObj)
            {
                // Clearing happens before queued rows are added, so rows from the new search are
                // kept.
                if (clearQuery)
                {
                    clientSource.Rows.Clear();
                    clearQuery = false;
                }

                // Grid rows are added only here, on the UI thread; the worker only queues items.
                while (items.Count > 0)
                {
                    item = items.Dequeue();
                    clientSource.Rows.Add(item.ContractNo, item.UFN, item.OfficeCode,
                        item.FirstName, item.Surname, item.DateOfBirth);
                }

                if (queryComplete)
                {
                    queryComplete = false;

                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow oRow in clientGrid.Rows)
                    {
                        // Reselects the client passed in or last picked, which re-enables OK
                        // without another click.
                        if (oRow.Cells["UFN"].Value.ToString() == ufn
                            && oRow.Cells["Contract No."].Value.ToString() == contractNo)
                        {
                            clientGrid.ActiveRow = oRow;
                            okButton.Enabled = true;
                            break;
                        }
                    }

                    // No match means no row stays active while OK is disabled.
                    if (!okButton.Enabled)
                        clientGrid.ActiveRow = null;
                }
            }
        }

        //Client select box

        private void selectEditor_ValueChanged(object sender, System.EventArgs e)
        {
            // Any edit clears the selection, so OK stays disabled until a row from the new results
            // is picked or matched.
            clientGrid.Selected.Rows.Clear();
            okButton.Enabled = false;

            lock (lockObj)
            {
                newQuery = true;
                // The worker picks this up on its next poll; the text is trimmed so word splitting
                // never starts on a space.
                queryString = selectEditor.Text.Trim();
            }
        }

		private void clientGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
		{
			okButton.Enabled = clientGrid.Selected.Rows.Count > 0;

			if ( okButton.Enabled )
			{
				// These fields back ContractNo and UFN, which the caller reads after the dialog
				// closes.
				ufn			= clientGrid.Selected.Rows[0].Cells["UFN"].Value.ToString();
				contractNo	= clientGrid.Selected.Rows[0].Cells["Contract No."].Value.ToString();
				selectedLabel.Text = "Selected Client: " + ContractHelper.ToLongContractNo(contractNo) + " " + ufn;
			}
		}

        #endregion
		#region DeSign Code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null ) components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Contract No.");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("UFN");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Office Code");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("First Name");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Surname");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Date of Birth");
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientSelector));
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Contract No.");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UFN", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Office Code");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("First Name");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Surname");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date of Birth");
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
			Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
			this.mainLayout = new System.Windows.Forms.TableLayoutPanel();
			this.cancelButton = new Infragistics.Win.Misc.UltraButton();
			this.okButton = new Infragistics.Win.Misc.UltraButton();
			this.selectLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.selectLabel = new Infragistics.Win.Misc.UltraLabel();
			this.selectEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.clientSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.clientGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.fillTimer = new System.Windows.Forms.Timer(this.components);
			this.selectedPanel = new System.Windows.Forms.Panel();
			this.selectedLabel = new Infragistics.Win.Misc.UltraLabel();
			this.mainLayout.SuspendLayout();
			this.selectLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.selectEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.clientSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.clientGrid)).BeginInit();
			this.selectedPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainLayout
			// 
			this.mainLayout.ColumnCount = 2;
			this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
			this.mainLayout.Controls.Add(this.cancelButton, 1, 0);
			this.mainLayout.Controls.Add(this.okButton, 0, 0);
			this.mainLayout.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.mainLayout.Location = new System.Drawing.Point(0, 397);
			this.mainLayout.Name = "mainLayout";
			this.mainLayout.RowCount = 1;
			this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.mainLayout.Size = new System.Drawing.Size(678, 40);
			this.mainLayout.TabIndex = 5;
			// 
			// cancelButton
			// 
			appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.cancelButton.Appearance = appearance3;
			this.cancelButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cancelButton.Location = new System.Drawing.Point(341, 3);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(334, 34);
			this.cancelButton.TabIndex = 1;
			this.cancelButton.Text = "&Cancel";
			this.cancelButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// okButton
			// 
			appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.okButton.Appearance = appearance4;
			this.okButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.okButton.Enabled = false;
			this.okButton.Location = new System.Drawing.Point(3, 3);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(332, 34);
			this.okButton.TabIndex = 0;
			this.okButton.Text = "&OK";
			this.okButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// selectLayoutPanel
			// 
			this.selectLayoutPanel.ColumnCount = 2;
			this.selectLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.selectLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.selectLayoutPanel.Controls.Add(this.selectLabel, 0, 0);
			this.selectLayoutPanel.Controls.Add(this.selectEditor, 1, 0);
			this.selectLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.selectLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.selectLayoutPanel.Name = "selectLayoutPanel";
			this.selectLayoutPanel.RowCount = 1;
			this.selectLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.selectLayoutPanel.Size = new System.Drawing.Size(678, 40);
			this.selectLayoutPanel.TabIndex = 6;
			// 
			// selectLabel
			// 
			appearance5.FontData.SizeInPoints = 14F;
			appearance5.TextHAlignAsString = "Left";
			appearance5.TextVAlignAsString = "Middle";
			this.selectLabel.Appearance = appearance5;
			this.selectLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.selectLabel.Location = new System.Drawing.Point(3, 3);
			this.selectLabel.Name = "selectLabel";
			this.selectLabel.Size = new System.Drawing.Size(144, 34);
			this.selectLabel.TabIndex = 0;
			this.selectLabel.Text = "Select:";
			// 
			// selectEditor
			// 
			this.selectEditor.AutoSize = false;
			this.selectEditor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.selectEditor.Location = new System.Drawing.Point(153, 3);
			this.selectEditor.Name = "selectEditor";
			this.selectEditor.NullText = "Please enter a search term (UFN OR First Name OR Surname OR Office Code)";
			appearance6.ForeColor = System.Drawing.Color.Silver;
			this.selectEditor.NullTextAppearance = appearance6;
			this.selectEditor.Size = new System.Drawing.Size(522, 34);
			this.selectEditor.TabIndex = 1;
			this.selectEditor.ValueChanged += new System.EventHandler(this.selectEditor_ValueChanged);
			// 
			// clientSource
			// 
			ultraDataColumn11.DataType = typeof(System.DateTime);
			this.clientSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11});
			// 
			// clientGrid
			// 
			this.clientGrid.DataSource = this.clientSource;
			appearance9.BackColor = System.Drawing.Color.White;
			appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
			this.clientGrid.DisplayLayout.AddNewBox.Appearance = appearance9;
			this.clientGrid.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			appearance10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
			appearance10.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance72.ImageBackground")));
			appearance10.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance10.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance10.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			this.clientGrid.DisplayLayout.AddNewBox.ButtonAppearance = appearance10;
			this.clientGrid.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
			this.clientGrid.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			appearance15.BackColor = System.Drawing.Color.White;
			this.clientGrid.DisplayLayout.Appearance = appearance15;
			this.clientGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			ultraGridColumn5.Header.VisiblePosition = 0;
			ultraGridColumn5.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
			ultraGridColumn5.MaskInput = "\\C\\R\\M\\/AA\\/AAAAAA\\/A";
			ultraGridColumn6.Header.VisiblePosition = 1;
			ultraGridColumn7.Header.VisiblePosition = 2;
			ultraGridColumn8.Header.VisiblePosition = 3;
			ultraGridColumn9.Header.VisiblePosition = 4;
			ultraGridColumn10.Header.VisiblePosition = 5;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
			this.clientGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
			appearance17.FontData.Name = "Trebuchet MS";
			appearance17.FontData.SizeInPoints = 9F;
			appearance17.ForeColor = System.Drawing.Color.White;
			appearance17.TextHAlignAsString = "Right";
			this.clientGrid.DisplayLayout.CaptionAppearance = appearance17;
			this.clientGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.clientGrid.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("clientGrid.DisplayLayout.FixedHeaderOffImage")));
			this.clientGrid.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("clientGrid.DisplayLayout.FixedHeaderOnImage")));
			this.clientGrid.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("clientGrid.DisplayLayout.FixedRowOffImage")));
			this.clientGrid.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("clientGrid.DisplayLayout.FixedRowOnImage")));
			appearance20.FontData.BoldAsString = "True";
			appearance20.FontData.Name = "Trebuchet MS";
			appearance20.FontData.SizeInPoints = 10F;
			appearance20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
			appearance20.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance75.ImageBackground")));
			appearance20.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
			appearance20.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			this.clientGrid.DisplayLayout.GroupByBox.Appearance = appearance20;
			appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
			this.clientGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance25;
			this.clientGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.clientGrid.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			appearance26.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance26.BackColor2 = System.Drawing.SystemColors.Control;
			appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
			this.clientGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance26;
			this.clientGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.clientGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.clientGrid.DisplayLayout.Override.ActiveCellAppearance = appearance1;
			appearance2.BackColor = System.Drawing.SystemColors.Highlight;
			appearance2.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.clientGrid.DisplayLayout.Override.ActiveRowAppearance = appearance2;
			this.clientGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.clientGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.clientGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.clientGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			this.clientGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
			this.clientGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
			this.clientGrid.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			appearance21.BackColor = System.Drawing.Color.Transparent;
			this.clientGrid.DisplayLayout.Override.CardAreaAppearance = appearance21;
			appearance22.BorderColor = System.Drawing.Color.Transparent;
			appearance22.FontData.BoldAsString = "False";
			appearance22.FontData.Name = "Verdana";
			this.clientGrid.DisplayLayout.Override.CellAppearance = appearance22;
			appearance23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
			appearance23.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance82.ImageBackground")));
			appearance23.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance23.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			this.clientGrid.DisplayLayout.Override.CellButtonAppearance = appearance23;
			this.clientGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.clientGrid.DisplayLayout.Override.CellPadding = 0;
			this.clientGrid.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
			this.clientGrid.DisplayLayout.Override.FilterCellAppearance = appearance24;
			appearance27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
			appearance27.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance84.ImageBackground")));
			appearance27.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			this.clientGrid.DisplayLayout.Override.FilterClearButtonAppearance = appearance27;
			appearance28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
			appearance28.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
			this.clientGrid.DisplayLayout.Override.FilterRowPromptAppearance = appearance28;
			appearance29.BackColor = System.Drawing.SystemColors.Control;
			appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance29.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance29.BorderColor = System.Drawing.SystemColors.Window;
			this.clientGrid.DisplayLayout.Override.GroupByRowAppearance = appearance29;
			appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.None;
			appearance37.FontData.BoldAsString = "True";
			appearance37.FontData.Name = "Trebuchet MS";
			appearance37.FontData.SizeInPoints = 10F;
			appearance37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			appearance37.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance87.ImageBackground")));
			appearance37.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
			appearance37.TextHAlignAsString = "Left";
			appearance37.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.clientGrid.DisplayLayout.Override.HeaderAppearance = appearance37;
			this.clientGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.clientGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance38.BackColor = System.Drawing.Color.White;
			appearance38.BorderColor = System.Drawing.Color.Transparent;
			this.clientGrid.DisplayLayout.Override.RowAppearance = appearance38;
			appearance39.BackColor = System.Drawing.Color.White;
			this.clientGrid.DisplayLayout.Override.RowSelectorAppearance = appearance39;
			this.clientGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance40.BorderColor = System.Drawing.Color.Transparent;
			appearance40.ForeColor = System.Drawing.Color.Black;
			this.clientGrid.DisplayLayout.Override.SelectedCellAppearance = appearance40;
			appearance41.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
			appearance41.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			this.clientGrid.DisplayLayout.Override.SelectedRowAppearance = appearance41;
			this.clientGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.clientGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.clientGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			appearance42.BackColor = System.Drawing.SystemColors.ControlLight;
			this.clientGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance42;
			appearance43.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
			appearance43.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			scrollBarLook1.Appearance = appearance43;
			appearance54.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance94.ImageBackground")));
			appearance54.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
			scrollBarLook1.AppearanceHorizontal = appearance54;
			appearance55.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance95.ImageBackground")));
			appearance55.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
			appearance55.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			scrollBarLook1.AppearanceVertical = appearance55;
			appearance56.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance96.ImageBackground")));
			appearance56.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
			scrollBarLook1.TrackAppearanceHorizontal = appearance56;
			appearance57.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance97.ImageBackground")));
			appearance57.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
			appearance57.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			scrollBarLook1.TrackAppearanceVertical = appearance57;
			this.clientGrid.DisplayLayout.ScrollBarLook = scrollBarLook1;
			this.clientGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.clientGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.clientGrid.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextCell;
			this.clientGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.clientGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.clientGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.clientGrid.Location = new System.Drawing.Point(0, 80);
			this.clientGrid.Margin = new System.Windows.Forms.Padding(4);
			this.clientGrid.Name = "clientGrid";
			this.clientGrid.Size = new System.Drawing.Size(678, 317);
			this.clientGrid.TabIndex = 7;
			this.clientGrid.Text = "mainGrid";
			this.clientGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.clientGrid_AfterSelectChange);
			// 
			// fillTimer
			// 
			this.fillTimer.Enabled = true;
			this.fillTimer.Tick += new System.EventHandler(this.fillTimer_Tick);
			// 
			// selectedPanel
			// 
			this.selectedPanel.Controls.Add(this.selectedLabel);
			this.selectedPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.selectedPanel.Location = new System.Drawing.Point(0, 40);
			this.selectedPanel.Name = "selectedPanel";
			this.selectedPanel.Padding = new System.Windows.Forms.Padding(2);
			this.selectedPanel.Size = new System.Drawing.Size(678, 40);
			this.selectedPanel.TabIndex = 8;
			// 
			// selectedLabel
			// 
			appearance59.BackColor = System.Drawing.Color.White;
			appearance59.FontData.SizeInPoints = 14F;
			appearance59.TextHAlignAsString = "Left";
			appearance59.TextVAlignAsString = "Middle";
			this.selectedLabel.Appearance = appearance59;
			this.selectedLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.selectedLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.selectedLabel.Location = new System.Drawing.Point(2, 2);
			this.selectedLabel.Name = "selectedLabel";
			this.selectedLabel.Size = new System.Drawing.Size(674, 36);
			this.selectedLabel.TabIndex = 0;
			this.selectedLabel.Text = "Selected Client: ";
			// 
			// ClientSelector
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(678, 437);
			this.Controls.Add(this.clientGrid);
			this.Controls.Add(this.selectedPanel);
			this.Controls.Add(this.selectLayoutPanel);
			this.Controls.Add(this.mainLayout);
			this.Name = "ClientSelector";
			this.Text = "Client Selector";
			this.Load += new System.EventHandler(this.ClientSelector_Load);
			this.mainLayout.ResumeLayout(false);
			this.selectLayoutPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.selectEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.clientSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.clientGrid)).EndInit();
			this.selectedPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#endregion
		#region Controls

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel mainLayout;
        private Infragistics.Win.Misc.UltraButton cancelButton;
        private Infragistics.Win.Misc.UltraButton okButton;
        private System.Windows.Forms.TableLayoutPanel selectLayoutPanel;
        private Infragistics.Win.Misc.UltraLabel selectLabel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor selectEditor;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource clientSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid clientGrid;
		private System.Windows.Forms.Timer fillTimer;
		private System.Windows.Forms.Panel selectedPanel;
		private Infragistics.Win.Misc.UltraLabel selectedLabel;
		#endregion
	}
}
