/*
 * Loads fee earner rows from either a SQL or an Access database into one shared provider and
 * serves them in three ways: a case-insensitive lookup by reference and field name over every row,
 * a sorted key list, and two bindable lists of non-deleted rows for UltraCombo drop-downs, one of
 * which ends with a dummy printer entry. Loading is lazy: the first indexer, Keys, ContainsKey,
 * FeeEarnerComboList or InitializeCombo call that finds its cache null runs UpdateFeeEarners. That
 * method fills a typed DataSet table, rebuilds the map and both lists in FillMap, and then asks
 * each registered consumer to refresh. InitializeCombo styles a combo once; on later calls it only
 * swaps the combo's data source and sets its value from an explicit selection or from
 * DefaultFeeEarner or DefaultAgent. FeeEarnerRemoved is an EventArgs type that carries a single
 * earner reference.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ValbeRia;
using TeldaLin;
using AlbeZo.FeeEarnersSetTableAdapters;
using MiviTro;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValreRo;

namespace AlbeZo {
    /// <summary>
    /// Implements IKeyValue by mapping an upper-cased fee earner reference plus a field name to
    /// that row's value. The constructor is protected, so outside code reaches the provider only
    /// through Instance.
    /// </summary>
    public class FeeEarnerProvider : IKeyValue {
        #region instance data
        /// <summary>
        /// Singleton instance
        /// </summary>
        protected static FeeEarnerProvider instance;

        /// <summary>
        /// Map between fee earner initials (ID key) and (the rest of) row
        /// </summary>
        protected Dictionary<string, FeeEarnerItem> feeEarnerMap;

        /// <summary>
        /// One of two lists that we populate to feed to the UltraCombo for display fee earners.
        /// This is the one without the printer no-fee earner.
        /// </summary>
        protected IList<FeeEarnerComboItem> feeEarnerComboList;

        /// <summary>
        /// One of two lists that we populate to feed to the UltraCombo for display fee earners.
        /// This is the one WITH the printer no-fee earner.
        /// </summary>
        protected IList<FeeEarnerComboItem> feeEarnerComboListWithPrinter;
        #endregion

        #region instance initialisation and access
        /// <summary>
        /// Singleton declaration: give lazy access, using on-demand construction
        /// </summary>
        public static FeeEarnerProvider Instance {
            // Creates the provider on first access. The constructor body is empty, so no data is
            // loaded until a caller finds the cache null.
            get {
                if (instance == null) {
                    instance = new FeeEarnerProvider();
                }
                return instance;
            }
        }
        #endregion

        #region external properties
        /// <summary>
        /// Gets or sets the initials of the fee earner or non-fee earner
        /// marked as default fee common (work) fee earner in MatterDetails
        /// </summary>
        public string DefaultFeeEarner { get; set; }

        /// <summary>
        /// Gets or sets the initials of the contact marked as default agent
        /// in MatterDetails
        /// </summary>
        public string DefaultAgent { get; set; }

        /// <summary>
        /// Gets the FeeEarnerComboList property,  providing recent state
        /// </summary>
        public IList<FeeEarnerComboItem> FeeEarnerComboList {
            get {
                // A null list means FillMap has not completed yet. If UpdateFeeEarners skips the
                // load (empty connection string) or the query fails, this still returns null, so
                // callers must allow for that.
                if (feeEarnerComboList == null) {
                    UpdateFeeEarners();
                }

                return feeEarnerComboList;
            }
        }
        #endregion

        #region "IKeyValue" interface implementation
        /// <summary>
        /// Property component of implementation ("set" not implemented)
        /// </summary>
        public object this[string key, string item] {
            get {
                // Loads on first use. If the load failed or was skipped, the map stays null and
                // every lookup returns null.
                if (feeEarnerMap == null) {
                    UpdateFeeEarners();
                }

                object retVal = null;

                // FillMap stores keys upper-cased, so "jd" and "JD" find the same row. The key
                // must not be null, because ToUpper is called on it.
                key = key.ToUpper();

                if (feeEarnerMap != null && feeEarnerMap.ContainsKey(key)) {
                    // The field name is also matched case-insensitively, so this["jd", "surname"]
                    // returns the Surname of row JD. An unrecognised field name falls to default
                    // and yields null, just as an unknown key does; the item must not be null.
                    switch (item.ToUpper()) {
                        case "EARNERREFERENCE":
                            retVal = feeEarnerMap[key].EarnerReference;
                            break;
                        case "EARNERTYPE":
                            retVal = feeEarnerMap[key].EarnerType;
                            break;
                        case "SURNAME":
                            retVal = feeEarnerMap[key].Surname;
                            break;
                        case "FIRSTNAME":
                            retVal = feeEarnerMap[key].FirstName;
                            break;
                        case "CROWNCOURTGRADE":
                            retVal = feeEarnerMap[key].CrownCourtGrade;
                            break;
                        case "NOTES":
                            retVal = feeEarnerMap[key].Notes;
                            break;
                        case "PERCENTAGEPAID":
                            retVal = feeEarnerMap[key].PercentagePaid;
                            break;
                        case "FEEEARNERDETAILSLASTUPDATE":
                            retVal = feeEarnerMap[key].FeeEarnerDetailsLastUpdate;
                            break;
                        // Deleted rows stay in the map, so they can still be reached here even
                        // though FillMap leaves them out of both combo lists.
                        case "DELETED":
                            retVal = feeEarnerMap[key].Deleted;
                            break;
                        case "FEEEARNERDETAILSLASTEDITOR":
                            retVal = feeEarnerMap[key].FeeEarnerDetailsLastEditor;
                            break;
                        default:
                            break;
                    }
                }
                return retVal;
            }
        }

        /// <summary>
        /// Get the IE<string> keys
        /// </summary>
        public IEnumerable<string> Keys {
            get {
                if (feeEarnerMap == null) {
                    UpdateFeeEarners();
                }

                // Returns a new sorted copy of every key in upper-cased form, including the keys
                // of deleted rows. When no map is loaded it returns an empty list rather than
                // null, so callers can always enumerate the result.
                List<string> lstKeys = feeEarnerMap != null ? feeEarnerMap.Keys.ToList<string>() : new List<string>();
                lstKeys.Sort();
                return lstKeys;
            }
        }
        #endregion

        #region consumer interface
        /// <summary>
        /// Objects that are asked to refresh after each reload. The list holds them by strong
        /// reference until RemoveConsumer, so a registered consumer stays alive.
        /// </summary>
        protected List<IFeeEarnerConsumer> consumers = new List<IFeeEarnerConsumer>();

        /// <summary>
        /// Typed DataSet whose SQL or Access table is refilled on every reload; it lives as long as
        /// the provider does.
        /// </summary>
        protected FeeEarnersSet feeEarnersSet = new FeeEarnersSet();

        /// <summary>
        /// Protected so that code outside this class and its subclasses must go through Instance.
        /// </summary>
        protected FeeEarnerProvider() {
        }

        /// <summary>
        /// Registering the same consumer twice has no effect. A newly added consumer is asked to
        /// refresh at once, so it can read the current data without waiting for the next reload.
        /// </summary>
        public void AddConsumer(IFeeEarnerConsumer consumer) {
            if (!consumers.Contains(consumer)) {
                consumers.Add(consumer);
                consumer.UpdateFeeEarners();
            }
        }

        /// <summary>
        /// Case-insensitive like the indexer, and false when nothing could be loaded. The key must
        /// not be null.
        /// </summary>
        public bool ContainsKey(string key) {
            if (feeEarnerMap == null) {
                UpdateFeeEarners();

            }
            return feeEarnerMap != null && feeEarnerMap.ContainsKey(key.ToUpper());
        }

        /// <summary>
        /// Set up the given fee earner combo, INCLUDING THE PRINTER dummy Fee Earner
        /// </summary>
        /// <param name="combo">Combo to initialise</param>
        /// <param name="defaultType">Default to initialise vallue to extract</param>
        /// <param name="defaultSelection">Default selection ("*" if fee-earner)</param>
        /// <param name="withPrinter">True if we want to display the Printer dummy fee earner</param>
        public void InitializeCombo(UltraCombo combo, DefaultFeeEarnerType defaultType,
                                    string defaultSelection = null,
                                    bool withPrinter = false) {
            // If we don't need to build a combo, then we've already been built
            if (feeEarnerComboList == null) {
                // Loads the lists if FillMap has not run yet. If the load is skipped or fails, the
                // data source assigned below is null.
                UpdateFeeEarners();
            }

            // An empty DisplayMember marks a combo that has not been set up. This block ends by
            // setting DisplayMember to EarnerReference, so each combo gets the full layout only
            // once; later calls take the else branch, which only rebinds the data.
            if (combo.DisplayMember == null ||
                   combo.DisplayMember.Length < 1) {
                #region Auto-generated window initialisation
                // !!! DO NOT MODIFY THE FOLLOWING UltraCombo (and it's members) PROPERTIES !!
                // A LOT of override effects are applied in a complex manner;
                // modifications may work on our particular development system,
                // but will also result in significant and difficult to track
                // problems on other machines and/or after any update of any of the effect components.
                // This has only been determined by extensive trial and error,
                // but it works in Windows XP and Windows 7 without any override properties specified.
                // Except that the default initial value doesn't work

                #region Appearance initialisation
                // Initialize the component
                Appearance appearance3      = new Appearance();

                Appearance appearance1      = new Appearance();

                Appearance appearance2      = new Appearance();

                Appearance appearance4      = new Appearance();

                Appearance appearance5      = new Appearance();

                Appearance appearance6      = new Appearance();

                Appearance appearance7      = new Appearance();

                Appearance appearance8      = new Appearance();

                Appearance appearance9      = new Appearance();

                Appearance appearanceSel1   = new Appearance();

                Appearance appearance10     = new Appearance();

                Appearance appearance11     = new Appearance();

                Appearance appearance12     = new Appearance();

                Appearance appearance13     = new Appearance();

                Appearance appearance14     = new Appearance();

                Appearance appearance15     = new Appearance();

                Appearance appearance16     = new Appearance();

                Appearance appearanceHorizontal1 = new Appearance();

                Appearance appearance17     = new Appearance();

                Appearance appearance18     = new Appearance();

                Appearance appearance19     = new Appearance();

                Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();

                UltraGridBand feeEarnerBand = new UltraGridBand("FeeEarnerDetails", -1);

                // These column keys are the same property names that FillMap sets on
                // FeeEarnerComboItem. The EarnerReference column is looked up by this key again at
                // the end, when its sort indicator is set.
                UltraGridColumn earnerReferenceColumn   = new UltraGridColumn("EarnerReference");

                UltraGridColumn surnameColumn           = new UltraGridColumn("Surname");

                UltraGridColumn firstNameColumn         = new UltraGridColumn("FirstName");

                UltraGridColumn crownCourtGradeColumn   = new UltraGridColumn("CrownCourtGrade");
                #endregion

                #region combo initialisation
                // Initialise combo specific data
                combo.CheckedListSettings.CheckStateMember = "";
                // !!! SET THE DATA SOURCE BASED ON WHETHER WE ARE TO HAVE A PRINTER OR NOT
                if (!withPrinter) {
                    // Picks one of the two prebuilt lists. Both hold the same item objects; only
                    // the printer list ends with the [PRINTER] entry.
                    combo.DataSource    = feeEarnerComboList;
                } else {
                    combo.DataSource    = feeEarnerComboListWithPrinter;
                }
                combo.DataMember    = "";

                // Init the combo properties
                appearance3.BackColor                       = System.Drawing.Color.White;

                appearance3.BackColor2                      = System.Drawing.Color.FromArgb(221, 221, 221);

                appearance3.BackGradientStyle               = Infragistics.Win.GradientStyle.Vertical;

                appearance3.ForeColor                       = System.Drawing.Color.FromArgb(21, 27, 85);

                combo.DisplayLayout.AddNewBox.Appearance    = appearance3;

                combo.DisplayLayout.AddNewBox.BorderStyle   = Infragistics.Win.UIElementBorderStyle.None;

                appearance1.ForeColor                       = System.Drawing.Color.FromArgb(21, 27, 85);

                appearance1.ImageBackground                 = appearance1.ImageBackground;

                appearance1.ImageBackgroundAlpha            = Infragistics.Win.Alpha.Opaque;

                appearance1.ImageBackgroundStretchMargins   = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);

                appearance1.ImageBackgroundStyle            = Infragistics.Win.ImageBackgroundStyle.Stretched;

                combo.DisplayLayout.AddNewBox.ButtonAppearance          = appearance1;

                combo.DisplayLayout.AddNewBox.ButtonConnectorColor      = System.Drawing.Color.FromArgb(21, 27, 85);

                combo.DisplayLayout.AddNewBox.ButtonStyle               = Infragistics.Win.UIElementButtonStyle.Button3D;

                appearance2.BackColor       = System.Drawing.Color.White;

                combo.DisplayLayout.Appearance          = appearance2;

                // Visible positions set the left-to-right order of the drop-down columns: Ref,
                // Surname, First Name, CC Grade.
                earnerReferenceColumn.Header.Caption            = "Ref";

                earnerReferenceColumn.Header.VisiblePosition    = 0;

                surnameColumn.Header.VisiblePosition            = 2;

                firstNameColumn.Header.Caption                  = "First Name";

                firstNameColumn.Header.VisiblePosition          = 3;

                crownCourtGradeColumn.Header.Caption = "CC Grade";

                crownCourtGradeColumn.Header.VisiblePosition    = 4;

                // Attaches the four-column band to the combo's layout. The sort setting at the end
                // reaches the EarnerReference column through Bands[0].
                feeEarnerBand.Columns.AddRange(new object[] { earnerReferenceColumn, surnameColumn, firstNameColumn, crownCourtGradeColumn });
                combo.DisplayLayout.BandsSerializer.Add(feeEarnerBand);

                appearance4.BackColor               = System.Drawing.Color.FromArgb(21, 27, 85);

                appearance4.FontData.Name           = "Trebuchet MS";

                appearance4.FontData.SizeInPoints   = 9F;

                appearance4.ForeColor               = System.Drawing.Color.White;

                appearance4.TextHAlignAsString      = "Right";

                combo.DisplayLayout.CaptionAppearance                   = appearance4;

                combo.DisplayLayout.FixedHeaderOffImage                 = combo.DisplayLayout.FixedHeaderOffImage;

                combo.DisplayLayout.FixedHeaderOnImage                  = combo.DisplayLayout.FixedHeaderOnImage;

                combo.DisplayLayout.FixedRowOffImage                    = combo.DisplayLayout.FixedRowOffImage;

                combo.DisplayLayout.FixedRowOnImage                     = combo.DisplayLayout.FixedRowOnImage;

                appearance5.FontData.BoldAsString           = "True";

                appearance5.FontData.Name                   = "Trebuchet MS";

                appearance5.FontData.SizeInPoints           = 10F;

                appearance5.ForeColor                       = System.Drawing.Color.FromArgb(60, 127, 177);

                appearance5.ImageBackground                 = appearance5.ImageBackground;

                appearance5.ImageBackgroundStretchMargins   = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);

                appearance5.ImageBackgroundStyle            = Infragistics.Win.ImageBackgroundStyle.Stretched;

                combo.DisplayLayout.GroupByBox.Appearance       = appearance5;

                combo.DisplayLayout.GroupByBox.ButtonBorderStyle    = Infragistics.Win.UIElementBorderStyle.None;

                combo.DisplayLayout.MaxColScrollRegions             = 1;

                combo.DisplayLayout.MaxRowScrollRegions             = 1;

                combo.DisplayLayout.Override.BorderStyleCell        = Infragistics.Win.UIElementBorderStyle.None;

                combo.DisplayLayout.Override.BorderStyleHeader      = Infragistics.Win.UIElementBorderStyle.None;

                combo.DisplayLayout.Override.BorderStyleRow         = Infragistics.Win.UIElementBorderStyle.None;

                combo.DisplayLayout.Override.ButtonStyle            = Infragistics.Win.UIElementButtonStyle.Button3D;

                appearance6.BackColor                               = System.Drawing.Color.Transparent;

                combo.DisplayLayout.Override.CardAreaAppearance     = appearance6;

                appearance7.BorderColor             = System.Drawing.Color.Transparent;

                appearance7.FontData.Name           = "Verdana";

                combo.DisplayLayout.Override.CellAppearance     = appearance7;

                appearance8.ForeColor                       = System.Drawing.Color.FromArgb(21, 27, 85);

                appearance8.ImageBackground                 = appearance8.ImageBackground;

                appearance8.ImageBackgroundStretchMargins   = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);

                appearance8.ImageBackgroundStyle            = Infragistics.Win.ImageBackgroundStyle.Stretched;

                combo.DisplayLayout.Override.CellButtonAppearance       = appearance8;

                combo.DisplayLayout.Override.CellClickAction            = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;

                appearance9.BackColor                   = System.Drawing.Color.FromArgb(240, 248, 251);

                combo.DisplayLayout.Override.FilterCellAppearance       = appearance9;

                appearanceSel1.ForeColor                    = System.Drawing.Color.FromArgb(21, 27, 85);

                appearanceSel1.ImageBackground              = appearanceSel1.ImageBackground;

                appearanceSel1.ImageBackgroundStretchMargins    = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);

                combo.DisplayLayout.Override.FilterClearButtonAppearance    = appearanceSel1;

                appearance10.BackColor              = System.Drawing.Color.FromArgb(251, 251, 251);

                appearance10.BackColorAlpha         = Infragistics.Win.Alpha.UseAlphaLevel;

                combo.DisplayLayout.Override.FilterRowPromptAppearance  = appearance10;

                appearance11.BackGradientStyle          = Infragistics.Win.GradientStyle.None;

                appearance11.FontData.BoldAsString      = "True";

                appearance11.FontData.Name              = "Trebuchet MS";

                appearance11.FontData.SizeInPoints      = 10F;

                appearance11.ForeColor                  = System.Drawing.Color.FromArgb(85, 85, 85);

                appearance11.ImageBackground            = appearance11.ImageBackground;

                appearance11.ImageBackgroundStyle       = Infragistics.Win.ImageBackgroundStyle.Centered;

                appearance11.TextHAlignAsString         = "Left";

                appearance11.ThemedElementAlpha         = Infragistics.Win.Alpha.Transparent;

                combo.DisplayLayout.Override.HeaderAppearance   = appearance11;

                combo.DisplayLayout.Override.HeaderClickAction  = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;

                combo.DisplayLayout.Override.HeaderStyle        = Infragistics.Win.HeaderStyle.WindowsXPCommand;

                appearance12.BorderColor    = System.Drawing.Color.Transparent;

                combo.DisplayLayout.Override.RowAppearance      = appearance12;

                appearance13.BackColor                          = System.Drawing.Color.White;

                combo.DisplayLayout.Override.RowSelectorAppearance  = appearance13;

                appearance14.BorderColor    = System.Drawing.Color.Transparent;

                appearance14.ForeColor      = System.Drawing.Color.Black;

                combo.DisplayLayout.Override.SelectedCellAppearance = appearance14;

                appearance15.BorderColor                    = System.Drawing.Color.Transparent;

                appearance15.ForeColor                      = System.Drawing.Color.FromArgb(21, 27, 85);

                appearance15.ImageBackground                = appearance15.ImageBackground;

                appearance15.ImageBackgroundStretchMargins  = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);

                appearance15.ImageBackgroundStyle           = Infragistics.Win.ImageBackgroundStyle.Stretched;

                combo.DisplayLayout.Override.SelectedRowAppearance      = appearance15;

                appearance16.ImageBackgroundStretchMargins  = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);

                appearance16.ImageBackgroundStyle           = Infragistics.Win.ImageBackgroundStyle.Stretched;

                scrollBarLook1.Appearance   = appearance16;

                appearanceHorizontal1.ImageBackground                 = appearanceHorizontal1.ImageBackground;

                appearanceHorizontal1.ImageBackgroundStretchMargins   = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);

                scrollBarLook1.AppearanceHorizontal             = appearanceHorizontal1;

                appearance17.ImageBackground                = appearance17.ImageBackground;

                appearance17.ImageBackgroundStretchMargins  = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);

                appearance17.ImageBackgroundStyle           = Infragistics.Win.ImageBackgroundStyle.Stretched;

                scrollBarLook1.AppearanceVertical               = appearance17;

                appearance18.ImageBackground                    = appearance18.ImageBackground;

                appearance18.ImageBackgroundStretchMargins      = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);

                scrollBarLook1.TrackAppearanceHorizontal        = appearance18;

                appearance19.ImageBackground                    = appearance19.ImageBackground;

                appearance19.ImageBackgroundStretchMargins      = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);

                appearance19.ImageBackgroundStyle               = Infragistics.Win.ImageBackgroundStyle.Stretched;

                scrollBarLook1.TrackAppearanceVertical          = appearance19;

                combo.DisplayLayout.ScrollBarLook           = scrollBarLook1;

                combo.DisplayLayout.ScrollBounds            = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;

                combo.DisplayLayout.ScrollStyle             = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;  // Office2007 style

                combo.DisplayLayout.ViewStyleBand           = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;  // Office2007 style

                // Setting DisplayMember here is also the marker that makes the next
                // InitializeCombo call on this combo skip the whole styling block.
                combo.DisplayMember = "EarnerReference";

                combo.DisplayStyle  = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007WithBorders;   // Office07 3D borders

                combo.PreferredDropDownSize     = new System.Drawing.Size(0, 0); // No preferred size

                combo.UseOsThemes               = Infragistics.Win.DefaultableBoolean.False;  // Turn of Theme effects, which causes problems (black NEW row on drop down)

                // Display and value both use EarnerReference, so the combo.Value set below, and
                // any value callers read back, is an earner reference such as "JD", not a row
                // object.
                combo.ValueMember               = "EarnerReference";

                // Shows the list ordered by reference, because FillMap builds the lists in
                // dictionary enumeration order, which is not sorted.
                combo.DisplayLayout.Bands[0].Columns["EarnerReference"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
                #endregion
                #endregion
            }
            else {
                // !!! SET THE DATA SOURCE BASED ON WHETHER WE ARE TO HAVE A PRINTER OR NOT
                if (!withPrinter) {
                    // The combo is already styled, so only the data is rebound. A call with a
                    // different withPrinter value switches lists without redoing the layout.
                    combo.DataSource    = feeEarnerComboList;
                } else {
                    combo.DataSource    = feeEarnerComboListWithPrinter;
                }
            }

            // A non-empty explicit selection takes priority: defaultSelection "JD" selects JD
            // whatever defaultType is. Null or "" falls back to DefaultFeeEarner for FEE_EARNER
            // and to DefaultAgent for any other type.
            if (defaultSelection != null &&
                defaultSelection.Length > 0) {
                combo.Value = defaultSelection;
            }
            else {
                // DefaultFeeEarner and DefaultAgent are only read here. If they were never
                // assigned they are null, and the combo value is set to null.
                if (defaultType == DefaultFeeEarnerType.FEE_EARNER) {
                    combo.Value = DefaultFeeEarner;
                } else {
                    combo.Value = DefaultAgent;
                }
            }

        }

        /// <summary>
        /// Removing a consumer that is not registered does nothing.
        /// </summary>
        public void RemoveConsumer(IFeeEarnerConsumer consumer) {
            if (consumers.Contains(consumer)) {
                consumers.Remove(consumer);
            }
        }

        protected void UpdateConsumers() {
            // Runs after every reload attempt that had a connection string, including failed ones.
            // The consumers list must not change during this loop, because List enumeration throws
            // if the list is modified.
            foreach (IFeeEarnerConsumer consumer in consumers) {
                consumer.UpdateFeeEarners();
            }
        }
        #endregion

        #region instance data access
        /// <summary>
        /// Update from module parameter database
        /// </summary>
        public void UpdateFeeEarners() {
            // With an empty connection string nothing is loaded and no consumer is notified, so
            // any earlier data stays in place.
            if (DatabaseConnectionInfo.ConnectionString.Length > 0) {
                try {
                    // SqlDb selects which generated adapter and table to use. Both branches
                    // perform the same steps against their own table.
                    if (DatabaseConnectionInfo.SqlDb) {
                        using (SqlFeeEarnerDetailsTableAdapter tableAdapter = new SqlFeeEarnerDetailsTableAdapter()) {
                            tableAdapter.Connection.ConnectionString = DatabaseConnectionInfo
                                .ConnectionString;
                            // Clearing before the fill makes each reload replace the table's
                            // contents instead of appending to the rows from the previous load.
                            tableAdapter.ClearBeforeFill = true;
                            tableAdapter.Fill(feeEarnersSet.SqlFeeEarnerDetails);
                            // FillMap runs only after a successful fill. If the fill throws,
                            // control jumps to the catch and the previous map and lists are left
                            // as they were.
                            FillMap(feeEarnersSet
                                    .SqlFeeEarnerDetails);
                        }
                    } else {
                        using (AccessFeeEarnerDetailsTableAdapter tableAdapter = new AccessFeeEarnerDetailsTableAdapter()) {
                            tableAdapter.Connection.ConnectionString = DatabaseConnectionInfo
                                .ConnectionString;
                            tableAdapter.ClearBeforeFill = true;
                            tableAdapter.Fill(feeEarnersSet
                                               .AccessFeeEarnerDetails);
                            FillMap(feeEarnersSet
                                    .AccessFeeEarnerDetails);
                        }
                    }
                } catch (Exception e) {
                    // Errors become a diagnostics message rather than an exception, so the lazy
                    // getters simply see null or the data from an earlier load.
                    DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed to access fee earner details: " +
                        e.Message);
                }
                // Consumers are asked to refresh even after a failed load, so they reread whatever
                // the provider holds now.
                UpdateConsumers();
            }
        }

        /// <summary>
        /// Fill the map using the given table
        /// </summary>
        /// <param name="table">Table to use</param>
        protected void FillMap(DataTable table) {
            // The map is replaced before any rows are read. If a conversion below throws, the map
            // holds only the rows read so far, while both combo lists keep their previous
            // contents.
            feeEarnerMap = new Dictionary<string, FeeEarnerItem>();
            foreach (DataRow row in table.Rows) {
                // Keys are upper-cased, so two references that differ only in case collapse into
                // one entry and the later row wins; a null reference gives an empty-string key,
                // since DBNull converts to an empty string. Null columns get fixed fallbacks: type
                // 0, grade "C", an empty Notes array, 100 percent paid, not deleted, and
                // BaseTime.Now as the last update.
                feeEarnerMap[row["EarnerReference"].ToString().ToUpper()] = new FeeEarnerItem {
                    EarnerReference = row["EarnerReference"].ToString(),
                    EarnerType = row["EarnerType"] != DBNull.Value ?
                        Convert.ToInt32(row["EarnerType"]) : 0,
                    Surname = row["Surname"] != DBNull.Value ?
                        row["Surname"].ToString() : "UNKNOWN",
                    FirstName = row["FirstName"] != DBNull.Value ?
                        row["FirstName"].ToString() : "UNKONWN",
                    CrownCourtGrade = row["CrownCourtGrade"] != DBNull.Value ?
                        row["CrownCourtGrade"].ToString() : "C",
                    Notes = row["Notes"] != DBNull.Value ?
                        (byte[])row["Notes"] : new byte[0],
                    PercentagePaid = row["PercentagePaid"] != DBNull.Value ?
                        Convert.ToInt32(row["PercentagePaid"]) : 100,
                    FeeEarnerDetailsLastUpdate = row["FeeEarnerDetailsLastUpdate"] != DBNull.Value ?
                        Convert.ToDateTime(row["FeeEarnerDetailsLastUpdate"]) : BaseTime.Now,
                    Deleted = row["Deleted"] != DBNull.Value ?
                        Convert.ToBoolean(row["Deleted"]) : false,
                    FeeEarnerDetailsLastEditor = row["FeeEarnerDetailsLastEditor"] != DBNull.Value ?
                        row["FeeEarnerDetailsLastEditor"].ToString() : "UNKNOWN"
                };
            }


            // Drops rows marked Deleted. For example, with rows AB, CD and EF where CD is deleted,
            // the map keeps three entries but both lists are built from AB and EF only.
            var temp                    = new Dictionary<string, FeeEarnerItem>();

            foreach (string key in feeEarnerMap.Keys) {
                if (!feeEarnerMap[key].Deleted) {
                    temp[key]   = feeEarnerMap[key];
                }
            }

            // Cast relies on each FeeEarnerItem being usable as a FeeEarnerComboItem; otherwise it
            // throws InvalidCastException when the list is built.
            feeEarnerComboList          = temp.Values.Cast<FeeEarnerComboItem>().ToList();

            // A second ToList makes a separate list holding the same item objects, so appending
            // the printer entry leaves feeEarnerComboList unchanged. In the example above, this
            // list ends up with three entries, the last being [PRINTER].
            List<FeeEarnerComboItem> temp2 = temp.Values.Cast<FeeEarnerComboItem>().ToList();
            feeEarnerComboListWithPrinter = temp2;
            // The dummy entry is always last and sets only display fields. It is not added to the
            // map, so the indexer and ContainsKey find [PRINTER] only if a real row has that
            // reference.
            temp2.Add(new FeeEarnerComboItem {
                CrownCourtGrade = "-",
                EarnerReference = "[PRINTER]",
                FirstName       = "-",
                Surname         = "-"
            });

        }
        #endregion
    }

    /// <summary>
    /// Event args to accompany an event on which our clients register to be informed of the
    /// deletion of a fee earner (through "detection" of changes through "USE" of the FeeEarnerProvider)
    /// </summary>
    public class FeeEarnerRemoved : EventArgs {
        /// <summary>
        /// The removed earner's reference
        /// </summary>
        public string EarnerReference { get; internal set; }

        /// <summary>
        /// Instantiate with the event-specific primary data
        /// </summary>
        /// <param name="earnerReference">The removed earner's reference</param>
        public FeeEarnerRemoved(string earnerReference) {
            // Stores the reference as given, and null is accepted. The setter is internal, so only
            // this assembly can change the value afterwards.
            EarnerReference = earnerReference;
        }
    }
}
