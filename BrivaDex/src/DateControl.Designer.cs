namespace BrivaDex
{
    partial class DateControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton();
            this.mainPanel = new System.Windows.Forms.TableLayoutPanel();
            this.sep1Label = new Infragistics.Win.Misc.UltraLabel();
            this.sep2Label = new Infragistics.Win.Misc.UltraLabel();
            this.dayEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.monthEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.yearEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dayEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.ColumnCount = 5;
            this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36F));
            this.mainPanel.Controls.Add(this.sep1Label, 1, 0);
            this.mainPanel.Controls.Add(this.sep2Label, 3, 0);
            this.mainPanel.Controls.Add(this.dayEditor, 0, 0);
            this.mainPanel.Controls.Add(this.monthEditor, 2, 0);
            this.mainPanel.Controls.Add(this.yearEditor, 4, 0);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.RowCount = 1;
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainPanel.Size = new System.Drawing.Size(207, 40);
            this.mainPanel.TabIndex = 0;
            // 
            // sep1Label
            // 
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.sep1Label.Appearance = appearance1;
            this.sep1Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sep1Label.Location = new System.Drawing.Point(52, 3);
            this.sep1Label.Name = "sep1Label";
            this.sep1Label.Size = new System.Drawing.Size(10, 34);
            this.sep1Label.TabIndex = 1;
            this.sep1Label.Text = "/";
            // 
            // sep2Label
            // 
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.sep2Label.Appearance = appearance2;
            this.sep2Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sep2Label.Location = new System.Drawing.Point(114, 0);
            this.sep2Label.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.sep2Label.Name = "sep2Label";
            this.sep2Label.Size = new System.Drawing.Size(16, 40);
            this.sep2Label.TabIndex = 1;
            this.sep2Label.Text = "/";
            // 
            // dayEditor
            // 
            this.dayEditor.AutoSize = false;
            this.dayEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.dayEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dayEditor.Location = new System.Drawing.Point(1, 1);
            this.dayEditor.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.dayEditor.MaskInput = "nn";
            this.dayEditor.MaxValue = 31;
            this.dayEditor.MinValue = 1;
            this.dayEditor.Name = "dayEditor";
            this.dayEditor.Size = new System.Drawing.Size(47, 38);
            this.dayEditor.TabIndex = 2;
            this.dayEditor.Value = 1;
            this.dayEditor.Enter += new System.EventHandler(this.dayEditor_Enter);
            this.dayEditor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dayEditor_KeyPress);
            // 
            // monthEditor
            // 
            this.monthEditor.AutoSize = false;
            this.monthEditor.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.monthEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.monthEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.monthEditor.Location = new System.Drawing.Point(66, 1);
            this.monthEditor.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.monthEditor.MaskInput = "nn";
            this.monthEditor.MaxValue = 12;
            this.monthEditor.MinValue = 1;
            this.monthEditor.Name = "monthEditor";
            this.monthEditor.Size = new System.Drawing.Size(47, 38);
            this.monthEditor.TabIndex = 2;
            this.monthEditor.Value = 1;
            this.monthEditor.Enter += new System.EventHandler(this.monthEditor_Enter);
            this.monthEditor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.monthEditor_KeyPress);
            // 
            // yearEditor
            // 
            this.yearEditor.AutoSize = false;
            dropDownEditorButton1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.yearEditor.ButtonsRight.Add(dropDownEditorButton1);
            this.yearEditor.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.yearEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.yearEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.yearEditor.Location = new System.Drawing.Point(131, 1);
            this.yearEditor.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.yearEditor.MaskInput = "nn";
            this.yearEditor.MaxValue = 99;
            this.yearEditor.MinValue = 0;
            this.yearEditor.Name = "yearEditor";
            this.yearEditor.Size = new System.Drawing.Size(75, 38);
            this.yearEditor.TabIndex = 2;
            this.yearEditor.Value = 1;
            this.yearEditor.Enter += new System.EventHandler(this.yearEditor_Enter);
            this.yearEditor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.yearEditor_KeyPress);
            this.yearEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.yearEditor_EditorButtonClick);
            // 
            // DateControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.mainPanel);
            this.Name = "DateControl";
            this.Size = new System.Drawing.Size(207, 40);
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dayEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearEditor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel mainPanel;
        private Infragistics.Win.Misc.UltraLabel sep1Label;
        private Infragistics.Win.Misc.UltraLabel sep2Label;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor dayEditor;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor monthEditor;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor yearEditor;

    }
}
