using System;
using System.Data;
using System.IO;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using BrivaDex;
using TeldaLin;
using ValreRo;

namespace BLAid
{
    /// <summary>
    /// The desktop program: reads BLAid.xml beside it, hands the settings to BLAidClaims and shows
    /// the frame. It has no licence id, so ShowFrame runs the program read-only.
    /// </summary>
    public static class Program
    {
        private static XElement settings;
        private static string baseDir;

        /// <summary>
        /// Reads BLAid.xml in the folder and hands its settings to SetGlobals.
        /// </summary>
        internal static BLAidClaims SetGlobals(string folder, string[] args)
        {
            baseDir = folder;
            settings = XDocument.Load(Path.Combine(baseDir, "BLAid.xml")).Root;
            // AppStart passes the installed version as -VERSION=.
            string version = Text("InstalledVersion");
            foreach (string arg in args)
            {
                if (arg.StartsWith("-VERSION=", StringComparison.OrdinalIgnoreCase))
                {
                    version = arg.Substring(9);
                }
            }
            bool sql = Flag("IsDBSQL");

            BLAidClaims claims = new BLAidClaims();
            claims.SetGlobals(Flag("AlternativeFileSave"), PathOf("ApplicationPath"), PathOf("DataPath"), Text("ClientUFN"), Text("ClientContractNo"),
                Number("ClaimClass"), Text("OfficeClientCode"), Text("Surname"), Text("FirstName"), Text("DefaultEarner"), Text("DefaultAgent"),
                Number("WorkStationID"), Number("RecordID"), PathOf("LetterPath"), PathOf("LetterPathSaved"), PathOf("LetterPathCentralSaved"),
                Flag("LetterInDB"), PathOf("TimeWizardPath"), Number("TimeWizardStyle"), sql ? Text("DbPath") : PathOf("DbPath"), sql,
                Number("InitialUFNPart2"), Number("CDS11Type"), UmcForm, CreateCds11, FileDialog, Flag("AutoAwaitingPayment"),
                Flag("ShowFeeEarnerPercentage"), Flag("MoveFolders"), version, Number("UpdateType"), Log, Flag("StandaloneSelected"));
            return claims;
        }

        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            BLAidClaims claims = SetGlobals(AppDomain.CurrentDomain.BaseDirectory, args);
            // Brings an older data folder layout up to date before anything uses the user folders.
            BLAidFolderExtractor.BLAidDataStructure.Update();
            // The add-ins' tag service, answered on this (UI) thread while the frame runs.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            ServiceHost host = null;
            string address = Text("TagParserServiceAddress");
            try
            {
                host = TagParseService.Open(address.Length == 0 ? "net.pipe://localhost/blaid/tagparserservice" : address);
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to host the tag parser service: " + ex.Message);
            }
            claims.ShowFrame("");
            if (host != null)
            {
                // Ends the host at once: a call still waiting for this thread could not finish now.
                host.Abort();
            }
        }

        private static string Text(string name)
        {
            return ((string)settings.Element(name) ?? "").Trim();
        }

        private static bool Flag(string name)
        {
            return Text(name).Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        private static int Number(string name)
        {
            int value;
            return int.TryParse(Text(name), out value) ? value : 0;
        }

        /// <summary>
        /// A path of the settings in Windows form (with \), as the code takes its paths, relative
        /// ones taken from the program's folder.
        /// </summary>
        private static string PathOf(string name)
        {
            string value = Text(name);
            return value.Length == 0 ? "" : Path.GetFullPath(Path.Combine(baseDir, value.Replace('\\', Path.DirectorySeparatorChar))).Replace(Path.DirectorySeparatorChar, '\\');
        }

        #region The calling application's jobs

        private static void Log(string text)
        {
            DiagnosticsMediator.Instance.SetDiagnosticsMessage(text);
        }

        /// <summary>
        /// The CDS7 and Crown Court bill forms belong to the calling application.
        /// </summary>
        private static long UmcForm(int type, double vatRate)
        {
            DiagnosticsMediator.Show("The " + ((UMCFormType)type).ToString() + " form is provided by the calling application, which is not present here.", "BLAid");
            return 0;
        }

        private static bool FileDialog(bool openFileDialog, string defExt, ref string fileName, string filter)
        {
            using (FileDialog dialog = openFileDialog ? (FileDialog)new OpenFileDialog() : new SaveFileDialog())
            {
                dialog.DefaultExt = defExt;
                dialog.FileName = fileName;
                dialog.Filter = filter;
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                fileName = dialog.FileName;
                return true;
            }
        }

        /// <summary>
        /// The claim's totals from its current time records of that class: time-based items at
        /// their rate (fixed fees at the rate, enhancement added), disbursements at their cost,
        /// VAT on the disbursements, and the attendances counted.
        /// </summary>
        public static void CreateCds11(string ufn, string contractNo, int claimClass, ref double profit, ref double disbursements, ref double disbVat,
            ref double travel, ref double waiting, ref int attendances, double vatRate)
        {
            BrivaDex.Globals globals = BrivaDex.Globals.GetInstance();
            BLAidAccessDataSet accessSet = new BLAidAccessDataSet();
            BLAidSQLDataSet sqlSet = new BLAidSQLDataSet();
            DataTable claims;
            if (DatabaseConnectionInfo.SqlDb)
            {
                using (BrivaDex.BLAidSQLDataSetTableAdapters.ClaimsTableAdapter adapter = new BrivaDex.BLAidSQLDataSetTableAdapters.ClaimsTableAdapter())
                {
                    adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                    adapter.Fill(sqlSet.Claims, ufn, contractNo, false);
                }
                claims = sqlSet.Claims;
            }
            else
            {
                using (BrivaDex.BLAidAccessDataSetTableAdapters.ClaimsTableAdapter adapter = new BrivaDex.BLAidAccessDataSetTableAdapters.ClaimsTableAdapter())
                {
                    adapter.Fill(accessSet.Claims, ufn, contractNo, false);
                }
                claims = accessSet.Claims;
            }
            profit = disbursements = disbVat = travel = waiting = 0;
            attendances = 0;
            foreach (DataRow row in claims.Rows)
            {
                CostCodeEntry code = globals.GetCostCode(Convert.ToInt32(row["CostID"]), accessSet, sqlSet);
                if (code == null || code.ClaimClass != claimClass)
                {
                    continue;
                }
                double rate = Convert.ToDouble(row["Rate"]);
                double value = code.FixedFee ? rate : rate * (Convert.ToInt32(row["TimeTakenHr"]) + Convert.ToInt32(row["TimeTakenMin"]) / 60.0);
                if (Convert.ToBoolean(row["Enhanced"]))
                {
                    value *= 1 + Convert.ToInt32(row["EnhancedPercentage"]) / 100.0;
                }
                value = Math.Round(value, 2);
                switch (code.CostType)
                {
                    case CostCodeEntry.CostTypeValue.TypeProfit:
                        profit += value;
                        if (code.Description.ToUpper().Contains("ATTENDANCE"))
                        {
                            attendances++;
                        }
                        break;
                    case CostCodeEntry.CostTypeValue.TypeTravel:
                        travel += value;
                        break;
                    case CostCodeEntry.CostTypeValue.TypeWaiting:
                        waiting += value;
                        break;
                    case CostCodeEntry.CostTypeValue.TypeDisb:
                        disbursements += Convert.ToDouble(row["Cost"]);
                        break;
                }
            }
            disbVat = Math.Round(disbursements * vatRate, 2);
        }

        #endregion
    }
}
