/*
 * Implements the people screen's bulk actions: merging several selected people into one person
 * item, moving the default flag of an address, email or telephone number to the selected row, and
 * enabling toolbar and sub-grid buttons from the current selection. Each database action branches
 * on DatabaseConnectionInfo.SqlDb to an SQL or Access table adapter of the same shape, pointing it
 * at DatabaseConnectionInfo.ConnectionString before filling. The set-default methods read ids and
 * flags from the on-screen grids, write the changed rows back, and then drop the tab key from
 * subTabsLoaded before calling LoadSub. UpdateClientDetails reacts to the shared
 * ClientDetailsMediator on the UI thread and either reruns the people query or refreshes client
 * connections. A read-only license blocks the merge and set-default actions and disables most of
 * the related buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using BLAidViewInterface;
using TeldaLin;
using Infragistics.Win.UltraWinGrid;
using ValreRo;
using BLAidClientDetails;
using System.Xml.Serialization;
using TorviRen;
using PersonViewSetTableAdapters = TorviRen.PersonViewSetTableAdapters;
using PeopleEditSetTableAdapters = TorviRen.PeopleEditSetTableAdapters;

namespace BrabeVex
{
    public partial class PeopleView : UserControl, IFrameControl, IDiagnosticsDisplay, IClientDetailsConsumer, IProcessStepper
    {
        /// <summary>
        /// Merges the selected people into one person item. The address, connection, email,
        /// telephone and info rows of every selected person are gathered, and the main person
        /// fields come from the selected person with the latest LastUpdate. The item is written
        /// with AddUpdate, and ArchiveRestorePerson(true) runs afterwards. Nothing happens under a
        /// read-only license or when the user answers No. The method does not check the selection
        /// size itself; UpdateAddEditState enables the Merge tool only when more than one row is
        /// selected.
        /// </summary>
        protected void MergePeople()
        {
            // The license test is evaluated first, so under a read-only license the confirmation
            // dialog is never shown.
            if (!DatabaseConnectionInfo.ReadOnlyLicense && (DiagnosticsMediator.Show(
                "This option will create a new person from the selected people and then archive the selected people. "
                + "Only non-archived addresses, connections, email addresses and telephone no will be merged. "
                + "Are You Sure?", "People", MessageBoxButtons.YesNo) == DialogResult.Yes))
            {
                // personSet is reused for every selected person, and its child tables are refilled
                // on each pass. personEditSet receives only the main person record and is later
                // passed to AddUpdate.
                PersonViewSet personSet = new PersonViewSet();
                PeopleEditSet personEditSet = new PeopleEditSet();
                PersonItem personItem = new PersonItem();
                personItem.Initialize();
                // personId starts as a fresh Guid so it always has a value. With at least one
                // selected row, the loop below overwrites it. With no selected rows, the
                // main-record fill looks up this fresh id, finds no row, and FillItem is skipped.
                Guid personId = Guid.NewGuid();
                List<PersonSort> personSorts = new List<PersonSort>();

                // Squash all the information from all the selected person item into the
                // latest person item but only taking the non archived items

                foreach (UltraGridRow row in this.mainGrid.Selected.Rows)
                {
                    // Id and LastUpdate are read from the grid cells, not from the database, so
                    // the latest person is judged by the values currently shown.
                    personSorts.Add(new PersonSort
                        {
                            PersonId = new Guid(row.Cells["PersonId"].Value.ToString()),
                            LastUpdate = Convert.ToDateTime(row.Cells["PersonLastUpdate"].Value)
                        }
                    );
                }

                // The list is walked oldest first, so after the loop personId holds the id of the
                // last row visited, which is the selected person with the latest LastUpdate.
                // That person's main record is loaded below and used for the merged item.
                foreach (PersonSort record in from pers in personSorts orderby pers.LastUpdate ascending select pers)
                {
                    // orderby is a stable sort, so people with equal LastUpdate keep their
                    // selection order and the later-selected one becomes the main record. Example:
                    // A at 10:00, then B and C both at 11:00, selected in that order; the walk is
                    // A, B, C, and personId ends as C.
                    personId = record.PersonId;

                    // Both branches load the same five child tables per person; only the adapter
                    // and table names differ.
                    if (DatabaseConnectionInfo.SqlDb)
                    {
                        using (PersonViewSetTableAdapters.SQLAddressTableAdapter adapter = new PersonViewSetTableAdapters.SQLAddressTableAdapter())
                        {
                            adapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            // ClearBeforeFill = true empties each table before it is filled, so it
                            // holds only the current person's rows. Without it, earlier people's
                            // rows would stay in personSet and be added to personItem again on
                            // every later pass.
                            adapter.ClearBeforeFill = true;
                            // Every child fill passes the current record's PersonId and false; the
                            // rows it returns are handed to personItem below.
                            adapter.Fill(personSet.SQLAddress, record.PersonId, false);
                        }
                        using (PersonViewSetTableAdapters.SQLClientConnectionTableAdapter adapter = new PersonViewSetTableAdapters.SQLClientConnectionTableAdapter())
                        {
                            adapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            adapter.ClearBeforeFill = true;
                            adapter.Fill(personSet.SQLClientConnection, record.PersonId, false);
                        }
                        using (PersonViewSetTableAdapters.SQLEmailTableAdapter adapter = new PersonViewSetTableAdapters.SQLEmailTableAdapter())
                        {
                            adapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            adapter.ClearBeforeFill = true;
                            adapter.Fill(personSet.SQLEmail, record.PersonId, false);
                        }
                        using (PersonViewSetTableAdapters.SQLTelephoneNoTableAdapter adapter = new PersonViewSetTableAdapters.SQLTelephoneNoTableAdapter())
                        {
                            adapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            adapter.ClearBeforeFill = true;
                            adapter.Fill(personSet.SQLTelephoneNo, record.PersonId, false);
                        }
                        using (PersonViewSetTableAdapters.SQLPersonInfoTableAdapter adapter = new PersonViewSetTableAdapters.SQLPersonInfoTableAdapter())
                        {
                            adapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            adapter.ClearBeforeFill = true;
                            adapter.Fill(personSet.SQLPersonInfo, record.PersonId, false);
                        }

                        // personItem accumulates across the outer loop, so after the last pass it
                        // holds the address, connection, email, telephone and info rows of every
                        // selected person.
                        foreach (DataRow row in personSet.SQLAddress.Rows)
                        {
                            personItem.AddAddress(row);
                        }
                        foreach (DataRow row in personSet.SQLClientConnection.Rows)
                        {
                            personItem.AddClientConnection(row);
                        }
                        foreach (DataRow row in personSet.SQLEmail.Rows)
                        {
                            personItem.AddEmail(row);
                        }
                        foreach (DataRow row in personSet.SQLTelephoneNo.Rows)
                        {
                            personItem.AddTelephoneNo(row);
                        }
                        foreach (DataRow row in personSet.SQLPersonInfo.Rows)
                        {
                            personItem.AddPersonInfo(row);
                        }
                    }
                    else
                    {
                        // The Access path mirrors the SQL path table for table, with the same
                        // per-person clearing.
                        using (PersonViewSetTableAdapters.AccessAddressTableAdapter adapter = new PersonViewSetTableAdapters.AccessAddressTableAdapter())
                        {
                            adapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            adapter.ClearBeforeFill = true;
                            adapter.Fill(personSet.AccessAddress, record.PersonId, false);
                        }
                        using (PersonViewSetTableAdapters.AccessClientConnectionTableAdapter adapter = new PersonViewSetTableAdapters.AccessClientConnectionTableAdapter())
                        {
                            adapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            adapter.ClearBeforeFill = true;
                            adapter.Fill(personSet.AccessClientConnection, record.PersonId, false);
                        }
                        using (PersonViewSetTableAdapters.AccessEmailTableAdapter adapter = new PersonViewSetTableAdapters.AccessEmailTableAdapter())
                        {
                            adapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            adapter.ClearBeforeFill = true;
                            adapter.Fill(personSet.AccessEmail, record.PersonId, false);
                        }
                        using (PersonViewSetTableAdapters.AccessTelephoneNoTableAdapter adapter = new PersonViewSetTableAdapters.AccessTelephoneNoTableAdapter())
                        {
                            adapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            adapter.ClearBeforeFill = true;
                            adapter.Fill(personSet.AccessTelephoneNo, record.PersonId, false);
                        }
                        using (PersonViewSetTableAdapters.AccessPersonInfoTableAdapter adapter = new PersonViewSetTableAdapters.AccessPersonInfoTableAdapter())
                        {
                            adapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            adapter.ClearBeforeFill = true;
                            adapter.Fill(personSet.AccessPersonInfo, record.PersonId, false);
                        }

                        // This is the same accumulation into personItem as in the SQL branch.
                        foreach (DataRow row in personSet.AccessAddress.Rows)
                        {
                            personItem.AddAddress(row);
                        }
                        foreach (DataRow row in personSet.AccessClientConnection.Rows)
                        {
                            personItem.AddClientConnection(row);
                        }
                        foreach (DataRow row in personSet.AccessEmail.Rows)
                        {
                            personItem.AddEmail(row);
                        }
                        foreach (DataRow row in personSet.AccessTelephoneNo.Rows)
                        {
                            personItem.AddTelephoneNo(row);
                        }
                        foreach (DataRow row in personSet.AccessPersonInfo.Rows)
                        {
                            personItem.AddPersonInfo(row);
                        }
                    }
                }
                
                // Then fill the person item with the main record and use that for
                // the update of items.

                if (DatabaseConnectionInfo.SqlDb)
                {
                    // Get main person and  update personItem;
                    using (PeopleEditSetTableAdapters.SQLPersonTableAdapter adapter
                        = new PeopleEditSetTableAdapters.SQLPersonTableAdapter())
                    {
                        // This record is loaded only after the loop, once personId holds the
                        // latest-updated selected person.
                        adapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        adapter.ClearBeforeFill = true;

                        adapter.Fill(personEditSet.SQLPerson, personId);
                    }
                    // If no person row is found, FillItem is skipped and personItem reaches
                    // AddUpdate with only the merged child rows loaded from the database.
                    if (personEditSet.SQLPerson.Count > 0)
                    {
                        // Only the first returned row is used for the main person fields.
                        personItem.FillItem<PeopleEditSet>(personEditSet.SQLPerson[0]);
                    }
                }
                else
                {
                    // Get main person and  update personItem;
                    using (PeopleEditSetTableAdapters.AccessPersonTableAdapter adapter
                        = new PeopleEditSetTableAdapters.AccessPersonTableAdapter() )
                    {
                        adapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        adapter.ClearBeforeFill = true;

                        adapter.Fill(personEditSet.AccessPerson, personId);
                    }
                    // The same guard applies as in the SQL branch: FillItem runs only when the
                    // Access fill returned a row.
                    if (personEditSet.AccessPerson.Count > 0)
                    {
                        personItem.FillItem<PeopleEditSet>(personEditSet.AccessPerson[0]);
                    }
                }

                // This runs only after both the child rows and the main record are in personItem,
                // so the write covers the merged data.
                personItem.AddUpdate(personEditSet, -1, true);
                // The current person is taken from personItem after FillItem and AddUpdate, not
                // from the personId variable.
                viewQuery.CurrentPerson = personItem.PersonId;
                // This is called last, once the merged item has been written. The confirmation
                // text describes this step as archiving the selected people, and this method does
                // not change the grid selection before the call.
                this.ArchiveRestorePerson(true);
            }
        }

        /// <summary>
        /// Brings this control to child index 0 of its parent and docks it to fill, but only when
        /// it is not already both. Index 0 is the top of the parent's z-order in Windows Forms, so
        /// the view is drawn over its siblings. A failure is reported as a diagnostics message
        /// instead of being thrown to the caller.
        /// </summary>
        public void NowVisible()
        {
            if (this.Dock != DockStyle.Fill || this.Parent.Controls.GetChildIndex(this) != 0)
            {
                try
                {
                    this.Parent.Controls.SetChildIndex(this, 0);
                    this.Dock = DockStyle.Fill;
                }
                catch (Exception exc)
                {
                    DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed to set people view position: " + exc.Message);
                }
            }
        }
        /// <summary>
        /// Persists the current viewQuery under the "PeopleView" key through SettingsSaver.
        /// </summary>
        protected void SaveQuery()
        {
            SettingsSaver.Save("PeopleView", viewQuery);
        }

        /// <summary>
        /// Moves the default-address flag to the first selected row in addressGrid. It returns
        /// silently under a read-only license and shows a prompt when nothing is selected. It
        /// fetches only the rows whose flag must change, flips them, writes them back, and then
        /// reloads the address tab.
        /// </summary>
        protected void SetDefaultAddress()
        {
            if (DatabaseConnectionInfo.ReadOnlyLicense) return;
            if (this.addressGrid.Selected.Rows.Count == 0)
            {
                DiagnosticsMediator.Show("Please select an address");
                return;
            }

            if (DatabaseConnectionInfo.SqlDb)
            {
                try
                {
                    using (PeopleEditSetTableAdapters.SQLAddressTableAdapter adapter
                        = new PeopleEditSetTableAdapters.SQLAddressTableAdapter())
                    {
                        PeopleEditSet set = new PeopleEditSet();

                        adapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        // ClearBeforeFill = false lets each single-id Fill below append to the
                        // same table, so it collects every row to be changed. With true, only the
                        // last fetched row would remain.
                        adapter.ClearBeforeFill = false;

                        // Get all records where the default cell
                        // doesn't match the selected record

                        Object checkId = this.addressGrid.Selected.Rows[0].Cells["AddressId"].Value;

                        // A row is fetched when its flag disagrees with the choice: it matches
                        // checkId but has no default flag, or it does not match checkId but has
                        // the flag. Example: A is default, B matches checkId, C is not default. A
                        // and B are fetched and C is left alone. If the matching row is already
                        // the only default, nothing is fetched and Update has nothing to write.
                        foreach (UltraGridRow row in this.addressGrid.Rows)
                        {
                            if ((row.Cells["AddressId"].Value == checkId && !Convert.ToBoolean(row.Cells["DefaultAddress"].Value))
                                || (row.Cells["AddressId"].Value != checkId && Convert.ToBoolean(row.Cells["DefaultAddress"].Value)))
                            {
                                // The id is turned into a string and parsed back into a Guid for
                                // the fill. Text that is not a Guid throws and lands in the catch
                                // below.
                                adapter.Fill(set.SQLAddress, new Guid(row.Cells["AddressId"].Value.ToString()));
                            }
                        }

                        // Toggle record values in the dataset and push update back to database

                        foreach (DataRow row in set.SQLAddress.Rows)
                        {
                            // Flipping each fetched flag is enough because only mismatched rows
                            // were fetched: the old default becomes 0 and the chosen row becomes
                            // 1.
                            row["DefaultAddress"] = (Convert.ToBoolean(row["DefaultAddress"]) ? 0 : 1);
                            // Each changed row is stamped with the current BaseTime and the
                            // machine name as editor.
                            row["AddressLastUpdate"] = BaseTime.Now;
                            row["AddressLastEditor"] = DiagnosticsMediator.MachineName;
                        }

                        // All changed rows are written in one Update call. An exception from any
                        // fill or from the update is shown to the user, and the method still goes
                        // on to reload the tab.
                        adapter.Update(set);
                    }
                }
                catch (Exception exc)
                {
                    DiagnosticsMediator.Show("Unable to update address archive state:  " + exc.Message + "]");
                }
            }
            else
            {
                try
                {
                    // The Access branch runs the same fetch, flip and update steps against the
                    // Access address table.
                    using (PeopleEditSetTableAdapters.AccessAddressTableAdapter adapter
                        = new PeopleEditSetTableAdapters.AccessAddressTableAdapter())
                    {
                        PeopleEditSet set = new PeopleEditSet();

                        adapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        adapter.ClearBeforeFill = false;

                        // Get all records where the default cell
                        // doesn't match the selected record

                        Object checkId = this.addressGrid.Selected.Rows[0].Cells["AddressId"].Value;

                        foreach (UltraGridRow row in this.addressGrid.Rows)
                        {
                            if ((row.Cells["AddressId"].Value == checkId && !Convert.ToBoolean(row.Cells["DefaultAddress"].Value))
                                || (row.Cells["AddressId"].Value != checkId && Convert.ToBoolean(row.Cells["DefaultAddress"].Value)))
                            {
                                adapter.Fill(set.AccessAddress, new Guid(row.Cells["AddressId"].Value.ToString()));
                            }
                        }

                        // Toggle record values in the dataset and push update back to database

                        foreach (DataRow row in set.AccessAddress.Rows)
                        {
                            row["DefaultAddress"] = (Convert.ToBoolean(row["DefaultAddress"]) ? 0 : 1);
                            row["AddressLastUpdate"] = BaseTime.Now;
                            row["AddressLastEditor"] = DiagnosticsMediator.MachineName;
                        }

                        adapter.Update(set);
                    }
                }
                catch (Exception exc)
                {
                    DiagnosticsMediator.Show("Unable to update address archive state:  " + exc.Message + "]");
                }
            }

            // This runs whether or not the update succeeded. "Address" is dropped from
            // subTabsLoaded before LoadSub(false) so LoadSub does not find the address tab marked
            // as loaded.
            if(subTabsLoaded.Contains("Address"))
            {
                subTabsLoaded.Remove("Address");
            }

            LoadSub(false);
            // The same "Address" key used in subTabsLoaded is passed here.
            CheckDefaultSelected("Address");
        }
        /// <summary>
        /// Runs the same steps as SetDefaultAddress on emailGrid, keyed by EmailId and
        /// DefaultEmail, and reloads the "Email" tab. It returns silently under a read-only license
        /// and prompts when no email is selected.
        /// </summary>
        protected void SetDefaultEmail()
        {
            if (DatabaseConnectionInfo.ReadOnlyLicense) return;
            if (this.emailGrid.Selected.Rows.Count == 0)
            {
                DiagnosticsMediator.Show("Please select an email address");
                return;
            }

            if (DatabaseConnectionInfo.SqlDb)
            {
                try
                {
                    using (PeopleEditSetTableAdapters.SQLEmailTableAdapter adapter
                        = new PeopleEditSetTableAdapters.SQLEmailTableAdapter())
                    {
                        PeopleEditSet set = new PeopleEditSet();

                        adapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        // Appending fills, as in SetDefaultAddress, gather the old default and the
                        // newly chosen email into one table.
                        adapter.ClearBeforeFill = false;

                        // Get all records where the default cell
                        // doesn't match the selected record

                        Object checkId = this.emailGrid.Selected.Rows[0].Cells["EmailId"].Value;

                        foreach (UltraGridRow row in this.emailGrid.Rows)
                        {
                            // The rule matches the address case: fetch the email matching checkId
                            // that lacks the flag, or any other email that has it.
                            if ((row.Cells["EmailId"].Value == checkId && !Convert.ToBoolean(row.Cells["DefaultEmail"].Value))
                                || (row.Cells["EmailId"].Value != checkId && Convert.ToBoolean(row.Cells["DefaultEmail"].Value)))
                            {
                                adapter.Fill(set.SQLEmail, new Guid(row.Cells["EmailId"].Value.ToString()));
                            }
                        }

                        // Toggle record values in the dataset and push update back to database

                        foreach (DataRow row in set.SQLEmail.Rows)
                        {
                            // Only fetched rows are flipped and stamped, so emails already in the
                            // right state are not written.
                            row["DefaultEmail"] = (Convert.ToBoolean(row["DefaultEmail"]) ? 0 : 1);
                            row["EmailLastUpdate"] = BaseTime.Now;
                            row["EmailLastEditor"] = DiagnosticsMediator.MachineName;
                        }

                        adapter.Update(set);
                    }
                }
                catch (Exception exc)
                {
                    DiagnosticsMediator.Show("Unable to update email archive state:  " + exc.Message + "]");
                }
            }
            else
            {
                try
                {
                    using (PeopleEditSetTableAdapters.AccessEmailTableAdapter adapter
                        = new PeopleEditSetTableAdapters.AccessEmailTableAdapter())
                    {
                        PeopleEditSet set = new PeopleEditSet();

                        adapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        adapter.ClearBeforeFill = false;

                        // Get all records where the default cell
                        // doesn't match the selected record

                        Object checkId = this.emailGrid.Selected.Rows[0].Cells["EmailId"].Value;

                        // The Access branch applies the same selection rule to the Access email
                        // table.
                        foreach (UltraGridRow row in this.emailGrid.Rows)
                        {
                            if ((row.Cells["EmailId"].Value == checkId && !Convert.ToBoolean(row.Cells["DefaultEmail"].Value))
                                || (row.Cells["EmailId"].Value != checkId && Convert.ToBoolean(row.Cells["DefaultEmail"].Value)))
                            {
                                adapter.Fill(set.AccessEmail, new Guid(row.Cells["EmailId"].Value.ToString()));
                            }
                        }

                        // Toggle record values in the dataset and push update back to database

                        foreach (DataRow row in set.AccessEmail.Rows)
                        {
                            row["DefaultEmail"] = (Convert.ToBoolean(row["DefaultEmail"]) ? 0 : 1);
                            row["EmailLastUpdate"] = BaseTime.Now;
                            row["EmailLastEditor"] = DiagnosticsMediator.MachineName;
                        }

                        adapter.Update(set);
                    }
                }
                catch (Exception exc)
                {
                    DiagnosticsMediator.Show("Unable to update email archive state:  " + exc.Message + "]");
                }
            }

            // The email tab is reloaded after success or failure, as for addresses.
            if (subTabsLoaded.Contains("Email"))
            {
                subTabsLoaded.Remove("Email");
            }

            LoadSub(false);
            CheckDefaultSelected("Email");
        }
        /// <summary>
        /// Runs the same steps on phoneGrid, keyed by TelephoneNoId and DefaultTelephoneNo. The tab
        /// key used for reloading is "Phone", matching the contactTabControl key used in
        /// UpdateAddEditState.
        /// </summary>
        protected void SetDefaultTelephoneNo()
        {
            if (DatabaseConnectionInfo.ReadOnlyLicense) return;
            if (this.phoneGrid.Selected.Rows.Count == 0)
            {
                DiagnosticsMediator.Show("Please select a telephone no.");
                return;
            }

            if (DatabaseConnectionInfo.SqlDb)
            {
                try
                {
                    using (PeopleEditSetTableAdapters.SQLTelephoneNoTableAdapter adapter
                        = new PeopleEditSetTableAdapters.SQLTelephoneNoTableAdapter())
                    {
                        PeopleEditSet set = new PeopleEditSet();

                        adapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        adapter.ClearBeforeFill = false;

                        // Get all records where the default cell
                        // doesn't match the selected record

                        Object checkId = this.phoneGrid.Selected.Rows[0].Cells["TelephoneNoId"].Value;

                        foreach (UltraGridRow row in this.phoneGrid.Rows)
                        {
                            // The rule matches the address case: fetch the number matching checkId
                            // without the flag, or any other number that has it.
                            if ((row.Cells["TelephoneNoId"].Value == checkId && !Convert.ToBoolean(row.Cells["DefaultTelephoneNo"].Value))
                                || (row.Cells["TelephoneNoId"].Value != checkId && Convert.ToBoolean(row.Cells["DefaultTelephoneNo"].Value)))
                            {
                                adapter.Fill(set.SQLTelephoneNo, new Guid(row.Cells["TelephoneNoId"].Value.ToString()));
                            }
                        }

                        // Toggle record values in the dataset and push update back to database

                        foreach (DataRow row in set.SQLTelephoneNo.Rows)
                        {
                            // Flipping the fetched rows moves the flag from the old default number
                            // to the chosen one.
                            row["DefaultTelephoneNo"] = (Convert.ToBoolean(row["DefaultTelephoneNo"]) ? 0 : 1);
                            row["TelephoneNoLastUpdate"] = BaseTime.Now;
                            row["TelephoneNoLastEditor"] = DiagnosticsMediator.MachineName;
                        }

                        adapter.Update(set);
                    }
                }
                catch (Exception exc)
                {
                    DiagnosticsMediator.Show("Unable to update telephone no. archive state:  " + exc.Message + "]");
                }
            }
            else
            {
                try
                {
                    using (PeopleEditSetTableAdapters.AccessTelephoneNoTableAdapter adapter
                        = new PeopleEditSetTableAdapters.AccessTelephoneNoTableAdapter())
                    {
                        PeopleEditSet set = new PeopleEditSet();

                        adapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        adapter.ClearBeforeFill = false;

                        // Get all records where the default cell
                        // doesn't match the selected record

                        Object checkId = this.phoneGrid.Selected.Rows[0].Cells["TelephoneNoId"].Value;

                        // The Access branch applies the same selection rule to the Access
                        // telephone table.
                        foreach (UltraGridRow row in this.phoneGrid.Rows)
                        {
                            if ((row.Cells["TelephoneNoId"].Value == checkId && !Convert.ToBoolean(row.Cells["DefaultTelephoneNo"].Value))
                                || (row.Cells["TelephoneNoId"].Value != checkId && Convert.ToBoolean(row.Cells["DefaultTelephoneNo"].Value)))
                            {
                                adapter.Fill(set.AccessTelephoneNo, new Guid(row.Cells["TelephoneNoId"].Value.ToString()));
                            }
                        }

                        // Toggle record values in the dataset and push update back to database

                        foreach (DataRow row in set.AccessTelephoneNo.Rows)
                        {
                            row["DefaultTelephoneNo"] = (Convert.ToBoolean(row["DefaultTelephoneNo"]) ? 0 : 1);
                            row["TelephoneNoLastUpdate"] = BaseTime.Now;
                            row["TelephoneNoLastEditor"] = DiagnosticsMediator.MachineName;
                        }

                        adapter.Update(set);
                    }
                }
                catch (Exception exc)
                {
                    DiagnosticsMediator.Show("Unable to update telephone no. archive state:  " + exc.Message + "]");
                }
            }

            // "Phone", not "TelephoneNo", is the key removed here and passed to
            // CheckDefaultSelected.
            if (subTabsLoaded.Contains("Phone"))
            {
                subTabsLoaded.Remove("Phone");
            }

            LoadSub(false);
            CheckDefaultSelected("Phone");
        }
        /// <summary>
        /// Recomputes the Enabled state of toolbar tools and sub-grid buttons. It looks at whether
        /// the main and sub tabs are "Archived", the number of selected people, and the number of
        /// selected rows in whichever contact grid is showing. It keeps no state of its own; every
        /// flag is derived again on each call.
        /// </summary>
        protected void UpdateAddEditState()
        {
            bool archivedMainState = this.mainTabControl.SelectedTab.Key == "Archived";
            bool archivedSubState = this.subTabControl.SelectedTab.Key == "Archived";
            int selectedMainCount = this.mainGrid.Selected.Rows.Count;

            // Determine whether add/edit/default are enabled
            // or not based on number and location of rows 
            // selected

            bool canEdit = false;
            // The flags stay false for a contact tab key not in the switch, which disables sub
            // edit, archive, select and the non-Info set-default path.
            bool canDefault = false;
            bool canArchive = false;
            bool isInfoTab = false;
            bool canSelect = false;

            // On each tab, edit needs exactly one selected sub row and archive needs at least one.
            // Example: with two emails selected, canEdit is false and canArchive is true.
            switch (this.contactTabControl.SelectedTab.Key)
            {
                case "Connection":
                    canEdit = this.connectionGrid.Selected.Rows.Count == 1;
                    canArchive = this.connectionGrid.Selected.Rows.Count >= 1;
                    // Select is offered only on the Connection tab, and only with exactly one
                    // person and exactly one connection selected.
                    if (selectedMainCount == 1)
                    {
                        canSelect = canEdit;
                    }
                    break;
                case "Address":
                    canEdit = this.addressGrid.Selected.Rows.Count == 1;
                    canArchive = this.addressGrid.Selected.Rows.Count >= 1;
                    break;
                case "Email":
                    canEdit = this.emailGrid.Selected.Rows.Count == 1;
                    canArchive = this.emailGrid.Selected.Rows.Count >= 1;
                    break;
                case "Phone":
                    canEdit = this.phoneGrid.Selected.Rows.Count == 1;
                    canArchive = this.phoneGrid.Selected.Rows.Count >= 1;
                    break;
                case "Info":
                    canEdit = this.infoGrid.Selected.Rows.Count == 1;
                    canArchive = this.infoGrid.Selected.Rows.Count >= 1;
                    // isInfoTab lets set-default be enabled below even when no info row is
                    // selected.
                    isInfoTab = true;
                    break;
            }


            // == General buttons and menu entries

            this.mainToolbarsManager.Tools["Add"].SharedProps.Enabled = !archivedMainState && !DatabaseConnectionInfo.ReadOnlyLicense;
            // Edit requires exactly one selected person. Archive and Restore accept any non-zero
            // count, Archive on the live main tab and Restore on the Archived one.
            this.mainToolbarsManager.Tools["Edit"].SharedProps.Enabled = selectedMainCount == 1 && !archivedMainState && !DatabaseConnectionInfo.ReadOnlyLicense;
            this.mainToolbarsManager.Tools["Archive"].SharedProps.Enabled
                = selectedMainCount > 0 && !archivedMainState && !DatabaseConnectionInfo.ReadOnlyLicense;
            ;
            this.mainToolbarsManager.Tools["Restore"].SharedProps.Enabled
                = selectedMainCount > 0 && archivedMainState && !DatabaseConnectionInfo.ReadOnlyLicense;
            ;
            // Anonymize does not check the read-only license. It needs a selection and either the
            // Archived main tab or showDiagnostices set.
            this.mainToolbarsManager.Tools["Anonymize"].SharedProps.Enabled
                = selectedMainCount > 0 && (archivedMainState || showDiagnostices);
            // Merge needs at least two selected people on the live tab; MergePeople does not check
            // the count itself.
            this.mainToolbarsManager.Tools["Merge"].SharedProps.Enabled
                = this.mainGrid.Selected.Rows.Count > 1 && !archivedMainState && !DatabaseConnectionInfo.ReadOnlyLicense;
            this.mainToolbarsManager.Tools["Select"].SharedProps.Enabled
                = canSelect;
            this.mainToolbarsManager.Tools["CreateFromClient"].SharedProps.Enabled
                = !DatabaseConnectionInfo.ReadOnlyLicense;

            // == Buttons on subsheets

            this.addButton.Enabled = !archivedMainState && selectedMainCount == 1 && !archivedSubState && !DatabaseConnectionInfo.ReadOnlyLicense;
            this.editButton.Enabled = !archivedMainState && selectedMainCount == 1 && !archivedSubState && canEdit && !DatabaseConnectionInfo.ReadOnlyLicense;
            // && binds tighter than ||, so this reads (Info tab, live tabs, one person) or (live
            // tabs, canEdit), and then a read-only license excludes both. Example: the Email tab
            // with one email selected passes the second part; the Info tab with one person and no
            // info row passes the first.
            this.setDefaultButton.Enabled
                = (isInfoTab && !archivedMainState && selectedMainCount == 1 && !archivedSubState
                || !archivedMainState && !archivedSubState && canEdit )
                && !DatabaseConnectionInfo.ReadOnlyLicense; ;
            // Sub rows can be archived or restored only while the main tab is live. The sub tab
            // decides which of the two is possible, so they are never enabled together.
            this.archiveButton.Enabled = !archivedMainState && !archivedSubState && canArchive && !DatabaseConnectionInfo.ReadOnlyLicense;
            this.restoreButton.Enabled = !archivedMainState && archivedSubState && canArchive && !DatabaseConnectionInfo.ReadOnlyLicense;
        }
                

        /// <summary>
        /// Called when client details change, possibly from another thread. In that case the call
        /// is repeated on the control's thread through Invoke, which waits until it finishes there.
        /// On the UI thread, it enables CreateFromClient only when ClientDetailsMediator has both
        /// UFN and ContractNo set. It then reruns the people query if that query filters by client,
        /// or otherwise refreshes client connections.
        /// </summary>
        public void UpdateClientDetails(bool forceImmediateUpdate)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.mainGrid.InvokeRequired)
            {
                // Re-enters this same method with the same argument on the thread that created
                // mainGrid.
                UpdateClientDetailsCallback d = new UpdateClientDetailsCallback(UpdateClientDetails);
                this.Invoke(d, new object[] { forceImmediateUpdate });
            }
            else
            {
                ClientDetailsMediator instance = ClientDetailsMediator.Instance;

                // Without both UFN and ContractNo, the query's ClientIds is replaced by a new list
                // holding one Guid made by new Guid(), and CreateFromClient is disabled. When both
                // are set, ClientIds is left as it was.
                if (instance.UFN == null || instance.ContractNo == null)
                {
                    this.peopleQueryControl.CurrentQuery.ClientIds = new List<Guid>();
                    this.peopleQueryControl.CurrentQuery.ClientIds.Add(new Guid());
                    this.mainToolbarsManager.Tools["CreateFromClient"].SharedProps.Enabled = false;
                }
                else
                {
                    this.mainToolbarsManager.Tools["CreateFromClient"].SharedProps.Enabled = true;
                }

                // byClient is read after the reset above, so a client-filtered query reruns with
                // the replaced ClientIds.
                if (this.peopleQueryControl.CurrentQuery.byClient)
                {
                    DoUpdateQuery(false);
                }
                else
                {
                    // Update connections to this client
                    RefreshClientConnections();
                }
            }
        }
    }
}
