/*
 * A dialog that moves a client's records to a new contract number and unique file number (UFN),
 * then leaves a deleted placeholder client under the old keys. The constructor records the current
 * keys from globals, and LoadClient fills the controls. Changing the date or the contract makes
 * ChangeUFN pick the first free three-digit number. On OK, SaveChanges first checks that the new
 * UFN is not taken. It then rewrites six tables and inserts the placeholder in one transaction, on
 * either SQL Server or SQLite, and finally moves the document subfolders from the old folders to
 * the new ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using OleDbConnection = Mono.Data.Sqlite.SqliteConnection;
using OleDbCommand = Mono.Data.Sqlite.SqliteCommand;
using OleDbTransaction = Mono.Data.Sqlite.SqliteTransaction;
using OleDbType = System.Data.DbType;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using BrivaDex.BLAidSQLDataSetTableAdapters;
using BrivaDex.BLAidAccessDataSetTableAdapters;
using TeldaLin;
using MelveTra;
using ValreRo;
using ZalraTro;
using System.Data.SqlClient;

namespace BrivaDex
{
    /// <summary>
    /// Results go back through DialogResult: OK after a full save, Cancel when the user cancels,
    /// and Abort when the client cannot be found on load.
    /// </summary>
    public class ClientReassign : System.Windows.Forms.Form
    {
        /// <summary>
        /// Supplies the current client's contract number, UFN and UFN date, the starting number for
        /// ChangeUFN, and the ClientFind lookup.
        /// </summary>
        Globals globals;
        /// <summary>
        /// Is the unique file number the 'real' unique file number initially assigned
        /// by VelvoVan, or is it a temporary new one produced by the Client Details window
        /// </summary>
        bool updateUFN;
        /// <summary>
        /// These old keys are fixed in the constructor and never change afterwards. They select the
        /// rows to move and become the placeholder client's keys.
        /// </summary>
        String oldUFN;
        String oldContractNo;
        DateTime oldUfnDate;
        /// <summary>
        /// The client record loaded by LoadClient. It is null when the lookup failed, and then the
        /// placeholder is named "UNKNOWN".
        /// </summary>
        ClientFindDetails details;

// Generated fields
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList OptionsImageList;
        /// <summary>
        /// Holds the optional suffix after the three digits, at most 2 characters.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ufn3Editor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor firstNameEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor surnameEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor officeCodeEditor;
        /// <summary>
        /// Holds the three-digit middle part of the UFN, limited to 0..999 to match the cap in
        /// ChangeUFN.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ufn2Editor;
        /// <summary>
        /// Holds the ddMMyy part of the UFN. Changing it triggers ChangeUFN.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ufnDate;
        private System.Windows.Forms.Label firstNameLabel;
        private System.Windows.Forms.Label surnameLabel;
        private System.Windows.Forms.Label officeCodeLabel;
        private System.Windows.Forms.Label contractNoLabel;
        private System.Windows.Forms.Label separator3Label;
        private System.Windows.Forms.Label separator2Label;
        private System.Windows.Forms.Label separator1Label;
        private System.Windows.Forms.Label ufn2Label;
        private BLAidAccessDataSet blaidAccessDataSet;
        private BLAidSQLDataSet blaidSQLDataSet;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource contractNoDataSource;
        private Infragistics.Win.UltraWinGrid.UltraCombo contractCombo;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager mainToolbarsManager;
        private System.Windows.Forms.Panel ClientReassign_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientReassign_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientReassign_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientReassign_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientReassign_Toolbars_Dock_Area_Bottom;
// End of generated fields

//Manual Code

        public ClientReassign(Globals globals)
        {
            // The keys are read before InitializeComponent, so any edits made on screen later
            // cannot alter which rows SaveChanges moves.
            this.globals = globals;
            oldUFN = globals.m_ClientUFN;
            oldUfnDate = globals.UFNDate;
            oldContractNo = globals.m_ClientContractNo;
            InitializeComponent();
        }

        private void ClientReassign_Load(object sender, System.EventArgs e)
        {
            // Runs on the form's Load event, after the constructor, so the controls already exist.
            LoadClient();
        }

        private void LoadClient()
        {
            // Fills the contract list first so that SetContractNo below has entries to select
            // from.
            TableInit.ContractNo(contractNoDataSource, contractCombo);
            // Looks the client up by the current contract number and UFN in globals. A null result
            // means no record was found.
            details = globals.ClientFind(blaidAccessDataSet, blaidSQLDataSet, globals.m_ClientContractNo, globals.m_ClientUFN);
            if (details != null)
            {
                // Setting the date and the contract fires their ValueChanged handlers. ChangeUFN
                // ignores those calls because updateUFN is still false, so the loaded number is
                // kept.
                SetUFN(details.ufn);
                SetContractNo(details.contractNo);
                officeCodeEditor.Text = details.officeClientCode;
                surnameEditor.Text = details.surname;
                firstNameEditor.Text = details.firstName;
            }
            else
            {
                DiagnosticsMediator.Show("Unable to find client in database", "Client Reassign");
                // Setting Abort closes the dialog without any save being attempted.
                this.DialogResult = DialogResult.Abort;
            }
            // From here on, each change to the date or the contract lets ChangeUFN replace the
            // number.
            updateUFN = true;
        }

        /// <summary>
        /// All client records use reference to the Client Details data; so update that and all associated detail
        /// on other tables as well
        /// </summary>
        /// <returns></returns>
        private bool SaveChanges()
        {
            // Every failure path below shows a message and returns false straight away, so true
            // means every step completed.
            bool success = true;
            //enumerate all the tables to update
            string[] clientTableNames = {"ClientDetails", "ClientClaims",
                                            "Claims", "CDS7p1Output", "ClientDocs",
                                            "ClientConnection"};
            // Only ClientDetails and ClientClaims get their UFNDate column rewritten. The other
            // tables change only ContractNo and UFN.
            Dictionary<String, bool> useDateSet = new Dictionary<String, bool>();
            useDateSet["ClientDetails"] = true;
            useDateSet["ClientClaims"] = true;

            DateTime ufnDate = DateTime.Now;
            try
            {
                // Characters 0-1 give the day, 2-3 the month and 4-5 the two-digit year, which is
                // read as 2000 plus its value. If parsing fails, ufnDate stays at the current
                // time.
                ufnDate = new DateTime(Convert.ToInt32(GetUFN().Substring(4, 2)) + 2000, Convert.ToInt32(GetUFN().Substring(2, 2)), Convert.ToInt32(GetUFN().Substring(0, 2)));
            }
            catch (Exception)
            {
            }
          
            // The uniqueness check runs before any write, so a clash leaves both the database and
            // the folders untouched.
            if (CurrentUFN())
            {
                DiagnosticsMediator.Show("You have entered an existing UFN please select a unique value ", "Client Details");
                return false;
            }
            if (DatabaseConnectionInfo.SqlDb)
            {
                // The SQL Server branch uses named parameters, so the order in which they are
                // added does not matter.
                SqlConnection ucCon = new SqlConnection(DatabaseConnectionInfo.ConnectionString);
                try
                {
                    ucCon.Open();
                    SqlTransaction tx = ucCon.BeginTransaction();
                    // The UPDATEs and the placeholder run in one transaction. When one fails it is
                    // rolled back and the method returns at once, so no table keeps the new keys.
                    foreach (String tableName in clientTableNames)
                    {
                        String uCommand = "";
                        // ContainsKey is needed because the dictionary holds only two names, and
                        // indexing any other name would throw KeyNotFoundException.
                        if (useDateSet.ContainsKey(tableName) && useDateSet[tableName])
                            uCommand = "UPDATE [" + tableName + "] SET [ContractNo] = @ContractNo"
                                + " , [UFN] = @UFN"
                                + " , [UFNDate] = @UFNDate"
                                + " WHERE [ContractNo] = @OldContractNo AND [UFN] = @OldUFN";
                        else
                            uCommand = "UPDATE [" + tableName + "] SET [ContractNo] = @ContractNo"
                                + " , [UFN] = @UFN"
                                + " WHERE [ContractNo] = @OldContractNo AND [UFN] = @OldUFN";
                        // Each command is enlisted in tx, so the Rollback calls below also undo
                        // tables updated in earlier iterations.
                        SqlCommand uc = new SqlCommand(uCommand, ucCon, tx);
                        uc.CommandType = System.Data.CommandType.Text;
                        uc.Parameters.AddWithValue("@ContractNo", GetContractNo());
                        uc.Parameters.AddWithValue("@UFN", GetUFN());
                        // @UFNDate is added for every table, including those whose statement never
                        // refers to it.
                        uc.Parameters.AddWithValue("@UFNDate", ufnDate);
                        // Rows are matched on both old keys together. A null old key is sent as an
                        // empty string.
                        uc.Parameters.AddWithValue("@OldContractNo", oldContractNo ?? "");
                        uc.Parameters.AddWithValue("@OldUFN", oldUFN ?? "");
                        try
                        {
                            uc.ExecuteNonQuery();
                        }
                        catch (Exception e)
                        {
                            tx.Rollback();
                            DiagnosticsMediator.Show("Unable to update table " + tableName + " [" + e.Message + "]", "VelvoVan");
                            success = false;
                            return success;
                        }
                    }
                    // Finally rename the old client records to point to the dummy client 
                    // and create the dummy client
                    String ccCommand = "INSERT INTO [ClientDetails] (ContractNo,UFN,UFNDate,ClaimClass,DateOfBirth,OfficeClientCode,Surname,FirstName,ClientDetailsArchive,Deleted,ClientDetailsLastUpdate,CostFlagValue,CostLimit,CurrentCosts) VALUES("
                        + "@ContractNo,@UFN,@UFNDate,0,@DateOfBirth,'REASSIGNED',@Surname,@FirstName"
                        + ",0,1,@LastUpdate"
                        + ",0.0,0.0,0.0)";
                    // The insert reuses the old contract number, UFN and UFN date, so the keys the
                    // rows were just moved away from point to a ClientDetails row again. That row
                    // has Deleted set to 1, ClientDetailsArchive set to 0, office code REASSIGNED
                    // and zero costs.
                    SqlCommand cc = new SqlCommand(ccCommand, ucCon, tx);
                    cc.CommandType = System.Data.CommandType.Text;
                    cc.Parameters.AddWithValue("@ContractNo", oldContractNo ?? "");
                    cc.Parameters.AddWithValue("@UFN", oldUFN ?? "");
                    cc.Parameters.AddWithValue("@UFNDate", oldUfnDate);
                    // The real date of birth is not copied. The placeholder gets the current time
                    // instead.
                    cc.Parameters.AddWithValue("@DateOfBirth", DateTime.Now);
                    cc.Parameters.AddWithValue("@Surname", (details != null ? details.surname : "UNKNOWN") ?? "");
                    cc.Parameters.AddWithValue("@FirstName", (details != null ? details.firstName : "UNKNOWN") ?? "");
                    cc.Parameters.AddWithValue("@LastUpdate", DateTime.Now);
                    try
                    {
                        cc.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        tx.Rollback();
                        DiagnosticsMediator.Show("Unable to create dummy client to replace reassigned client  [" + e.Message + "]", "VelvoVan");
                        success = false;
                        return success;
                    }
                    // The commit happens only after all six updates and the insert have succeeded.
                    tx.Commit();
                    ucCon.Close();
                }
                catch (Exception e)
                {
                    // This catch also receives exceptions from BeginTransaction or Commit. All of
                    // them are reported with the same open-database message.
                    DiagnosticsMediator.Show("Unable to open database [" + e.Message + "]", "VelvoVan");
                    success = false;
                    return success;
                }
            }
            else
            {
                // The SQLite branch uses Mono.Data.Sqlite types under the OleDb aliases, with
                // positional ? parameters.
                OleDbConnection ucCon = new OleDbConnection(DatabaseConnectionInfo.ConnectionString);
                try
                {
                    ucCon.Open();
                    OleDbTransaction tx = ucCon.BeginTransaction();
                    DateTime oldDate = DateTime.Now;
                    foreach (String tableName in clientTableNames)
                    {
                        // Despite its name, oldDate here is parsed from the new UFN. It gets the
                        // same value on every iteration and falls back to the current time.
                        oldDate = DateTime.Now;
                        try
                        {
                            oldDate = new DateTime(Convert.ToInt32(GetUFN().Substring(4, 2)) + 2000, Convert.ToInt32(GetUFN().Substring(2, 2)), Convert.ToInt32(GetUFN().Substring(0, 2)));
                        }
                        catch (Exception)
                        {
                        }
                        String uCommand = "";
                        if (useDateSet.ContainsKey(tableName) && useDateSet[tableName])
                            uCommand = "UPDATE [" + tableName + "] SET [ContractNo] = ?"
                                + " , [UFN] = ?"
                                + " , [UFNDate] = ?"
                                + " WHERE [ContractNo] = ? AND [UFN] = ?";
                        else
                            uCommand = "UPDATE [" + tableName + "] SET [ContractNo] = ?"
                                + " , [UFN] = ?"
                                + " WHERE [ContractNo] = ? AND [UFN] = ?";
                        OleDbCommand uc = new OleDbCommand(uCommand, ucCon, tx);
                        uc.CommandType = System.Data.CommandType.Text;
                        // Positional parameters must be added in the same order as the ? marks:
                        // new contract, new UFN, the date if present, old contract, old UFN.
                        uc.Parameters.AddWithValue("", GetContractNo());
                        uc.Parameters.AddWithValue("", GetUFN());
                        // The date is added only when the statement has a UFNDate placeholder, so
                        // the parameter count matches the ? count for both statement forms.
                        if (useDateSet.ContainsKey(tableName) && useDateSet[tableName])
                            uc.Parameters.Add("", OleDbType.Date).Value = oldDate;
                        uc.Parameters.AddWithValue("", oldContractNo ?? "");
                        uc.Parameters.AddWithValue("", oldUFN ?? "");
                        try
                        {
                            uc.ExecuteNonQuery();
                        }
                        catch (Exception e)
                        {
                            tx.Rollback();
                            DiagnosticsMediator.Show("Unable to update table " + tableName + " [" + e.Message + "]", "VelvoVan");
                            success = false;
                            return success;
                        }
                    }
                    // Finally rename the old client records to point to the dummy client 
                    // and create the dummy client
                    oldDate = DateTime.Now;
                    try
                    {
                        // The OleDb placeholder takes its UFNDate from the old UFN text rather
                        // than from oldUfnDate. An old UFN that is null or not in ddMMyy form
                        // therefore stops the save here, and the table updates above are rolled back.
                        oldDate = new DateTime(Convert.ToInt32(oldUFN.Substring(4, 2)) + 2000, Convert.ToInt32(oldUFN.Substring(2, 2)), Convert.ToInt32(oldUFN.Substring(0, 2)));
                    }
                    catch (Exception e)
                    {
                        tx.Rollback();
                        DiagnosticsMediator.Show("Unable to create dummy client to replace reassigned client  [" + e.Message + "]", "VelvoVan");
                        success = false;
                        return success;
                    }
                    // This uses SQLite-style FALSE and TRUE literals for ClientDetailsArchive and
                    // Deleted, where the SQL Server statement uses 0 and 1.
                    String ccCommand = "INSERT INTO [ClientDetails] (ContractNo,UFN,UFNDate,ClaimClass,DateOfBirth,OfficeClientCode,Surname,FirstName,ClientDetailsArchive,Deleted,ClientDetailsLastUpdate,CostFlagValue,CostLimit,CurrentCosts) VALUES("
                        + "?,?,?,0,?,'REASSIGNED',?,?"
                        + ",FALSE,TRUE,?"
                        + ",0.0,0.0,0.0)";
                    OleDbCommand cc = new OleDbCommand(ccCommand, ucCon, tx);
                    cc.CommandType = System.Data.CommandType.Text;
                    // The order follows the VALUES list: old contract, old UFN, the UFN date
                    // parsed above, date of birth, surname, first name, last update.
                    cc.Parameters.AddWithValue("", oldContractNo ?? "");
                    cc.Parameters.AddWithValue("", oldUFN ?? "");
                    cc.Parameters.Add("", OleDbType.Date).Value = oldDate;
                    // The date of birth here is today's date with no time part, while the SQL
                    // Server branch stores the current time.
                    cc.Parameters.Add("", OleDbType.Date).Value = DateTime.Today;
                    cc.Parameters.AddWithValue("", (details != null ? details.surname : "UNKNOWN") ?? "");
                    cc.Parameters.AddWithValue("", (details != null ? details.firstName : "UNKNOWN") ?? "");
                    cc.Parameters.Add("", OleDbType.Date).Value = DateTime.Now;
                    try
                    {
                        cc.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        tx.Rollback();
                        DiagnosticsMediator.Show("Unable to create dummy client to replace reassigned client [" + e.Message + "]", "VelvoVan");
                        success = false;
                        return success;
                    }
                    // By this point the tables point at the new keys and the placeholder row
                    // exists.
                    tx.Commit();
                    ucCon.Close();
                }
                catch (Exception e)
                {
                    DiagnosticsMediator.Show("Unable to open database [" + e.Message + "]", "VelvoVan");
                    success = false;
                    return success;
                }
            }

            // Now copy the documents directory - leave the documents directory 'as is' - it will become the dummy client's docs directory
            String lettersPath = "?";
            // These "?" values are what the error message shows if building a path throws before a
            // real path is assigned.
            String backupPath = "?";
            String newLettersPath = "?";
            String newBackupPath = "?";
            try
            {
                // The old paths use the date recorded in the constructor, and the new paths use
                // ufnDate parsed above. Once the transaction has committed, a failure from here on
                // returns false but leaves the database changes in place.
                lettersPath = DatabaseConnectionInfo.LettersPathSaved + @"\" + DocInfo.GlobalDocsPartialPath(oldUFN, oldContractNo, oldUfnDate, "");
                backupPath = DatabaseConnectionInfo.BackupLettersPathSaved + @"\" + DocInfo.GlobalDocsPartialPath(oldUFN, oldContractNo, oldUfnDate, "");
                newLettersPath = DatabaseConnectionInfo.LettersPathSaved + @"\" + DocInfo.GlobalDocsPartialPath(GetUFN(), GetContractNo(), ufnDate, "");
                newBackupPath = DatabaseConnectionInfo.BackupLettersPathSaved + @"\" + DocInfo.GlobalDocsPartialPath(GetUFN(), GetContractNo(), ufnDate, "");
            }
            catch (Exception e)
            {
                DiagnosticsMediator.Show("Unable to generate directory paths [" + e.Message + "]", "VelvoVan");
                success = false;
                return success;
            }
            try
            {
                // If the old folder does not exist, nothing is moved and the step counts as a
                // success.
                if (Directory.Exists(lettersPath))
                {
                    if (!Directory.Exists(newLettersPath))
                    {
                        Directory.CreateDirectory(newLettersPath);
                    }
                    // Documents transferred to new client's documents folder
                    DirectoryInfo d = new DirectoryInfo(lettersPath);
                    // Only subfolders move. Files directly inside the old folder, and the folder
                    // itself, stay behind. Directory.Move throws IOException if a subfolder with
                    // the same name already exists in the new folder.
                    foreach (DirectoryInfo di in d.GetDirectories())
                    {
                        Directory.Move(lettersPath + @"\" + di.Name, newLettersPath + @"\" + di.Name);
                    }
                }
            }
            catch (Exception e)
            {
                DiagnosticsMediator.Show("Unable to rename documents folder from '" + lettersPath + "' to '" + newLettersPath + "' [" + e.Message + "]", "VelvoVan");
                success = false;
                return success;
            }
            try
            {
                // The backup folder gets the same treatment as the letters folder, independently,
                // after the letters move has succeeded.
                if (Directory.Exists(backupPath))
                {
                    if (!Directory.Exists(newBackupPath))
                    {
                        Directory.CreateDirectory(newBackupPath);
                    }
                    // Documents transferred to new client's backup document
                    DirectoryInfo d = new DirectoryInfo(backupPath);
                    foreach (DirectoryInfo di in d.GetDirectories())
                    {
                        Directory.Move(backupPath + @"\" + di.Name, newBackupPath + @"\" + di.Name);
                    }
                }
            }
            catch (Exception e)
            {
                DiagnosticsMediator.Show("Unable to rename backup documents folder from '" + backupPath + "' to '" + newBackupPath + "' [" + e.Message + "]", "VelvoVan");
                success = false;
                return success;
            }
            // We could now change the document links to the new client details as diplayed on the screen, the reason: 'User requested'
            // we choose not to do that for a number of reasons:
            //    It doesn't matter what the client records point to now, since the client doesn't exist anymore. A case history for
            //      a non-existent client is impossible to see (without moving the documents)
            //    If we do update the client records the Right-click context menu in the Client Files list will then say 'Move Docuemnts',
            //      and if the user does try to use this context menu choice to move those documents it will cause a major mess

// we don't change the clients letter entry context; (to the new unique file number)
            return success;
        }

        /// <summary>
        /// Set the value of the unique file number onscreen
        /// </summary>
        /// <param name="ufn"></param>
        protected void SetUFN(String ufn)
        {
            // Expects at least 10 characters laid out as ddMMyy, one separator, three digits, then
            // an optional suffix. There is no catch here, so a shorter or non-numeric UFN makes
            // the caller throw.
            DateTime date = new DateTime(Convert.ToInt32(ufn.Substring(4, 2)) + 2000, Convert.ToInt32(ufn.Substring(2, 2)), Convert.ToInt32(ufn.Substring(0, 2)));
            ufnDate.DateTime = date;
            // Characters 7-9 hold the number. For example, "/045" gives 45, which GetUFN pads back
            // to "045".
            ufn2Editor.Value = Convert.ToInt32(ufn.Substring(7, 3));
            if (ufn.Length > 10)
            {
                ufn3Editor.Text = ufn.Substring(10, ufn.Length - 10);
            }
        }

        /// <summary>
        /// Get the unique file number displayed onscreen
        /// </summary>
        /// <returns></returns>
        protected String GetUFN()
        {
            String ufn = "";
            Int32 num = Convert.ToInt32(ufn2Editor.Value);
            // For part 7 with suffix "A" the result ends in "/007A". This is the inverse of
            // SetUFN.
            ufn = ufnDate.DateTime.ToString("ddMMyy") + @"/" + num.ToString("000") + ufn3Editor.Text;
            return ufn;
        }

        /// <summary>
        /// Get the contract no displayed onscreen
        /// </summary>
        /// <returns></returns>
        private String GetContractNo()
        {
            string contractNo = "";
            try
            {
                // An empty combo has a null Value, so ToString throws. The exception is logged and
                // an empty string is returned.
                contractNo = contractCombo.Value.ToString();
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.Message);
            }
            return contractNo;
        }

        /// <summary>
        /// Set the contract no displayed onscreen
        /// </summary>
        /// <param name="contractNo"></param>
        private void SetContractNo(String contractNo)
        {
            try
            {
                // Any exception raised by the combo while taking the value is logged rather than
                // passed to LoadClient.
                contractCombo.Value = contractNo;
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Is the unique file number onscreen the same as a current one on the database
        /// we need to make sure unique file numbers are truly unique
        /// </summary>
        /// <returns></returns>
        private bool CurrentUFN()
        {
            bool result = false;
            if (ValreRo.DatabaseConnectionInfo.SqlDb)
            {
                BLAidSQLDataSetTableAdapters.ClientFindTableAdapter clientFindTableAdapter = new BLAidSQLDataSetTableAdapters.ClientFindTableAdapter();
                // The shared ClientFind table is cleared first, so rows left over from earlier
                // lookups do not count as a clash.
                blaidSQLDataSet.ClientFind.Clear();
                clientFindTableAdapter.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                // Passes the UFN and contract number currently on screen. Any row returned means
                // the combination is already taken.
                clientFindTableAdapter.Fill(blaidSQLDataSet.ClientFind, GetUFN(), GetContractNo());
                clientFindTableAdapter.Dispose();
                //The current unique file number exists in the database
                if (blaidSQLDataSet.ClientFind.Rows.Count != 0)
                {
                    result = true;
                }
            }
            else
            {
                BLAidAccessDataSetTableAdapters.ClientFindTableAdapter clientFindTableAdapter = new BLAidAccessDataSetTableAdapters.ClientFindTableAdapter();
                blaidAccessDataSet.ClientFind.Clear();
                clientFindTableAdapter.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                clientFindTableAdapter.Fill(blaidAccessDataSet.ClientFind, GetUFN(), GetContractNo());
                clientFindTableAdapter.Dispose();
                //The current unique file number exists in the database
                if (blaidAccessDataSet.ClientFind.Rows.Count != 0)
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Runs whenever the date or the contract changes, once loading is finished.
        /// </summary>
        private void ChangeUFN()
        {
            bool second = false;

            if (updateUFN)
            {
                //set of UFN in case there are changes to the unique file number
                int num = globals.m_InitialUFNPart2;
                // The search starts at the initial number from globals and clears the suffix. Each
                // value written to ufn2Editor changes what GetUFN, and therefore CurrentUFN, sees.
                ufn2Editor.Value = num;
                ufn3Editor.Text = "";
                try
                {
                    while (CurrentUFN())
                    {
                        num++;
                        // On passing 999 the search wraps to 1 once, so numbers below the start
                        // are also tried. For example, starting at 998 with 998 and 999 taken, the
                        // next number tried is 1. A second wrap shows the message and leaves the
                        // editor on a taken number, which SaveChanges will then reject.
                        if (num > 999)
                        {
                            if (second)
                            {
                                DiagnosticsMediator.Show("All the available UFNs have been used for this Date");
                                return;
                            }
                            second = true;
                            num = 1;
                        }
                        ufn2Editor.Value = num;
                    }

                }
                catch (Exception ex)
                {
                    // Database errors from the lookup stop the search and are shown to the user.
                    DiagnosticsMediator.Show(ex.Message, "Client Details");
                }
            }

        }

        private void mainToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "OK":
                    // The dialog closes with OK only when the save succeeds. After a failure it
                    // stays open with its values.
                    if (SaveChanges())
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                    break;
                case "Cancel":
                    this.DialogResult = DialogResult.Cancel;
                    break;
            }
        }

        private void ufnDate_ValueChanged(object sender, System.EventArgs e)
        {
            ChangeUFN();
        }

        private void contractCombo_ValueChanged(object sender, System.EventArgs e)
        {
            ChangeUFN();
        }

// End of Manual Code

// Generated Code

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components, which include the image list, the data
            // source and the toolbars manager.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. It wires Load, ToolClick, and the ValueChanged events of the date and
        /// the contract combo to the handlers above. The name and office code fields are read-only,
        /// so only the UFN parts and the contract can be edited. The combo shows the "Status"
        /// column as "Contract No", while its hidden "Value" column is what GetContractNo returns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientReassign));
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Status");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("Options");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Record");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OK");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cancel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OK");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cancel");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.OptionsImageList = new System.Windows.Forms.ImageList(this.components);
            this.ufn3Editor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.firstNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.surnameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.officeCodeEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ufn2Editor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ufnDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.firstNameLabel = new System.Windows.Forms.Label();
            this.surnameLabel = new System.Windows.Forms.Label();
            this.officeCodeLabel = new System.Windows.Forms.Label();
            this.contractNoLabel = new System.Windows.Forms.Label();
            this.separator3Label = new System.Windows.Forms.Label();
            this.separator2Label = new System.Windows.Forms.Label();
            this.separator1Label = new System.Windows.Forms.Label();
            this.ufn2Label = new System.Windows.Forms.Label();
            this.blaidAccessDataSet = new BLAidAccessDataSet();
            this.blaidSQLDataSet = new BLAidSQLDataSet();
            this.contractNoDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.contractCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ClientReassign_Fill_Panel = new System.Windows.Forms.Panel();
            this._ClientReassign_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.mainToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientReassign_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientReassign_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientReassign_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ufn3Editor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstNameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.surnameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.officeCodeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ufn2Editor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ufnDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blaidAccessDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blaidSQLDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractNoDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractCombo)).BeginInit();
            this.ClientReassign_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // OptionsImageList
            // 
            this.OptionsImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("OptionsImageList.ImageStream")));
            this.OptionsImageList.TransparentColor = System.Drawing.Color.FromArgb(239, 238, 226);
            this.OptionsImageList.Images.SetKeyName(0, "");
            this.OptionsImageList.Images.SetKeyName(1, "");
            this.OptionsImageList.Images.SetKeyName(2, "");
            // 
            // ufn3Editor
            // 
            this.ufn3Editor.Location = new System.Drawing.Point(333, 13);
            this.ufn3Editor.MaxLength = 2;
            this.ufn3Editor.Name = "ufn3Editor";
            this.ufn3Editor.Size = new System.Drawing.Size(40, 21);
            this.ufn3Editor.TabIndex = 24;
            // 
            // firstNameEditor
            // 
            this.firstNameEditor.Location = new System.Drawing.Point(139, 121);
            this.firstNameEditor.MaxLength = 30;
            this.firstNameEditor.Name = "firstNameEditor";
            this.firstNameEditor.ReadOnly = true;
            this.firstNameEditor.Size = new System.Drawing.Size(174, 21);
            this.firstNameEditor.TabIndex = 33;
            // 
            // surnameEditor
            // 
            this.surnameEditor.Location = new System.Drawing.Point(139, 94);
            this.surnameEditor.MaxLength = 30;
            this.surnameEditor.Name = "surnameEditor";
            this.surnameEditor.ReadOnly = true;
            this.surnameEditor.Size = new System.Drawing.Size(174, 21);
            this.surnameEditor.TabIndex = 31;
            // 
            // officeCodeEditor
            // 
            this.officeCodeEditor.Location = new System.Drawing.Point(139, 67);
            this.officeCodeEditor.MaxLength = 30;
            this.officeCodeEditor.Name = "officeCodeEditor";
            this.officeCodeEditor.ReadOnly = true;
            this.officeCodeEditor.Size = new System.Drawing.Size(174, 21);
            this.officeCodeEditor.TabIndex = 29;
            // 
            // ufn2Editor
            // 
            this.ufn2Editor.FormatString = "###";
            this.ufn2Editor.Location = new System.Drawing.Point(272, 13);
            this.ufn2Editor.MaskInput = "nnn";
            this.ufn2Editor.MaxValue = 999;
            this.ufn2Editor.MinValue = 0;
            this.ufn2Editor.Name = "ufn2Editor";
            this.ufn2Editor.Size = new System.Drawing.Size(41, 21);
            this.ufn2Editor.TabIndex = 22;
            // 
            // ufnDate
            // 
            this.ufnDate.Location = new System.Drawing.Point(139, 12);
            this.ufnDate.Name = "ufnDate";
            this.ufnDate.Size = new System.Drawing.Size(113, 21);
            this.ufnDate.TabIndex = 20;
            this.ufnDate.ValueChanged += new System.EventHandler(this.ufnDate_ValueChanged);
            // 
            // firstNameLabel
            // 
            this.firstNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.firstNameLabel.Location = new System.Drawing.Point(8, 121);
            this.firstNameLabel.Name = "firstNameLabel";
            this.firstNameLabel.Size = new System.Drawing.Size(125, 16);
            this.firstNameLabel.TabIndex = 32;
            this.firstNameLabel.Text = "&First Name (or initials):";
            // 
            // surnameLabel
            // 
            this.surnameLabel.BackColor = System.Drawing.Color.Transparent;
            this.surnameLabel.Location = new System.Drawing.Point(8, 94);
            this.surnameLabel.Name = "surnameLabel";
            this.surnameLabel.Size = new System.Drawing.Size(72, 16);
            this.surnameLabel.TabIndex = 30;
            this.surnameLabel.Text = "&Surname:";
            // 
            // officeCodeLabel
            // 
            this.officeCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.officeCodeLabel.Location = new System.Drawing.Point(8, 67);
            this.officeCodeLabel.Name = "officeCodeLabel";
            this.officeCodeLabel.Size = new System.Drawing.Size(72, 16);
            this.officeCodeLabel.TabIndex = 28;
            this.officeCodeLabel.Text = "&Office Code:";
            // 
            // contractNoLabel
            // 
            this.contractNoLabel.BackColor = System.Drawing.Color.Transparent;
            this.contractNoLabel.Location = new System.Drawing.Point(8, 40);
            this.contractNoLabel.Name = "contractNoLabel";
            this.contractNoLabel.Size = new System.Drawing.Size(72, 16);
            this.contractNoLabel.TabIndex = 26;
            this.contractNoLabel.Text = "&Contract No:";
            // 
            // separator3Label
            // 
            this.separator3Label.BackColor = System.Drawing.Color.Transparent;
            this.separator3Label.Location = new System.Drawing.Point(379, 16);
            this.separator3Label.Name = "separator3Label";
            this.separator3Label.Size = new System.Drawing.Size(22, 16);
            this.separator3Label.TabIndex = 25;
            this.separator3Label.Text = "]";
            // 
            // separator2Label
            // 
            this.separator2Label.BackColor = System.Drawing.Color.Transparent;
            this.separator2Label.Location = new System.Drawing.Point(319, 17);
            this.separator2Label.Name = "separator2Label";
            this.separator2Label.Size = new System.Drawing.Size(22, 16);
            this.separator2Label.TabIndex = 23;
            this.separator2Label.Text = "[";
            // 
            // separator1Label
            // 
            this.separator1Label.BackColor = System.Drawing.Color.Transparent;
            this.separator1Label.Location = new System.Drawing.Point(258, 15);
            this.separator1Label.Name = "separator1Label";
            this.separator1Label.Size = new System.Drawing.Size(22, 16);
            this.separator1Label.TabIndex = 21;
            this.separator1Label.Text = "/";
            // 
            // ufn2Label
            // 
            this.ufn2Label.BackColor = System.Drawing.Color.Transparent;
            this.ufn2Label.Location = new System.Drawing.Point(8, 12);
            this.ufn2Label.Name = "ufn2Label";
            this.ufn2Label.Size = new System.Drawing.Size(48, 16);
            this.ufn2Label.TabIndex = 19;
            this.ufn2Label.Text = "&UFN:";
            // 
            // blaidAccessDataSet
            // 
            this.blaidAccessDataSet.DataSetName = "BLAidAccessDataSet";
            this.blaidAccessDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // blaidSQLDataSet
            // 
            this.blaidSQLDataSet.DataSetName = "BLAidSQLDataSet";
            this.blaidSQLDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // contractNoDataSource
            // 
            this.contractNoDataSource.AllowAdd = false;
            this.contractNoDataSource.AllowDelete = false;
            this.contractNoDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            // 
            // contractCombo
            // 
            this.contractCombo.CheckedListSettings.CheckStateMember = "";
            this.contractCombo.DataMember = "Band 0";
            this.contractCombo.DataSource = this.contractNoDataSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.contractCombo.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Contract No";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 178;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.contractCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.contractCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.contractCombo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.contractCombo.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.contractCombo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.contractCombo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.contractCombo.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.contractCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.contractCombo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.contractCombo.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.contractCombo.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.contractCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.contractCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.contractCombo.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.contractCombo.DisplayLayout.Override.CellAppearance = appearance8;
            this.contractCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.contractCombo.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.contractCombo.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.contractCombo.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.contractCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.contractCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.contractCombo.DisplayLayout.Override.RowAppearance = appearance11;
            this.contractCombo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.contractCombo.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.contractCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.contractCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.contractCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.contractCombo.DisplayMember = "Status";
            this.contractCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.contractCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contractCombo.Location = new System.Drawing.Point(139, 39);
            this.contractCombo.Name = "contractCombo";
            this.contractCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.contractCombo.Size = new System.Drawing.Size(174, 22);
            this.contractCombo.TabIndex = 34;
            this.contractCombo.ValueMember = "Value";
            this.contractCombo.ValueChanged += new System.EventHandler(this.contractCombo_ValueChanged);
            // 
            // ClientReassign_Fill_Panel
            // 
            this.ClientReassign_Fill_Panel.Controls.Add(this.contractCombo);
            this.ClientReassign_Fill_Panel.Controls.Add(this.ufn3Editor);
            this.ClientReassign_Fill_Panel.Controls.Add(this.firstNameEditor);
            this.ClientReassign_Fill_Panel.Controls.Add(this.surnameEditor);
            this.ClientReassign_Fill_Panel.Controls.Add(this.officeCodeEditor);
            this.ClientReassign_Fill_Panel.Controls.Add(this.ufn2Editor);
            this.ClientReassign_Fill_Panel.Controls.Add(this.ufnDate);
            this.ClientReassign_Fill_Panel.Controls.Add(this.firstNameLabel);
            this.ClientReassign_Fill_Panel.Controls.Add(this.surnameLabel);
            this.ClientReassign_Fill_Panel.Controls.Add(this.officeCodeLabel);
            this.ClientReassign_Fill_Panel.Controls.Add(this.contractNoLabel);
            this.ClientReassign_Fill_Panel.Controls.Add(this.separator3Label);
            this.ClientReassign_Fill_Panel.Controls.Add(this.separator2Label);
            this.ClientReassign_Fill_Panel.Controls.Add(this.separator1Label);
            this.ClientReassign_Fill_Panel.Controls.Add(this.ufn2Label);
            this.ClientReassign_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ClientReassign_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClientReassign_Fill_Panel.Location = new System.Drawing.Point(4, 174);
            this.ClientReassign_Fill_Panel.Name = "ClientReassign_Fill_Panel";
            this.ClientReassign_Fill_Panel.Size = new System.Drawing.Size(396, 160);
            this.ClientReassign_Fill_Panel.TabIndex = 0;
            // 
            // _ClientReassign_Toolbars_Dock_Area_Left
            // 
            this._ClientReassign_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientReassign_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._ClientReassign_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientReassign_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientReassign_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 4;
            this._ClientReassign_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 174);
            this._ClientReassign_Toolbars_Dock_Area_Left.Name = "_ClientReassign_Toolbars_Dock_Area_Left";
            this._ClientReassign_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(4, 160);
            this._ClientReassign_Toolbars_Dock_Area_Left.ToolbarsManager = this.mainToolbarsManager;
            // 
            // mainToolbarsManager
            // 
            this.mainToolbarsManager.DesignerFlags = 1;
            this.mainToolbarsManager.DockWithinContainer = this;
            this.mainToolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.mainToolbarsManager.ImageListLarge = this.OptionsImageList;
            this.mainToolbarsManager.Office2007UICompatibility = false;
            this.mainToolbarsManager.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.None;
            ribbonTab1.Caption = "Options";
            ribbonGroup1.Caption = "Record";
            buttonTool1.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool2.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool2.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1});
            this.mainToolbarsManager.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.mainToolbarsManager.Ribbon.QuickAccessToolbar.Visible = false;
            this.mainToolbarsManager.Ribbon.Visible = true;
            appearance13.Image = 0;
            buttonTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
            buttonTool3.SharedPropsInternal.Caption = "OK";
            appearance14.Image = 2;
            buttonTool4.SharedPropsInternal.AppearancesLarge.Appearance = appearance14;
            buttonTool4.SharedPropsInternal.Caption = "Cancel";
            this.mainToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4});
            this.mainToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.mainToolbarsManager_ToolClick);
            // 
            // _ClientReassign_Toolbars_Dock_Area_Right
            // 
            this._ClientReassign_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientReassign_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._ClientReassign_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientReassign_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientReassign_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 4;
            this._ClientReassign_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(400, 174);
            this._ClientReassign_Toolbars_Dock_Area_Right.Name = "_ClientReassign_Toolbars_Dock_Area_Right";
            this._ClientReassign_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(4, 160);
            this._ClientReassign_Toolbars_Dock_Area_Right.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _ClientReassign_Toolbars_Dock_Area_Top
            // 
            this._ClientReassign_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientReassign_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._ClientReassign_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientReassign_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientReassign_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientReassign_Toolbars_Dock_Area_Top.Name = "_ClientReassign_Toolbars_Dock_Area_Top";
            this._ClientReassign_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(404, 174);
            this._ClientReassign_Toolbars_Dock_Area_Top.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _ClientReassign_Toolbars_Dock_Area_Bottom
            // 
            this._ClientReassign_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientReassign_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._ClientReassign_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientReassign_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientReassign_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 4;
            this._ClientReassign_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 334);
            this._ClientReassign_Toolbars_Dock_Area_Bottom.Name = "_ClientReassign_Toolbars_Dock_Area_Bottom";
            this._ClientReassign_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(404, 4);
            this._ClientReassign_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.mainToolbarsManager;
            // 
            // ClientReassign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.ClientSize = new System.Drawing.Size(404, 338);
            this.ControlBox = false;
            this.Controls.Add(this.ClientReassign_Fill_Panel);
            this.Controls.Add(this._ClientReassign_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ClientReassign_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ClientReassign_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ClientReassign_Toolbars_Dock_Area_Bottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClientReassign";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Client Reassign";
            this.Load += new System.EventHandler(this.ClientReassign_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ufn3Editor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstNameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.surnameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.officeCodeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ufn2Editor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ufnDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blaidAccessDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blaidSQLDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractNoDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractCombo)).EndInit();
            this.ClientReassign_Fill_Panel.ResumeLayout(false);
            this.ClientReassign_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
