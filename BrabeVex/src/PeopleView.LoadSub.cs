/*
 * Loads the detail grid behind the selected contact tab (connection, address, email, phone or
 * info) for the person selected in the main grid. Each tab is fetched at most once until reset.
 * subTabsLoaded records which tab keys have been fetched: a full call clears the whole list, while
 * RefreshClientConnections removes only Connection. The archived filter comes from the sub tab
 * control, and DatabaseConnectionInfo.SqlDb picks the SQL or Access adapters. Every call ends by
 * updating the add/edit state, whether or not anything was fetched.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ValreRo;
using TeldaLin;
using BLAidClientDetails;

using TorviRen;
using TorviRen.PersonViewSetTableAdapters;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

namespace BrabeVex
{
    public partial class PeopleView : UserControl
    {
        protected void LoadSub(bool full)
        {
            // full=true starts a fresh list, so each tab is refetched when next shown. LoadPeople
            // uses this when the current person is not found.
            if (full)
                subTabsLoaded = new List<string>();

            // personId stays the empty Guid unless exactly one main-grid row is selected.
            Guid personId = new Guid();
            // Archived rows are requested only when the sub tab's key is Archived, and this flag
            // goes to whichever fill runs below.
            bool archived = subTabControl.SelectedTab.Key == "Archived";
            if (mainGrid.Selected.Rows.Count == 1)
                personId = new Guid(mainGrid.Selected.Rows[0].Cells["PersonId"].Value.ToString());
            // PersonProvider.CurrentPerson is updated on every call, even when the tab is already
            // loaded and nothing is fetched.
            PersonProvider.CurrentPerson = personId;

            string selectedTab = contactTabControl.SelectedTab.Key;
            // The key is added before the fetch, so a tab whose fill throws still counts as
            // loaded. It is not retried until the list is reset or the key is removed.
            if (!subTabsLoaded.Contains(selectedTab))
            {
                subTabsLoaded.Add(selectedTab);

                try
                {
                    if (DatabaseConnectionInfo.SqlDb)
                    {
                        // All five DataMembers are set on each fetch, but only the selected tab's
                        // table is filled.
                        connectionGrid.DataMember = "SQLClientConnection";
                        addressGrid.DataMember = "SQLAddress";
                        emailGrid.DataMember = "SQLEmail";
                        phoneGrid.DataMember = "SQLTelephoneNo";
                        infoGrid.DataMember = "SQLPersonInfo";

                        // Tab keys are compared as literal strings. A tab whose key matches no
                        // branch is marked loaded with nothing fetched.
                        if (selectedTab == "Connection")//Connection tab
                        {
                            using (SQLClientConnectionTableAdapter connectionTA = new SQLClientConnectionTableAdapter())
                            {
                                connectionTA.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                                connectionTA.ClearBeforeFill = true;
                                // ClearBeforeFill empties the table first, so it holds only the
                                // rows for this person and archived flag.
                                connectionTA.Fill(personViewSet.SQLClientConnection, personId, archived);
                            }
                        }
                        else if (selectedTab == "Address")//Address tab
                        {
                            using (SQLAddressTableAdapter addressTA = new SQLAddressTableAdapter())
                            {
                                addressTA.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                                addressTA.ClearBeforeFill = true;
                                addressTA.Fill(personViewSet.SQLAddress, personId, archived);
                            }
                        }
                        else if (selectedTab == "Email")//Email tab
                        {
                            using (SQLEmailTableAdapter emailTA = new SQLEmailTableAdapter())
                            {
                                emailTA.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                                emailTA.ClearBeforeFill = true;
                                emailTA.Fill(personViewSet.SQLEmail, personId, archived);
                            }
                        }
                        else if (selectedTab == "Phone")//Phone tab
                        {
                            using (SQLTelephoneNoTableAdapter telephoneNoTA = new SQLTelephoneNoTableAdapter())
                            {
                                telephoneNoTA.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                                telephoneNoTA.ClearBeforeFill = true;
                                telephoneNoTA.Fill(personViewSet.SQLTelephoneNo, personId, archived);
                            }
                        }
                        else if (selectedTab == "Info")//Info tab
                        {
                            using (SQLPersonInfoTableAdapter personInfoTA = new SQLPersonInfoTableAdapter())
                            {
                                personInfoTA.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                                personInfoTA.ClearBeforeFill = true;
                                personInfoTA.Fill(personViewSet.SQLPersonInfo, personId, archived);
                            }
                        }
                    }
                    else
                    {
                        // The Access branch mirrors the SQL branch table for table. A new tab
                        // needs matching code in both.
                        connectionGrid.DataMember = "AccessClientConnection";
                        addressGrid.DataMember = "AccessAddress";
                        emailGrid.DataMember = "AccessEmail";
                        phoneGrid.DataMember = "AccessTelephoneNo";
                        infoGrid.DataMember = "AccessPersonInfo";

                        if (selectedTab == "Connection")//Connection tab
                        {
                            using (AccessClientConnectionTableAdapter connectionTA = new AccessClientConnectionTableAdapter())
                            {
                                connectionTA.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                                connectionTA.ClearBeforeFill = true;
                                connectionTA.Fill(personViewSet.AccessClientConnection, personId, archived);
                            }
                        }
                        else if (selectedTab == "Address")//Address tab
                        {
                            using (AccessAddressTableAdapter addressTA = new AccessAddressTableAdapter())
                            {
                                addressTA.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                                addressTA.ClearBeforeFill = true;
                                addressTA.Fill(personViewSet.AccessAddress, personId, archived);
                            }
                        }
                        else if (selectedTab == "Email")//Email tab
                        {
                            using (AccessEmailTableAdapter emailTA = new AccessEmailTableAdapter())
                            {
                                emailTA.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                                emailTA.ClearBeforeFill = true;
                                emailTA.Fill(personViewSet.AccessEmail, personId, archived);
                            }
                        }
                        else if (selectedTab == "Phone")//Phone tab
                        {
                            using (AccessTelephoneNoTableAdapter telephoneNoTA = new AccessTelephoneNoTableAdapter())
                            {
                                telephoneNoTA.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                                telephoneNoTA.ClearBeforeFill = true;
                                telephoneNoTA.Fill(personViewSet.AccessTelephoneNo, personId, archived);
                            }
                        }
                        else if (selectedTab == "Info")//Info tab
                        {
                            using (AccessPersonInfoTableAdapter personInfoTA = new AccessPersonInfoTableAdapter())
                            {
                                personInfoTA.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                                personInfoTA.ClearBeforeFill = true;
                                personInfoTA.Fill(personViewSet.AccessPersonInfo, personId, archived);
                            }
                        }
                    }

                    // Highlighting runs only after a fresh Connection fill, which is how
                    // RefreshClientConnections gets the current client's row recoloured.
                    if (selectedTab == "Connection")
                        HighlightCurrentClientConnection();
                }
                catch (Exception e)
                {
                    // Fetch errors are shown to the user and do not skip the add/edit update
                    // below.
                    DiagnosticsMediator.Show(e.Message, "BLAid");
                }
            }
            // Runs on every call, so the add/edit state follows the current tab and selection even
            // when no fetch happened.
            UpdateAddEditState();
        }

    }
}
