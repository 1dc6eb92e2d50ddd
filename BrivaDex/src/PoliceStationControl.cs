#region Using

using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using System.Collections.Generic;

#endregion

namespace BrivaDex
{

	/// <summary>
	/// Shows the police stations of a scheme together with the stored favourites.
	/// </summary>

	public partial class PoliceStationControl : UserControl, IPoliceSchemeConsumer
	{
		private UltraTextEditor linkedEditor;
        private IStandardFeeUpdate standardFeeUpdate;
		private PoliceContractPeriod period = PoliceContractPeriod.Pre2010;

		#region constructor

		/// <summary>
		/// Constructor
		/// </summary>

		public PoliceStationControl()
		{
			InitializeComponent();
		}

		#endregion

		#region public methods

		#region InitPoliceScheme

		/// <summary>
		/// Make new PCDB wired up for police stations and use it as data source
		/// for current grid.
		/// </summary>

		public void InitPoliceScheme(PoliceContractPeriod period)
		{
			this.period = period;
			PCDBDataSet schemePoliceStation = TableInit.SchemePoliceStation(period);
			schemePoliceGrid.DataSource = schemePoliceStation;
		}

		#endregion

		#region Period

		/// <summary>
		/// Period for police stations in this grid.
		/// </summary>

		public PoliceContractPeriod Period
		{
			get { return period; }
			set { period = value; }
		}

		#endregion

		#region LinkedEditor

		/// <summary>
		/// Sets editor whose text will be set when a police station is selected.
		/// </summary>

		public UltraTextEditor LinkedEditor
		{
			set { linkedEditor = value; }
		}

		#endregion

        #region StandardFeeUpdate

        /// <summary>
        /// Interface that allows a control that must update the standard fee to be wired up.
        /// </summary>

        public IStandardFeeUpdate StandardFeeUpdate
        {
            set { standardFeeUpdate = value; }
        }

        #endregion

        #region ClearSelection

        /// <summary>
        /// Clears the favorite selection.
        /// </summary>

        public void ClearSelection()
		{
			favoriteGrid.Selected.Rows.Clear();
		}

		#endregion

		#endregion

		#region private methods

		#region PoliceStationControl_Load

		/// <summary>
		/// Read police favorites from user settings (shared by all users).
		/// </summary>

		private void PoliceStationControl_Load(object sender, EventArgs e)
		{
			// The period must be set before Load, since it picks both the consumer registration
			// and the settings keys read below.
			Globals.GetInstance().AddUpdatePoliceSchemeConsumer(this, period);
			string item;
			int sepIndex;
            Dictionary<string, bool> addedFavouriteIDs = new Dictionary<string, bool>();

			// Favourites are stored as numbered keys such as "PoliceFavorite0",
			// "PoliceFavorite0-2010" or "PoliceFavorite0-2010-2", depending on the period. Reading
			// stops at the first empty value or at a value already read, so any entries after
			// either are ignored.
			for (int i = 0; ; i++)
			{
				item = ValreRo.UserSettings.GetValue("PoliceFavorite" + i +
					(period == PoliceContractPeriod.Pre2010 ? "" :
                    (period == PoliceContractPeriod.Early2010 ? "-2010" : "-2010-2") ), "").ToString();
				if (item.Length == 0 || addedFavouriteIDs.ContainsKey(item)) break;
                addedFavouriteIDs[item] = true;
				// Splits at the first " - ", so "A12 - North - East" gives id "A12" and name
				// "North - East". Values without the separator are skipped, but reading goes on.
				if ((sepIndex = item.IndexOf(" - ")) >= 0)
					favoriteDataSource.Rows.Add(new object[] { item.Substring(0, sepIndex), item.Substring(sepIndex + 3) });
			}
		
		}

		#endregion

		#region AddFavorite

		/// <summary>
		/// Add a favorite if it is not already there.
		/// </summary>

		private void AddFavorite(string id, string name)
		{
			foreach (UltraDataRow dr in favoriteDataSource.Rows)
			{
				// Matches on identifier only. An existing entry is selected, not added again, and
				// nothing is stored.
				if (dr["Identifier"].ToString() == id)
				{
					// Selecting fires favoriteGrid_AfterSelectChange, which fills the linked
					// editor and updates the fee.
					SelectFavorite(id);
					return;
				}
			}

			favoriteDataSource.Rows.Add(new object[] { id, name });
			SelectFavorite(id);
			StoreFavorites();
		}

		#endregion

		#region SelectFavorite

		/// <summary>
		/// Find a favorite in the grid and select it.
		/// </summary>

