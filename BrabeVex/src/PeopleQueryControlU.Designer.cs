namespace BrabeVex
{
	partial class PeopleQueryControl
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
            this.mainPanel = new System.Windows.Forms.TableLayoutPanel();
            this.clientLabel = new Infragistics.Win.Misc.UltraLabel();
            this.byClientCheck = new System.Windows.Forms.CheckBox();
            this.clientButton = new Infragistics.Win.Misc.UltraButton();
            this.byPassportCheck = new System.Windows.Forms.CheckBox();
            this.byNICheck = new System.Windows.Forms.CheckBox();
            this.byCodeCheck = new System.Windows.Forms.CheckBox();
            this.byDOBCheck = new System.Windows.Forms.CheckBox();
            this.passportEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.niEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.codeEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.passportLabel = new Infragistics.Win.Misc.UltraLabel();
            this.dobLabel = new Infragistics.Win.Misc.UltraLabel();
            this.codeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.valueLabel = new Infragistics.Win.Misc.UltraLabel();
            this.includeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.typeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.firstNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.surnameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.byFirstNameCheck = new System.Windows.Forms.CheckBox();
            this.bySurnameCheck = new System.Windows.Forms.CheckBox();
            this.firstNameLabel = new Infragistics.Win.Misc.UltraLabel();
            this.surnameLabel = new Infragistics.Win.Misc.UltraLabel();
            this.niLabel = new Infragistics.Win.Misc.UltraLabel();
            this.dobDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.refreshButton = new Infragistics.Win.Misc.UltraButton();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.passportEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.niEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstNameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.surnameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobDate)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.ColumnCount = 3;
            this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainPanel.Controls.Add(this.clientLabel, 0, 7);
            this.mainPanel.Controls.Add(this.byClientCheck, 1, 7);
            this.mainPanel.Controls.Add(this.clientButton, 2, 7);
            this.mainPanel.Controls.Add(this.byPassportCheck, 1, 6);
            this.mainPanel.Controls.Add(this.byNICheck, 1, 5);
            this.mainPanel.Controls.Add(this.byCodeCheck, 1, 3);
            this.mainPanel.Controls.Add(this.byDOBCheck, 1, 4);
            this.mainPanel.Controls.Add(this.passportEditor, 2, 6);
            this.mainPanel.Controls.Add(this.niEditor, 2, 5);
            this.mainPanel.Controls.Add(this.codeEditor, 2, 3);
            this.mainPanel.Controls.Add(this.passportLabel, 0, 6);
            this.mainPanel.Controls.Add(this.dobLabel, 0, 4);
            this.mainPanel.Controls.Add(this.codeLabel, 0, 3);
            this.mainPanel.Controls.Add(this.valueLabel, 2, 0);
            this.mainPanel.Controls.Add(this.includeLabel, 1, 0);
            this.mainPanel.Controls.Add(this.typeLabel, 0, 0);
            this.mainPanel.Controls.Add(this.firstNameEditor, 2, 2);
            this.mainPanel.Controls.Add(this.surnameEditor, 2, 1);
            this.mainPanel.Controls.Add(this.byFirstNameCheck, 1, 2);
            this.mainPanel.Controls.Add(this.bySurnameCheck, 1, 1);
            this.mainPanel.Controls.Add(this.firstNameLabel, 0, 2);
            this.mainPanel.Controls.Add(this.surnameLabel, 0, 1);
            this.mainPanel.Controls.Add(this.niLabel, 0, 5);
            this.mainPanel.Controls.Add(this.dobDate, 2, 4);
            this.mainPanel.Controls.Add(this.refreshButton, 0, 8);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.RowCount = 9;
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11112F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11112F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11112F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11112F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11112F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11112F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11112F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11112F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11101F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mainPanel.Size = new System.Drawing.Size(503, 270);
            this.mainPanel.TabIndex = 2;
            // 
            // clientLabel
            // 
            this.clientLabel.Appearance.TextVAlignAsString = "Middle";
            this.clientLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientLabel.Location = new System.Drawing.Point(3, 213);
            this.clientLabel.Name = "clientLabel";
            this.clientLabel.Size = new System.Drawing.Size(94, 24);
            this.clientLabel.TabIndex = 21;
            this.clientLabel.Text = "Current Client:";
            // 
            // byClientCheck
            // 
            this.byClientCheck.AutoSize = true;
            this.byClientCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.byClientCheck.Location = new System.Drawing.Point(103, 213);
            this.byClientCheck.Name = "byClientCheck";
            this.byClientCheck.Size = new System.Drawing.Size(144, 24);
            this.byClientCheck.TabIndex = 22;
            this.byClientCheck.UseVisualStyleBackColor = true;
            this.byClientCheck.CheckedChanged += new System.EventHandler(this.check_CheckedChanged);
            // 
            // clientButton
            // 
            this.clientButton.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.clientButton.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.clientButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.clientButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientButton.Location = new System.Drawing.Point(253, 213);
            this.clientButton.Name = "clientButton";
            this.clientButton.Size = new System.Drawing.Size(247, 24);
            this.clientButton.TabIndex = 23;
            this.clientButton.Text = "From Current Client";
            this.clientButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.clientButton.Click += new System.EventHandler(this.clientButton_Click);
            // 
            // byPassportCheck
            // 
            this.byPassportCheck.AutoSize = true;
            this.byPassportCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.byPassportCheck.Location = new System.Drawing.Point(103, 183);
            this.byPassportCheck.Name = "byPassportCheck";
            this.byPassportCheck.Size = new System.Drawing.Size(144, 24);
            this.byPassportCheck.TabIndex = 19;
            this.byPassportCheck.UseVisualStyleBackColor = true;
            this.byPassportCheck.CheckedChanged += new System.EventHandler(this.check_CheckedChanged);
            // 
            // byNICheck
            // 
            this.byNICheck.AutoSize = true;
            this.byNICheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.byNICheck.Location = new System.Drawing.Point(103, 153);
            this.byNICheck.Name = "byNICheck";
            this.byNICheck.Size = new System.Drawing.Size(144, 24);
            this.byNICheck.TabIndex = 16;
            this.byNICheck.UseVisualStyleBackColor = true;
            this.byNICheck.CheckedChanged += new System.EventHandler(this.check_CheckedChanged);
            // 
            // byCodeCheck
            // 
            this.byCodeCheck.AutoSize = true;
            this.byCodeCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.byCodeCheck.Location = new System.Drawing.Point(103, 93);
            this.byCodeCheck.Name = "byCodeCheck";
            this.byCodeCheck.Size = new System.Drawing.Size(144, 24);
            this.byCodeCheck.TabIndex = 10;
            this.byCodeCheck.UseVisualStyleBackColor = true;
            this.byCodeCheck.CheckedChanged += new System.EventHandler(this.check_CheckedChanged);
            // 
            // byDOBCheck
            // 
            this.byDOBCheck.AutoSize = true;
            this.byDOBCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.byDOBCheck.Location = new System.Drawing.Point(103, 123);
            this.byDOBCheck.Name = "byDOBCheck";
            this.byDOBCheck.Size = new System.Drawing.Size(144, 24);
            this.byDOBCheck.TabIndex = 13;
            this.byDOBCheck.UseVisualStyleBackColor = true;
            this.byDOBCheck.CheckedChanged += new System.EventHandler(this.check_CheckedChanged);
            // 
            // passportEditor
            // 
            this.passportEditor.AutoSize = false;
            this.passportEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.passportEditor.Location = new System.Drawing.Point(253, 183);
            this.passportEditor.Name = "passportEditor";
            this.passportEditor.NullText = "Enter part, or all, of the Passport No.";
            this.passportEditor.NullTextAppearance.ForeColor = System.Drawing.Color.Silver;
            this.passportEditor.Size = new System.Drawing.Size(247, 24);
            this.passportEditor.TabIndex = 20;
            this.passportEditor.ValueChanged += new System.EventHandler(this.passportEditor_ValueChanged);
            // 
            // niEditor
            // 
            this.niEditor.AutoSize = false;
            this.niEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.niEditor.Location = new System.Drawing.Point(253, 153);
            this.niEditor.Name = "niEditor";
            this.niEditor.NullText = "Enter part, or all, of the NI No.";
            this.niEditor.NullTextAppearance.ForeColor = System.Drawing.Color.Silver;
            this.niEditor.Size = new System.Drawing.Size(247, 24);
            this.niEditor.TabIndex = 17;
            this.niEditor.ValueChanged += new System.EventHandler(this.niEditor_ValueChanged);
            // 
            // codeEditor
            // 
            this.codeEditor.AutoSize = false;
            this.codeEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.codeEditor.Location = new System.Drawing.Point(253, 93);
            this.codeEditor.Name = "codeEditor";
            this.codeEditor.NullText = "Enter part, or all, of the Code";
            this.codeEditor.NullTextAppearance.ForeColor = System.Drawing.Color.Silver;
            this.codeEditor.Size = new System.Drawing.Size(247, 24);
            this.codeEditor.TabIndex = 11;
            this.codeEditor.ValueChanged += new System.EventHandler(this.codeEditor_ValueChanged);
            // 
            // passportLabel
            // 
            this.passportLabel.Appearance.TextVAlignAsString = "Middle";
            this.passportLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.passportLabel.Location = new System.Drawing.Point(3, 183);
            this.passportLabel.Name = "passportLabel";
            this.passportLabel.Size = new System.Drawing.Size(94, 24);
            this.passportLabel.TabIndex = 18;
            this.passportLabel.Text = "Passport No.:";
            // 
            // dobLabel
            // 
            this.dobLabel.Appearance.TextVAlignAsString = "Middle";
            this.dobLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dobLabel.Location = new System.Drawing.Point(3, 123);
            this.dobLabel.Name = "dobLabel";
            this.dobLabel.Size = new System.Drawing.Size(94, 24);
            this.dobLabel.TabIndex = 12;
            this.dobLabel.Text = "DOB:";
            // 
            // codeLabel
            // 
            this.codeLabel.Appearance.TextVAlignAsString = "Middle";
            this.codeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.codeLabel.Location = new System.Drawing.Point(3, 93);
            this.codeLabel.Name = "codeLabel";
            this.codeLabel.Size = new System.Drawing.Size(94, 24);
            this.codeLabel.TabIndex = 9;
            this.codeLabel.Text = "Code:";
            // 
            // valueLabel
            // 
            this.valueLabel.Appearance.FontData.BoldAsString = "True";
            this.valueLabel.Appearance.TextVAlignAsString = "Middle";
            this.valueLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.valueLabel.Location = new System.Drawing.Point(253, 3);
            this.valueLabel.Name = "valueLabel";
            this.valueLabel.Size = new System.Drawing.Size(247, 24);
            this.valueLabel.TabIndex = 2;
            this.valueLabel.Text = "Query Value";
            // 
            // includeLabel
            // 
            this.includeLabel.Appearance.FontData.BoldAsString = "True";
            this.includeLabel.Appearance.TextVAlignAsString = "Middle";
            this.includeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.includeLabel.Location = new System.Drawing.Point(103, 3);
            this.includeLabel.Name = "includeLabel";
            this.includeLabel.Size = new System.Drawing.Size(144, 24);
            this.includeLabel.TabIndex = 1;
            this.includeLabel.Text = "Include";
            // 
            // typeLabel
            // 
            this.typeLabel.Appearance.FontData.BoldAsString = "True";
            this.typeLabel.Appearance.TextVAlignAsString = "Middle";
            this.typeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.typeLabel.Location = new System.Drawing.Point(3, 3);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(94, 24);
            this.typeLabel.TabIndex = 0;
            this.typeLabel.Text = "Type";
            // 
            // firstNameEditor
            // 
            this.firstNameEditor.AutoSize = false;
            this.firstNameEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.firstNameEditor.Location = new System.Drawing.Point(253, 63);
            this.firstNameEditor.Name = "firstNameEditor";
            this.firstNameEditor.NullText = "Enter part, or all, of a First Name";
            this.firstNameEditor.NullTextAppearance.ForeColor = System.Drawing.Color.Silver;
            this.firstNameEditor.Size = new System.Drawing.Size(247, 24);
            this.firstNameEditor.TabIndex = 8;
            this.firstNameEditor.ValueChanged += new System.EventHandler(this.firstNameEditor_ValueChanged);
            // 
            // surnameEditor
            // 
            this.surnameEditor.AutoSize = false;
            this.surnameEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.surnameEditor.Location = new System.Drawing.Point(253, 33);
            this.surnameEditor.Name = "surnameEditor";
            this.surnameEditor.NullText = "Enter part, or all, of a Surname";
            this.surnameEditor.NullTextAppearance.ForeColor = System.Drawing.Color.Silver;
            this.surnameEditor.Size = new System.Drawing.Size(247, 24);
            this.surnameEditor.TabIndex = 5;
            this.surnameEditor.ValueChanged += new System.EventHandler(this.surnameEditor_ValueChanged);
            // 
            // byFirstNameCheck
            // 
            this.byFirstNameCheck.AutoSize = true;
            this.byFirstNameCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.byFirstNameCheck.Location = new System.Drawing.Point(103, 63);
            this.byFirstNameCheck.Name = "byFirstNameCheck";
            this.byFirstNameCheck.Size = new System.Drawing.Size(144, 24);
            this.byFirstNameCheck.TabIndex = 7;
            this.byFirstNameCheck.UseVisualStyleBackColor = true;
            this.byFirstNameCheck.CheckedChanged += new System.EventHandler(this.check_CheckedChanged);
            // 
            // bySurnameCheck
            // 
            this.bySurnameCheck.AutoSize = true;
            this.bySurnameCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bySurnameCheck.Location = new System.Drawing.Point(103, 33);
            this.bySurnameCheck.Name = "bySurnameCheck";
            this.bySurnameCheck.Size = new System.Drawing.Size(144, 24);
            this.bySurnameCheck.TabIndex = 4;
            this.bySurnameCheck.UseVisualStyleBackColor = true;
            this.bySurnameCheck.CheckedChanged += new System.EventHandler(this.check_CheckedChanged);
            // 
            // firstNameLabel
            // 
            this.firstNameLabel.Appearance.TextVAlignAsString = "Middle";
            this.firstNameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.firstNameLabel.Location = new System.Drawing.Point(3, 63);
            this.firstNameLabel.Name = "firstNameLabel";
            this.firstNameLabel.Size = new System.Drawing.Size(94, 24);
            this.firstNameLabel.TabIndex = 6;
            this.firstNameLabel.Text = "FirstName:";
            // 
            // surnameLabel
            // 
            this.surnameLabel.Appearance.TextVAlignAsString = "Middle";
            this.surnameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.surnameLabel.Location = new System.Drawing.Point(3, 33);
            this.surnameLabel.Name = "surnameLabel";
            this.surnameLabel.Size = new System.Drawing.Size(94, 24);
            this.surnameLabel.TabIndex = 3;
            this.surnameLabel.Text = "Surname:";
            // 
            // niLabel
            // 
            this.niLabel.Appearance.TextVAlignAsString = "Middle";
            this.niLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.niLabel.Location = new System.Drawing.Point(3, 153);
            this.niLabel.Name = "niLabel";
            this.niLabel.Size = new System.Drawing.Size(94, 24);
            this.niLabel.TabIndex = 15;
            this.niLabel.Text = "NI No.:";
            // 
            // dobDate
            // 
            this.dobDate.AutoSize = false;
            this.dobDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dobDate.Location = new System.Drawing.Point(253, 123);
            this.dobDate.Name = "dobDate";
            this.dobDate.Size = new System.Drawing.Size(247, 24);
            this.dobDate.TabIndex = 14;
            this.dobDate.ValueChanged += new System.EventHandler(this.dobDate_ValueChanged);
            // 
            // refreshButton
            // 
            this.refreshButton.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.refreshButton.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.refreshButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.mainPanel.SetColumnSpan(this.refreshButton, 3);
            this.refreshButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.refreshButton.Location = new System.Drawing.Point(3, 243);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(497, 24);
            this.refreshButton.TabIndex = 24;
            this.refreshButton.Text = "Refresh";
            this.refreshButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // PeopleQueryControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.mainPanel);
            this.Name = "PeopleQueryControl";
            this.Size = new System.Drawing.Size(503, 270);
            this.Load += new System.EventHandler(this.PeopleQueryControl_Load);
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.passportEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.niEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstNameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.surnameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobDate)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel mainPanel;
		private Infragistics.Win.Misc.UltraLabel valueLabel;
		private Infragistics.Win.Misc.UltraLabel includeLabel;
		private Infragistics.Win.Misc.UltraLabel typeLabel;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor firstNameEditor;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor surnameEditor;
		private System.Windows.Forms.CheckBox byFirstNameCheck;
		private System.Windows.Forms.CheckBox bySurnameCheck;
		private Infragistics.Win.Misc.UltraLabel firstNameLabel;
		private Infragistics.Win.Misc.UltraLabel surnameLabel;
		private Infragistics.Win.Misc.UltraLabel niLabel;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dobDate;
		private Infragistics.Win.Misc.UltraButton refreshButton;
		private Infragistics.Win.Misc.UltraLabel passportLabel;
		private Infragistics.Win.Misc.UltraLabel dobLabel;
		private Infragistics.Win.Misc.UltraLabel codeLabel;
		private System.Windows.Forms.CheckBox byPassportCheck;
		private System.Windows.Forms.CheckBox byNICheck;
		private System.Windows.Forms.CheckBox byCodeCheck;
		private System.Windows.Forms.CheckBox byDOBCheck;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor passportEditor;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor niEditor;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor codeEditor;
		private Infragistics.Win.Misc.UltraLabel clientLabel;
		private System.Windows.Forms.CheckBox byClientCheck;
		private Infragistics.Win.Misc.UltraButton clientButton;
	}
}
