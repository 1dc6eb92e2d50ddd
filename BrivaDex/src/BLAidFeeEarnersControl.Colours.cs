using System.Drawing;
using System.Windows.Forms;
using ValbeRia;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using BLAidViewInterface;
using TeldaLin;
using AlbeZo;

namespace BrivaDex
{
    public partial class BLAidFeeEarnersControl
    {
        // Fee earner colours NB static!
        protected static Color defaultEarnerColour = Color.FromArgb(153, 255, 153);
        protected static Color defaultAgentColour = Color.FromArgb(255, 255, 153);
        protected static Color alternateColour = Color.FromArgb(204, 255, 204);
        protected static Color nonAlternateColour = Color.FromArgb(255, 255, 255);
    }
}
