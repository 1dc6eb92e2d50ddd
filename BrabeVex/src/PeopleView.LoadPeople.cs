/*
 * Fills the main person grid from the SQL or Access person query described by viewQuery, then
 * reselects the row for viewQuery.CurrentPerson.
 */
using System;
using System.Windows.Forms;

using ValreRo;
using TeldaLin;
using TorviRen;
using TorviRen.PersonViewSetTableAdapters;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

namespace BrabeVex
{
    public partial class PeopleView : UserControl
    {

        protected void LoadPeople()
        {
            try
            {
                // DataMember is switched to the backend's table before filling, so one grid binds
                // to whichever backend is active.
                if (DatabaseConnectionInfo.SqlDb)
                {
                    mainGrid.DataMember = "SQLPerson";
                    using (SQLPersonTableAdapter personTA = new SQLPersonTableAdapter())
                    {
                        personTA.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        personTA.ClearBeforeFill = true;
                        personTA.Fill(viewQuery, personViewSet.SQLPerson);
                    }
                }
                else
                {
                    mainGrid.DataMember = "AccessPerson";
                    using (AccessPersonTableAdapter personTA = new AccessPersonTableAdapter())
                    {
                        personTA.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        personTA.ClearBeforeFill = true;
                        personTA.Fill(viewQuery, personViewSet.AccessPerson);
                    }
                }
            }
            catch (Exception e)
            {
                // A load failure is shown to the user, but the selection pass below still runs
                // over whatever rows the grid holds.
                DiagnosticsMediator.Show(e.Message, "BLAid");
            }

            // Every row whose PersonId equals CurrentPerson is selected.
            bool found = false;
            foreach (UltraGridRow mainRow in mainGrid.Rows)
            {
                if (new Guid(mainRow.Cells["PersonId"].Value.ToString()) == viewQuery.CurrentPerson)
                {
                    found = true;
                    mainRow.Selected = true;
                }
            }
            // When no row matched, LoadSub(true) resets all sub-tab loaded flags and reloads the
            // selected tab from whatever selection remains. The add/edit state is then updated.
            if (!found)
            {
                LoadSub(true);
                //clear the add/edit button
                UpdateAddEditState();
            }
        }
    }
}
