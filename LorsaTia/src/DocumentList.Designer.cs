namespace LorsaTia
{
    partial class DocumentList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Add");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Remove");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.mainTab = new System.Windows.Forms.TabControl();
            this.currentPage = new System.Windows.Forms.TabPage();
            this.fileList = new System.Windows.Forms.ListBox();
            this.addButton = new Infragistics.Win.Misc.UltraButton();
            this.viewButton = new Infragistics.Win.Misc.UltraButton();
            this.archiveButton = new Infragistics.Win.Misc.UltraButton();
            this.archivePage = new System.Windows.Forms.TabPage();
            this.archivedList = new System.Windows.Forms.ListBox();
            this.restoreButton = new Infragistics.Win.Misc.UltraButton();
            this.fileInfoEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.categoryCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.printedPanel = new System.Windows.Forms.Panel();
            this.printedCheck = new System.Windows.Forms.CheckBox();
            this.rollbackButton = new Infragistics.Win.Misc.UltraButton();
            this.exitButton = new Infragistics.Win.Misc.UltraButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.mainTab.SuspendLayout();
            this.currentPage.SuspendLayout();
            this.archivePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileInfoEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryCombo)).BeginInit();
            this.printedPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.mainTab);
            this.splitContainer1.Panel2.Controls.Add(this.fileInfoEditor);
            this.splitContainer1.Panel2.Controls.Add(this.categoryCombo);
            this.splitContainer1.Panel2.Controls.Add(this.printedPanel);
            this.splitContainer1.Panel2.Controls.Add(this.rollbackButton);
            this.splitContainer1.Panel2.Controls.Add(this.exitButton);
            this.splitContainer1.Size = new System.Drawing.Size(741, 467);
            this.splitContainer1.SplitterDistance = 328;
            this.splitContainer1.TabIndex = 2;
            // 
            // mainTab
            // 
            this.mainTab.Controls.Add(this.currentPage);
            this.mainTab.Controls.Add(this.archivePage);
            this.mainTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTab.Location = new System.Drawing.Point(0, 0);
            this.mainTab.Name = "mainTab";
            this.mainTab.SelectedIndex = 0;
            this.mainTab.Size = new System.Drawing.Size(328, 467);
            this.mainTab.TabIndex = 3;
            this.mainTab.SelectedIndexChanged += new System.EventHandler(this.mainTab_SelectedIndexChanged);
            // 
            // currentPage
            // 
            this.currentPage.Controls.Add(this.fileList);
            this.currentPage.Controls.Add(this.addButton);
            this.currentPage.Controls.Add(this.viewButton);
            this.currentPage.Controls.Add(this.archiveButton);
            this.currentPage.Location = new System.Drawing.Point(4, 22);
            this.currentPage.Name = "currentPage";
            this.currentPage.Padding = new System.Windows.Forms.Padding(3);
            this.currentPage.Size = new System.Drawing.Size(320, 441);
            this.currentPage.TabIndex = 0;
            this.currentPage.Text = "Current";
            this.currentPage.UseVisualStyleBackColor = true;
            // 
            // fileList
            // 
            this.fileList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileList.FormattingEnabled = true;
            this.fileList.Location = new System.Drawing.Point(3, 3);
            this.fileList.Name = "fileList";
            this.fileList.Size = new System.Drawing.Size(314, 351);
            this.fileList.TabIndex = 0;
            this.fileList.SelectedIndexChanged += new System.EventHandler(this.fileList_SelectedIndexChanged);
            this.fileList.DoubleClick += new System.EventHandler(this.fileList_DoubleClick);
            // 
            // addButton
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.addButton.Appearance = appearance1;
            this.addButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.addButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.addButton.Location = new System.Drawing.Point(3, 354);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(314, 28);
            this.addButton.TabIndex = 1;
            this.addButton.Text = "Add File";
            this.addButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // viewButton
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.viewButton.Appearance = appearance2;
            this.viewButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.viewButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.viewButton.Enabled = false;
            this.viewButton.Location = new System.Drawing.Point(3, 382);
            this.viewButton.Name = "viewButton";
            this.viewButton.Size = new System.Drawing.Size(314, 28);
            this.viewButton.TabIndex = 2;
            this.viewButton.Text = "View File";
            this.viewButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.viewButton.Click += new System.EventHandler(this.viewButton_Click);
            // 
            // archiveButton
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.archiveButton.Appearance = appearance3;
            this.archiveButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.archiveButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.archiveButton.Location = new System.Drawing.Point(3, 410);
            this.archiveButton.Name = "archiveButton";
            this.archiveButton.Size = new System.Drawing.Size(314, 28);
            this.archiveButton.TabIndex = 3;
            this.archiveButton.Text = "Archive File";
            this.archiveButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.archiveButton.Click += new System.EventHandler(this.archiveButton_Click);
            // 
            // archivePage
            // 
            this.archivePage.Controls.Add(this.archivedList);
            this.archivePage.Controls.Add(this.restoreButton);
            this.archivePage.Location = new System.Drawing.Point(4, 22);
            this.archivePage.Name = "archivePage";
            this.archivePage.Padding = new System.Windows.Forms.Padding(3);
            this.archivePage.Size = new System.Drawing.Size(320, 441);
            this.archivePage.TabIndex = 1;
            this.archivePage.Text = "Archived";
            this.archivePage.UseVisualStyleBackColor = true;
            // 
            // archivedList
            // 
            this.archivedList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archivedList.FormattingEnabled = true;
            this.archivedList.Location = new System.Drawing.Point(3, 3);
            this.archivedList.Name = "archivedList";
            this.archivedList.Size = new System.Drawing.Size(314, 407);
            this.archivedList.TabIndex = 5;
            this.archivedList.SelectedIndexChanged += new System.EventHandler(this.archiveList_SelectedIndexChanged);
            // 
            // restoreButton
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.restoreButton.Appearance = appearance4;
            this.restoreButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.restoreButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.restoreButton.Location = new System.Drawing.Point(3, 410);
            this.restoreButton.Name = "restoreButton";
            this.restoreButton.Size = new System.Drawing.Size(314, 28);
            this.restoreButton.TabIndex = 4;
            this.restoreButton.Text = "Restore File";
            this.restoreButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.restoreButton.Click += new System.EventHandler(this.restoreButton_Click);
            // 
            // fileInfoEditor
            // 
            this.fileInfoEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileInfoEditor.Enabled = false;
            this.fileInfoEditor.Location = new System.Drawing.Point(0, 34);
            this.fileInfoEditor.Multiline = true;
            this.fileInfoEditor.Name = "fileInfoEditor";
            this.fileInfoEditor.NullText = "Enter a description of the file if required";
            appearance5.ForeColor = System.Drawing.Color.Silver;
            this.fileInfoEditor.NullTextAppearance = appearance5;
            this.fileInfoEditor.Size = new System.Drawing.Size(409, 349);
            this.fileInfoEditor.TabIndex = 0;
            this.fileInfoEditor.ValueChanged += new System.EventHandler(this.fileInfoEditor_ValueChanged);
            // 
            // categoryCombo
            // 
            this.categoryCombo.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.categoryCombo.AutoSize = false;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance6.TextHAlignAsString = "Center";
            editorButton1.Appearance = appearance6;
            editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            editorButton1.Key = "Add";
            editorButton1.Text = "+";
            editorButton1.Width = 15;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            appearance7.TextHAlignAsString = "Center";
            editorButton2.Appearance = appearance7;
            editorButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            editorButton2.Key = "Remove";
            editorButton2.Text = "-";
            editorButton2.Width = 15;
            this.categoryCombo.ButtonsLeft.Add(editorButton1);
            this.categoryCombo.ButtonsLeft.Add(editorButton2);
            this.categoryCombo.CheckedListSettings.CheckStateMember = "";
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.categoryCombo.DisplayLayout.Appearance = appearance8;
            this.categoryCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.categoryCombo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.categoryCombo.DisplayLayout.GroupByBox.Appearance = appearance9;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.categoryCombo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance10;
            this.categoryCombo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.categoryCombo.DisplayLayout.GroupByBox.PromptAppearance = appearance11;
            this.categoryCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.categoryCombo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.categoryCombo.DisplayLayout.Override.ActiveCellAppearance = appearance12;
            appearance13.BackColor = System.Drawing.SystemColors.Highlight;
            appearance13.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.categoryCombo.DisplayLayout.Override.ActiveRowAppearance = appearance13;
            this.categoryCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.categoryCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            this.categoryCombo.DisplayLayout.Override.CardAreaAppearance = appearance14;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            appearance15.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.categoryCombo.DisplayLayout.Override.CellAppearance = appearance15;
            this.categoryCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.categoryCombo.DisplayLayout.Override.CellPadding = 0;
            appearance16.BackColor = System.Drawing.SystemColors.Control;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.categoryCombo.DisplayLayout.Override.GroupByRowAppearance = appearance16;
            appearance17.TextHAlignAsString = "Left";
            this.categoryCombo.DisplayLayout.Override.HeaderAppearance = appearance17;
            this.categoryCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.categoryCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            this.categoryCombo.DisplayLayout.Override.RowAppearance = appearance18;
            this.categoryCombo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLight;
            this.categoryCombo.DisplayLayout.Override.TemplateAddRowAppearance = appearance19;
            this.categoryCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.categoryCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.categoryCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.categoryCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsVista;
            this.categoryCombo.Dock = System.Windows.Forms.DockStyle.Top;
            this.categoryCombo.Location = new System.Drawing.Point(0, 0);
            this.categoryCombo.Name = "categoryCombo";
            this.categoryCombo.NullText = "Please select or enter a category for this document";
            this.categoryCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.categoryCombo.Size = new System.Drawing.Size(409, 34);
            this.categoryCombo.TabIndex = 13;
            this.categoryCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.categoryCombo.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.categoryCombo_EditorButtonClick);
            // 
            // printedPanel
            // 
            this.printedPanel.Controls.Add(this.printedCheck);
            this.printedPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.printedPanel.Location = new System.Drawing.Point(0, 383);
            this.printedPanel.Name = "printedPanel";
            this.printedPanel.Size = new System.Drawing.Size(409, 28);
            this.printedPanel.TabIndex = 4;
            // 
            // printedCheck
            // 
            this.printedCheck.AutoSize = true;
            this.printedCheck.Location = new System.Drawing.Point(3, 6);
            this.printedCheck.Name = "printedCheck";
            this.printedCheck.Size = new System.Drawing.Size(59, 17);
            this.printedCheck.TabIndex = 0;
            this.printedCheck.Text = "Printed";
            this.printedCheck.UseVisualStyleBackColor = true;
            // 
            // rollbackButton
            // 
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.rollbackButton.Appearance = appearance20;
            this.rollbackButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.rollbackButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rollbackButton.Enabled = false;
            this.rollbackButton.Location = new System.Drawing.Point(0, 411);
            this.rollbackButton.Name = "rollbackButton";
            this.rollbackButton.Size = new System.Drawing.Size(409, 28);
            this.rollbackButton.TabIndex = 3;
            this.rollbackButton.Text = "Undo changes to description";
            this.rollbackButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.rollbackButton.Click += new System.EventHandler(this.rollbackButton_Click);
            // 
            // exitButton
            // 
            appearance21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.exitButton.Appearance = appearance21;
            this.exitButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.exitButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exitButton.Location = new System.Drawing.Point(0, 439);
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(409, 28);
            this.exitButton.TabIndex = 2;
            this.exitButton.Text = "Exit (and save any changes)";
            this.exitButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
            // 
            // DocumentList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(741, 467);
            this.ControlBox = false;
            this.Controls.Add(this.splitContainer1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DocumentList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Document List";
            this.Load += new System.EventHandler(this.DocumentList_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.mainTab.ResumeLayout(false);
            this.currentPage.ResumeLayout(false);
            this.archivePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fileInfoEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryCombo)).EndInit();
            this.printedPanel.ResumeLayout(false);
            this.printedPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ListBox fileList;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor fileInfoEditor;
        private Infragistics.Win.Misc.UltraButton addButton;
        private Infragistics.Win.Misc.UltraButton exitButton;
        private Infragistics.Win.Misc.UltraButton viewButton;
        private Infragistics.Win.Misc.UltraButton rollbackButton;
        private System.Windows.Forms.TabControl mainTab;
        private System.Windows.Forms.TabPage currentPage;
        private Infragistics.Win.Misc.UltraButton archiveButton;
        private System.Windows.Forms.TabPage archivePage;
        private System.Windows.Forms.ListBox archivedList;
        private Infragistics.Win.Misc.UltraButton restoreButton;
        private System.Windows.Forms.Panel printedPanel;
        private System.Windows.Forms.CheckBox printedCheck;
        private Infragistics.Win.UltraWinGrid.UltraCombo categoryCombo;
    }
}