		private void SelectFavorite(string id)
		{
			// Cleared first so that at most the matching row stays selected. An unknown id leaves
			// no selection.
			favoriteGrid.Selected.Rows.Clear();
			foreach (UltraGridRow r in favoriteGrid.Rows)
			{
				if (r.Cells["Identifier"].Value.ToString() == id)
					favoriteGrid.Selected.Rows.Add(r);
			}
		}

		#endregion

		#region StoreFavorites

		/// <summary>
		/// Store the favorites (shared by all users).
		/// </summary>

		private void StoreFavorites()
		{
			int ind = 0;
			// Key numbers follow the data source order, not the grid's sorted view.
			foreach (UltraDataRow dr in favoriteDataSource.Rows)
			{
				ValreRo.UserSettings.SetValue("PoliceFavorite" + ind +
					(period == PoliceContractPeriod.Pre2010 ? "" :
                    (period == PoliceContractPeriod.Early2010 ? "-2010" : "-2010-2")), dr["Identifier"] + " - " +
					dr["Name"]);
				ind++;
			}
			// Blanks the key after the last entry so the next load stops there. Without it,
			// entries left from a longer earlier list would be read back.
			ValreRo.UserSettings.SetValue("PoliceFavorite" + ind +
				(period == PoliceContractPeriod.Pre2010 ? "" :
                (period == PoliceContractPeriod.Early2010 ? "-2010" : "-2010-2")), "");
		}

		#endregion

		#region removeButton_Click

		/// <summary>
		/// Remove selected favorite.
		/// </summary>

		private void removeButton_Click(object sender, EventArgs e)
		{
			if (favoriteGrid.Selected.Rows.Count > 0)
			{
				// Delete(false) removes the row without a prompt. Settings are rewritten so the
				// removal survives a reload.
				favoriteGrid.Selected.Rows[0].Delete(false);
				StoreFavorites();
			}
			else TeldaLin.DiagnosticsMediator.Show("Please select an item to remove", "VelvoVan");
		}

		#endregion

		#region schemePoliceGrid_AfterSelectChange

		/// <summary>
		/// Store favorite when a row in the police station grid is selected.
		/// </summary>

		private void schemePoliceGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
		{
			// Skips rows without cells or a PoliceStationID column, and rows whose ID is DBNull.
			if (schemePoliceGrid.Selected.Rows.Count > 0 && 
					schemePoliceGrid.Selected.Rows[0].Cells != null && 
                    schemePoliceGrid.Selected.Rows[0].Cells.IndexOf("PoliceStationID") != -1 &&
					schemePoliceGrid.Selected.Rows[0].Cells["PoliceStationID"].Value.GetType() != typeof(DBNull))

				AddFavorite(schemePoliceGrid.Selected.Rows[0].Cells["PoliceStationID"].Value.ToString(),
						schemePoliceGrid.Selected.Rows[0].Cells["PoliceStationName"].Value.ToString());
		}

		#endregion

		#region favoriteGrid_AfterSelectChange

		/// <summary>
		/// When a row in the favorite grid is selected, fill the station code
		/// into the editor (in another control on the screen).
		/// </summary>

		private void favoriteGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
		{
			// Any failure is shown to the user instead of leaving the event handler.
			try
			{
				if (favoriteGrid.Selected.Rows.Count > 0 && linkedEditor != null)
				{
					linkedEditor.Text = favoriteGrid.Selected.Rows[0].Cells["Identifier"].Value.ToString();
					System.Diagnostics.Trace.WriteLine(linkedEditor.Text);
                    // Called only after the editor holds the new code.
                    if (this.standardFeeUpdate != null)
                    {
                        this.standardFeeUpdate.UpdateStandardFee();
                    }
				}
			}
			catch (Exception ex)
			{
				TeldaLin.DiagnosticsMediator.Show("Problem seleting favorite: " + ex.Message);
			}

		}

		#endregion

		#region SetDebug

		/// <summary>
		/// Put a string into the debug editor.
		/// </summary>

		protected void SetDebug(string text)
		{
			debugEditor.Text = text;
		}

		#endregion

		#region favoriteGrid_DoubleClick

		/// <summary>
		/// Put cursor into the editor in the calling control when the user double-clicks.
		/// </summary>

		private void favoriteGrid_DoubleClick(object sender, EventArgs e)
		{
			if (linkedEditor != null)
				linkedEditor.Focus();
		}

		#endregion

		#region schemePoliceGrid_DoubleClick

		/// <summary>
		/// Put cursor into the editor in the calling control when the user double-clicks.
		/// </summary>

		private void schemePoliceGrid_DoubleClick(object sender, EventArgs e)
		{
			if (linkedEditor != null)
				linkedEditor.Focus();
		}

		#endregion

		#endregion
	}
}
