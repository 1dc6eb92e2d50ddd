/*
 * Handles the connection tab of the people view. It forces the connection sub-grid to reload, and
 * it colours the row for the client currently held by ClientDetailsMediator. The reload works by
 * dropping Connection from subTabsLoaded, so LoadSub treats that tab as unfetched.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BLAidClientDetails;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace BrabeVex
{
    public partial class PeopleView : UserControl
    {
        protected void RefreshClientConnections()
        {
            if (subTabsLoaded.Contains("Connection"))
                subTabsLoaded.Remove("Connection");

            // Passing false keeps the other tabs' loaded flags. Connection is refetched now if it
            // is the selected tab, and otherwise on the next LoadSub call that finds it selected.
            LoadSub(false);
        }

        protected void HighlightCurrentClientConnection()
        {
            ClientDetailsMediator cdm = ClientDetailsMediator.Instance;

            // Rows are compared on both UFN and ContractNo as strings. A match gets LightSkyBlue.
            // A non-match is reset only if it still carries that colour, so any other custom
            // appearance is left alone.
            foreach (UltraGridRow row in connectionGrid.Rows)
            {
                if (row.Cells["UFN"].Value.ToString() == cdm.UFN
                    && row.Cells["ContractNo"].Value.ToString() == cdm.ContractNo)
                {
                    row.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
                }
                else
                    if (row.Appearance.BackColor == System.Drawing.Color.LightSkyBlue)
                        row.Appearance.Reset();
            }
        }
    }
}
