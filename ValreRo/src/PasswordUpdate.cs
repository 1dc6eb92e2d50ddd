/*
 * Dialog that takes the old password and a new one typed twice for the user name given at
 * construction, checks the entries, then asks Security.Instance to change the password; only a
 * successful change ends it with OK.
 */
using System;
using System.Windows.Forms;
using TeldaLin;

namespace ValreRo
{
    public partial class PasswordUpdate : Form
    {
        public PasswordUpdate(string userName)
        {
            this.userName = userName;

            InitializeComponent();
        }

        /// <summary>
        /// Checks run in order and the first failure reports its message and leaves the dialog
        /// open, so UpdatePassword is called only when both new fields match.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (oldEditor.Text.Length < 1)
            {
                DiagnosticsMediator.Show("Please enter the old password");
                return;
            }
            if (newEditor.Text.Length < 1)
            {
                DiagnosticsMediator.Show("Please enter a new password");
                return;
            }
            if (newEditor.Text != newRepeatEditor.Text)
            {
                DiagnosticsMediator.Show("The new passwords do not match");
                return;
            }
            if (!Security.Instance.UpdatePassword(userName, oldEditor.Text, newEditor.Text))
            {
                DiagnosticsMediator.Show("There old password does not match the selected user's password (or the user does not exist)");
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected string userName;
    }
}
