namespace RendaVel
{
    partial class ExportTypeForm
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
            this.plainRadio = new System.Windows.Forms.RadioButton();
            this.msgRadio = new System.Windows.Forms.RadioButton();
            this.fixedCheck = new System.Windows.Forms.CheckBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // plainRadio
            // 
            this.plainRadio.AutoSize = true;
            this.plainRadio.Location = new System.Drawing.Point(16, 16);
            this.plainRadio.Name = "plainRadio";
            this.plainRadio.TabIndex = 0;
            this.plainRadio.Text = "Plain text (.txt)";
            // 
            // msgRadio
            // 
            this.msgRadio.AutoSize = true;
            this.msgRadio.Location = new System.Drawing.Point(16, 42);
            this.msgRadio.Name = "msgRadio";
            this.msgRadio.TabIndex = 1;
            this.msgRadio.Text = "Outlook message (.msg)";
            // 
            // fixedCheck
            // 
            this.fixedCheck.AutoSize = true;
            this.fixedCheck.Location = new System.Drawing.Point(16, 76);
            this.fixedCheck.Name = "fixedCheck";
            this.fixedCheck.TabIndex = 2;
            this.fixedCheck.Text = "Always use this format and don't ask again";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(136, 110);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "OK";
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(217, 110);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Cancel";
            // 
            // ExportTypeForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(308, 146);
            this.Controls.Add(this.plainRadio);
            this.Controls.Add(this.msgRadio);
            this.Controls.Add(this.fixedCheck);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportTypeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Export email to BLAid as";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton plainRadio;
        private System.Windows.Forms.RadioButton msgRadio;
        private System.Windows.Forms.CheckBox fixedCheck;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
