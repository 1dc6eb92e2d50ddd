/*
 * Form whose command box and read-only status box are created in InitializeComponent.
 */
using System.Windows.Forms;

namespace MiviTro
{
    public partial class SettingsExtender : Form
    {
        public SettingsExtender()
        {
            InitializeComponent();
        }
    }
}
