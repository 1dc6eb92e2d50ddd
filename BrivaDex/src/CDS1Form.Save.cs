/*
 * Validates and saves a client-details form, then keeps related claim and person records in step
 * with it. SaveChanges checks the UFN, contract, names and class of work, then copies the UFN,
 * contract and class into the shared globals. It writes the single ClientDetails row through the
 * SQL or the Access dataset and adapter, as DatabaseConnectionInfo.SqlDb chooses, and then calls
 * CheckClaimClass so a ClientClaims row exists for the chosen class. After a good save it can link
 * the client to a person or create one. ChangeUFN picks a free second UFN part when the date or
 * contract changes, and the toolbar and control handlers set the flags that saving and the OK path
 * read.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using ValreRo;
using TeldaLin;
using BLAidClientRecords;
using ValbeRia;
using TorviRen;
using BrabeVex;
using System.Text;

namespace BrivaDex
{
	public partial class CDS1Form : System.Windows.Forms.Form
	{
        /// <summary>
        /// Returns false whenever a check, the row copy or the database write fails, leaving the
        /// new/copy flags and the unlocked UFN controls as they were; returns true only after the
        /// write succeeded and the form has been switched to editing an existing client, which is
        /// what the OK and CRM1 tools wait for.
        /// </summary>
        protected bool SaveChanges()
        {
            // Uniqueness is checked only for new or copied clients, because an existing client's
            // own UFN would always be found by CurrentUFN.
            if (this.newClient ||
                this.copyClient)
            {
                if (this.CurrentUFN())
                {
                    DiagnosticsMediator.Show("You have entered an existing UFN please select a unique value ", "Client Details");
                    return false;
                }
            }
            if (this.newClient ||
                this.copyClient)
            {
                // The flag is cleared before asking, so the extension prompt appears once per
                // form; a later save with the extension still filled passes without asking, even
                // if the first answer was Cancel.
                if (extensionWarning &&
                    this.ufn3Editor.Text.Length > 0)
                {
                    this.extensionWarning = false;
                    if (DiagnosticsMediator.Show("You have entered a UFN extension. This extension is only\nnecessary if you are completing an ADDITIONAL CLAIM.\nDo you want to continue?","Client Details", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        return false;
                    }
                }
            }
            // GetContractNo returns an empty string when the combo has no usable value, so this
            // catches both no selection and a failed read.
            if (this.GetContractNo().Length <= 0)
            {
                DiagnosticsMediator.Show("A contract number needs to be selected","Client Details");
                return false;
            }
            if (this.surnameEditor.Text.Length <= 0)
            {
                DiagnosticsMediator.Show("A surname needs to be entered", "Client Details");
                return false;
            }
            if (this.firstNameEditor.Text.Length <= 0)
            {
                DiagnosticsMediator.Show("A first name (or initial) needs to be entered", "Client Details");
                return false;
            }
            // Only negative class values are rejected; 0 passes and is saved as the claim class.
            if (Convert.ToInt32(this.classCombo.Value) < 0)
            {
                DiagnosticsMediator.Show("A current class of work has to be selected", "Client Details");
                return false;
            }

            // The globals are set before the write because CheckClaimClass and the person-linking
            // code below read m_ClientUFN, m_ClientContractNo and m_ClaimClass; they stay set even
            // if the write then fails.
            this.globals.m_ClientUFN = this.GetUFN();
            this.globals.m_ClientContractNo = this.GetContractNo();
            this.globals.m_ClaimClass = Convert.ToInt32(this.classCombo.Value);

            bool rv = false;
	        // The two branches repeat the same steps against parallel typed datasets and adapters,
	        // so a change to one branch needs the same change in the other.
	        if (DatabaseConnectionInfo.SqlDb)
	        {
	            // The form works on exactly one ClientDetails row at index 0; saveClientRow copies
	            // the form's fields into it and returns false to stop the save.
	            rv = this.saveClientRow(this.blaidSQLDataSet.ClientDetails.Rows[0]);

	            if (rv)
	            {
	                // The update stamp and editor are set only after saveClientRow accepted the
	                // row, and before GetChanges, so they go out in the same write.
	                this.blaidSQLDataSet.ClientDetails.Rows[0]["ClientDetailsLastUpdate"] = BaseTime.Now;
	                this.blaidSQLDataSet.ClientDetails.Rows[0]["ClientDetailsLastEditor"] = DiagnosticsMediator.MachineName;
                    // Errors are tested on the changed subset, but the report loop below walks
                    // every table of the full dataset and shows one message for each row that
                    // carries an error.
                    System.Data.DataSet changedSet = this.blaidSQLDataSet.GetChanges();
                    if (changedSet.HasErrors)
                    {
                        foreach (DataTable table in this.blaidSQLDataSet.Tables)
                        {
                            foreach (DataRow row in table.Rows)
                            {
                                if (row.HasErrors)
                                {
                                    DiagnosticsMediator.Show(row.RowError,"Client Details - Before Save");
                                }
                            }
                        }
                        // Returning here skips the database write while the row keeps its edits
                        // and stamps, so the user can correct the fields and save again.
                        return false;
                    }
                    try
                    {
                        // A fresh adapter is made for each save, and its connection string is
                        // overwritten so the write goes to the database named by
                        // DatabaseConnectionInfo.
                        BrivaDex.BLAidSQLDataSetTableAdapters.ClientDetailsTableAdapter changedSqlTable = new BrivaDex.BLAidSQLDataSetTableAdapters.ClientDetailsTableAdapter();
                        changedSqlTable.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                        // Update sends inserts or updates for ClientDetails rows according to
                        // their row state.
                        changedSqlTable.Update(this.blaidSQLDataSet.ClientDetails);
                        changedSqlTable.Dispose();
                    }
                    catch (Exception ex)
                    {
                        // Any failure during the write shows its message and returns false, so
                        // neither the claim check nor person linking runs for an unsaved client.
                        DiagnosticsMediator.Show(ex.Message, "Client Details - During Save");
                        return false;
                    }
                    // The claim check runs only after the client row is in the database, for the
                    // class just copied into globals.m_ClaimClass.
                    this.CheckClaimClass();
	            }
	        }
	        else
	        {
                // Access branch: the same stamp, error check, write and claim check as the SQL
                // branch, on the Access dataset and adapter.
                rv = this.saveClientRow(this.blaidAccessDataSet.ClientDetails.Rows[0]);
                if (rv)
                {
                    this.blaidAccessDataSet.ClientDetails.Rows[0]["ClientDetailsLastUpdate"] = BaseTime.Now;
                    this.blaidAccessDataSet.ClientDetails.Rows[0]["ClientDetailsLastEditor"] = DiagnosticsMediator.MachineName;
                    System.Data.DataSet changedSet = this.blaidAccessDataSet.GetChanges();
                    if (changedSet.HasErrors)
                    {
                        foreach (DataTable table in this.blaidAccessDataSet.Tables)
                        {
                            foreach (DataRow row in table.Rows)
                            {
                                if (row.HasErrors)
                                {
                                    DiagnosticsMediator.Show(row.RowError,"Client Details - Before Save");
                                }
                            }
                        }
                        return false;
                    }
                    try
                    {
                        BrivaDex.BLAidAccessDataSetTableAdapters.ClientDetailsTableAdapter changedAccessTable = new BrivaDex.BLAidAccessDataSetTableAdapters.ClientDetailsTableAdapter();
                        changedAccessTable.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                        changedAccessTable.Update(this.blaidAccessDataSet.ClientDetails);
                        changedAccessTable.Dispose();
                    }
                    catch (Exception ex)
                    {
                        DiagnosticsMediator.Show(ex.Message, "Client Details - During Save");
                        return false;
                    }
                    this.CheckClaimClass();
                }
            }
            // rv is false when saveClientRow rejected the row: nothing was written and the claim
            // check did not run.
            if (!rv)
            {
                return false;
            }
            // Linking to a person only runs once the client row has been accepted and saved.
            if (this.createdFromPerson)
            {
                // createdFromPerson is set only by the FillFromPerson tool; on Yes the client is
                // joined to that person as a "Defendant" using the UFN and contract just saved.
                if (DiagnosticsMediator.Show("You have filled some of the client details from the current selected person. Do you want to link this client to that person?", 
                    "BLAid", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    PersonProvider.AddConnection(this.globals.m_ClientUFN, this.globals.m_ClientContractNo, "Defendant");
                }
            }
            else if (this.newClient)
            {
                // Offered only for new clients not filled from a person; copied clients never get
                // this prompt because newClient is false for them.
                if (DiagnosticsMediator.Show("This client was not created using an existing person's details. Do you want to create a person using this clients details?",
                    "BLAid", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    PersonItem newPerson = new PersonItem();
                    newPerson.Initialize();
                    newPerson.Salutation = "?";
                    newPerson.Surname = this.surnameEditor.Text;
                    newPerson.FirstName = this.firstNameEditor.Text;
                    newPerson.DateOfBirth = this.dobEditor.DateTime;
                    newPerson.NationalInsuranceNumber = this.niEditor.Text;
                    newPerson.EthnicOrigin = Convert.ToInt32(this.ethnicCombo.Value);
                    newPerson.DisabilityStatus = Convert.ToInt32(this.disabilityCombo.Value);
                    newPerson.Gender = Convert.ToInt32(this.genderCombo.Value);
                    // newPerson.PersonId is read only after this call, by the address, the
                    // connection and the edit form below, so it has to stay before them.
                    newPerson.AddUpdate(null, -1, false);

                    if (this.currAddr1Editor.Text.Length > 0 ||
                        this.postcodeEditor.Text.Length > 0)
                    {
                        AddressItem newPersonAddress = new AddressItem();
                        newPersonAddress.Initialize(newPerson.PersonId);
                        newPersonAddress.Address1 = this.currAddr1Editor.Text;
                        newPersonAddress.Address2 = this.currAddr2Editor.Text;
                        newPersonAddress.Town = this.townEditor.Text;
                        newPersonAddress.County = this.countyEditor.Text;
                        newPersonAddress.Postcode = this.postcodeEditor.Text;
                        newPersonAddress.AddressType = "Home";
                        newPersonAddress.DefaultAddress = true;
                        newPersonAddress.AddUpdate(null,-1);
                    }
                    // The connection record links the new person to this client with the same
                    // "Defendant" type used by the linking path above.
                    ClientConnectionItem newConnection = new ClientConnectionItem();
                    newConnection.Initialize(newPerson.PersonId, this.globals.m_ClientUFN, this.globals.m_ClientContractNo);
                    newConnection.ConnectionType = "Defendant";
                    newConnection.AddUpdate(null,-1);

                    // The edit form opens on a person already saved, so cancelling it does not
                    // undo the creation, as the message below tells the user.
                    PeopleEdit editForm = new PeopleEdit(newPerson.PersonId, globals.DI);
                    if (editForm.ShowDialog() == DialogResult.Cancel)
                    {
                        DiagnosticsMediator.Show("A new person has been created. Only the changes you made in the Person Add/Edit form have been discarded");
                    }
                }
            }
            // After a good save the form no longer counts as new or copied and the UFN date, parts
            // and contract are locked, so later saves skip the uniqueness and extension checks.
            this.newClient = false;
            this.copyClient = false;
            ufnDate.Enabled = false;
            ufn2Editor.Enabled = false;
            ufn3Editor.Enabled = false;
            contractCombo.Enabled = false;

            return true;
        }

        /// <summary>
        /// Ensures a ClientClaims row exists for the form's UFN, contract and globals.m_ClaimClass.
        /// For a class above 0 it first reads the row for the class below to get DSCC, MAAT and PA
        /// defaults. When the current class has no row it asks NewClaimClass for details and
        /// inserts one; when the row is flagged deleted it clears the flag; an existing live row is
        /// left untouched.
        /// </summary>
        private void CheckClaimClass()
        {
            // These defaults go into the inserted row whenever the NewClaimClass dialog is not
            // closed with OK: false flags, matter type 0, empty codes and the rep order date from
            // globals.UFNDate.
            bool dsYesNo = false;
            bool youthCourtYesNo = false;
            int matterType = 0;
            string pcCode = "";
            string dscc = "";
            string maat = "";
            string pa = "";
            DateTime now = BaseTime.Now;
            DateTime repOrderDate = this.globals.UFNDate;

            if (DatabaseConnectionInfo.SqlDb)
            {
                // Example: for class 2 the class 1 row is loaded and its DSCC, MAAT and PA become
                // the dialog's starting values; for class 0 there is no lower class, so they stay
                // empty.
                if (this.globals.m_ClaimClass > 0)
                {
                    BrivaDex.BLAidSQLDataSetTableAdapters.ClientClaimsTableAdapter ccta1 = new BrivaDex.BLAidSQLDataSetTableAdapters.ClientClaimsTableAdapter();
                    // Clearing first makes Rows[0] the row just fetched rather than one left over
                    // from an earlier fill.
                    this.blaidSQLDataSet.ClientClaims.Clear();
                    ccta1.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                    // The lookup uses GetUFN and GetContractNo from the form controls, which hold
                    // the same values SaveChanges has just copied into the globals.
                    ccta1.Fill(this.blaidSQLDataSet.ClientClaims, this.GetUFN(), this.GetContractNo(), this.globals.m_ClaimClass - 1);
                    if (this.blaidSQLDataSet.ClientClaims.Rows.Count != 0)
                    {
                        dscc = this.blaidSQLDataSet.ClientClaims.Rows[0]["DSCC"].ToString();
                        maat = this.blaidSQLDataSet.ClientClaims.Rows[0]["MAAT"].ToString();
                        pa = this.blaidSQLDataSet.ClientClaims.Rows[0]["PA"].ToString();
                    }
                    ccta1.Dispose();
                }
                using (BrivaDex.BLAidSQLDataSetTableAdapters.ClientClaimsTableAdapter ccta = new BrivaDex.BLAidSQLDataSetTableAdapters.ClientClaimsTableAdapter())
                {
                    // Clear removes the lower-class rows loaded above without marking them for
                    // deletion, so the Update below sends only the new or undeleted row.
                    this.blaidSQLDataSet.ClientClaims.Clear();
                    ccta.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                    ccta.Fill(this.blaidSQLDataSet.ClientClaims, this.GetUFN(), this.GetContractNo(), this.globals.m_ClaimClass);
                    if (this.blaidSQLDataSet.ClientClaims.Rows.Count == 0)
                    {
                        // The dialog starts from the lower class's codes; if it is cancelled the
                        // row is still added below, with the defaults.
                        NewClaimClass ncc = new NewClaimClass(dscc, maat, pa);
                        if (ncc.ShowDialog() == DialogResult.OK)
                        {
                            dsYesNo = ncc.DutySolicitor;
                            youthCourtYesNo = ncc.YouthCourt;
                            matterType = ncc.MatterType;
                            pcCode = ncc.PoliceCourtCode;
                            dscc = ncc.DSCC;
                            maat = ncc.MAAT;
                            pa = ncc.PA;
                            repOrderDate = ncc.RepOrderDate;
                        }
                        // The arguments are positional and their order differs from the Access
                        // call further down, so each must follow its own dataset's typed
                        // AddClientClaimsRow signature.
                        this.blaidSQLDataSet.ClientClaims.AddClientClaimsRow(
                        this.globals.m_ClientUFN,
                        this.globals.m_ClaimClass, 
                        "", 
                        "", 
                        matterType, 
                        0, 
                        0, 
                        0, 
                        0, 
                        now, 
                        1, 
                        0, 
                        pcCode, 
                        dsYesNo, 
                        youthCourtYesNo, 
                        false, 
                        "", 
                        0,
                        false, 
                        false, 
                        false, 
                        now,
                        false,
                        this.globals.m_ClientContractNo,
                        false, 
                        now,
                        false,
                        now,
                        false,
                        0, 
                        this.globals.UFNDate,
                        dscc,
                        maat,
                        pa,
                        repOrderDate,
                        "",
                        false,
                        "",
                        DiagnosticsMediator.MachineName,
                        DiagnosticsMediator.MachineName, 
                        now,
                        false);
                        // Because the table was cleared and refilled empty, this Update inserts
                        // just the one new claim row.
                        ccta.Update(this.blaidSQLDataSet.ClientClaims);
                        
                    }
                    else if (Convert.ToBoolean(this.blaidSQLDataSet.ClientClaims.Rows[0]["ClientClaimsDeleted"]))
                    {
                        // An existing row flagged deleted is restored by clearing the flag and
                        // stamping the editor and time, instead of adding a second row for the
                        // same class.
                        this.blaidSQLDataSet.ClientClaims.Rows[0]["ClientClaimsDeleted"] = false;
                        this.blaidSQLDataSet.ClientClaims.Rows[0]["ClientClaimsLastEditor"] =
                            DiagnosticsMediator.MachineName;
                        this.blaidSQLDataSet.ClientClaims.Rows[0]["ClientClaimsLastUpdate"] = now;
                        ccta.Update(this.blaidSQLDataSet.ClientClaims);
                    }
                }
            }
            else
            {
                
                // Access branch: the same lower-class lookup, insert or undelete as the SQL
                // branch, against the Access dataset.
                if (this.globals.m_ClaimClass > 0)
                {
                    BrivaDex.BLAidAccessDataSetTableAdapters.ClientClaimsTableAdapter ccta1 = new BrivaDex.BLAidAccessDataSetTableAdapters.ClientClaimsTableAdapter();
                    this.blaidAccessDataSet.ClientClaims.Clear();
                    ccta1.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                    ccta1.Fill(this.blaidAccessDataSet.ClientClaims, this.GetUFN(), this.GetContractNo(), this.globals.m_ClaimClass - 1);
                    if (this.blaidAccessDataSet.ClientClaims.Rows.Count != 0)
                    {
                        dscc = this.blaidAccessDataSet.ClientClaims.Rows[0]["DSCC"].ToString();
                        maat = this.blaidAccessDataSet.ClientClaims.Rows[0]["MAAT"].ToString();
                        pa = this.blaidAccessDataSet.ClientClaims.Rows[0]["PA"].ToString();
                    }
                    ccta1.Dispose();
                }
                using (BrivaDex.BLAidAccessDataSetTableAdapters.ClientClaimsTableAdapter ccta = new BrivaDex.BLAidAccessDataSetTableAdapters.ClientClaimsTableAdapter())
                {
                    this.blaidAccessDataSet.ClientClaims.Clear();
                    ccta.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                    ccta.Fill(this.blaidAccessDataSet.ClientClaims, this.GetUFN(), this.GetContractNo(), this.globals.m_ClaimClass);
                    if (this.blaidAccessDataSet.ClientClaims.Rows.Count == 0)
                    {
                        NewClaimClass ncc = new NewClaimClass(dscc, maat, pa);
                        if (ncc.ShowDialog() == DialogResult.OK)
                        {
                            dsYesNo = ncc.DutySolicitor;
                            youthCourtYesNo = ncc.YouthCourt;
                            matterType = ncc.MatterType;
                            pcCode = ncc.PoliceCourtCode;
                            dscc = ncc.DSCC;
                            maat = ncc.MAAT;
                            pa = ncc.PA;
                            repOrderDate = ncc.RepOrderDate;
                        }
                        // Same values as the SQL insert, but in the Access signature's order; for
                        // example the contract number comes second here rather than near the end.
                        this.blaidAccessDataSet.ClientClaims.AddClientClaimsRow(
                        this.globals.m_ClientUFN,
                        this.globals.m_ClientContractNo,
                        this.globals.m_ClaimClass,
                        "",
                        false,
                        now,
                        now,
                        0,
                        0,
                        0,
                        0,
                        "",
                        matterType,
                        1,
                        0,
                        pcCode,
                        dsYesNo,
                        youthCourtYesNo,
                        "",
                        0,
                        false, 
                        false, 
                        false, 
                        now,
                        false,
                        false, 
                        false,
                        now,
                        false,
                        0, 
                        this.globals.UFNDate,
                        dscc,
                        maat,
                        pa,
                        repOrderDate,
                        "",
                        false,
                        "",
                        DiagnosticsMediator.MachineName,
                        DiagnosticsMediator.MachineName, 
                        now,
                        false);
                        ccta.Update(this.blaidAccessDataSet.ClientClaims);
                    }
                    else if (Convert.ToBoolean(this.blaidAccessDataSet.ClientClaims.Rows[0]["ClientClaimsDeleted"]))
                    {
                        this.blaidAccessDataSet.ClientClaims.Rows[0]["ClientClaimsDeleted"] = false;
                        this.blaidAccessDataSet.ClientClaims.Rows[0]["ClientClaimsLastEditor"] =
                            DiagnosticsMediator.MachineName;
                        this.blaidAccessDataSet.ClientClaims.Rows[0]["ClientClaimsLastUpdate"] = now;
                        ccta.Update(this.blaidAccessDataSet.ClientClaims);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the notes editor on the row's current Notes text and writes the returned text back
        /// only when it differs, so closing without changes leaves the row unmodified and
        /// notesChanged as it was.
        /// </summary>
        private void notesButton_Click(object sender, System.EventArgs e)
        {
            string newRtfText;
            if (DatabaseConnectionInfo.SqlDb)
            {
                LettersWizard lett = new LettersWizard(this.globals, this.blaidSQLDataSet.ClientDetails.Rows[0]["Notes"].ToString(), false, false, "ClientNotes", 0, DataInterface.Instance);
                lett.ShowDialog();
                newRtfText = lett.m_RtfText;
                if (newRtfText != this.blaidSQLDataSet.ClientDetails.Rows[0]["Notes"].ToString())
                {
                    this.blaidSQLDataSet.ClientDetails.Rows[0]["Notes"] = newRtfText;
                    this.notesChanged = true;
                }
            }
            else
            {
                LettersWizard lett = new LettersWizard(this.globals, this.blaidAccessDataSet.ClientDetails.Rows[0]["Notes"].ToString(), false, false, "ClientNotes", 0, DataInterface.Instance);
                lett.ShowDialog();
                newRtfText = lett.m_RtfText;
                if (newRtfText != this.blaidAccessDataSet.ClientDetails.Rows[0]["Notes"].ToString())
                {
                    this.blaidAccessDataSet.ClientDetails.Rows[0]["Notes"] = newRtfText;
                    this.notesChanged = true;
                }
            }

        }
        /// <summary>
        /// Reading a combo with no value throws when ToString is called on null; the exception is
        /// traced and an empty string returned, which SaveChanges treats as no contract.
        /// </summary>
        private string GetContractNo()
        {
            string rv = "";
            try
            {
                rv = this.contractCombo.Value.ToString();
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.Message);
            }
            return rv;

        }
        /// <summary>
        /// A value the combo refuses is only traced; the combo keeps its previous value.
        /// </summary>
        private void SetContractNo(string contractNo)
        {
            try
            {
                this.contractCombo.Value = contractNo;
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// True when ClientFind returns a client for the contract and UFN currently in the form;
        /// both datasets are passed so the lookup works for either backend.
        /// </summary>
        private bool CurrentUFN()
        {
            return !(this.globals.ClientFind(this.blaidAccessDataSet, this.blaidSQLDataSet, this.GetContractNo(), this.GetUFN()) == null);
        }
        /// <summary>
        /// Runs only while updateUFN is set. Starting from globals.m_InitialUFNPart2, it raises the
        /// second UFN part until CurrentUFN finds no client, within 1 to 999. Going past 999 wraps
        /// once to 1; going past it a second time reports that all UFNs for the date are used and
        /// returns. Example: seed 998 with 998 and 999 taken tests 998, 999, then wraps and stops
        /// at 1 if 1 is free.
        /// </summary>
        private void ChangeUFN()
        {
            bool wrapped = false;
            if (this.updateUFN)
            {
                // The builder logs the seed and every candidate tested; debugButton shows this
                // text.
                debugUfnBuilder = new StringBuilder("Generating UFN using seed value: " + globals.m_InitialUFNPart2);
                debugUfnBuilder.AppendLine();
                int ufnPart1 = this.globals.m_InitialUFNPart2;
                // Candidates are tested only by writing them to ufn2Editor before each CurrentUFN
                // call, so that editor's value has to be part of the UFN being looked up.
                this.ufn2Editor.Value = ufnPart1;
                // The extension is cleared so the search runs on the base UFN without an
                // additional-claim suffix.
                this.ufn3Editor.Text = "";
                try
                {
                    debugUfnBuilder.Append("Testing:"+ufnPart1);
                    while (this.CurrentUFN())
                    {
                        ufnPart1++;
                        debugUfnBuilder.Append("."+ufnPart1);
                        if (ufnPart1 > 999)
                        {
                            if (wrapped == true)
                            {
                                DiagnosticsMediator.Show("All the available UFNs have been used for this Date");
                                return;
                            }
                            else
                            {
                                wrapped = true;
                                ufnPart1 = 1;
                            }
                        }
                        this.ufn2Editor.Value = ufnPart1;
                    }
                    debugUfnBuilder.AppendLine();
                    debugUfnBuilder.Append("Acceptable part 2:" + ufnPart1);
                }
                catch (Exception e)
                {
                    DiagnosticsMediator.Show(e.Message, "Client Details");
                }
                // Changes made while the form is still initialising are not counted as user edits.
                if (this.initComplete)
                    this.edited = true;
            }
            else
            {
                // The log is replaced even when no search runs, so the debug button shows this
                // message instead of an older search.
                debugUfnBuilder = new StringBuilder("No change to UFN - this is an existing client");
            }
        }

        private void ufnDate_ValueChanged(object sender, System.EventArgs e)
        {
            // A new UFN date can free or take numbers, so the search is run again.
            this.ChangeUFN();
        }

        private void contractCombo_ValueChanged(object sender, System.EventArgs e)
        {
            // ClientFind is keyed on both contract and UFN, so a new contract can change which
            // second part is free.
            this.ChangeUFN();
        }

        private void mainToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "OK":
                    if (this.newClient)
                    {
                        // For a new client, the first OK with any of gender, ethnicity or
                        // disability not picked sets all three flags, switches to Page1b and
                        // warns; the next OK goes on to save without warning.
                        if (!this.disabilityChanged || !this.ethnicChanged || !this.genderChanged)
                        {
                            this.genderChanged = this.ethnicChanged = this.disabilityChanged = true;
                            this.tabControl.SelectedTab = this.tabControl.Tabs["Page1b"];
                            DiagnosticsMediator.Show("You may not have entered gender/ethnicity/disablility information");
                            return;
                        }
                    }
                    // The dialog closes with OK only when the save succeeded; updateUFN is cleared
                    // so ChangeUFN no longer searches for a new number.
                    if (SaveChanges())
                    {
                        this.updateUFN = false;
                        this.DialogResult = DialogResult.OK;
                    }
                    break;
                case "CRM1":
                    // CRM1 saves first and opens the report only if that save succeeded; the form
                    // itself stays open.
                    if (this.SaveChanges())
                    {
                        ReportView rv = new ReportView(this.globals, e.Tool.Key, new string[6] { "", "", "", "", "", "" }, new ReportLoadingForm(), true);
                        rv.ShowDialog();
                    }
                    break;
                case "ConflictCheck":
                    {
                        ValbeRia.SimpleDataInterface sdi = new ValbeRia.SimpleDataInterface();
                        sdi.ContractNo = this.GetContractNo();
                        sdi.UFN = this.GetUFN();
                        sdi.UfnDate = ufnDate.DateTime;
                        ValbeRia.ISimpleDataInterface sdi2 = sdi;
                        // The earlier conflict input and output are passed back in, and on OK the
                        // new results replace them and mark the form edited; a cancelled check
                        // changes nothing.
                        BLAidConflictCheck.ConflictCheck cc = new BLAidConflictCheck.ConflictCheck(sdi2, surnameEditor.Text, firstNameEditor.Text, this.conflictInput, this.conflictOutput);
                        if (cc.ShowDialog() == DialogResult.OK)
                        {
                            this.conflictChecked = true;
                            this.conflictInput = cc.ConflictInput;
                            this.conflictOutput = cc.ConflictOutput;
                            this.edited = true;
                        }
                    }
                    break;
                case "FillFromPerson":
                    // The selected person's details overwrite the form fields, and
                    // createdFromPerson makes SaveChanges offer to link this client rather than
                    // create a new person.
                    using (PersonAddressSelect pas = new PersonAddressSelect(DatabaseConnectionInfo.SqlDb, DatabaseConnectionInfo.ConnectionString))
                    {
                        if (pas.ShowDialog() == DialogResult.OK)
                        {
                            this.surnameEditor.Text = pas.Surname;
                            this.firstNameEditor.Text = pas.FirstName;
                            this.dobEditor.DateTime = pas.DateOfBirth;
                            this.niEditor.Text = pas.NationalInsuranceNumber;
                            this.currAddr1Editor.Text = pas.Address1;
                            this.currAddr2Editor.Text = pas.Address2;
                            this.townEditor.Text = pas.Town;
                            this.countyEditor.Text = pas.County;
                            this.postcodeEditor.Text = pas.Postcode;
                            this.ethnicCombo.Value = pas.EthnicOrigin;
                            this.disabilityCombo.Value = pas.DisabilityStatus;
                            this.genderCombo.Value = pas.Gender;
                            this.createdFromPerson = true;
                            this.edited = true;
                        }
                    }
                    break;
                case "Cancel":
                    // Nothing is written on Cancel; after confirmation the dialog closes and
                    // unsaved edits are dropped.
                    if (DiagnosticsMediator.Show("All changes will be lost. Are you sure?","Client Details",MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        this.updateUFN = false;
                        this.DialogResult = DialogResult.Cancel;
                    }
                    break;
            }
        }

        private void ethnicCombo_RowSelected(object sender, Infragistics.Win.UltraWinGrid.RowSelectedEventArgs e)
        {
            // This flag and the two set by the gender and disability handlers feed the OK tool's
            // check for missing gender, ethnicity or disability.
            this.ethnicChanged = true;
            if (this.initComplete)
                this.edited = true;
        }

        private void genderCombo_RowSelected(object sender, Infragistics.Win.UltraWinGrid.RowSelectedEventArgs e)
        {
            this.genderChanged = true;
            if (this.initComplete)
                this.edited = true;
        }

        private void disabilityCombo_RowSelected(object sender, Infragistics.Win.UltraWinGrid.RowSelectedEventArgs e)
        {
            this.disabilityChanged = true;
            if (this.initComplete)
                this.edited = true;
        }

        private void niEditor_MaskValidationError(object sender, Infragistics.Win.UltraWinMaskedEdit.MaskValidationErrorEventArgs e)
        {
            // RetainFocus is false, so the user can leave the field with a badly formatted NI
            // number; the hint text is cleared again on niEditor_Enter.
            this.niformatErrorLabel.Text = "format is incorrect?";
            e.RetainFocus = false;
        }

        private void niEditor_Enter(object sender, System.EventArgs e)
        {
            this.niformatErrorLabel.Text = "";
        }

        private void debugButton_Click(object sender, System.EventArgs e)
        {
            // Shows the log written by the last ChangeUFN call: the seed and the candidates
            // tested, or the no-change message.
            DiagnosticsMediator.Show(this.debugUfnBuilder.ToString());
        }

        private void cellValueChanged(object sender, System.EventArgs e)
        {
            // Shared change handler: edits are counted only once initialisation has finished, so
            // loading values into the controls does not mark the form edited.
            if (this.initComplete)
            this.edited = true;
        }

	}
}
