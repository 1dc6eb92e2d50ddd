namespace ZalraTro
{
    partial class TagPara
    {
        private System.Windows.Forms.TreeView paraView;
        private System.Windows.Forms.TableLayoutPanel exitPanel;
        private Infragistics.Win.Misc.UltraButton cancelButton;
        private Infragistics.Win.Misc.UltraButton cancelAllButton;
        private Infragistics.Win.Misc.UltraButton okButton;
        private System.Windows.Forms.TableLayoutPanel messagePanel;
        private Infragistics.Win.Misc.UltraLabel messageLabel;
        private System.Windows.Forms.TableLayoutPanel mainPanel;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.paraView = new System.Windows.Forms.TreeView();
            this.exitPanel = new System.Windows.Forms.TableLayoutPanel();
            this.cancelButton = new Infragistics.Win.Misc.UltraButton();
            this.cancelAllButton = new Infragistics.Win.Misc.UltraButton();
            this.okButton = new Infragistics.Win.Misc.UltraButton();
            this.messagePanel = new System.Windows.Forms.TableLayoutPanel();
            this.messageLabel = new Infragistics.Win.Misc.UltraLabel();
            this.mainPanel = new System.Windows.Forms.TableLayoutPanel();
            this.exitPanel.SuspendLayout();
            this.messagePanel.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView
            // 
            this.mainPanel.SetColumnSpan(this.paraView, 3);
            this.paraView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paraView.Location = new System.Drawing.Point(3, 3);
            this.paraView.Name = "paraView";
            this.mainPanel.SetRowSpan(this.paraView, 3);
            this.paraView.Size = new System.Drawing.Size(506, 235);
            this.paraView.TabIndex = 0;
            this.paraView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.ParaView_AfterSelect);
            // 
            // exitPanel
            // 
            this.exitPanel.ColumnCount = 3;
            this.exitPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.exitPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.exitPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.exitPanel.Controls.Add(this.cancelButton, 0, 0);
            this.exitPanel.Controls.Add(this.cancelAllButton, 1, 0);
            this.exitPanel.Controls.Add(this.okButton, 0, 0);
            this.exitPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exitPanel.Location = new System.Drawing.Point(0, 301);
            this.exitPanel.Name = "exitPanel";
            this.exitPanel.RowCount = 1;
            this.exitPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.exitPanel.Size = new System.Drawing.Size(512, 40);
            this.exitPanel.TabIndex = 6;
            // 
            // cancelButton
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cancelButton.Appearance = appearance1;
            this.cancelButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cancelButton.Location = new System.Drawing.Point(173, 3);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(164, 34);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cancelAllButton
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.cancelAllButton.Appearance = appearance2;
            this.cancelAllButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.cancelAllButton.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.cancelAllButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cancelAllButton.Location = new System.Drawing.Point(343, 3);
            this.cancelAllButton.Name = "cancelAllButton";
            this.cancelAllButton.Size = new System.Drawing.Size(166, 34);
            this.cancelAllButton.TabIndex = 2;
            this.cancelAllButton.Text = "Cancel All";
            this.cancelAllButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // okButton
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.okButton.Appearance = appearance3;
            this.okButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.okButton.Enabled = false;
            this.okButton.Location = new System.Drawing.Point(3, 3);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(164, 34);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // messagePanel
            // 
            this.messagePanel.ColumnCount = 3;
            this.messagePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.messagePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 247F));
            this.messagePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.messagePanel.Controls.Add(this.messageLabel, 0, 0);
            this.messagePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.messagePanel.Location = new System.Drawing.Point(0, 0);
            this.messagePanel.Margin = new System.Windows.Forms.Padding(0);
            this.messagePanel.Name = "messagePanel";
            this.messagePanel.RowCount = 1;
            this.messagePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.messagePanel.Size = new System.Drawing.Size(512, 60);
            this.messagePanel.TabIndex = 14;
            // 
            // messageLabel
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            this.messageLabel.Appearance = appearance4;
            this.messageLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.messagePanel.SetColumnSpan(this.messageLabel, 3);
            this.messageLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.messageLabel.Location = new System.Drawing.Point(3, 3);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Padding = new System.Drawing.Size(3, 3);
            this.messageLabel.Size = new System.Drawing.Size(506, 54);
            this.messageLabel.TabIndex = 0;
            this.messageLabel.Text = "Please select a paragraph";
            // 
            // mainPanel
            // 
            this.mainPanel.ColumnCount = 3;
            this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 247F));
            this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mainPanel.Controls.Add(this.paraView, 0, 0);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 60);
            this.mainPanel.Margin = new System.Windows.Forms.Padding(0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.RowCount = 3;
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 182F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mainPanel.Size = new System.Drawing.Size(512, 241);
            this.mainPanel.TabIndex = 15;
            // 
            // TagPara
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.ClientSize = new System.Drawing.Size(512, 341);
            this.ControlBox = false;
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.exitPanel);
            this.Controls.Add(this.messagePanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TagPara";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Paragraph Selection";
            this.Load += new System.EventHandler(this.TagPara_Load);
            this.exitPanel.ResumeLayout(false);
            this.messagePanel.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
