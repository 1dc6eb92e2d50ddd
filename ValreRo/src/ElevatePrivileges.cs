/*
 * Prompts for a user name and password that must hold a given privilege. The caller passes the
 * privilege key, shows the form and reads DialogResult. Clicking OK, or pressing Enter, sets
 * DialogResult to OK only when Security.Instance.CheckPassword accepts the two entered values with
 * that key. On any other outcome a message is shown and DialogResult is left unset, so the user
 * can try again. Cancel sets DialogResult to Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

// Control Description:  test to check if user has right for the condition

 
namespace ValreRo
{
    public class ElevatePrivileges : System.Windows.Forms.Form
    {


        /// <summary>
        /// Set once in the constructor and sent unchanged with every OK click.
        /// </summary>
        protected string privilegeKey;

        public ElevatePrivileges(string privilegeKey)
        {
            this.privilegeKey = privilegeKey;
            InitializeComponent();
        }


        private void okButton_Click(object sender, EventArgs e)
        {
            // Both editors cap input at 20 characters.
            if (Security.Instance.CheckPassword(userEditor.Text, passwordEditor.Text, privilegeKey))
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                TeldaLin.DiagnosticsMediator.Show("The user name and password you entered do not have the necessary privileges or the user credentials have not been entered correctly.");
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void ElevatePrivileges_Load(object sender, EventArgs e)
        {
            // Makes Enter run okButton_Click.
            this.AcceptButton = this.okButton;
        }


        #region Designer Generated Code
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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance passwordNullAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance userNullAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance newLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance userLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance okButtonAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cancelButtonAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance messageLabelAppearance = new Infragistics.Win.Appearance();
            this.mainPanel = new System.Windows.Forms.TableLayoutPanel();
            this.passwordEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.userEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.newLabel = new Infragistics.Win.Misc.UltraLabel();
            this.userLabel = new Infragistics.Win.Misc.UltraLabel();
            this.buttonPanel = new System.Windows.Forms.TableLayoutPanel();
            this.okButton = new Infragistics.Win.Misc.UltraButton();
            this.cancelButton = new Infragistics.Win.Misc.UltraButton();
            this.messageLabel = new Infragistics.Win.Misc.UltraLabel();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.passwordEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userEditor)).BeginInit();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.ColumnCount = 2;
            this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mainPanel.Controls.Add(this.passwordEditor, 1, 1);
            this.mainPanel.Controls.Add(this.userEditor, 1, 0);
            this.mainPanel.Controls.Add(this.newLabel, 0, 1);
            this.mainPanel.Controls.Add(this.userLabel, 0, 0);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 59);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.RowCount = 2;
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mainPanel.Size = new System.Drawing.Size(486, 83);
            this.mainPanel.TabIndex = 12;
            // 
            // passwordEditor
            // 
            this.passwordEditor.AutoSize = false;
            this.passwordEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.passwordEditor.Location = new System.Drawing.Point(246, 44);
            this.passwordEditor.MaxLength = 20;
            this.passwordEditor.Name = "passwordEditor";
            this.passwordEditor.NullText = "Please enter the password";
            passwordNullAppearance.ForeColor = System.Drawing.Color.Silver;
            this.passwordEditor.NullTextAppearance = passwordNullAppearance;
            this.passwordEditor.PasswordChar = '*';
            this.passwordEditor.Size = new System.Drawing.Size(237, 36);
            this.passwordEditor.TabIndex = 3;
            // 
            // userEditor
            // 
            this.userEditor.AutoSize = false;
            this.userEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userEditor.Location = new System.Drawing.Point(246, 3);
            this.userEditor.MaxLength = 20;
            this.userEditor.Name = "userEditor";
            this.userEditor.NullText = "Please enter the user name";
            userNullAppearance.ForeColor = System.Drawing.Color.Silver;
            this.userEditor.NullTextAppearance = userNullAppearance;
            this.userEditor.Size = new System.Drawing.Size(237, 35);
            this.userEditor.TabIndex = 1;
            // 
            // newLabel
            // 
            newLabelAppearance.TextVAlignAsString = "Middle";
            this.newLabel.Appearance = newLabelAppearance;
            this.newLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newLabel.Location = new System.Drawing.Point(3, 44);
            this.newLabel.Name = "newLabel";
            this.newLabel.Size = new System.Drawing.Size(237, 36);
            this.newLabel.TabIndex = 2;
            this.newLabel.Text = "Password:";
            // 
            // userLabel
            // 
            userLabelAppearance.TextVAlignAsString = "Middle";
            this.userLabel.Appearance = userLabelAppearance;
            this.userLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userLabel.Location = new System.Drawing.Point(3, 3);
            this.userLabel.Name = "userLabel";
            this.userLabel.Size = new System.Drawing.Size(237, 35);
            this.userLabel.TabIndex = 0;
            this.userLabel.Text = "User Name:";
            // 
            // buttonPanel
            // 
            this.buttonPanel.ColumnCount = 2;
            this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.buttonPanel.Controls.Add(this.okButton, 0, 0);
            this.buttonPanel.Controls.Add(this.cancelButton, 1, 0);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.Location = new System.Drawing.Point(0, 142);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.RowCount = 1;
            this.buttonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.buttonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.buttonPanel.Size = new System.Drawing.Size(486, 46);
            this.buttonPanel.TabIndex = 13;
            // 
            // okButton
            // 
            okButtonAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.okButton.Appearance = okButtonAppearance;
            this.okButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.okButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.okButton.Location = new System.Drawing.Point(3, 3);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(237, 40);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            cancelButtonAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.cancelButton.Appearance = cancelButtonAppearance;
            this.cancelButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.cancelButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cancelButton.Location = new System.Drawing.Point(246, 3);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(237, 40);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // messageLabel
            // 
            messageLabelAppearance.BackColor = System.Drawing.Color.White;
            messageLabelAppearance.BorderColor = System.Drawing.Color.Black;
            messageLabelAppearance.FontData.SizeInPoints = 10F;
            messageLabelAppearance.TextHAlignAsString = "Center";
            messageLabelAppearance.TextVAlignAsString = "Middle";
            this.messageLabel.Appearance = messageLabelAppearance;
            this.messageLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.messageLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.messageLabel.Location = new System.Drawing.Point(0, 0);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(486, 59);
            this.messageLabel.TabIndex = 0;
            this.messageLabel.Text = "You do not have access to this facility. Please enter the user name and password" +
                " of a user who has access to this facility";
            // 
            // ElevatePrivileges
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(486, 188);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.buttonPanel);
            this.Name = "ElevatePrivileges";
            this.Text = "ElevatePrivileges";
            this.Load += new System.EventHandler(this.ElevatePrivileges_Load);
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.passwordEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userEditor)).EndInit();
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

            #endregion End of Designer Generated Code
        

        private System.ComponentModel.IContainer components;

        private TableLayoutPanel mainPanel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor passwordEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor userEditor;
        private Infragistics.Win.Misc.UltraLabel newLabel;
        private Infragistics.Win.Misc.UltraLabel userLabel;
        private TableLayoutPanel buttonPanel;
        private Infragistics.Win.Misc.UltraButton okButton;
        private Infragistics.Win.Misc.UltraButton cancelButton;
        private Infragistics.Win.Misc.UltraLabel messageLabel;

    }
}
