/*
 * Defines the fee earners control's shared colours: default earner and agent colours and a pale
 * green and white pair, held as static, non-readonly fields that any reassignment changes for
 * every instance.
 */
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using ValreRo;
using BLAidShared.Messages;
using BLAidViewInterface;
using TeldaLin;
using AlbeZo;
using AlbeZo.Commands;


namespace DrataVo
{
    public partial class BLAidFeeEarnersControl : UserControl,IFrameControl, IDiagnosticsDisplay
    {
        protected static Color defaultEarnerColour = Color.FromArgb(70, 121, 180);
        /// <summary>
        /// Same RGB as Color.DarkOrange.
        /// </summary>
        protected static Color defaultAgentColour = Color.FromArgb(255, 140, 0);
        protected static Color alternateColour = Color.FromArgb(204, 255, 204);
        /// <summary>
        /// Built from RGB, so it is not equal to Color.White under Color equality.
        /// </summary>
        protected static Color nonAlternateColour = Color.FromArgb(255, 255, 255);
    }
}
