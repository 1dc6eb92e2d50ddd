/*
 * Shows the current fee earners in a checked list and keeps the ticked ones as the view's
 * selection. The first read of EarnerSet or SelectedEarners registers the control with
 * FeeEarnerProvider, which loads the earners through UpdateFeeEarners. That call fills earnerSet
 * from the database kind in use, drops deleted earners and rebuilds the list, and the selection is
 * then kept in memory and in UserSettings under SettingKey. Each tick or untick updates that list,
 * saves it and raises EarnerAdded or EarnerRemoved. A later reload keeps the ticks of earners
 * still present and raises EarnersLoaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TeldaLin;
using ValreRo;
using AlbeZo.FeeEarnersSetTableAdapters;

namespace AlbeZo
{
    /// <summary>
    /// Picks the fee earners a view shows (the calendars' owners). The current earners are read
    /// from the database whenever FeeEarnerProvider reloads; the choice is kept per Key.
    /// </summary>
    public class FeeEarnersSelect : UserControl, IFeeEarnerConsumer
    {
        protected FeeEarnersSet earnerSet = new FeeEarnersSet();
        protected CheckedListBox earnerList = new CheckedListBox();
        /// <summary>
        /// Null until the first UpdateFeeEarners, and Register and Dispose test it to know whether
        /// the control is registered. Afterwards it holds the ticked earners, in list order except
        /// that a tick appends at the end.
        /// </summary>
        protected List<string> selected;
        /// <summary>
        /// True while UpdateFeeEarners refills the list, so that earnerList_ItemCheck ignores check
        /// changes that do not come from the user.
        /// </summary>
        protected bool loading;

        /// <summary>
        /// Raised only for the user's tick changes, after the selection has been saved, and never
        /// during a reload.
        /// </summary>
        public event EventHandler<FeeEarnerAdded> EarnerAdded;
        public event EventHandler<FeeEarnerRemoved> EarnerRemoved;
        public event EventHandler<EventArgs> EarnersLoaded;

        public FeeEarnersSelect()
        {
            earnerList.Dock = DockStyle.Fill;
            // A single click toggles an item, and the list fills the whole control.
            earnerList.CheckOnClick = true;
            earnerList.IntegralHeight = false;
            earnerList.ItemCheck += earnerList_ItemCheck;
            Controls.Add(earnerList);
        }

        /// <summary>
        /// Names the saved selection, one per view.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// The current (not archived) earners; bind to the table named by DataMember.
        /// </summary>
        public DataSet EarnerSet
        {
            get
            {
                Register();
                return earnerSet;
            }
        }

        public string DataMember
        {
            // Names the table of earnerSet that matches the database kind; UpdateFeeEarners fills
            // and reads only this one.
            get { return DatabaseConnectionInfo.SqlDb ? "SqlFeeEarnerDetails" : "AccessFeeEarnerDetails"; }
        }

        public IEnumerable<string> SelectedEarners
        {
            get
            {
                Register();
                return selected.ToList();
            }
        }

        protected string SettingKey
        {
            // A null Key gives "-FE" and Key "Diary" gives "Diary-FE", so each view's saved choice
            // has a setting of its own.
            get { return (Key ?? "") + "-FE"; }
        }

        /// <summary>
        /// The first use registers with the provider, which loads the earners at once.
        /// </summary>
        protected void Register()
        {
            // Once selected is set, the provider already holds this control, so repeated reads
            // don't register it again. In the designer nothing registers, and selected stays null.
            if (selected == null && !DesignMode)
            {
                FeeEarnerProvider.Instance.AddConsumer(this);
            }
        }

        /// <summary>
        /// Reloads the earners; the saved choice (all earners when none is saved) is kept for
        /// the earners that still exist. EarnersLoaded is raised on reloads only.
        /// </summary>
        public void UpdateFeeEarners()
        {
            // The first call, made on registration, sees selected still null and so is not a
            // reload.
            bool reload = selected != null;
            // Taken before the fill, because the fill below writes into this same table object
            // through the typed property.
            DataTable table = earnerSet.Tables[DataMember];
            try
            {
                if (DatabaseConnectionInfo.SqlDb)
                {
                    using (SqlFeeEarnerDetailsTableAdapter adapter = new SqlFeeEarnerDetailsTableAdapter())
                    {
                        adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        adapter.ClearBeforeFill = true;
                        adapter.Fill(earnerSet.SqlFeeEarnerDetails);
                    }
                }
                else
                {
                    using (AccessFeeEarnerDetailsTableAdapter adapter = new AccessFeeEarnerDetailsTableAdapter())
                    {
                        adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        adapter.ClearBeforeFill = true;
                        adapter.Fill(earnerSet.AccessFeeEarnerDetails);
                    }
                }
                // Deleted earners are removed so that neither the list nor bindings to EarnerSet
                // show them; AcceptChanges then leaves the remaining rows Unchanged.
                foreach (DataRow row in table.Select("Deleted = true"))
                {
                    table.Rows.Remove(row);
                }
                table.AcceptChanges();
            }
            catch (Exception e)
            {
                // On failure the message is shown, and the list is still built from whatever the
                // table then holds.
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed to load fee earners: " + e.Message);
            }

            List<string> earners = table.Rows.Cast<DataRow>().Select(r => r["EarnerReference"].ToString()).OrderBy(r => r).ToList();
            // The in-memory choice wins. Only the first load reads the saved one, and a missing
            // setting gives null.
            List<string> saved = selected ?? UserSettings.GetObject<List<string>>(SettingKey, null);
            // Null means every earner is ticked; otherwise only saved earners that still exist
            // stay. For example, earners A, B, C with saved B, D give B. The dropped D leaves the
            // stored setting only at the next tick change.
            selected = saved == null ? earners : earners.Where(saved.Contains).ToList();

            loading = true;
            earnerList.Items.Clear();
            foreach (string earner in earners)
            {
                earnerList.Items.Add(earner, selected.Contains(earner));
            }
            loading = false;

            if (reload && EarnersLoaded != null)
            {
                EarnersLoaded(this, EventArgs.Empty);
            }
        }

        private void earnerList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (loading)
            {
                return;
            }
            string earner = earnerList.Items[e.Index].ToString();
            // ItemCheck fires before the box changes, so e.NewValue is the state being set, and
            // any value but Checked counts as a removal. An earner already present is not added
            // twice.
            if (e.NewValue == CheckState.Checked)
            {
                if (!selected.Contains(earner))
                {
                    selected.Add(earner);
                }
            }
            else
            {
                selected.Remove(earner);
            }
            // The whole list is saved after every change, before any event handler runs.
            UserSettings.SetObject<List<string>>(SettingKey, selected);

            if (e.NewValue == CheckState.Checked && EarnerAdded != null)
            {
                EarnerAdded(this, new FeeEarnerAdded(earner));
            }
            else if (e.NewValue != CheckState.Checked && EarnerRemoved != null)
            {
                EarnerRemoved(this, new FeeEarnerRemoved(earner));
            }
        }

        protected override void Dispose(bool disposing)
        {
            // selected is set only by UpdateFeeEarners, which runs once the control is registered,
            // so a control that never registered does not unregister.
            if (disposing && selected != null)
            {
                FeeEarnerProvider.Instance.RemoveConsumer(this);
            }
            base.Dispose(disposing);
        }
    }
}
