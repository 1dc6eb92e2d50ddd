/*
 * Keeps an in-memory copy of supplier details read from either a SQL Server or an Access database
 * and serves it to the rest of the program. UpdateSupplierDetails fills a typed dataset through
 * the table adapter chosen by DatabaseConnectionInfo.SqlDb. FillMap turns the rows into
 * SupplierDetailsItem objects keyed by upper-cased ContractNo and builds the list bound to the
 * combo. It then tells every registered consumer to refresh. The indexer, Keys, ContainsKey and
 * InitializeCombo all run a first load themselves when nothing has been loaded yet, so callers
 * need no set-up call. All of this state lives on the single shared Instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TeldaLin;
using ValreRo;

namespace BLAidSupplierDetailsInterface
{
	public class SupplierDetailsProvider : MiviTro.IKeyValue
	{
		// singleton for SupplierDetailsProvider
		protected static SupplierDetailsProvider instance;
		/// <summary>
		/// Created on first read. The constructor is protected, so every caller shares this one
		/// object and with it the same map, combo list and consumer list.
		/// </summary>
		public static SupplierDetailsProvider Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new SupplierDetailsProvider();
				}

				return instance;
			}
		}

		// dictionary for supplier details, one per supplier
		protected Dictionary<string, SupplierDetailsItem> supplierDetailsMap;

		// List of supplier details maps for UltraCombo, built when the dictionary is updated
        protected IList<SupplierDetailsComboItem> supplierDetailsComboList;

		// SupplierDetailsItem values available as indexers
		public object this[string key, string item]
		{
			// Both the supplier key and the item name are upper-cased before use, so lookups
			// ignore case and match the upper-cased keys written by FillMap. For example,
			// this["abc1", "name"] becomes key "ABC1" and item "NAME", and returns that entry's
			// Name. An unknown supplier or an unknown item name gives null. A null key or item
			// throws NullReferenceException.
			get
			{
				// make sure we have an up to date map of info
				if (supplierDetailsMap == null)
				{
					// If the connection string is empty or the load throws, the map stays null, so
					// every later read tries the load again.
					UpdateSupplierDetails();
				}

				// default to null
				object result = null;
				key = key.ToUpper();

				// if we have some info on this supplier
				if (supplierDetailsMap != null && supplierDetailsMap.ContainsKey(key))
				{
					// find the specified item
					switch (item.ToUpper())
					{
						// Results come back boxed as object: LondonRate is a bool,
						// SupplierDetailsLastUpdate a DateTime, and the other items are strings.
						case "CONTRACTNO":
							result = supplierDetailsMap[key].ContractNo;
							break;
						case "NAME":
							result = supplierDetailsMap[key].Name;
							break;
						case "ADDRESS":
							result = supplierDetailsMap[key].Address;
							break;
						case "SUPPLIERNO":
							result = supplierDetailsMap[key].SupplierNo;
							break;
						case "TOWN":
							result = supplierDetailsMap[key].Town;
							break;
						case "COUNTY":
							result = supplierDetailsMap[key].County;
							break;
						case "POSTCODE":
							result = supplierDetailsMap[key].Postcode;
							break;
						case "TELEPHONENO":
							result = supplierDetailsMap[key].TelephoneNo;
							break;
						case "LONDONRATE":
							result = supplierDetailsMap[key].LondonRate;
							break;
						case "DX":
							result = supplierDetailsMap[key].DX;
							break;
						case "VATNUMBER":
							result = supplierDetailsMap[key].VatNumber;
							break;
						case "SUPPLIERDETAILSLASTUPDATE":
							result = supplierDetailsMap[key].SupplierDetailsLastUpdate;
							break;
						case "EMAIL":
							result = supplierDetailsMap[key].Email;
							break;
					}
				}

				// return what we found
				return result;
			}
		}

		// enumerate known keys into a list
		public IEnumerable<string> Keys
		{
			// Gives a sorted snapshot of the supplier keys in their upper-cased form, or an empty
			// list when nothing could be loaded.
			get
			{
				// make sure we have an up to date map of info
				if (supplierDetailsMap == null)
				{
					UpdateSupplierDetails();
				}

				// ToList copies the keys, so the sort below and any change the caller makes to the
				// returned list leave the dictionary untouched.
				List<string> keyList = supplierDetailsMap != null ? supplierDetailsMap.Keys.ToList() : new List<string>();

				keyList.Sort();

				return keyList;
			}
		}

		// list of consumers who use the supplier details
		protected List<ISupplierDetailsConsumer> consumers = new List<ISupplierDetailsConsumer>();

		// data sets used for making queries - easier to use dataset query than to write our own for each db type
		protected SupplierDetailsSet suppilerDetailsSet = new SupplierDetailsSet();

		// only created through the singleton
		protected SupplierDetailsProvider()
		{
		}

		// add a consumer
		public void AddConsumer(ISupplierDetailsConsumer consumer)
		{
			// don't add costumer if they are already used
			if (!consumers.Contains(consumer))
			{
				consumers.Add(consumer);

				// Pushes the current data to a newly added consumer at once, without waiting for
				// the next reload. Adding a consumer that is already registered skips this call.
				consumer.UpdateSupplerDetails();
			}
		}

		// see if we have some supplier details under this num
		public bool ContainsKey(string key)
		{
			// make sure we have an up to date map of info
			if (supplierDetailsMap == null)
			{
				// Upper-cases the key, as the indexer does, so "abc1" and "ABC1" give the same
				// answer.
				UpdateSupplierDetails();
			}

            // see if we have some info on this supplier
			return supplierDetailsMap != null && supplierDetailsMap.ContainsKey(key.ToUpper());
		}

		// load supplier details into the supplied ultracacombo
		public void InitializeCombo(Infragistics.Win.UltraWinGrid.UltraCombo combo, string defaultSelection = "")
		{
            // The combo list is built only inside FillMap. If that load fails or never runs, the
            // list stays null and the combo is bound to nothing.
            if (supplierDetailsComboList == null)
            {
                UpdateSupplierDetails();
            }

            combo.CheckedListSettings.CheckStateMember = "";

            // The binding comes before the DisplayMember, ValueMember and column settings further
            // down. Bands[0] and its ContractNo column are read from the bound items, so those
            // later lines depend on this one running first.
            combo.DataSource = supplierDetailsComboList;
            combo.DataMember = "";


            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            appearance31.BackColor = System.Drawing.Color.White;
            appearance31.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            combo.DisplayLayout.AddNewBox.Appearance = appearance31;
            combo.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;

            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            appearance32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance32.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance32.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance32.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            combo.DisplayLayout.AddNewBox.ButtonAppearance = appearance32;
            combo.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            combo.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;

            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            appearance33.BackColor = System.Drawing.Color.White;
            combo.DisplayLayout.Appearance = appearance33;
            
            // Declares a band named SupplierDetails with three columns and their captions and
            // header positions, then adds it through BandsSerializer.
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("SupplierDetails", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Contract");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address");

            ultraGridColumn4.Header.Caption = "Ref";
            ultraGridColumn4.Header.VisiblePosition = 0;

            ultraGridColumn1.Header.VisiblePosition = 2;

            ultraGridColumn5.Header.Caption = "First Name";
            ultraGridColumn5.Header.VisiblePosition = 3;


            ultraGridBand2.Columns.AddRange(new object[] { ultraGridColumn4, ultraGridColumn1, ultraGridColumn5 });
            combo.DisplayLayout.BandsSerializer.Add(ultraGridBand2);

            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            appearance36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance36.FontData.Name = "Trebuchet MS";
            appearance36.FontData.SizeInPoints = 9F;
            appearance36.ForeColor = System.Drawing.Color.White;
            appearance36.TextHAlignAsString = "Right";
            combo.DisplayLayout.CaptionAppearance = appearance36;

            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            appearance37.FontData.BoldAsString = "True";
            appearance37.FontData.Name = "Trebuchet MS";
            appearance37.FontData.SizeInPoints = 10F;
            appearance37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance37.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance37.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            combo.DisplayLayout.GroupByBox.Appearance = appearance37;
            combo.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            combo.DisplayLayout.MaxColScrollRegions = 1;
            combo.DisplayLayout.MaxRowScrollRegions = 1;
            combo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            combo.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            combo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            combo.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;

            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            appearance38.BackColor = System.Drawing.Color.Transparent;
            combo.DisplayLayout.Override.CardAreaAppearance = appearance38;

            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            appearance39.BorderColor = System.Drawing.Color.Transparent;
            appearance39.FontData.Name = "Verdana";
            combo.DisplayLayout.Override.CellAppearance = appearance39;

            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            appearance40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance40.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance40.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            combo.DisplayLayout.Override.CellButtonAppearance = appearance40;
            combo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            appearance41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            combo.DisplayLayout.Override.FilterCellAppearance = appearance41;
            
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            appearance42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance42.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            combo.DisplayLayout.Override.FilterClearButtonAppearance = appearance42;

            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            appearance43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance43.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            combo.DisplayLayout.Override.FilterRowPromptAppearance = appearance43;

            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance44.FontData.BoldAsString = "True";
            appearance44.FontData.Name = "Trebuchet MS";
            appearance44.FontData.SizeInPoints = 10F;
            appearance44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance44.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance44.TextHAlignAsString = "Left";
            appearance44.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            combo.DisplayLayout.Override.HeaderAppearance = appearance44;
            combo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            combo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            appearance45.BorderColor = System.Drawing.Color.Transparent;
            combo.DisplayLayout.Override.RowAppearance = appearance45;

            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            appearance46.BackColor = System.Drawing.Color.White;
            combo.DisplayLayout.Override.RowSelectorAppearance = appearance46;

            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            appearance47.BorderColor = System.Drawing.Color.Transparent;
            appearance47.ForeColor = System.Drawing.Color.Black;
            combo.DisplayLayout.Override.SelectedCellAppearance = appearance47;

            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            appearance48.BorderColor = System.Drawing.Color.Transparent;
            appearance48.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance48.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance48.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            combo.DisplayLayout.Override.SelectedRowAppearance = appearance48;
            
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            appearance49.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance49.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.Appearance = appearance49;
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            appearance50.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook1.AppearanceHorizontal = appearance50;
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            appearance51.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance51.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.AppearanceVertical = appearance51;
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            appearance52.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook1.TrackAppearanceHorizontal = appearance52;
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            appearance53.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance53.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.TrackAppearanceVertical = appearance53;
            combo.DisplayLayout.ScrollBarLook = scrollBarLook1;
            combo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            combo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            combo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;

            // ContractNo serves as both the display and the value member, so the Value set at the
            // end is matched against contract numbers.
            combo.DisplayMember = "ContractNo";
            combo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            combo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            combo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            combo.ValueMember = "ContractNo";

            // Shows the mask's literal characters together with the typed ones. In the mask, the
            // backslash-escaped C, R and M and the slashes are fixed characters, and each A is an
            // entry position.
            combo.DisplayLayout.Bands[0].Columns["ContractNo"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            combo.DisplayLayout.Bands[0].Columns["ContractNo"].MaskInput = @"\C\R\M\/AA\/AAAAAA\/A";

            // Set last, after the data source and ValueMember are in place, so the default is
            // matched against the bound ContractNo values.
            combo.Value = defaultSelection;
		}

		// remove a consumer
		public void RemoveConsumer(ISupplierDetailsConsumer consumer)
		{
			if (consumers.Contains(consumer))
			{
				consumers.Remove(consumer);
			}
		}

        // update consumers
        protected void UpdateConsumers()
		{
			// Each consumer runs on the caller's thread, one after another in the order they were
			// added. A consumer must not add or remove consumers from inside this callback,
			// because changing the list during the foreach throws.
			foreach (ISupplierDetailsConsumer consumer in consumers)
			{
				consumer.UpdateSupplerDetails();
			}
		}

		// get all the supplier details (full reload)
		public void UpdateSupplierDetails()
		{
			// only if we have a db location
			if (DatabaseConnectionInfo.ConnectionString.Length > 0)
			{
				// Any exception from either adapter or from FillMap is caught below, so a failed
				// reload never reaches the caller.
				try
				{
					// Each database kind has its own adapter and its own table in the same
					// dataset. Only the chosen table is refilled, and FillMap reads the same
					// columns from either one.
					if (DatabaseConnectionInfo.SqlDb)
					{
						using (SupplierDetailsSetTableAdapters.SqlSupplierDetailsTableAdapter sqlSupplierDetailsTableAdapter = new SupplierDetailsSetTableAdapters.SqlSupplierDetailsTableAdapter())
						{
							// The connection string is overwritten on every load, so the value
							// currently held by DatabaseConnectionInfo is used rather than the
							// adapter's built-in one.
							sqlSupplierDetailsTableAdapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;

							// fill set from db
							sqlSupplierDetailsTableAdapter.ClearBeforeFill = true;
							// ClearBeforeFill empties the table first, so a reload replaces the
							// rows instead of appending to those from an earlier fill.
							sqlSupplierDetailsTableAdapter.Fill(suppilerDetailsSet.SqlSupplierDetails);

							// turn into map
							FillMap(suppilerDetailsSet.SqlSupplierDetails);
						}
					}
					else
					{
						// Same sequence as the SQL branch, but for the Access table.
						using (SupplierDetailsSetTableAdapters.AccessSupplierDetailsTableAdapter accessSupplierDetailsTableAdapter = new SupplierDetailsSetTableAdapters.AccessSupplierDetailsTableAdapter())
						{
							accessSupplierDetailsTableAdapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;

							// fill set from db
							accessSupplierDetailsTableAdapter.ClearBeforeFill = true;
							accessSupplierDetailsTableAdapter.Fill(suppilerDetailsSet.AccessSupplierDetails);

							// turn into map
							FillMap(suppilerDetailsSet.AccessSupplierDetails);
						}
					}
				}
				catch (Exception ex)
				{
					// On failure the map keeps its old value, or stays null on a first load, and
					// only this diagnostics message records the error. The consumers below are
					// still notified.
					DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed to access supplier details: " + ex.Message);
				}

				// update consumers
				UpdateConsumers();
			}
		}

		// fill dictionary
		protected void FillMap(System.Data.DataTable table)
		{
			// Each reload starts a new dictionary, so suppliers no longer in the table disappear.
			// If a conversion below throws partway, the map holds only the rows done before it,
			// and the combo list keeps its earlier value.
			supplierDetailsMap = new Dictionary<string, SupplierDetailsItem>();

			// convert from the db format to our structured format
			foreach (System.Data.DataRow row in table.Rows)
			{
                // Keys are upper-cased and written with the indexer, so rows differing only in
                // case, such as "abc1" and "ABC1", collapse into one entry and the later row wins.
                // ContractNo is used as the key without a DBNull check, unlike the other columns,
                // which fall back to "", false or BaseTime.Now when null.
                supplierDetailsMap[row["ContractNo"].ToString().ToUpper()]
					= new SupplierDetailsItem()
				{
					ContractNo = row["ContractNo"].ToString(),
					Name = row["Name"] != DBNull.Value ? row["Name"].ToString() : "",
					Address = row["Address"] != DBNull.Value ? row["Address"].ToString() : "",
					SupplierNo = row["SupplierNo"] != DBNull.Value ? row["SupplierNo"].ToString() : "",
					Town = row["Town"] != DBNull.Value ? row["Town"].ToString() : "",
					County = row["County"] != DBNull.Value ? row["County"].ToString() : "",
					Postcode = row["Postcode"] != DBNull.Value ? row["Postcode"].ToString() : "",
					TelephoneNo = row["TelephoneNo"] != DBNull.Value ? row["TelephoneNo"].ToString() : "",
					LondonRate = row["LondonRate"] != DBNull.Value ? Convert.ToBoolean(row["LondonRate"]) : false,
					DX = row["DX"] != DBNull.Value ? row["DX"].ToString() : "",
					VatNumber = row["VatNumber"] != DBNull.Value ? row["VatNumber"].ToString() : "",
					SupplierDetailsLastUpdate = row["SupplierDetailsLastUpdate"] != DBNull.Value ? Convert.ToDateTime(row["SupplierDetailsLastUpdate"]) : BaseTime.Now,
					Email = row["Email"] != DBNull.Value ? row["Email"].ToString() : ""
				};
			}

            // Enumerable.Cast does only reference and unboxing conversions, so this line relies on
            // each SupplierDetailsItem being a SupplierDetailsComboItem. The list follows the
            // dictionary's enumeration order, not sorted order.
            supplierDetailsComboList = supplierDetailsMap.Values.Cast<SupplierDetailsComboItem>().ToList();
		}
	}
}
