/*
 * Static helpers behind the claim-file grid and its combos. ClaimGridCellButton handles clicks on
 * a row's Date, DocumentButton and CommentButton cells. It opens the matching dialog, writes the
 * results back into the row's cells and returns whether anything changed. ColorTemplateRow shows
 * or hides a row's entry columns based on the cost code's type. The remaining methods fill data
 * sets and bind combos from either the SQL or the Access database, as DatabaseConnectionInfo.SqlDb
 * selects. SchemePoliceStation keeps one police data set per contract period in a static cache.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using ValreRo;
using TeldaLin;
using AlbeZo;
using BLAidSupplierDetailsInterface;
using LorsaTia;
using JalvaVo;
using BLAidClientRecords;

namespace BrivaDex
{
    class TableInit
    {
        public TableInit()
        {
        }

        /// <summary>
        /// Cache of scheme/police-station data sets keyed by contract period; it is shared by all
        /// callers for the life of the process and is only ever added to.
        /// </summary>
        static Dictionary<PoliceContractPeriod, PCDBDataSet> pcdbSets = new Dictionary<PoliceContractPeriod,PCDBDataSet>();

        //
        // ClaimFile update call backs
        //

        public static bool ClaimGridCellButton(CellEventArgs e, bool inDBLetter, CostCodeEntry costCodeEntry)
        {
            // Set whenever a dialog writes a new value into the row, so the caller knows the row
            // needs saving.
            bool changed = false;
            Globals theGlobals = Globals.GetInstance();

            switch(e.Cell.Column.Key)
            {
                case "Date":
                    // Seeds the picker with the row's current date and the hours and minutes held
                    // in the TimeTakenHr and TimeTakenMin cells; Convert.ToInt32 turns DBNull into
                    // 0.
                    DateTimeSelect dateSelect = new DateTimeSelect(Convert.ToDateTime(e.Cell.Value), Convert.ToInt32(e.Cell.Row.Cells["TimeTakenHr"].Value), Convert.ToInt32(e.Cell.Row.Cells["TimeTakenMin"].Value), true);
                    DialogResult result = dateSelect.ShowDialog();
                    if(result == DialogResult.OK)
                    {
                        // On OK, the date and both time parts are written back together, so the
                        // three cells stay in step.
                        e.Cell.Value = dateSelect.StartDate;
                        
                        e.Cell.Row.Cells["TimeTakenHr"].Value = dateSelect.Hours;
                        e.Cell.Row.Cells["TimeTakenMin"].Value = dateSelect.Minutes;

                        changed = true;
                    }
                    break;
                case "DocumentButton":
                    // LetterType is a bit field: bit 1 means the letter bytes are held in the
                    // row's Letter cell, bit 2 means they are saved through LetterSave, and bit 4
                    // means documents are attached.
                    int loadType = 0;

                    try
                    {
                        // If the cell cannot be converted, the empty catch leaves loadType at 0,
                        // so the row is treated as having no flags set.
                        loadType = Convert.ToInt32(e.Cell.Row.Cells["LetterType"].Value);
                    }
                    catch (Exception)
                    {
                    }

                    // Bit 4 set: the row already has documents, so the bytes stored in Letter are
                    // decoded and passed to the document list.
                    if ((loadType&4) != 0)
                    {
                        byte[] tempData = new byte[0];
                        object tempObject = e.Cell.Row.Cells["Letter"].Value;
                        // A database null in Letter becomes an empty array, so GetString is never
                        // handed DBNull.
                        if (tempObject.GetType() != typeof(DBNull))
                        {
                            tempData = (byte[])tempObject;
                        }
                        else
                        {
                            tempData = new byte[0];
                        }

                        string letterData = LetterSave.GetString(tempData);
                        DocumentList letterList = new DocumentList(theGlobals.DI, Convert.ToInt32(e.Cell.Row.Cells["RecordID"].Value), Convert.ToInt32(e.Cell.Row.Cells["WorkStationID"].Value), letterData);
                        letterList.ShowDialog();
                        if (letterList.Edited == true)
                        {
                            // After an edit, the Letter cell is overwritten with the fixed "NO
                            // LONGER USED" marker.
                            e.Cell.Row.Cells["Letter"].Value = LetterSave.GetBytes("NO LONGER USED");
                            changed = true;
                        }
                    }
                    else
                    {
                        // No document bit yet, so the list opens with the marker text instead of
                        // stored data.
                        DocumentList letterList = new DocumentList(theGlobals.DI, Convert.ToInt32(e.Cell.Row.Cells["RecordID"].Value), Convert.ToInt32(e.Cell.Row.Cells["WorkStationID"].Value), "NO LONGER USED");
                        letterList.ShowDialog();

                        if (letterList.Edited == true)
                        {
                            e.Cell.Row.Cells["Letter"].Value = LetterSave.GetBytes("NO LONGER USED");
                            // OR-ing in 4 keeps any existing bits. For example, a row of type 1
                            // becomes 5, so the in-row letter still loads.
                            e.Cell.Row.Cells["LetterType"].Value = 4 | loadType;
                            changed = true;

                            // The button caption changes to VIEW once the row has documents.
                            e.Cell.Row.Cells["DocumentButton"].Value = "VIEW...";
                        }
                    }
                    break;
                case "CommentButton":
                    int recId = Convert.ToInt32(e.Cell.Row.Cells["RecordID"].Value);
                    int loadType1 = 0;

                    try
                    {
                        loadType1 = Convert.ToInt32(e.Cell.Row.Cells["LetterType"].Value);
                    }
                    catch (Exception)
                    {
                    }

                    byte[] loadLetter1;
                    // The load source follows the flags: bit 1 is checked first and wins over bit
                    // 2. A row with neither bit still loads a saved letter if LetterSave reports
                    // that one exists; otherwise it gets an empty array.
                    if ((loadType1& 1) != 0)
                    {
                        object tempObject = e.Cell.Row.Cells["Letter"].Value;
                        // As with documents, a database null in Letter becomes an empty letter.
                        if (tempObject.GetType() != typeof(DBNull))
                        {
                            loadLetter1 = (byte[])tempObject;
                        }
                        else
                        {
                            loadLetter1 = new byte[0];
                        }
                    }
                    else if ((loadType1&2) != 0)
                    {
                        loadLetter1 = null;
                        byte[] temp;
                        LetterSave.LoadLetter(Convert.ToInt32(e.Cell.Row.Cells["RecordID"].Value), Convert.ToInt32(e.Cell.Row.Cells["WorkStationID"].Value), out loadLetter1, out temp);
                    }
                    else
                    {
                        loadLetter1 = new byte[0];

                        if (LetterSave.LetterExists(Convert.ToInt32(e.Cell.Row.Cells["RecordID"].Value), Convert.ToInt32(e.Cell.Row.Cells["WorkStationID"].Value)) == true)
                        {
                            byte[] dummy;
                            LetterSave.LoadLetter(Convert.ToInt32(e.Cell.Row.Cells["RecordID"].Value), Convert.ToInt32(e.Cell.Row.Cells["WorkStationID"].Value), out loadLetter1, out dummy);
                        }
                    }

                    bool printed = false;

                    // Printed may be DBNull for new rows, in which case it counts as not printed.
                    object temp1 = e.Cell.Row.Cells["Printed"].Value;
                    if (temp1.GetType() != typeof(DBNull))
                    {
                        printed = Convert.ToBoolean(temp1);
                    }

                    LettersWizard wizard = new LettersWizard(theGlobals, loadLetter1, printed, "", false, recId, DataInterface.Instance);

                    wizard.ShowDialog();
                    if (wizard.m_LetterChanged == true)
                    {
                        e.Cell.Row.Cells["CommentButton"].Value = "EDIT...";

                        // The mask 0xFC clears the two storage bits and keeps all others. For
                        // example, a LetterType of 6 (bits 2 and 4) gives 4, so saving into the
                        // row produces 1|4 = 5.
                        int otherFlags = loadType1 & 0xFC;

                        // inDBLetter chooses where the edited letter goes: into the row's Letter
                        // cell, or out through LetterSave with only the flag recorded in the row.
                        if (inDBLetter == true)
                        {
                            e.Cell.Row.Cells["Letter"].Value = wizard.m_TxData;
                            e.Cell.Row.Cells["LetterType"].Value = 1 | otherFlags;
                        }
                        else
                        {
                            LetterSave.SaveLetter(Convert.ToInt32(e.Cell.Row.Cells["RecordID"].Value), Convert.ToInt32(e.Cell.Row.Cells["WorkStationID"].Value), wizard.m_TxData, wizard.m_WordData);
                            e.Cell.Row.Cells["LetterType"].Value = 2 | otherFlags;
                        }
                        
                        if (wizard.MarkedToPrint == true)
                        {
                            // Only letters the wizard marked to print are queued as an immediate
                            // printer action, described by the cost code entry.
                            string letterPath = LetterSave.GetLetterPath(Convert.ToInt32(e.Cell.Row.Cells["RecordID"].Value), Convert.ToInt32(e.Cell.Row.Cells["WorkStationID"].Value), false);
                            // The letters root is cut off the front, so the queued path is
                            // relative to DatabaseConnectionInfo.LettersPathSaved.
                            letterPath = letterPath.Substring(DatabaseConnectionInfo.LettersPathSaved.Length);

                            System.Text.StringBuilder saveText = new System.Text.StringBuilder();
                            saveText.AppendLine("PATH:" + letterPath);
                            saveText.AppendLine("TYPE:CLIENT LETTER");
                            saveText.AppendLine("RECORDID:" + e.Cell.Row.Cells["RecordID"].Value.ToString());
                            saveText.AppendLine("WORKSTATIONID:" + e.Cell.Row.Cells["WorkStationID"].Value.ToString());

                            string action = "[PRINTER]";
                            string extra = costCodeEntry.Description;

                            DocPrintInfo printDoc = new DocPrintInfo();
                            printDoc.PartialPath = letterPath;
                            printDoc.Type = "CLIENT LETTER";
                            printDoc.RecordID = Convert.ToInt32(e.Cell.Row.Cells["RecordID"].Value);
                            printDoc.WorkstationID = Convert.ToInt32(e.Cell.Row.Cells["WorkStationID"].Value); ;

                            // The print request is passed as the XML form of a DocPrintInfo
                            // holding the relative path, the document type and the row's two IDs.
                            ClientActionInterface.AddImmediateAction(action, extra, printDoc.ToXMLString(), "", "");
                        }

                        changed = true;
                    }

                    // The printed flag is checked apart from the letter change, so toggling it
                    // alone still marks the row as changed.
                    if (printed != wizard.m_Printed)
                    {
                        e.Cell.Row.Cells["Printed"].Value = wizard.m_Printed;
                        changed = true;
                    }

                    break;
            }

            return changed;
        }

        public static void ColorTemplateRow(CostCodeEntry costCodeEntry, UltraGridRow row)
        {
            // With no cost code selected, every entry column is hidden.
            if(costCodeEntry == null)
            {
                row.Cells["TimeTakenHr"].Hidden = true;
                row.Cells["TimeTakenMin"].Hidden = true;
                row.Cells["Cost"].Hidden = true;
                row.Cells["Mileage"].Hidden = true;
                row.Cells["Count"].Hidden = true;
            }
            else
            {
                row.Cells["TimeTakenHr"].Hidden = false;
                row.Cells["TimeTakenMin"].Hidden = false;
                row.Cells["Cost"].Hidden = false;
                row.Cells["Mileage"].Hidden = false;
                // Count starts out hidden for every cost type; only the fixed-fee case below shows
                // it.
                row.Cells["Count"].Hidden = true;

                // Profit, travel, waiting and non-profit types are entered as time. A fixed fee
                // replaces hours and minutes with a count.
                if (costCodeEntry.CostType == CostCodeEntry.CostTypeValue.TypeProfit || costCodeEntry.CostType == CostCodeEntry.CostTypeValue.TypeTravel || costCodeEntry.CostType == CostCodeEntry.CostTypeValue.TypeWaiting || costCodeEntry.CostType == CostCodeEntry.CostTypeValue.TypeNoneProfit)
                {
                    row.Cells["Mileage"].Hidden = true;
                    row.Cells["Cost"].Hidden = true;
                    if (costCodeEntry.FixedFee == true)
                    {
                        row.Cells["TimeTakenHr"].Hidden = true;
                        row.Cells["TimeTakenMin"].Hidden = true;
                        row.Cells["Count"].Hidden = false;
                    }
                }
                else if (costCodeEntry.CostType == CostCodeEntry.CostTypeValue.TypeDisb || costCodeEntry.CostType == CostCodeEntry.CostTypeValue.TypeClientAccount)
                {
                    row.Cells["TimeTakenHr"].Hidden = true;
                    row.Cells["TimeTakenMin"].Hidden = true;
                    // Disbursements and client-account entries show Mileage only when the
                    // description contains MILEAGE but not TRAVEL OTHER, compared in upper case.
                    // For example, "Mileage" shows Mileage and hides Cost, while "Travel Other
                    // Mileage" shows Cost and hides Mileage.
                    if (costCodeEntry.Description.ToUpper().IndexOf("MILEAGE") != -1 && costCodeEntry.Description.ToUpper().IndexOf("TRAVEL OTHER") == -1)
                    {
                        row.Cells["Cost"].Hidden = true;
                    }
                    else
                    {
                        row.Cells["Mileage"].Hidden = true;
                    }
                }
                else
                {
                    // Any other cost type hides all four entry columns.
                    row.Cells["TimeTakenHr"].Hidden = true;
                    row.Cells["TimeTakenMin"].Hidden = true;
                    row.Cells["Cost"].Hidden = true;
                    row.Cells["Mileage"].Hidden = true;
                }
                
                
            }
        }

        //
        // ClaimFile combo init
        //

        /// <summary>
        /// Contract Number Initialization that uses a datasource if not null. Have to init the ValueLists fromt the supplier Details.
        /// </summary>
        /// <param name="dataSource">The data source or null</param>
        /// <param name="combo">The combo or null</param>
        public static void ContractNo(UltraDataSource dataSource, UltraCombo combo)
        {
            SupplierDetailsProvider supplierDetails = SupplierDetailsProvider.Instance;
            if (dataSource != null)
            {
                // The list is rebuilt from scratch, so repeated calls do not add duplicate rows.
                dataSource.Rows.Clear();

                //show the contract and supplier IDs
                foreach (string key in supplierDetails.Keys)
                {
                    // The key is split at characters 2 and 8, so it must be at least 8 characters
                    // long. For example, "XY123456Z" is shown as "CRM/XY/123456/Z".
                    string tempContractNo = "CRM/" + key.Substring(0, 2) + "/" + key.Substring(2, 6) + "/" + key.Substring(8);
                    dataSource.Rows.Add(new object[] { key, tempContractNo });
                }
            }

            if (combo != null)
            {
                Globals theGlobals = Globals.GetInstance();
                // The combo's value is set from the global client contract number.
                combo.Value = theGlobals.m_ClientContractNo;
            }
        }

        public static void CostCodes(BLAidAccessDataSet accessSet, BLAidSQLDataSet sqlSet, UltraCombo combo, ListBox listbox)
        {
            Globals theGlobals = Globals.GetInstance();

            try
            {
                // Only the SQL branch binds the combo and list box; in the Access branch only the
                // access set's CostCodes table is filled.
                if (DatabaseConnectionInfo.SqlDb == true)
                {
                    if (combo != null)
                    {
                        combo.DataSource = sqlSet;
                        combo.DataMember = "CostCodes";
                    }
                    if (listbox != null)
                    {
                        listbox.DataSource = sqlSet.CostCodes;
                    }

                    using (BLAidSQLDataSetTableAdapters.CostCodesTableAdapter costCodesTableAdapter = new BLAidSQLDataSetTableAdapters.CostCodesTableAdapter())
                    {
                        costCodesTableAdapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        costCodesTableAdapter.ClearBeforeFill = true;
                        // ClearBeforeFill replaces the table's rows instead of adding to them on
                        // each call.
                        costCodesTableAdapter.Fill(sqlSet.CostCodes, 999, true);
                    }
                }
                else
                {
                    using (BLAidAccessDataSetTableAdapters.CostCodesTableAdapter costCodesTableAdapter = new BLAidAccessDataSetTableAdapters.CostCodesTableAdapter())
                    {
                        costCodesTableAdapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        costCodesTableAdapter.ClearBeforeFill = true;
                        costCodesTableAdapter.Fill(accessSet.CostCodes, 999, true);
                    }
                }
            }
            catch (Exception e)
            {
                // Load errors are shown to the user and swallowed, so callers carry on with
                // whatever rows the table holds.
                DiagnosticsMediator.Show(e.Message, "VelvoVan");
            }
        }

        public static void CurrentCostCodes(BLAidAccessDataSet accessSet, BLAidSQLDataSet sqlSet, UltraCombo combo)
        {
            Globals theGlobals = Globals.GetInstance();

            try
            {
                if (DatabaseConnectionInfo.SqlDb == true)
                {
                    if(combo != null)
                    {
                        combo.DataSource = sqlSet;
                        combo.DataMember = "CurrentCostCodes";
                    }

                    using (BLAidSQLDataSetTableAdapters.CurrentCostCodesTableAdapter costCodesTableAdapter = new BLAidSQLDataSetTableAdapters.CurrentCostCodesTableAdapter())
                    {
                        costCodesTableAdapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        costCodesTableAdapter.ClearBeforeFill = true;
                        // Current cost codes are filtered by the claim class held in Globals.
                        costCodesTableAdapter.Fill(sqlSet.CurrentCostCodes, theGlobals.m_ClaimClass);
                    }
                }
                else
                {
                    if(combo != null)
                    {
                        combo.DataSource = accessSet;
                        combo.DataMember = "CurrentCostCodes";
                    }

                    using (BLAidAccessDataSetTableAdapters.CurrentCostCodesTableAdapter costCodesTableAdapter = new BLAidAccessDataSetTableAdapters.CurrentCostCodesTableAdapter())
                    {
                        costCodesTableAdapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        costCodesTableAdapter.ClearBeforeFill = true;
                        costCodesTableAdapter.Fill(accessSet.CurrentCostCodes, theGlobals.m_ClaimClass);
                    }
                }
            }
            catch (Exception e)
            {
                DiagnosticsMediator.Show(e.Message, "VelvoVan");
            }


            // This loop also runs after a failed fill, over whatever rows the combo has. Rows
            // whose CostType is "0" are tinted light blue, and the first row with any other cost
            // type becomes the selection. If no such row exists, the selection is left as it was.
            bool validSelected = false;
            //set the selected row and apply colour codes
            if(combo != null)
            {
                foreach(UltraGridRow row in combo.Rows)
                {
                    if(row.Cells["CostType"].Text == "0")
                    {
                        row.Appearance.BackColor = System.Drawing.Color.LightBlue;
                    }
                    else
                    {
                        if(validSelected == false)
                        {
                            combo.SelectedRow = row;
                            validSelected = true;
                        }
                    }
                }
            }
        }

        public static void FeeEarner(UltraCombo[] combos)
        {
            FeeEarnerProvider feeEarnerData = FeeEarnerProvider.Instance;

            // Each combo is set up the same way, with the user as the default fee earner type.
            foreach (UltraCombo combo in combos)
            {
                feeEarnerData.InitializeCombo(combo, AlbeZo.DefaultFeeEarnerType.User, null, false);
            }
        }

        //
        // ClaimFile database access calls
        //

        public static void PoliceSchemeHier(PCDBDataSet pcdbSet, bool policeStations, PoliceContractPeriod period)
        {
            Globals theGlobals = Globals.GetInstance();

            try
            {
                // The contract period is passed to the stored fills as its integer value, and both
                // tables come from the police database connection.
                using (BrivaDex.PCDBDataSetTableAdapters.SchemeHierTableAdapter schemeHierTableAdapter = new BrivaDex.PCDBDataSetTableAdapters.SchemeHierTableAdapter())
                {
                    schemeHierTableAdapter.Connection.ConnectionString = theGlobals.PoliceXConnectionString;
                    schemeHierTableAdapter.ClearBeforeFill = true;
                    schemeHierTableAdapter.Fill(pcdbSet.SchemeHier, policeStations, Convert.ToInt32(period));
                }
                // If the scheme fill throws, this police-station fill is skipped and the error is
                // only shown.
                using (BrivaDex.PCDBDataSetTableAdapters.PoliceStationHierTableAdapter policeStationHierTableAdapter = new BrivaDex.PCDBDataSetTableAdapters.PoliceStationHierTableAdapter())
                {
                    policeStationHierTableAdapter.Connection.ConnectionString = theGlobals.PoliceXConnectionString;
                    policeStationHierTableAdapter.ClearBeforeFill = true;
                    policeStationHierTableAdapter.Fill(pcdbSet.PoliceStationHier, Convert.ToInt32(period));
                }
            }
            catch (Exception e)
            {
                DiagnosticsMediator.Show(e.Message, "VelvoVan");
            }
        }

        public static PCDBDataSet SchemePoliceStation(PoliceContractPeriod period)
        {
            PCDBDataSet schemePoliceStationSet = null;

            // A period that is already cached returns the same data set object without touching
            // the database.
            if (TableInit.pcdbSets.ContainsKey(period) == true)
            {
                schemePoliceStationSet = TableInit.pcdbSets[period];
            }
            else
            {
                schemePoliceStationSet = new PCDBDataSet();

                Globals theGlobals = Globals.GetInstance();

                try
                {
                    using (BrivaDex.PCDBDataSetTableAdapters.SchemePoliceStationTableAdapter schemePoliceStationTableAdapter = new BrivaDex.PCDBDataSetTableAdapters.SchemePoliceStationTableAdapter())
                    {
                        schemePoliceStationTableAdapter.Connection.ConnectionString = theGlobals.PoliceXConnectionString;
                        schemePoliceStationTableAdapter.ClearBeforeFill = true;
                        schemePoliceStationTableAdapter.Fill(schemePoliceStationSet.SchemePoliceStation, Convert.ToInt32(period));
                    }
                    // The set is cached only after a successful fill. On failure a new, empty set
                    // is returned uncached, so the next call for that period tries again.
                    TableInit.pcdbSets[period] = schemePoliceStationSet;
                }
                catch (Exception e)
                {
                    DiagnosticsMediator.Show(e.Message, "VelvoVan");
                }
            }


            return schemePoliceStationSet;
        }
    }
}
