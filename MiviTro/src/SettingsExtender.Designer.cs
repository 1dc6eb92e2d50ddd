namespace MiviTro
{
    partial class SettingsExtender
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        Infragistics.Win.UltraWinEditors.UltraTextEditor settingsEditor;
        Infragistics.Win.UltraWinEditors.UltraTextEditor statusEdit;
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
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            this.settingsEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.statusEdit = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.settingsEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // settingsEditor
            // 
            this.settingsEditor.AutoSize = false;
            editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FocusStrongOutset;
            editorButton1.Text = "Execute";
            this.settingsEditor.ButtonsRight.Add(editorButton1);
            this.settingsEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.settingsEditor.Location = new System.Drawing.Point(0, 0);
            this.settingsEditor.Name = "settingsEditor";
            this.settingsEditor.NullText = "Enter command here";
            appearance16.ForeColor = System.Drawing.Color.Silver;
            this.settingsEditor.NullTextAppearance = appearance16;
            this.settingsEditor.Size = new System.Drawing.Size(492, 30);
            this.settingsEditor.TabIndex = 0;
            // 
            // statusEdit
            // 
            appearance17.BackColor = System.Drawing.Color.Black;
            appearance17.ForeColor = System.Drawing.Color.White;
            this.statusEdit.Appearance = appearance17;
            this.statusEdit.BackColor = System.Drawing.Color.Black;
            this.statusEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusEdit.Location = new System.Drawing.Point(0, 30);
            this.statusEdit.Multiline = true;
            this.statusEdit.Name = "statusEdit";
            this.statusEdit.NullText = "Command Status";
            this.statusEdit.ReadOnly = true;
            this.statusEdit.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.statusEdit.Size = new System.Drawing.Size(492, 231);
            this.statusEdit.TabIndex = 1;
            // 
            // SettingsExtender
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(492, 261);
            this.ControlBox = false;
            this.Controls.Add(this.statusEdit);
            this.Controls.Add(this.settingsEditor);
            this.Name = "SettingsExtender";
            this.Text = "Settings Extender";
            ((System.ComponentModel.ISupportInitialize)(this.settingsEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusEdit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
