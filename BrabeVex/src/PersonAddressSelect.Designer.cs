namespace BrabeVex
{
    partial class PersonAddressSelect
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
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.buttonPanel = new System.Windows.Forms.TableLayoutPanel();
            this.selectedAddressLabel = new Infragistics.Win.Misc.UltraLabel();
            this.detailsLabel = new Infragistics.Win.Misc.UltraLabel();
            this.addressCombo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.addressLabel = new Infragistics.Win.Misc.UltraLabel();
            this.okButton = new Infragistics.Win.Misc.UltraButton();
            this.cancelButton = new Infragistics.Win.Misc.UltraButton();
            this.buttonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addressCombo)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.ColumnCount = 2;
            this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.buttonPanel.Controls.Add(this.selectedAddressLabel, 1, 1);
            this.buttonPanel.Controls.Add(this.detailsLabel, 0, 1);
            this.buttonPanel.Controls.Add(this.addressCombo, 1, 0);
            this.buttonPanel.Controls.Add(this.addressLabel, 0, 0);
            this.buttonPanel.Controls.Add(this.okButton, 0, 2);
            this.buttonPanel.Controls.Add(this.cancelButton, 1, 2);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonPanel.Location = new System.Drawing.Point(0, 0);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.RowCount = 3;
            this.buttonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.buttonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.buttonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.buttonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.buttonPanel.Size = new System.Drawing.Size(530, 198);
            this.buttonPanel.TabIndex = 8;
            // 
            // selectedAddressLabel
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.Black;
            appearance1.TextVAlignAsString = "Top";
            this.selectedAddressLabel.Appearance = appearance1;
            this.selectedAddressLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.selectedAddressLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectedAddressLabel.Location = new System.Drawing.Point(268, 33);
            this.selectedAddressLabel.Name = "selectedAddressLabel";
            this.selectedAddressLabel.Size = new System.Drawing.Size(259, 116);
            this.selectedAddressLabel.TabIndex = 3;
            this.selectedAddressLabel.Text = "Address: NO ADDRESSES AVAILABLE";
            // 
            // detailsLabel
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BorderColor = System.Drawing.Color.Black;
            appearance2.TextVAlignAsString = "Top";
            this.detailsLabel.Appearance = appearance2;
            this.detailsLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.detailsLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailsLabel.Location = new System.Drawing.Point(3, 33);
            this.detailsLabel.Name = "detailsLabel";
            this.detailsLabel.Size = new System.Drawing.Size(259, 116);
            this.detailsLabel.TabIndex = 2;
            this.detailsLabel.Text = "Details:";
            // 
            // addressCombo
            // 
            this.addressCombo.AutoSize = false;
            this.addressCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.addressCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addressCombo.Location = new System.Drawing.Point(268, 3);
            this.addressCombo.MaxLength = 50;
            this.addressCombo.Name = "addressCombo";
            this.addressCombo.NullText = "Select an address";
            appearance3.ForeColor = System.Drawing.Color.Silver;
            this.addressCombo.NullTextAppearance = appearance3;
            this.addressCombo.Size = new System.Drawing.Size(259, 24);
            this.addressCombo.TabIndex = 1;
            this.addressCombo.ValueChanged += new System.EventHandler(this.addressCombo_ValueChanged);
            // 
            // addressLabel
            // 
            appearance4.TextVAlignAsString = "Middle";
            this.addressLabel.Appearance = appearance4;
            this.addressLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addressLabel.Location = new System.Drawing.Point(3, 3);
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.Size = new System.Drawing.Size(259, 24);
            this.addressLabel.TabIndex = 0;
            this.addressLabel.Text = "Address:";
            // 
            // okButton
            // 
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.okButton.Appearance = appearance5;
            this.okButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.okButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.okButton.Location = new System.Drawing.Point(3, 155);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(259, 40);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.cancelButton.Appearance = appearance6;
            this.cancelButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cancelButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cancelButton.Location = new System.Drawing.Point(268, 155);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(259, 40);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // PersonAddressSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(530, 198);
            this.ControlBox = false;
            this.Controls.Add(this.buttonPanel);
            this.Name = "PersonAddressSelect";
            this.Text = "Person Details and Address Select";
            this.Load += new System.EventHandler(this.PersonAddressSelect_Load);
            this.buttonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.addressCombo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel buttonPanel;
        private Infragistics.Win.Misc.UltraButton okButton;
        private Infragistics.Win.Misc.UltraButton cancelButton;
        private Infragistics.Win.Misc.UltraLabel addressLabel;
        private Infragistics.Win.Misc.UltraLabel selectedAddressLabel;
        private Infragistics.Win.Misc.UltraLabel detailsLabel;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor addressCombo;
    }
}
