/*
 * Shows the standard page setup dialog for a TX Text Control document and writes the chosen paper
 * size, orientation and margins back to it. ShowDialog seeds the dialog from the control's page
 * size and margins, and GetTxPaperSize maps that size to one of the default printer's paper sizes.
 */
using System;

using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;

using TeldaLin;
using TXTextControl;

namespace BrivaDex
{
    class PageSetup
    {
        public void ShowDialog(TextControl tx)
        {
            // Orientation is inferred from the page shape, so a square page counts as portrait.
            bool xLandscape = tx.PageSize.Width > tx.PageSize.Height;
            PageSetupDialog psd = new PageSetupDialog();
            try
            {
                psd.PageSettings = new PageSettings();
                // This is null when no printer paper size matches the page exactly.
                psd.PageSettings.PaperSize = GetTxPaperSize(tx.PageSize, xLandscape);
                // margins are always in MM in .NET so convert back to cm if required
                if (RegionInfo.CurrentRegion.IsMetric)
                {
                    // In metric regions each margin is scaled by 2.54 and truncated, so a left
                    // margin of 100 becomes 254.
                    psd.PageSettings.Margins = new Margins((int)(tx.PageMargins.Left * 2.54), (int)(tx.PageMargins.Right * 2.54), (int)(tx.PageMargins.Top * 2.54), (int)(tx.PageMargins.Bottom * 2.54));
                }
                else
                {
                    psd.PageSettings.Margins = new Margins(tx.PageMargins.Left, tx.PageMargins.Right, tx.PageMargins.Top, tx.PageMargins.Bottom);
                }
                psd.PageSettings.Landscape = xLandscape;
                if (psd.ShowDialog() == DialogResult.OK)
                {
                    xLandscape = psd.PageSettings.Landscape;
                    if (xLandscape)
                    {
                        // Swapping the paper dimensions makes the page wider than tall, which is
                        // how the landscape check above reads it back next time.
                        tx.PageSize = new Size(psd.PageSettings.PaperSize.Height, psd.PageSettings.PaperSize.Width);
                    }
                    else
                    {
                        tx.PageSize = new Size(psd.PageSettings.PaperSize.Width, psd.PageSettings.PaperSize.Height);
                    }
                    // PageMargins takes left, top, right, bottom, while Margins above takes left,
                    // right, top, bottom.
                    tx.PageMargins = new PageMargins(psd.PageSettings.Margins.Left, psd.PageSettings.Margins.Top, psd.PageSettings.Margins.Right, psd.PageSettings.Margins.Bottom);
                }
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Show("Error setting page size or margins.\r\n\r\n" + ex.ToString());
            }
        }
        private PaperSize GetTxPaperSize(Size DocSize, bool Landscape)
        {
            PrintDocument pd = new PrintDocument();
            if (Landscape)
            {
                // The paper list is compared in portrait form, so a landscape page is turned back
                // first.
                DocSize = new Size(DocSize.Height, DocSize.Width);
            }
            foreach (PaperSize PaperSize in pd.PrinterSettings.PaperSizes)
            {
                // Only an exact match counts, so 827 by 1169 will not match a page of 826 by 1169.
                if (Math.Abs(PaperSize.Height - DocSize.Height) == 0 && Math.Abs(PaperSize.Width - DocSize.Width) == 0)
                {
                    return PaperSize;
                }
            }
            return null;
        }
    }
}
