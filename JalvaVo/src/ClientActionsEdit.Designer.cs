namespace JalvaVo
{
    partial class ClientActionsEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Add");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Remove");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("Add");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton("Remove");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton5 = new Infragistics.Win.UltraWinEditors.EditorButton("Add");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton6 = new Infragistics.Win.UltraWinEditors.EditorButton("Add");
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton7 = new Infragistics.Win.UltraWinEditors.EditorButton("Remove");
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            this.buttonPanel = new System.Windows.Forms.TableLayoutPanel();
            this.okButton = new Infragistics.Win.Misc.UltraButton();
            this.cancelButton = new Infragistics.Win.Misc.UltraButton();
            this.mainPanel = new System.Windows.Forms.TableLayoutPanel();
            this.titleCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.locationCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.catagoryLabel = new Infragistics.Win.Misc.UltraLabel();
            this.locationLabel = new Infragistics.Win.Misc.UltraLabel();
            this.actionDateButton = new Infragistics.Win.Misc.UltraButton();
            this.agentCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.creatorCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.completedLabel = new Infragistics.Win.Misc.UltraLabel();
            this.objectiveLabel = new Infragistics.Win.Misc.UltraLabel();
            this.agentLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ActionDateLabel = new Infragistics.Win.Misc.UltraLabel();
            this.titleLabel = new Infragistics.Win.Misc.UltraLabel();
            this.creatorLabel = new Infragistics.Win.Misc.UltraLabel();
            this.completedCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.objectiveEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.categoryCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.buttonPanel.SuspendLayout();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.titleCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agentCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.creatorCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completedCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectiveEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryCombo)).BeginInit();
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
            this.buttonPanel.Location = new System.Drawing.Point(0, 305);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.RowCount = 1;
            this.buttonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.buttonPanel.Size = new System.Drawing.Size(561, 46);
            this.buttonPanel.TabIndex = 2;
            // 
            // okButton
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.okButton.Appearance = appearance1;
            this.okButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.okButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.okButton.Location = new System.Drawing.Point(3, 3);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(274, 40);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.cancelButton.Appearance = appearance2;
            this.cancelButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.cancelButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cancelButton.Location = new System.Drawing.Point(283, 3);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(275, 40);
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
            this.mainPanel.Controls.Add(this.titleCombo, 1, 3);
            this.mainPanel.Controls.Add(this.locationCombo, 1, 4);
            this.mainPanel.Controls.Add(this.catagoryLabel, 0, 5);
            this.mainPanel.Controls.Add(this.locationLabel, 0, 4);
            this.mainPanel.Controls.Add(this.actionDateButton, 1, 2);
            this.mainPanel.Controls.Add(this.agentCombo, 1, 1);
            this.mainPanel.Controls.Add(this.creatorCombo, 1, 0);
            this.mainPanel.Controls.Add(this.completedLabel, 0, 9);
            this.mainPanel.Controls.Add(this.objectiveLabel, 0, 6);
            this.mainPanel.Controls.Add(this.agentLabel, 0, 1);
            this.mainPanel.Controls.Add(this.ActionDateLabel, 0, 2);
            this.mainPanel.Controls.Add(this.titleLabel, 0, 3);
            this.mainPanel.Controls.Add(this.creatorLabel, 0, 0);
            this.mainPanel.Controls.Add(this.completedCheck, 1, 9);
            this.mainPanel.Controls.Add(this.objectiveEditor, 1, 6);
            this.mainPanel.Controls.Add(this.categoryCombo, 1, 5);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.RowCount = 10;
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.999346F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.999338F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.999338F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.999338F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.999338F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.999338F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.00134F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.00263F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mainPanel.Size = new System.Drawing.Size(561, 305);
            this.mainPanel.TabIndex = 3;
            // 
            // titleCombo
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance3.TextHAlignAsString = "Center";
            editorButton1.Appearance = appearance3;
            editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            editorButton1.Key = "Add";
            editorButton1.Text = "+";
            editorButton1.Width = 15;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            appearance4.TextHAlignAsString = "Center";
            editorButton2.Appearance = appearance4;
            editorButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            editorButton2.Key = "Remove";
            editorButton2.Text = "-";
            editorButton2.Width = 15;
            this.titleCombo.ButtonsLeft.Add(editorButton1);
            this.titleCombo.ButtonsLeft.Add(editorButton2);
            this.titleCombo.CheckedListSettings.CheckStateMember = "";
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.titleCombo.DisplayLayout.Appearance = appearance5;
            this.titleCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.titleCombo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.titleCombo.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.titleCombo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.titleCombo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.titleCombo.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.titleCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.titleCombo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.titleCombo.DisplayLayout.Override.ActiveCellAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.Highlight;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.titleCombo.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            this.titleCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.titleCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.titleCombo.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.titleCombo.DisplayLayout.Override.CellAppearance = appearance12;
            this.titleCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.titleCombo.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.titleCombo.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            appearance14.TextHAlignAsString = "Left";
            this.titleCombo.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.titleCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.titleCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            this.titleCombo.DisplayLayout.Override.RowAppearance = appearance15;
            this.titleCombo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.titleCombo.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.titleCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.titleCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.titleCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.titleCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.titleCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titleCombo.Location = new System.Drawing.Point(203, 93);
            this.titleCombo.Name = "titleCombo";
            this.titleCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.titleCombo.Size = new System.Drawing.Size(355, 22);
            this.titleCombo.TabIndex = 7;
            this.titleCombo.ValueChanged += new System.EventHandler(this.field_ValueChanged);
            this.titleCombo.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.titleCombo_EditorButtonClick);
            // 
            // locationCombo
            // 
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance17.TextHAlignAsString = "Center";
            editorButton3.Appearance = appearance17;
            editorButton3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            editorButton3.Key = "Add";
            editorButton3.Text = "+";
            editorButton3.Width = 15;
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            appearance18.TextHAlignAsString = "Center";
            editorButton4.Appearance = appearance18;
            editorButton4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            editorButton4.Key = "Remove";
            editorButton4.Text = "-";
            editorButton4.Width = 15;
            this.locationCombo.ButtonsLeft.Add(editorButton3);
            this.locationCombo.ButtonsLeft.Add(editorButton4);
            this.locationCombo.CheckedListSettings.CheckStateMember = "";
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.locationCombo.DisplayLayout.Appearance = appearance19;
            this.locationCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.locationCombo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.locationCombo.DisplayLayout.GroupByBox.Appearance = appearance20;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.locationCombo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance21;
            this.locationCombo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance22.BackColor2 = System.Drawing.SystemColors.Control;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
            this.locationCombo.DisplayLayout.GroupByBox.PromptAppearance = appearance22;
            this.locationCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.locationCombo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.locationCombo.DisplayLayout.Override.ActiveCellAppearance = appearance23;
            appearance24.BackColor = System.Drawing.SystemColors.Highlight;
            appearance24.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.locationCombo.DisplayLayout.Override.ActiveRowAppearance = appearance24;
            this.locationCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.locationCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            this.locationCombo.DisplayLayout.Override.CardAreaAppearance = appearance25;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            appearance26.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.locationCombo.DisplayLayout.Override.CellAppearance = appearance26;
            this.locationCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.locationCombo.DisplayLayout.Override.CellPadding = 0;
            appearance27.BackColor = System.Drawing.SystemColors.Control;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.locationCombo.DisplayLayout.Override.GroupByRowAppearance = appearance27;
            appearance28.TextHAlignAsString = "Left";
            this.locationCombo.DisplayLayout.Override.HeaderAppearance = appearance28;
            this.locationCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.locationCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            this.locationCombo.DisplayLayout.Override.RowAppearance = appearance29;
            this.locationCombo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLight;
            this.locationCombo.DisplayLayout.Override.TemplateAddRowAppearance = appearance30;
            this.locationCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.locationCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.locationCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.locationCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.locationCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.locationCombo.Location = new System.Drawing.Point(203, 123);
            this.locationCombo.Name = "locationCombo";
            this.locationCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.locationCombo.Size = new System.Drawing.Size(355, 22);
            this.locationCombo.TabIndex = 9;
            this.locationCombo.ValueChanged += new System.EventHandler(this.field_ValueChanged);
            this.locationCombo.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.locationCombo_EditorButtonClick);
            // 
            // catagoryLabel
            // 
            appearance31.TextVAlignAsString = "Middle";
            this.catagoryLabel.Appearance = appearance31;
            this.catagoryLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.catagoryLabel.Location = new System.Drawing.Point(3, 153);
            this.catagoryLabel.Name = "catagoryLabel";
            this.catagoryLabel.Size = new System.Drawing.Size(194, 24);
            this.catagoryLabel.TabIndex = 10;
            this.catagoryLabel.Text = "Category:";
            // 
            // locationLabel
            // 
            appearance32.TextVAlignAsString = "Middle";
            this.locationLabel.Appearance = appearance32;
            this.locationLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.locationLabel.Location = new System.Drawing.Point(3, 123);
            this.locationLabel.Name = "locationLabel";
            this.locationLabel.Size = new System.Drawing.Size(194, 24);
            this.locationLabel.TabIndex = 8;
            this.locationLabel.Text = "Location:";
            // 
            // actionDateButton
            // 
            appearance33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.actionDateButton.Appearance = appearance33;
            this.actionDateButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.actionDateButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.actionDateButton.Location = new System.Drawing.Point(203, 63);
            this.actionDateButton.Name = "actionDateButton";
            this.actionDateButton.Size = new System.Drawing.Size(355, 24);
            this.actionDateButton.TabIndex = 5;
            this.actionDateButton.Text = "1/January/2001 from 10:00 until 10:15";
            this.actionDateButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.actionDateButton.Click += new System.EventHandler(this.actionDateButton_Click);
            // 
            // agentCombo
            // 
            this.agentCombo.AutoSize = false;
            this.agentCombo.CheckedListSettings.CheckStateMember = "";
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            appearance34.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.agentCombo.DisplayLayout.Appearance = appearance34;
            this.agentCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.agentCombo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance35.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance35.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance35.BorderColor = System.Drawing.SystemColors.Window;
            this.agentCombo.DisplayLayout.GroupByBox.Appearance = appearance35;
            appearance36.ForeColor = System.Drawing.SystemColors.GrayText;
            this.agentCombo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance36;
            this.agentCombo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance37.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance37.BackColor2 = System.Drawing.SystemColors.Control;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance37.ForeColor = System.Drawing.SystemColors.GrayText;
            this.agentCombo.DisplayLayout.GroupByBox.PromptAppearance = appearance37;
            this.agentCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.agentCombo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.ForeColor = System.Drawing.SystemColors.ControlText;
            this.agentCombo.DisplayLayout.Override.ActiveCellAppearance = appearance38;
            appearance39.BackColor = System.Drawing.SystemColors.Highlight;
            appearance39.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.agentCombo.DisplayLayout.Override.ActiveRowAppearance = appearance39;
            this.agentCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.agentCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            this.agentCombo.DisplayLayout.Override.CardAreaAppearance = appearance40;
            appearance41.BorderColor = System.Drawing.Color.Silver;
            appearance41.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.agentCombo.DisplayLayout.Override.CellAppearance = appearance41;
            this.agentCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.agentCombo.DisplayLayout.Override.CellPadding = 0;
            appearance42.BackColor = System.Drawing.SystemColors.Control;
            appearance42.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance42.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance42.BorderColor = System.Drawing.SystemColors.Window;
            this.agentCombo.DisplayLayout.Override.GroupByRowAppearance = appearance42;
            appearance43.TextHAlignAsString = "Left";
            this.agentCombo.DisplayLayout.Override.HeaderAppearance = appearance43;
            this.agentCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.agentCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.BorderColor = System.Drawing.Color.Silver;
            this.agentCombo.DisplayLayout.Override.RowAppearance = appearance44;
            this.agentCombo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance45.BackColor = System.Drawing.SystemColors.ControlLight;
            this.agentCombo.DisplayLayout.Override.TemplateAddRowAppearance = appearance45;
            this.agentCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.agentCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.agentCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.agentCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.agentCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.agentCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.agentCombo.Location = new System.Drawing.Point(203, 33);
            this.agentCombo.Name = "agentCombo";
            this.agentCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.agentCombo.Size = new System.Drawing.Size(355, 24);
            this.agentCombo.TabIndex = 3;
            this.agentCombo.ValueChanged += new System.EventHandler(this.field_ValueChanged);
            // 
            // creatorCombo
            // 
            this.creatorCombo.AutoSize = false;
            this.creatorCombo.CheckedListSettings.CheckStateMember = "";
            appearance46.BackColor = System.Drawing.SystemColors.Window;
            appearance46.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.creatorCombo.DisplayLayout.Appearance = appearance46;
            this.creatorCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.creatorCombo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance47.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance47.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance47.BorderColor = System.Drawing.SystemColors.Window;
            this.creatorCombo.DisplayLayout.GroupByBox.Appearance = appearance47;
            appearance48.ForeColor = System.Drawing.SystemColors.GrayText;
            this.creatorCombo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance48;
            this.creatorCombo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance49.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance49.BackColor2 = System.Drawing.SystemColors.Control;
            appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance49.ForeColor = System.Drawing.SystemColors.GrayText;
            this.creatorCombo.DisplayLayout.GroupByBox.PromptAppearance = appearance49;
            this.creatorCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.creatorCombo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance50.BackColor = System.Drawing.SystemColors.Window;
            appearance50.ForeColor = System.Drawing.SystemColors.ControlText;
            this.creatorCombo.DisplayLayout.Override.ActiveCellAppearance = appearance50;
            appearance51.BackColor = System.Drawing.SystemColors.Highlight;
            appearance51.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.creatorCombo.DisplayLayout.Override.ActiveRowAppearance = appearance51;
            this.creatorCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.creatorCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance52.BackColor = System.Drawing.SystemColors.Window;
            this.creatorCombo.DisplayLayout.Override.CardAreaAppearance = appearance52;
            appearance53.BorderColor = System.Drawing.Color.Silver;
            appearance53.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.creatorCombo.DisplayLayout.Override.CellAppearance = appearance53;
            this.creatorCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.creatorCombo.DisplayLayout.Override.CellPadding = 0;
            appearance54.BackColor = System.Drawing.SystemColors.Control;
            appearance54.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance54.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance54.BorderColor = System.Drawing.SystemColors.Window;
            this.creatorCombo.DisplayLayout.Override.GroupByRowAppearance = appearance54;
            appearance55.TextHAlignAsString = "Left";
            this.creatorCombo.DisplayLayout.Override.HeaderAppearance = appearance55;
            this.creatorCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.creatorCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance56.BackColor = System.Drawing.SystemColors.Window;
            appearance56.BorderColor = System.Drawing.Color.Silver;
            this.creatorCombo.DisplayLayout.Override.RowAppearance = appearance56;
            this.creatorCombo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance57.BackColor = System.Drawing.SystemColors.ControlLight;
            this.creatorCombo.DisplayLayout.Override.TemplateAddRowAppearance = appearance57;
            this.creatorCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.creatorCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.creatorCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.creatorCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.creatorCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.creatorCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.creatorCombo.Location = new System.Drawing.Point(203, 3);
            this.creatorCombo.Name = "creatorCombo";
            this.creatorCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.creatorCombo.Size = new System.Drawing.Size(355, 24);
            this.creatorCombo.TabIndex = 1;
            this.creatorCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.creatorCombo.ValueChanged += new System.EventHandler(this.field_ValueChanged);
            // 
            // completedLabel
            // 
            appearance58.TextVAlignAsString = "Middle";
            this.completedLabel.Appearance = appearance58;
            this.completedLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.completedLabel.Location = new System.Drawing.Point(3, 273);
            this.completedLabel.Name = "completedLabel";
            this.completedLabel.Size = new System.Drawing.Size(194, 29);
            this.completedLabel.TabIndex = 14;
            this.completedLabel.Text = "Completed:";
            // 
            // objectiveLabel
            // 
            appearance59.TextVAlignAsString = "Middle";
            this.objectiveLabel.Appearance = appearance59;
            this.objectiveLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectiveLabel.Location = new System.Drawing.Point(3, 183);
            this.objectiveLabel.Name = "objectiveLabel";
            this.objectiveLabel.Size = new System.Drawing.Size(194, 24);
            this.objectiveLabel.TabIndex = 12;
            this.objectiveLabel.Text = "Objective:";
            // 
            // agentLabel
            // 
            appearance60.TextVAlignAsString = "Middle";
            this.agentLabel.Appearance = appearance60;
            this.agentLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.agentLabel.Location = new System.Drawing.Point(3, 33);
            this.agentLabel.Name = "agentLabel";
            this.agentLabel.Size = new System.Drawing.Size(194, 24);
            this.agentLabel.TabIndex = 2;
            this.agentLabel.Text = "Agent:";
            // 
            // ActionDateLabel
            // 
            appearance61.TextVAlignAsString = "Middle";
            this.ActionDateLabel.Appearance = appearance61;
            this.ActionDateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ActionDateLabel.Location = new System.Drawing.Point(3, 63);
            this.ActionDateLabel.Name = "ActionDateLabel";
            this.ActionDateLabel.Size = new System.Drawing.Size(194, 24);
            this.ActionDateLabel.TabIndex = 4;
            this.ActionDateLabel.Text = "Action Date:";
            // 
            // titleLabel
            // 
            appearance62.TextVAlignAsString = "Middle";
            this.titleLabel.Appearance = appearance62;
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titleLabel.Location = new System.Drawing.Point(3, 93);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(194, 24);
            this.titleLabel.TabIndex = 6;
            this.titleLabel.Text = "Title:";
            // 
            // creatorLabel
            // 
            appearance63.TextVAlignAsString = "Middle";
            this.creatorLabel.Appearance = appearance63;
            this.creatorLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.creatorLabel.Location = new System.Drawing.Point(3, 3);
            this.creatorLabel.Name = "creatorLabel";
            this.creatorLabel.Size = new System.Drawing.Size(194, 24);
            this.creatorLabel.TabIndex = 0;
            this.creatorLabel.Text = "Creator:";
            // 
            // completedCheck
            // 
            this.completedCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.completedCheck.Location = new System.Drawing.Point(203, 273);
            this.completedCheck.Name = "completedCheck";
            this.completedCheck.Size = new System.Drawing.Size(355, 29);
            this.completedCheck.TabIndex = 15;
            this.completedCheck.CheckedChanged += new System.EventHandler(this.field_ValueChanged);
            // 
            // objectiveEditor
            // 
            this.objectiveEditor.AutoSize = false;
            editorButton5.Key = "Add";
            editorButton5.Text = "...";
            this.objectiveEditor.ButtonsRight.Add(editorButton5);
            this.objectiveEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.objectiveEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectiveEditor.Location = new System.Drawing.Point(203, 183);
            this.objectiveEditor.Multiline = true;
            this.objectiveEditor.Name = "objectiveEditor";
            this.mainPanel.SetRowSpan(this.objectiveEditor, 3);
            this.objectiveEditor.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.objectiveEditor.Size = new System.Drawing.Size(355, 84);
            this.objectiveEditor.TabIndex = 13;
            this.objectiveEditor.ValueChanged += new System.EventHandler(this.field_ValueChanged);
            this.objectiveEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.objectiveEditor_EditorButtonClick);
            // 
            // categoryCombo
            // 
            appearance64.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance64.TextHAlignAsString = "Center";
            editorButton6.Appearance = appearance64;
            editorButton6.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            editorButton6.Key = "Add";
            editorButton6.Text = "+";
            editorButton6.Width = 15;
            appearance65.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            appearance65.TextHAlignAsString = "Center";
            editorButton7.Appearance = appearance65;
            editorButton7.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            editorButton7.Key = "Remove";
            editorButton7.Text = "-";
            editorButton7.Width = 15;
            this.categoryCombo.ButtonsLeft.Add(editorButton6);
            this.categoryCombo.ButtonsLeft.Add(editorButton7);
            this.categoryCombo.CheckedListSettings.CheckStateMember = "";
            appearance66.BackColor = System.Drawing.SystemColors.Window;
            appearance66.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.categoryCombo.DisplayLayout.Appearance = appearance66;
            this.categoryCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.categoryCombo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance67.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance67.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance67.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance67.BorderColor = System.Drawing.SystemColors.Window;
            this.categoryCombo.DisplayLayout.GroupByBox.Appearance = appearance67;
            appearance68.ForeColor = System.Drawing.SystemColors.GrayText;
            this.categoryCombo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance68;
            this.categoryCombo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance69.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance69.BackColor2 = System.Drawing.SystemColors.Control;
            appearance69.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance69.ForeColor = System.Drawing.SystemColors.GrayText;
            this.categoryCombo.DisplayLayout.GroupByBox.PromptAppearance = appearance69;
            this.categoryCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.categoryCombo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance70.BackColor = System.Drawing.SystemColors.Window;
            appearance70.ForeColor = System.Drawing.SystemColors.ControlText;
            this.categoryCombo.DisplayLayout.Override.ActiveCellAppearance = appearance70;
            appearance71.BackColor = System.Drawing.SystemColors.Highlight;
            appearance71.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.categoryCombo.DisplayLayout.Override.ActiveRowAppearance = appearance71;
            this.categoryCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.categoryCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance72.BackColor = System.Drawing.SystemColors.Window;
            this.categoryCombo.DisplayLayout.Override.CardAreaAppearance = appearance72;
            appearance73.BorderColor = System.Drawing.Color.Silver;
            appearance73.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.categoryCombo.DisplayLayout.Override.CellAppearance = appearance73;
            this.categoryCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.categoryCombo.DisplayLayout.Override.CellPadding = 0;
            appearance74.BackColor = System.Drawing.SystemColors.Control;
            appearance74.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance74.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance74.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance74.BorderColor = System.Drawing.SystemColors.Window;
            this.categoryCombo.DisplayLayout.Override.GroupByRowAppearance = appearance74;
            appearance75.TextHAlignAsString = "Left";
            this.categoryCombo.DisplayLayout.Override.HeaderAppearance = appearance75;
            this.categoryCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.categoryCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance76.BackColor = System.Drawing.SystemColors.Window;
            appearance76.BorderColor = System.Drawing.Color.Silver;
            this.categoryCombo.DisplayLayout.Override.RowAppearance = appearance76;
            this.categoryCombo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance77.BackColor = System.Drawing.SystemColors.ControlLight;
            this.categoryCombo.DisplayLayout.Override.TemplateAddRowAppearance = appearance77;
            this.categoryCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.categoryCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.categoryCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.categoryCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.categoryCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.categoryCombo.Location = new System.Drawing.Point(203, 153);
            this.categoryCombo.Name = "categoryCombo";
            this.categoryCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.categoryCombo.Size = new System.Drawing.Size(355, 22);
            this.categoryCombo.TabIndex = 11;
            this.categoryCombo.ValueChanged += new System.EventHandler(this.field_ValueChanged);
            this.categoryCombo.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.categoryCombo_EditorButtonClick);
            // 
            // ClientActionsEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(561, 351);
            this.ControlBox = false;
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.buttonPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClientActionsEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Client Actions Add/Edit";
            this.Load += new System.EventHandler(this.ClientActionsEdit_Load);
            this.buttonPanel.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.titleCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agentCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.creatorCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completedCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectiveEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryCombo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel buttonPanel;
        private Infragistics.Win.Misc.UltraButton okButton;
        private Infragistics.Win.Misc.UltraButton cancelButton;
        private System.Windows.Forms.TableLayoutPanel mainPanel;
        private Infragistics.Win.Misc.UltraLabel completedLabel;
        private Infragistics.Win.Misc.UltraLabel objectiveLabel;
        private Infragistics.Win.Misc.UltraLabel agentLabel;
        private Infragistics.Win.Misc.UltraLabel ActionDateLabel;
        private Infragistics.Win.Misc.UltraLabel titleLabel;
        private Infragistics.Win.Misc.UltraLabel creatorLabel;
        private Infragistics.Win.UltraWinGrid.UltraCombo agentCombo;
        private Infragistics.Win.UltraWinGrid.UltraCombo creatorCombo;
        private Infragistics.Win.Misc.UltraButton actionDateButton;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor completedCheck;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor objectiveEditor;
        private Infragistics.Win.Misc.UltraLabel catagoryLabel;
        private Infragistics.Win.Misc.UltraLabel locationLabel;
        private Infragistics.Win.UltraWinGrid.UltraCombo categoryCombo;
        private Infragistics.Win.UltraWinGrid.UltraCombo titleCombo;
        private Infragistics.Win.UltraWinGrid.UltraCombo locationCombo;
    }
}
