namespace BrabeVex
{
    partial class AddressEdit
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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Add");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Remove");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this.buttonPanel = new System.Windows.Forms.TableLayoutPanel();
            this.okButton = new Infragistics.Win.Misc.UltraButton();
            this.cancelButton = new Infragistics.Win.Misc.UltraButton();
            this.mainPanel = new System.Windows.Forms.TableLayoutPanel();
            this.countyLabel = new Infragistics.Win.Misc.UltraLabel();
            this.postcodeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.address2Label = new Infragistics.Win.Misc.UltraLabel();
            this.townLabel = new Infragistics.Win.Misc.UltraLabel();
            this.address2Editor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.countyEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.townEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.typeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.address1Editor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.address1Label = new Infragistics.Win.Misc.UltraLabel();
            this.postcodeEditor = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.typeCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.buttonPanel.SuspendLayout();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.address2Editor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countyEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.townEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.address1Editor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo)).BeginInit();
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
            this.buttonPanel.Location = new System.Drawing.Point(0, 260);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.RowCount = 1;
            this.buttonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.buttonPanel.Size = new System.Drawing.Size(488, 46);
            this.buttonPanel.TabIndex = 7;
            // 
            // okButton
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.okButton.Appearance = appearance1;
            this.okButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.okButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.okButton.Location = new System.Drawing.Point(3, 3);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(238, 40);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.cancelButton.Appearance = appearance2;
            this.cancelButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cancelButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cancelButton.Location = new System.Drawing.Point(247, 3);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(238, 40);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // mainPanel
            // 
            this.mainPanel.ColumnCount = 2;
            this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainPanel.Controls.Add(this.typeCombo, 1, 0);
            this.mainPanel.Controls.Add(this.countyLabel, 0, 4);
            this.mainPanel.Controls.Add(this.postcodeLabel, 0, 5);
            this.mainPanel.Controls.Add(this.address2Label, 0, 2);
            this.mainPanel.Controls.Add(this.townLabel, 0, 3);
            this.mainPanel.Controls.Add(this.address2Editor, 1, 2);
            this.mainPanel.Controls.Add(this.countyEditor, 1, 4);
            this.mainPanel.Controls.Add(this.townEditor, 1, 3);
            this.mainPanel.Controls.Add(this.typeLabel, 0, 0);
            this.mainPanel.Controls.Add(this.address1Editor, 1, 1);
            this.mainPanel.Controls.Add(this.address1Label, 0, 1);
            this.mainPanel.Controls.Add(this.postcodeEditor, 1, 5);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.RowCount = 6;
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.mainPanel.Size = new System.Drawing.Size(488, 260);
            this.mainPanel.TabIndex = 8;
            // 
            // countyLabel
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.countyLabel.Appearance = appearance3;
            this.countyLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.countyLabel.Location = new System.Drawing.Point(3, 175);
            this.countyLabel.Name = "countyLabel";
            this.countyLabel.Size = new System.Drawing.Size(194, 37);
            this.countyLabel.TabIndex = 8;
            this.countyLabel.Text = "County:";
            // 
            // postcodeLabel
            // 
            appearance4.TextVAlignAsString = "Middle";
            this.postcodeLabel.Appearance = appearance4;
            this.postcodeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.postcodeLabel.Location = new System.Drawing.Point(3, 218);
            this.postcodeLabel.Name = "postcodeLabel";
            this.postcodeLabel.Size = new System.Drawing.Size(194, 39);
            this.postcodeLabel.TabIndex = 10;
            this.postcodeLabel.Text = "Postcode:";
            // 
            // address2Label
            // 
            appearance5.TextVAlignAsString = "Middle";
            this.address2Label.Appearance = appearance5;
            this.address2Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.address2Label.Location = new System.Drawing.Point(3, 89);
            this.address2Label.Name = "address2Label";
            this.address2Label.Size = new System.Drawing.Size(194, 37);
            this.address2Label.TabIndex = 4;
            this.address2Label.Text = "Address 2:";
            // 
            // townLabel
            // 
            appearance6.TextVAlignAsString = "Middle";
            this.townLabel.Appearance = appearance6;
            this.townLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.townLabel.Location = new System.Drawing.Point(3, 132);
            this.townLabel.Name = "townLabel";
            this.townLabel.Size = new System.Drawing.Size(194, 37);
            this.townLabel.TabIndex = 6;
            this.townLabel.Text = "Town:";
            // 
            // address2Editor
            // 
            this.address2Editor.AutoSize = false;
            this.address2Editor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.address2Editor.Location = new System.Drawing.Point(203, 89);
            this.address2Editor.MaxLength = 80;
            this.address2Editor.Name = "address2Editor";
            this.address2Editor.NullText = "Enter the second line of the address (if required)";
            appearance7.ForeColor = System.Drawing.Color.Silver;
            this.address2Editor.NullTextAppearance = appearance7;
            this.address2Editor.Size = new System.Drawing.Size(282, 37);
            this.address2Editor.TabIndex = 5;
            this.address2Editor.ValueChanged += new System.EventHandler(this.item_ValueChanged);
            // 
            // countyEditor
            // 
            this.countyEditor.AutoSize = false;
            this.countyEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.countyEditor.Location = new System.Drawing.Point(203, 175);
            this.countyEditor.MaxLength = 30;
            this.countyEditor.Name = "countyEditor";
            this.countyEditor.NullText = "Enter the county";
            appearance8.ForeColor = System.Drawing.Color.Silver;
            this.countyEditor.NullTextAppearance = appearance8;
            this.countyEditor.Size = new System.Drawing.Size(282, 37);
            this.countyEditor.TabIndex = 9;
            this.countyEditor.ValueChanged += new System.EventHandler(this.item_ValueChanged);
            // 
            // townEditor
            // 
            this.townEditor.AutoSize = false;
            this.townEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.townEditor.Location = new System.Drawing.Point(203, 132);
            this.townEditor.MaxLength = 80;
            this.townEditor.Name = "townEditor";
            this.townEditor.NullText = "Enter the postal town";
            appearance9.ForeColor = System.Drawing.Color.Silver;
            this.townEditor.NullTextAppearance = appearance9;
            this.townEditor.Size = new System.Drawing.Size(282, 37);
            this.townEditor.TabIndex = 7;
            this.townEditor.ValueChanged += new System.EventHandler(this.item_ValueChanged);
            // 
            // typeLabel
            // 
            appearance10.TextVAlignAsString = "Middle";
            this.typeLabel.Appearance = appearance10;
            this.typeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.typeLabel.Location = new System.Drawing.Point(3, 3);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(194, 37);
            this.typeLabel.TabIndex = 0;
            this.typeLabel.Text = "Type:";
            // 
            // address1Editor
            // 
            this.address1Editor.AutoSize = false;
            this.address1Editor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.address1Editor.Location = new System.Drawing.Point(203, 46);
            this.address1Editor.MaxLength = 80;
            this.address1Editor.Name = "address1Editor";
            this.address1Editor.NullText = "Enter the first line of the address";
            appearance11.ForeColor = System.Drawing.Color.Silver;
            this.address1Editor.NullTextAppearance = appearance11;
            this.address1Editor.Size = new System.Drawing.Size(282, 37);
            this.address1Editor.TabIndex = 3;
            this.address1Editor.ValueChanged += new System.EventHandler(this.item_ValueChanged);
            // 
            // address1Label
            // 
            appearance12.TextVAlignAsString = "Middle";
            this.address1Label.Appearance = appearance12;
            this.address1Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.address1Label.Location = new System.Drawing.Point(3, 46);
            this.address1Label.Name = "address1Label";
            this.address1Label.Size = new System.Drawing.Size(194, 37);
            this.address1Label.TabIndex = 2;
            this.address1Label.Text = "Address 1:";
            // 
            // postcodeEditor
            // 
            this.postcodeEditor.AutoSize = false;
            this.postcodeEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.postcodeEditor.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.postcodeEditor.InputMask = ">CCCCCCCC";
            this.postcodeEditor.Location = new System.Drawing.Point(203, 218);
            this.postcodeEditor.Name = "postcodeEditor";
            this.postcodeEditor.Size = new System.Drawing.Size(282, 39);
            this.postcodeEditor.TabIndex = 11;
            this.postcodeEditor.ValueChanged += new System.EventHandler(this.item_ValueChanged);
            // 
            // typeCombo
            // 
            this.typeCombo.AutoSize = false;
            appearance13.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            appearance13.TextHAlignAsString = "Center";
            editorButton1.Appearance = appearance13;
            editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            editorButton1.Key = "Add";
            editorButton1.Text = "+";
            editorButton1.Width = 15;
            appearance14.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            appearance14.TextHAlignAsString = "Center";
            editorButton2.Appearance = appearance14;
            editorButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            editorButton2.Key = "Remove";
            editorButton2.Text = "-";
            editorButton2.Width = 15;
            this.typeCombo.ButtonsLeft.Add(editorButton1);
            this.typeCombo.ButtonsLeft.Add(editorButton2);
            this.typeCombo.CheckedListSettings.CheckStateMember = "";
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.typeCombo.DisplayLayout.Appearance = appearance15;
            this.typeCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.typeCombo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.typeCombo.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.typeCombo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.typeCombo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.typeCombo.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.typeCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.typeCombo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.typeCombo.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.typeCombo.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.typeCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.typeCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.typeCombo.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.typeCombo.DisplayLayout.Override.CellAppearance = appearance22;
            this.typeCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.typeCombo.DisplayLayout.Override.CellPadding = 0;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.typeCombo.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.TextHAlignAsString = "Left";
            this.typeCombo.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.typeCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.typeCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            this.typeCombo.DisplayLayout.Override.RowAppearance = appearance25;
            this.typeCombo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.typeCombo.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.typeCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.typeCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.typeCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.typeCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.typeCombo.Location = new System.Drawing.Point(203, 3);
            this.typeCombo.Name = "typeCombo";
            this.typeCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.typeCombo.Size = new System.Drawing.Size(282, 37);
            this.typeCombo.TabIndex = 13;
            this.typeCombo.ValueChanged += new System.EventHandler(this.item_ValueChanged);
            this.typeCombo.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.typeCombo_EditorButtonClick);
            // 
            // AddressEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(488, 306);
            this.ControlBox = false;
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.buttonPanel);
            this.Name = "AddressEdit";
            this.Text = "Address Add/Edit";
            this.Load += new System.EventHandler(this.AddressEdit_Load);
            this.buttonPanel.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.address2Editor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countyEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.townEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.address1Editor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel buttonPanel;
        private Infragistics.Win.Misc.UltraButton okButton;
        private Infragistics.Win.Misc.UltraButton cancelButton;
        private System.Windows.Forms.TableLayoutPanel mainPanel;
        private Infragistics.Win.Misc.UltraLabel typeLabel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor address1Editor;
        private Infragistics.Win.Misc.UltraLabel address1Label;
        private Infragistics.Win.Misc.UltraLabel countyLabel;
        private Infragistics.Win.Misc.UltraLabel postcodeLabel;
        private Infragistics.Win.Misc.UltraLabel address2Label;
        private Infragistics.Win.Misc.UltraLabel townLabel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor address2Editor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor countyEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor townEditor;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit postcodeEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo typeCombo;
    }
}
