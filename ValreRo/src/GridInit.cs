/*
 * Styles grid row selectors when a layout is initialised: the selector image becomes transparent
 * and its text is centred in a 6-point Arial font. Any exception is written to the trace and not
 * rethrown.
 */
using System;
using System.Diagnostics;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace ValreRo
{
    public class GridInit
    {
        public static void InitRowSelectors(InitializeLayoutEventArgs e)
        {
            try
            {
                e.Layout.Override.RowSelectorAppearance.ImageAlpha = Alpha.Transparent;

                e.Layout.Override.RowSelectorAppearance.TextHAlign = HAlign.Center;
                e.Layout.Override.RowSelectorAppearance.TextVAlign = VAlign.Middle;
                e.Layout.Override.RowSelectorAppearance.FontData.Name = "Arial";
                e.Layout.Override.RowSelectorAppearance.FontData.SizeInPoints = 6;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Unable to init row selectors: " + ex.Message);
            }
        }
    }
}
