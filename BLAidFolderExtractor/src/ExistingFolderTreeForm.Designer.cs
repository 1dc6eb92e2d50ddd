namespace BLAidFolderExtractor
{
    partial class ExistingFolderTreeForm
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
            Infragistics.Win.Appearance okButtonAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cancelButtonAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance headingLabelAppearance = new Infragistics.Win.Appearance();
            this.mainView = new System.Windows.Forms.TreeView();
            this.buttonPanel = new System.Windows.Forms.TableLayoutPanel();
            this.okButton = new Infragistics.Win.Misc.UltraButton();
            this.cancelButton = new Infragistics.Win.Misc.UltraButton();
            this.headingLabel = new Infragistics.Win.Misc.UltraLabel();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainView
            // 
            this.mainView.CheckBoxes = true;
            this.mainView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainView.Location = new System.Drawing.Point(0, 220);
            this.mainView.Name = "mainView";
            this.mainView.Size = new System.Drawing.Size(612, 285);
            this.mainView.TabIndex = 0;
            this.mainView.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.mainView_BeforeCheck);
            // 
            // buttonPanel
            // 
            this.buttonPanel.ColumnCount = 2;
            this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.buttonPanel.Controls.Add(this.okButton, 0, 0);
            this.buttonPanel.Controls.Add(this.cancelButton, 1, 0);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.Location = new System.Drawing.Point(0, 505);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.RowCount = 1;
            this.buttonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.buttonPanel.Size = new System.Drawing.Size(612, 34);
            this.buttonPanel.TabIndex = 4;
            // 
            // okButton
            // 
            okButtonAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.okButton.Appearance = okButtonAppearance;
            this.okButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPButton;
            this.okButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.okButton.Location = new System.Drawing.Point(3, 3);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(300, 28);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            cancelButtonAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.cancelButton.Appearance = cancelButtonAppearance;
            this.cancelButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPButton;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cancelButton.Location = new System.Drawing.Point(309, 3);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(300, 28);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // headingLabel
            // 
            headingLabelAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.headingLabel.Appearance = headingLabelAppearance;
            this.headingLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLabel.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.headingLabel.Location = new System.Drawing.Point(0, 0);
            this.headingLabel.Name = "headingLabel";
            this.headingLabel.Size = new System.Drawing.Size(612, 220);
            this.headingLabel.TabIndex = 5;
            this.headingLabel.Text = "SET IN CODE";
            // 
            // ExistingFolderTreeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(612, 539);
            this.Controls.Add(this.mainView);
            this.Controls.Add(this.headingLabel);
            this.Controls.Add(this.buttonPanel);
            this.Name = "ExistingFolderTreeForm";
            this.Text = "ExistingFolderTreeForm";
            this.Load += new System.EventHandler(this.ExistingFolderTreeForm_Load);
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView mainView;
        private System.Windows.Forms.TableLayoutPanel buttonPanel;
        private Infragistics.Win.Misc.UltraButton okButton;
        private Infragistics.Win.Misc.UltraButton cancelButton;
        private Infragistics.Win.Misc.UltraLabel headingLabel;
    }
}
