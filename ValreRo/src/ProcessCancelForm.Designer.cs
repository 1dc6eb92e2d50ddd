namespace ValreRo
{
    partial class ProcessCancelForm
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
            this.components = new System.ComponentModel.Container();
            this.cancelButton = new Infragistics.Win.Misc.UltraButton();
            this.messageLabel = new Infragistics.Win.Misc.UltraLabel();
            this.processBar = new System.Windows.Forms.ProgressBar();
            this.stepTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.cancelButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbar;
            this.cancelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cancelButton.Location = new System.Drawing.Point(0, 136);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(248, 40);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // messageLabel
            // 
            this.messageLabel.Appearance.BackColor = System.Drawing.Color.White;
            this.messageLabel.Appearance.BorderColor = System.Drawing.Color.Black;
            this.messageLabel.Appearance.TextHAlignAsString = "Center";
            this.messageLabel.Appearance.TextVAlignAsString = "Middle";
            this.messageLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.messageLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.messageLabel.Location = new System.Drawing.Point(0, 0);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(248, 98);
            this.messageLabel.TabIndex = 3;
            this.messageLabel.Text = "ToDo...";
            // 
            // processBar
            // 
            this.processBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.processBar.Location = new System.Drawing.Point(0, 98);
            this.processBar.Name = "processBar";
            this.processBar.Size = new System.Drawing.Size(248, 38);
            this.processBar.Step = 1;
            this.processBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.processBar.TabIndex = 4;
            // 
            // stepTimer
            // 
            this.stepTimer.Interval = 1;
            this.stepTimer.Tick += new System.EventHandler(this.stepTimer_Tick);
            // 
            // ProcessCancelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(248, 176);
            this.ControlBox = false;
            this.Controls.Add(this.processBar);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.cancelButton);
            this.Name = "ProcessCancelForm";
            this.Text = "Process Cancel";
            this.Load += new System.EventHandler(this.ProcessCancelForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton cancelButton;
        private Infragistics.Win.Misc.UltraLabel messageLabel;
        private System.Windows.Forms.ProgressBar processBar;
        private System.Windows.Forms.Timer stepTimer;
    }
}
