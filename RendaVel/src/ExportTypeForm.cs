using System;
using System.Windows.Forms;

namespace RendaVel
{
    /// <summary>
    /// Asks how a mail is exported (plain text or a message file) and whether that choice is fixed.
    /// </summary>
    public partial class ExportTypeForm : Form
    {
        public ExportTypeForm(ExportType type)
        {
            InitializeComponent();
            plainRadio.Checked = type == ExportType.Plain;
            msgRadio.Checked = type == ExportType.Msg;
        }

        public ExportType ExportType
        {
            get { return msgRadio.Checked ? ExportType.Msg : ExportType.Plain; }
        }

        public bool FixedSelected
        {
            get { return fixedCheck.Checked; }
        }
    }
}
