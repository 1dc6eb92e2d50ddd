namespace TalleTo
{
    partial class PdfRunForm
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
            this.mainPanel = new System.Windows.Forms.TableLayoutPanel();
            this.warningLabel = new Infragistics.Win.Misc.UltraLabel();
            this.cancelButton = new Infragistics.Win.Misc.UltraButton();
            this.nextButton = new Infragistics.Win.Misc.UltraButton();
            this.selectLabel = new Infragistics.Win.Misc.UltraLabel();
            this.commentLabel = new Infragistics.Win.Misc.UltraLabel();
            this.dateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.itemCombo = new System.Windows.Forms.ComboBox();
            this.textEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.errorList = new System.Windows.Forms.ListBox();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.ColumnCount = 2;
            this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainPanel.Controls.Add(this.warningLabel, 1, 3);
            this.mainPanel.Controls.Add(this.cancelButton, 0, 4);
            this.mainPanel.Controls.Add(this.nextButton, 1, 4);
            this.mainPanel.Controls.Add(this.selectLabel, 0, 1);
            this.mainPanel.Controls.Add(this.commentLabel, 0, 0);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.RowCount = 5;
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mainPanel.Size = new System.Drawing.Size(624, 389);
            this.mainPanel.TabIndex = 3;
            // 
            // warningLabel
            // 
            appearance1.ForeColor = System.Drawing.Color.Red;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.warningLabel.Appearance = appearance1;
            this.warningLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.warningLabel.Location = new System.Drawing.Point(153, 332);
            this.warningLabel.Name = "warningLabel";
            this.warningLabel.Size = new System.Drawing.Size(468, 23);
            this.warningLabel.TabIndex = 6;
            // 
            // cancelButton
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.cancelButton.Appearance = appearance2;
            this.cancelButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.cancelButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cancelButton.Location = new System.Drawing.Point(3, 362);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(144, 24);
            this.cancelButton.TabIndex = 0;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // nextButton
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.nextButton.Appearance = appearance3;
            this.nextButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.nextButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nextButton.Enabled = false;
            this.nextButton.Location = new System.Drawing.Point(153, 362);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(468, 24);
            this.nextButton.TabIndex = 1;
            this.nextButton.Text = "Next";
            this.nextButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // selectLabel
            // 
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            this.selectLabel.Appearance = appearance4;
            this.selectLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.selectLabel.Location = new System.Drawing.Point(3, 103);
            this.selectLabel.Name = "selectLabel";
            this.selectLabel.Size = new System.Drawing.Size(144, 23);
            this.selectLabel.TabIndex = 3;
            this.selectLabel.Text = "Select details:";
            // 
            // commentLabel
            // 
            appearance5.BackColor = System.Drawing.Color.Snow;
            appearance5.BorderColor = System.Drawing.Color.Gray;
            this.commentLabel.Appearance = appearance5;
            this.mainPanel.SetColumnSpan(this.commentLabel, 2);
            this.commentLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.commentLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.commentLabel.Location = new System.Drawing.Point(3, 3);
            this.commentLabel.Name = "commentLabel";
            this.commentLabel.Size = new System.Drawing.Size(618, 94);
            this.commentLabel.TabIndex = 5;
            this.commentLabel.Text = "User defined comment.";
            // 
            // dateEditor
            // 
            this.dateEditor.Location = new System.Drawing.Point(12, 74);
            this.dateEditor.Name = "dateEditor";
            this.dateEditor.Size = new System.Drawing.Size(345, 21);
            this.dateEditor.TabIndex = 4;
            this.dateEditor.Visible = false;
            // 
            // itemCombo
            // 
            this.itemCombo.FormattingEnabled = true;
            this.itemCombo.Location = new System.Drawing.Point(12, 101);
            this.itemCombo.Name = "itemCombo";
            this.itemCombo.Size = new System.Drawing.Size(345, 21);
            this.itemCombo.TabIndex = 7;
            this.itemCombo.Visible = false;
            this.itemCombo.SelectedIndexChanged += new System.EventHandler(this.itemCombo_SelectedIndexChanged);
            // 
            // textEditor
            // 
            this.textEditor.Location = new System.Drawing.Point(12, 132);
            this.textEditor.Name = "textEditor";
            this.textEditor.Size = new System.Drawing.Size(345, 21);
            this.textEditor.TabIndex = 8;
            this.textEditor.Visible = false;
            // 
            // errorList
            // 
            this.errorList.FormattingEnabled = true;
            this.errorList.Location = new System.Drawing.Point(12, 12);
            this.errorList.Name = "errorList";
            this.errorList.Size = new System.Drawing.Size(345, 56);
            this.errorList.TabIndex = 9;
            this.errorList.Visible = false;
            // 
            // PdfRunForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(624, 389);
            this.Controls.Add(this.errorList);
            this.Controls.Add(this.textEditor);
            this.Controls.Add(this.itemCombo);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.dateEditor);
            this.Name = "PdfRunForm";
            this.Text = "PdfRunForm";
            this.Load += new System.EventHandler(this.PdfRunForm_Load);
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel mainPanel;
        private Infragistics.Win.Misc.UltraButton cancelButton;
        private Infragistics.Win.Misc.UltraButton nextButton;
        private Infragistics.Win.Misc.UltraLabel selectLabel;
        private Infragistics.Win.Misc.UltraLabel commentLabel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateEditor;
        private System.Windows.Forms.ComboBox itemCombo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textEditor;
        private System.Windows.Forms.ListBox errorList;
        private Infragistics.Win.Misc.UltraLabel warningLabel;
    }
}
