/*
 * Loads one client-details row into the dialog's editors when the form opens, and writes the
 * editors back into a row when saved. The load fills the combo lists with code/text pairs, then
 * fills the ClientDetails table from the SQL or the Access dataset according to
 * DatabaseConnectionInfo.SqlDb. It then uses the fetched row, or replaces it with a new row: blank
 * for a new client, copied for a copy. Combos() and Editors() pair each control with its column,
 * so the load and save loops walk the same columns. Add, AddLabel and NewCombo build the controls
 * the designer part places.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using TeldaLin;
using ValreRo;

namespace BrivaDex
{
    /// <summary>
    /// The client row's load and save, written for the designer part: a new client starts from an
    /// empty row, an edit loads the selected client (globals) and a copy loads it into a new row.
    /// </summary>
    public partial class CDS1Form
    {
        /// <summary>
        /// Handles Load. It reads newClient, copyClient and globals. When an edit or copy finds no
        /// row, it sets DialogResult to Abort and returns before initComplete is set.
        /// </summary>
        private void CDS1Form_Load(object sender, EventArgs e)
        {
            TableInit.ContractNo(contractNoDataSource, contractCombo);
            TableInit.FeeEarner(new UltraCombo[] { feeEarnerCombo });
            // Each list stores a code and shows its text, and the combo's Value is the code. Codes
            // need not be contiguous: choosing "Private Client" gives 8, and no class has code 7.
            FillList(classDataSource, 0, "Criminal Investigations", 1, "Criminal Proceedings", 2, "Appeals & Reviews", 3, "Prison Law", 4, "Associated CW",
                5, "Crown Court", 6, "Section 51", 8, "Private Client");
            FillList(equalOppDataSource, 1, "White - British", 2, "White - Irish", 14, "White - Other", 10, "Mixed - White & Black Caribbean",
                11, "Mixed - White & Black African", 12, "Mixed - White & Asian", 13, "Mixed - Other", 6, "Asian or Asian British - Indian",
                7, "Asian or Asian British - Pakistani", 8, "Asian or Asian British - Bangladeshi", 15, "Asian or Asian British - Other",
                4, "Black or Black British - Black Caribbean", 3, "Black or Black British - Black Africa", 5, "Black or Black British - Other", 9, "Chinese",
                0, "Other", 16, "Gypsy/Traveller", 99, "Prefer Not To Say or Unknown");
            FillList(genderDataSource, 0, "Male", 1, "Female", 2, "Prefer not to say");
            FillList(disablityDataSource, 0, "Not Considered Disabled", 1, "Yes (Other)", 2, "Unknown", 5, "Mental Health Condition", 6, "Learning Disability/Difficulty",
                8, "Long-Standing Illness Or Health Condition", 10, "Mobility Impairment", 11, "Deaf", 12, "Hearing Impaired", 13, "Visually Impaired", 14, "Blind");
            FillList(maritalDataSource, 0, "Single", 1, "Married/Civil Partner", 2, "Cohabiting", 3, "Separated", 4, "Divorced/Dissolved CP", 5, "Widowed");

            // The cast gives both branches of the conditional the common type DataTable.
            DataTable table = DatabaseConnectionInfo.SqlDb ? (DataTable)blaidSQLDataSet.ClientDetails : blaidAccessDataSet.ClientDetails;
            // The adapter is disposed as soon as Fill returns.
            using (ClientDetailsTableAdapterBase adapter = DatabaseConnectionInfo.SqlDb ? (ClientDetailsTableAdapterBase)new BLAidSQLDataSetTableAdapters.ClientDetailsTableAdapter()
                : new BLAidAccessDataSetTableAdapters.ClientDetailsTableAdapter())
            {
                adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                // For a new client the key arguments are empty, and whatever this returns is
                // discarded by the Clear below.
                adapter.Fill(table, newClient ? "" : globals.m_ClientUFN, newClient ? "" : globals.m_ClientContractNo);
            }
            // An edit or a copy needs the selected client's row; a copy with no row is aborted as
            // well.
            if (!newClient && table.Rows.Count == 0)
            {
                DiagnosticsMediator.Show("Unable to find client in database", "Client Details");
                DialogResult = DialogResult.Abort;
                return;
            }
            if (newClient || copyClient)
            {
                // A new row after Clear: Clear drops the values of rows made before it.
                object[] copied = copyClient ? table.Rows[0].ItemArray : null;
                table.Clear();
                DataRow added = table.NewRow();
                if (copied != null)
                {
                    added.ItemArray = copied;
                }
                else
                {
                    // A blank client starts with today's date, the current contract number and
                    // class 0 ("Criminal Investigations" in the class list).
                    added["UFNDate"] = BaseTime.Now.Date;
                    added["ContractNo"] = globals.m_ClientContractNo;
                    added["ClaimClass"] = 0;
                }
                // The row goes in at index 0 with RowState Added, so the code below reads it like
                // a fetched row.
                table.Rows.Add(added);
            }
            DataRow row = table.Rows[0];

            string ufn = row["UFN"].ToString();
            // Value turns DBNull into null, so the ?? fallbacks here and below take effect.
            ufnDate.Value = Value(row["UFNDate"]) ?? BaseTime.Now.Date;
            // The UFN is laid out as ddMMyy/NNN plus an extension, as GetUFN builds it. For
            // "150324/007AB", Substring(7,3) is "007", which becomes 7, and Substring(10) is "AB".
            // The date part is not parsed, because it comes from UFNDate. A shorter UFN leaves
            // both editors as they were.
            if (ufn.Length >= 10)
            {
                ufn2Editor.Value = Convert.ToInt32(ufn.Substring(7, 3));
                ufn3Editor.Text = ufn.Substring(10);
            }
            SetContractNo(row["ContractNo"].ToString());
            officeCodeEditor.Text = row["OfficeClientCode"].ToString();
            surnameEditor.Text = row["Surname"].ToString();
            firstNameEditor.Text = row["FirstName"].ToString();
            classCombo.Value = Convert.ToInt32(Value(row["ClaimClass"]) ?? 0);
            feeEarnerCombo.Value = Value(row["EarnerReference"]);
            dobEditor.Value = Value(row["DateOfBirth"]);
            niEditor.Text = row["NationalInsuranceNumber"].ToString();
            currAddr1Editor.Text = row["CurrentAddress1"].ToString();
            currAddr2Editor.Text = row["CurrentAddress2"].ToString();
            townEditor.Text = row["Town"].ToString();
            countyEditor.Text = row["County"].ToString();
            postcodeEditor.Text = row["Postcode"].ToString();
            foreach (Tuple<UltraCombo, string> combo in Combos())
            {
                object code = Value(row[combo.Item2]);
                // Codes are converted to int to match the int value column that NewCombo gives
                // these lists; an empty column clears the combo.
                combo.Item1.Value = code == null ? null : (object)Convert.ToInt32(code);
            }
            foreach (Tuple<Control, string> editor in Editors())
            {
                // Editors() holds only check editors and numeric editors. A null check becomes
                // false and a null number becomes 0.
                if (editor.Item1 is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                    ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)editor.Item1).Checked = Convert.ToBoolean(Value(row[editor.Item2]) ?? false);
                else
                    ((Infragistics.Win.UltraWinEditors.UltraNumericEditor)editor.Item1).Value = Value(row[editor.Item2]) ?? 0;
            }
            // The conflict-check values live in fields, not controls, so saveClientRow writes back
            // whatever they hold at save time.
            conflictChecked = Convert.ToBoolean(Value(row["ConflictChecked"]) ?? false);
            conflictInput = row["ConflictInput"].ToString();
            conflictOutput = row["ConflictOutput"].ToString();
            // Existing clients keep their gender, ethnicity and disability without the reminder.
            genderChanged = ethnicChanged = disabilityChanged = !newClient;

            // The UFN parts and the contract are editable only for a new or copied client.
            // initComplete is set only after every editor has been filled.
            updateUFN = newClient || copyClient;
            ufnDate.Enabled = ufn2Editor.Enabled = ufn3Editor.Enabled = contractCombo.Enabled = updateUFN;
            ChangeUFN();
            initComplete = true;
        }

        /// <summary>
        /// Writes the form's values into the client row; false (after a message) when one cannot
        /// be stored.
        /// </summary>
        private bool saveClientRow(DataRow row)
        {
            // If any assignment throws, for example when a value does not fit its column type, the
            // message is shown and false is returned. Columns already assigned before the failure
            // keep their new values.
            try
            {
                row["ContractNo"] = GetContractNo();
                row["UFN"] = GetUFN();
                row["UFNDate"] = ufnDate.DateTime.Date;
                // Convert.ToInt32(null) is 0, so an empty class combo stores 0.
                row["ClaimClass"] = Convert.ToInt32(classCombo.Value);
                row["OfficeClientCode"] = officeCodeEditor.Text;
                row["Surname"] = surnameEditor.Text;
                row["FirstName"] = firstNameEditor.Text;
                // An empty earner or birth date is stored as DBNull; a birth date is cut to its
                // date part.
                row["EarnerReference"] = feeEarnerCombo.Value ?? DBNull.Value;
                row["DateOfBirth"] = dobEditor.Value == null ? (object)DBNull.Value : dobEditor.DateTime.Date;
                row["NationalInsuranceNumber"] = niEditor.Text;
                row["CurrentAddress1"] = currAddr1Editor.Text;
                row["CurrentAddress2"] = currAddr2Editor.Text;
                row["Town"] = townEditor.Text;
                row["County"] = countyEditor.Text;
                row["Postcode"] = postcodeEditor.Text;
                foreach (Tuple<UltraCombo, string> combo in Combos())
                {
                    row[combo.Item2] = combo.Item1.Value ?? DBNull.Value;
                }
                foreach (Tuple<Control, string> editor in Editors())
                {
                    // Check editors store a bool and numeric editors store their value, or 0 when
                    // empty, in the same order as the load loop reads them.
                    row[editor.Item2] = editor.Item1 is Infragistics.Win.UltraWinEditors.UltraCheckEditor
                        ? ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)editor.Item1).Checked
                        : ((Infragistics.Win.UltraWinEditors.UltraNumericEditor)editor.Item1).Value ?? 0;
                }
                row["ConflictChecked"] = conflictChecked;
                row["ConflictInput"] = conflictInput;
                row["ConflictOutput"] = conflictOutput;
                // Creation fields are stamped only on rows not yet stored: Added, or Detached
                // after NewRow. An edited client keeps its creator and creation date.
                if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Detached)
                {
                    row["ClientDetailsArchive"] = false;
                    row["Deleted"] = false;
                    row["ClientDetailsCreatedBy"] = DiagnosticsMediator.MachineName;
                    row["ClientDetailsCreationDate"] = BaseTime.Now;
                }
                return true;
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Show(ex.Message, "Client Details");
                return false;
            }
        }

        /// <summary>
        /// The UFN shown: date, number and extension, e.g. "150324/007AB".
        /// </summary>
        private string GetUFN()
        {
            // Example: date 15 Mar 2024, number 7 and extension "AB" give "150324/007AB". A null
            // number converts to 0 and gives "000". The editor's 0–999 range keeps the number at
            // three digits, which the load's Substring(7,3) relies on.
            return ufnDate.DateTime.ToString("ddMMyy") + "/" + Convert.ToInt32(ufn2Editor.Value).ToString("000") + ufn3Editor.Text;
        }

        /// <summary>
        /// Each pair is a combo and its column; the load and save loops both walk this array.
        /// </summary>
        private Tuple<UltraCombo, string>[] Combos()
        {
            return new Tuple<UltraCombo, string>[] { Tuple.Create(ethnicCombo, "EthnicOrigin"), Tuple.Create(genderCombo, "Gender"),
                Tuple.Create(disabilityCombo, "DisabilityStatus"), Tuple.Create(maritalCombo, "MaritalStatus") };
        }

        /// <summary>
        /// Every control here is either an UltraCheckEditor or an UltraNumericEditor, the only two
        /// types the load and save loops cast to.
        /// </summary>
        private Tuple<Control, string>[] Editors()
        {
            return new Tuple<Control, string>[] { Tuple.Create((Control)incomeSupport1Check, "IncomeSupport1"), Tuple.Create((Control)incomeSupport2Check, "IncomeSupport2"),
                Tuple.Create((Control)includePartnerCheck, "IncludePartner"), Tuple.Create((Control)dependantsEditor, "NumberDependents"),
                Tuple.Create((Control)clientSavingsEditor, "ClientSavings"), Tuple.Create((Control)partnerSavingsEditor, "PartnerSavings"),
                Tuple.Create((Control)clientIncomeEditor, "ClientIncome"), Tuple.Create((Control)clientIncomeTaxEditor, "IncomeTax"),
                Tuple.Create((Control)clientNIEditor, "NationalInsurance"), Tuple.Create((Control)partnerIncomeEditor, "PartnerIncome"),
                Tuple.Create((Control)partnerIncomeTaxEditor, "PartnerIncomeTax"), Tuple.Create((Control)partnerNIEditor, "PartnerNationalInsurance"),
                Tuple.Create((Control)attendanceEditor, "AttendenceAllowance"), Tuple.Create((Control)dependants15Editor, "Dependents15OrUnder"),
                Tuple.Create((Control)dependants16Editor, "Dependents16OrOver") };
        }

        /// <summary>
        /// Maps DBNull to null so callers can use ?? and null checks; any other value passes
        /// through unchanged.
        /// </summary>
        private static object Value(object value)
        {
            return value == DBNull.Value ? null : value;
        }

        /// <summary>
        /// Code/text pairs as the rows of a combo's list.
        /// </summary>
        private static void FillList(UltraDataSource list, params object[] pairs)
        {
            // Clearing first stops a second call from adding the pairs twice. pairs must alternate
            // code then text and have an even length.
            list.Rows.Clear();
            for (int i = 0; i < pairs.Length; i += 2)
            {
                list.Rows.Add(new object[] { pairs[i], pairs[i + 1] });
            }
        }

        /// <summary>
        /// Names, places and sizes a control at the fixed height of 21, adds it to parent, and
        /// returns it typed as T so the designer can assign it directly.
        /// </summary>
        private static T Add<T>(Control parent, T control, string name, int x, int y, int width) where T : Control
        {
            control.Name = name;
            control.Location = new Point(x, y);
            control.Size = new Size(width, 21);
            parent.Controls.Add(control);
            return control;
        }

        private static Label AddLabel(Control parent, string name, string text, int x, int y, int width = 125)
        {
            // Labels sit 2 pixels below the y given, and have a transparent background.
            Label label = Add(parent, new Label(), name, x, y + 2, width);
            label.Text = text;
            label.BackColor = Color.Transparent;
            return label;
        }

        private static UltraCombo NewCombo(UltraDataSource list, string valueMember, string displayMember, Type valueType = null)
        {
            // The value column is int unless valueType is given (the contract list passes string).
            // "Band 0" binds the combo to the list's root band.
            list.Band.Columns.Add(valueMember, valueType ?? typeof(int));
            list.Band.Columns.Add(displayMember, typeof(string));
            UltraCombo combo = new UltraCombo();
            combo.DataSource = list;
            combo.DataMember = "Band 0";
            combo.ValueMember = valueMember;
            combo.DisplayMember = displayMember;
            return combo;
        }
    }
}
