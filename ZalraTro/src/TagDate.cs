/*
 * Dialog showing a caller-set message above a one-date calendar; its three buttons close it with
 * OK, Cancel or Abort.
 */
using System;
using System.Windows.Forms;

namespace ZalraTro
{
    internal partial class TagDate : Form
    {
        public MonthCalendar calendarEdit;

        private TableLayoutPanel mainLayout;

        public TagDate()
        {
            InitializeComponent();
        }

        public string Message
        {
            get => messageLabel.Text;
            set => messageLabel.Text = value;
        }

        private void TagDate_Load(object sender, EventArgs e)
        {
            calendarEdit.Select();
            // Lets the Enter key press OK, which closes the dialog with DialogResult.OK.
            AcceptButton = okButton;
        }
    }
}
