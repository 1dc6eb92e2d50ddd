/*
 * Holds a user's record and runs the log-on prompt over the users Security.Instance lists. The
 * combo offers only the names of enabled users, and as a drop-down list it takes no typed names.
 * OK has no DialogResult of its own, so the form closes with OK only when its handler finds a
 * selection that Security.Instance.CheckPassword accepts with the typed password. Otherwise it
 * shows a message and stays open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TeldaLin;

namespace ValreRo
{
    /// <summary>
    /// A user as Security holds it, decrypted except for the password.
    /// </summary>
    public class UserInfo
    {
        public string Name { get; set; }
        public bool Enabled { get; set; }
        public string UID { get; set; }
        public string Privileges { get; set; }
        public byte[] Password { get; set; }
    }

    /// <summary>
    /// Log-on prompt: picks an enabled user and closes with OK only when the password matches.
    /// </summary>
    public class UserName : Form
    {
        protected ComboBox userCombo = new ComboBox();
        protected TextBox passwordEditor = new TextBox();
        protected Button okButton = new Button();
        protected Button cancelButton = new Button();

        public string SelectedUserName { get; protected set; }

        public UserName()
        {
            Text = "Log On";
            ClientSize = new System.Drawing.Size(300, 100);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            userCombo.Name = "userCombo";
            passwordEditor.Name = "passwordEditor";
            okButton.Name = "okButton";
            cancelButton.Name = "cancelButton";
            userCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            userCombo.SetBounds(10, 10, 280, 21);
            // The names are sorted after filtering, so the list order does not follow UserList.
            // With no enabled users the combo is empty and every OK fails.
            userCombo.Items.AddRange(Security.Instance.UserList.Where(u => u.Enabled).Select(u => u.Name).OrderBy(n => n).ToArray());
            passwordEditor.SetBounds(10, 40, 280, 20);
            passwordEditor.PasswordChar = '*';
            okButton.SetBounds(130, 70, 75, 23);
            okButton.Text = "OK";
            okButton.Click += okButton_Click;
            cancelButton.SetBounds(215, 70, 75, 23);
            cancelButton.Text = "Cancel";
            cancelButton.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { userCombo, passwordEditor, okButton, cancelButton });
            // Enter presses OK and so runs the password check, while Escape presses Cancel, which
            // closes with Cancel.
            AcceptButton = okButton;
            CancelButton = cancelButton;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (userCombo.SelectedItem != null && Security.Instance.CheckPassword(userCombo.SelectedItem.ToString(), passwordEditor.Text, ""))
            {
                // SelectedUserName stays null unless the check passes.
                SelectedUserName = userCombo.SelectedItem.ToString();
                DialogResult = DialogResult.OK;
            }
            else
            {
                // The same message covers both a missing selection and a wrong password.
                DiagnosticsMediator.Show("The user name or password is not correct");
            }
        }
    }
}
