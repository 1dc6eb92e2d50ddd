/*
 * User control showing a ribbon with Update and Rollback buttons, all built by
 * InitializeComponent.
 */
using System.Windows.Forms;

namespace BrivaDex
{
    public partial class VelvoVanSupplierControl : UserControl
    {
        public VelvoVanSupplierControl()
        {
            InitializeComponent();
        }
    }
}
