namespace ValreRo
{
    partial class PasswordUpdate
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
            this.buttonPanel = new System.Windows.Forms.TableLayoutPanel();
            this.okButton = new Infragistics.Win.Misc.UltraButton();
            this.cancelButton = new Infragistics.Win.Misc.UltraButton();
            this.mainPanel = new System.Windows.Forms.TableLayoutPanel();
            this.newRepeatEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.newEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.oldEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.newLabel = new Infragistics.Win.Misc.UltraLabel();
            this.newRepeatLabel = new Infragistics.Win.Misc.UltraLabel();
            this.oldLabel = new Infragistics.Win.Misc.UltraLabel();
            this.buttonPanel.SuspendLayout();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newRepeatEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oldEditor)).BeginInit();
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
            this.buttonPanel.Location = new System.Drawing.Point(0, 112);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.RowCount = 1;
            this.buttonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.buttonPanel.Size = new System.Drawing.Size(512, 46);
            this.buttonPanel.TabIndex = 9;
            // 
            // okButton
            // 
            this.okButton.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.okButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbar;
            this.okButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.okButton.Location = new System.Drawing.Point(3, 3);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(250, 40);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.cancelButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbar;
            this.cancelButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cancelButton.Location = new System.Drawing.Point(259, 3);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(250, 40);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // mainPanel
            // 
            this.mainPanel.ColumnCount = 2;
            this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mainPanel.Controls.Add(this.newRepeatEditor, 1, 2);
            this.mainPanel.Controls.Add(this.newEditor, 1, 1);
            this.mainPanel.Controls.Add(this.oldEditor, 1, 0);
            this.mainPanel.Controls.Add(this.newLabel, 0, 1);
            this.mainPanel.Controls.Add(this.newRepeatLabel, 0, 2);
            this.mainPanel.Controls.Add(this.oldLabel, 0, 0);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.RowCount = 3;
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.mainPanel.Size = new System.Drawing.Size(512, 112);
            this.mainPanel.TabIndex = 10;
            // 
            // newRepeatEditor
            // 
            this.newRepeatEditor.AutoSize = false;
            this.newRepeatEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newRepeatEditor.Location = new System.Drawing.Point(259, 77);
            this.newRepeatEditor.MaxLength = 20;
            this.newRepeatEditor.Name = "newRepeatEditor";
            this.newRepeatEditor.NullText = "Please enter the password";
            this.newRepeatEditor.NullTextAppearance.ForeColor = System.Drawing.Color.Silver;
            this.newRepeatEditor.PasswordChar = '*';
            this.newRepeatEditor.Size = new System.Drawing.Size(250, 32);
            this.newRepeatEditor.TabIndex = 5;
            // 
            // newEditor
            // 
            this.newEditor.AutoSize = false;
            this.newEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newEditor.Location = new System.Drawing.Point(259, 40);
            this.newEditor.MaxLength = 20;
            this.newEditor.Name = "newEditor";
            this.newEditor.NullText = "Please enter the password";
            this.newEditor.NullTextAppearance.ForeColor = System.Drawing.Color.Silver;
            this.newEditor.PasswordChar = '*';
            this.newEditor.Size = new System.Drawing.Size(250, 31);
            this.newEditor.TabIndex = 3;
            // 
            // oldEditor
            // 
            this.oldEditor.AutoSize = false;
            this.oldEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oldEditor.Location = new System.Drawing.Point(259, 3);
            this.oldEditor.MaxLength = 20;
            this.oldEditor.Name = "oldEditor";
            this.oldEditor.NullText = "Please enter the password";
            this.oldEditor.NullTextAppearance.ForeColor = System.Drawing.Color.Silver;
            this.oldEditor.PasswordChar = '*';
            this.oldEditor.Size = new System.Drawing.Size(250, 31);
            this.oldEditor.TabIndex = 1;
            // 
            // newLabel
            // 
            this.newLabel.Appearance.TextVAlignAsString = "Middle";
            this.newLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newLabel.Location = new System.Drawing.Point(3, 40);
            this.newLabel.Name = "newLabel";
            this.newLabel.Size = new System.Drawing.Size(250, 31);
            this.newLabel.TabIndex = 2;
            this.newLabel.Text = "New Password:";
            // 
            // newRepeatLabel
            // 
            this.newRepeatLabel.Appearance.TextVAlignAsString = "Middle";
            this.newRepeatLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newRepeatLabel.Location = new System.Drawing.Point(3, 77);
            this.newRepeatLabel.Name = "newRepeatLabel";
            this.newRepeatLabel.Size = new System.Drawing.Size(250, 32);
            this.newRepeatLabel.TabIndex = 4;
            this.newRepeatLabel.Text = "New Password (repeat):";
            // 
            // oldLabel
            // 
            this.oldLabel.Appearance.TextVAlignAsString = "Middle";
            this.oldLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oldLabel.Location = new System.Drawing.Point(3, 3);
            this.oldLabel.Name = "oldLabel";
            this.oldLabel.Size = new System.Drawing.Size(250, 31);
            this.oldLabel.TabIndex = 0;
            this.oldLabel.Text = "Password:";
            // 
            // PasswordUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(512, 158);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.buttonPanel);
            this.Name = "PasswordUpdate";
            this.Text = "Password Update";
            this.buttonPanel.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.newRepeatEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oldEditor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel buttonPanel;
        private Infragistics.Win.Misc.UltraButton okButton;
        private Infragistics.Win.Misc.UltraButton cancelButton;
        private System.Windows.Forms.TableLayoutPanel mainPanel;
        private Infragistics.Win.Misc.UltraLabel newLabel;
        private Infragistics.Win.Misc.UltraLabel newRepeatLabel;
        private Infragistics.Win.Misc.UltraLabel oldLabel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor newRepeatEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor newEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor oldEditor;
    }
}
