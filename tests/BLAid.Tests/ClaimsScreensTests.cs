using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrivaDex;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Mono.Data.Sqlite;
using TeldaLin;
using ValreRo;
using Xunit;
using Globals = BrivaDex.Globals;

namespace BLAid.Tests
{
    /// <summary>
    /// The claims manager screens of 008 BrivaDex: case completion, time wizard and its template
    /// editor, police schemes and standby, VAT rates, file review and the time-records calendar,
    /// on temporary databases with the write licence.
    /// </summary>
    public class ClaimsScreensTests : IDisposable
    {
        /// <summary>
        /// Every inserted row and the current-client globals use these values, so the screens find
        /// the same client and contract.
        /// </summary>
        const string Contract = "1A123456BC", Ufn = "010120/001";
        string db, data;
        Control view;
        Globals globals = Globals.GetInstance();
        List<string> messages = new List<string>();

        public ClaimsScreensTests()
        {
            // db is read from DbPath only after UseTempData has run, so it names the temporary
            // database.
            data = TestDb.UseTempData();
            db = DatabaseConnectionInfo.DbPath;
            File.Copy(TestDb.Create("PCDBX2"), Path.Combine(data, "PCDBX2.mdb"));
            Directory.CreateDirectory(Path.Combine(data, "Reports"));
            globals.m_XDataPath = data;
            globals.m_TimeWizardPath = Path.Combine(data, "TW");
            Directory.CreateDirectory(globals.m_TimeWizardPath);
            // Both licence flags are cleared so the screens allow saving. Dispose sets both back
            // to read-only.
            DatabaseConnectionInfo.ReadOnlyLicense = false;
            globals.m_ReadOnlyLicence = false;
            // Stops the grid's print preview dialog from opening during report tests.
            UltraGrid.ShowPrintPreviewDialog = false;
            TestDb.Exec(db, "INSERT INTO SupplierDetails (ContractNo, Name, LondonRate) VALUES (@p0, 'Firm', 1)", Contract);
            TestDb.Exec(db, "INSERT INTO FeeEarnerDetails (EarnerReference, EarnerType, Surname, FirstName) VALUES ('ABC', 1, 'Able', 'Ann'), ('BCD', 1, 'Best', 'Bo')");
            TestDb.Exec(db, "INSERT INTO ClientDetails (ContractNo, UFN, UFNDate, ClaimClass, Surname, FirstName, OfficeClientCode) VALUES (@p0, @p1, @p2, 1, 'Smith', 'John', 'OC')",
                Contract, Ufn, new DateTime(2020, 1, 1));
            // The providers are refreshed after the inserts so their lists include the new
            // supplier and fee earners.
            BLAidSupplierDetailsInterface.SupplierDetailsProvider.Instance.UpdateSupplierDetails();
            AlbeZo.FeeEarnerProvider.Instance.UpdateFeeEarners();
            // The time wizard test expects its records to be saved for this default fee earner.
            AlbeZo.FeeEarnerProvider.Instance.DefaultFeeEarner = "ABC";
            globals.m_ClientUFN = Ufn;
            globals.m_ClientContractNo = Contract;
            globals.m_ClaimClass = 1;
            globals.m_Surname = "Smith";
            globals.m_FirstName = "John";
        }

        public void Dispose()
        {
            // The host form is disposed with the view, so the view is disposed too and the sweep
            // below removes it.
            if (view != null && view.FindForm() != null)
            {
                view.FindForm().Dispose();
            }
            // The providers and mediators keep their consumers, so closed views must leave them.
            foreach (object owner in new object[] { globals, BLAidSupplierDetailsInterface.SupplierDetailsProvider.Instance, AlbeZo.FeeEarnerProvider.Instance,
                BLAidClientRecords.ClientRecordsMediator.Instance, BLAidClientDetails.ClientDetailsMediator.Instance })
            {
                // Private fields of base types are only found through the declaring type, hence
                // the walk up BaseType with DeclaredOnly.
                for (Type type = owner.GetType(); type != null; type = type.BaseType)
                {
                    foreach (FieldInfo field in type.GetFields(Any | BindingFlags.DeclaredOnly).Where(f => typeof(System.Collections.IList).IsAssignableFrom(f.FieldType)))
                    {
                        System.Collections.IList list = (System.Collections.IList)field.GetValue(owner);
                        // The disposed controls are listed first and removed afterwards, so the
                        // list is not changed while it is being enumerated. A null list counts as
                        // empty.
                        foreach (Control gone in (list == null ? new object[0] : list.Cast<object>()).OfType<Control>().Where(c => c.IsDisposed).ToList())
                        {
                            list.Remove(gone);
                        }
                    }
                }
            }
            globals.m_ReadOnlyLicence = true;
            DatabaseConnectionInfo.ReadOnlyLicense = true;
        }

        #region Helpers

        object Value(string sql, params object[] values)
        {
            using (SqliteConnection con = new SqliteConnection("Data Source=" + db))
            using (SqliteCommand cmd = new SqliteCommand(sql, con))
            {
                con.Open();
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Static and non-public are included so designer-generated private fields and protected
        /// methods can be reached.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>
        /// Reads a field by name from the object's type or any base type.
        /// </summary>
        static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
            // A renamed field fails here with the owner's type and the field name, rather than as
            // a null value later.
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        static object Call(object owner, string name, params object[] args)
        {
            // The lookup is by name only. An overloaded name throws AmbiguousMatchException, and a
            // missing one leaves null, so Invoke throws.
            return owner.GetType().GetMethod(name, Any).Invoke(owner, args);
        }

        T Open<T>(T control) where T : Control
        {
            // Remembered so Dispose can close the host form.
            view = control;
            Form host = new Form { Width = 1200, Height = 800 };
            host.Controls.Add(control);
            // Showing the form and making the view visible run under Modal, so any message box
            // raised while loading is answered and recorded.
            Modal(() =>
            {
                host.Show();
                ((BLAidViewInterface.IFrameControl)control).NowVisible();
                Application.DoEvents();
            });
            return control;
        }

        /// <summary>Clicks a ribbon tool.</summary>
        static void Tool(object owner, string key)
        {
            UltraToolbarsManager manager = Get<UltraToolbarsManager>(owner, "mainToolbarsManager");
            // OnToolClick is protected, so it is invoked through reflection with the tool looked
            // up by its key.
            manager.GetType().GetMethod("OnToolClick", Any).Invoke(manager, new object[] { manager.Tools[key] });
            // Processes the messages the click posted before the test checks the outcome.
            Application.DoEvents();
        }

        /// <summary>
        /// Runs action while modal forms are answered: message boxes get their first button (OK or
        /// Yes) and their text is kept; other dialogs go to onForm (cancelled without one).
        /// </summary>
        void Modal(Action action, Action<Form> onForm = null)
        {
            TestDb.Answer(action, form =>
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    // The box text is taken from the mediator's last message. Last() throws if
                    // nothing has been logged.
                    messages.Add(DiagnosticsMediator.Instance.Messages.Last().message);
                    form.Controls.OfType<Button>().First().PerformClick();
                }
                else if (onForm == null)
                    form.DialogResult = DialogResult.Cancel;
                else
                    onForm(form);
            });
        }

        /// <summary>
        /// Depth first: a match is returned before any matches inside it.
        /// </summary>
        static IEnumerable<T> Find<T>(Control root) where T : Control
        {
            foreach (Control child in root.Controls)
            {
                if (child is T)
                {
                    yield return (T)child;
                }
                foreach (T found in Find<T>(child))
                {
                    yield return found;
                }
            }
        }

        #endregion

        [Fact]
        public void CaseCompletionLoadsValidatesRecalculatesSavesLocksAndRollsBack()
        {
            // The empty claim code is what makes the later save warn.
            TestDb.Exec(db, "INSERT INTO ClientClaims (UFN, ContractNo, ClaimClass, ClaimCode, OffenceCode, DSCC, MAAT, PA, RepOrderDate, ClientClaimsDeleted) "
                + "VALUES (@p0, @p1, 1, '', 0, 'D1', 'M1', 'P1', @p2, 0)", Ufn, Contract, new DateTime(2020, 1, 2));
            // The calling application works out the totals of the claim (here from its time records).
            List<string> asked = new List<string>();
            // Records which claim the screen asks about and returns fixed totals, so the shown
            // values can be compared with these numbers.
            globals.createCDS11 = delegate (string ufn, string contract, int claimClass, ref double profit, ref double disb, ref double disbVat,
                ref double travel, ref double waiting, ref int attendances, double vatRate)
            {
                asked.Add(ufn + " " + contract + " " + claimClass);
                profit = 120.5; disb = 10; disbVat = 2; travel = 30; waiting = 5; attendances = 3;
            };
            BLAidCaseCompletionControl completion = Open(new BLAidCaseCompletionControl());
            // No message box may appear while loading. On failure, the joined texts show which
            // ones did.
            Assert.True(messages.Count == 0, string.Join("\n", messages));
            Assert.Equal("D1", Get<UltraTextEditor>(completion, "dsccEditor").Text);

            Modal(() => Tool(completion, "Recalculate"));
            Assert.Equal(new[] { Ufn + " " + Contract + " 1" }, asked);
            // The profit shown is exactly the 120.5 that the delegate returned.
            Assert.Equal(120.5m, Convert.ToDecimal(Get<UltraCurrencyEditor>(completion, "profitEditor").Value));

            // Saving an empty claim code and outcome asks to ignore the warnings; answered OK, it is stored.
            Get<UltraTextEditor>(completion, "maatEditor").Text = "M2";
            Modal(() => Tool(completion, "Update"));
            Assert.Contains(messages, m => m.Contains("IGNORE WARNINGS AND CONTINUE?"));
            // ProfitCosts is expected back as the decimal 120.5. With object arrays, a double
            // would not compare equal.
            Assert.Equal(new object[] { "M2", 120.5m }, new[] { Value("SELECT MAAT FROM ClientClaims"), Value("SELECT ProfitCosts FROM ClientClaims") });

            // Rollback reloads the stored claim; locking keeps it from being saved.
            Get<UltraTextEditor>(completion, "maatEditor").Text = "M3";
            Modal(() => Tool(completion, "Rollback"));
            Assert.Equal("M2", Get<UltraTextEditor>(completion, "maatEditor").Text);
            // The handler is called directly, with a null sender.
            Call(completion, "lockButton_Click", null, EventArgs.Empty);
            Assert.StartsWith("Locked", Get<Control>(completion, "lockButton").Text);
            Assert.False(Get<UltraTextEditor>(completion, "maatEditor").Enabled);

            // A claim without a core costs total, loaded after one with a total, shows none.
            TestDb.Exec(db, "UPDATE ClientClaims SET TotalCoreCosts = 300");
            TestDb.Exec(db, "INSERT INTO ClientClaims (UFN, ContractNo, ClaimClass, ClaimCode, OffenceCode, ClientClaimsDeleted, TotalCoreCosts) VALUES (@p0, @p1, 2, '', 0, 0, NULL)", Ufn, Contract);
            completion.InitClientClaims();
            Modal(() => completion.NowVisible());
            // The class 1 claim shows its stored total of 300.
            Assert.Equal(300m, Convert.ToDecimal(Get<UltraCurrencyEditor>(completion, "standardFeeEditor").Value));
            globals.m_ClaimClass = 2;
            completion.InitClientClaims();
            Modal(() => completion.NowVisible());
            // After switching to the class 2 claim, whose total is NULL, the field shows 0 instead
            // of keeping 300.
            Assert.Equal(0m, Convert.ToDecimal(Get<UltraCurrencyEditor>(completion, "standardFeeEditor").Value));
        }

        [Fact]
        public void CaseCompletionShowsTheClaimFormReports()
        {
            TestDb.Exec(db, "INSERT INTO ClientClaims (UFN, ContractNo, ClaimClass, ClaimCode, OffenceCode, ClientClaimsDeleted, LockClaim) VALUES (@p0, @p1, 1, '', 0, 0, 0)", Ufn, Contract);
            Directory.CreateDirectory(Path.Combine(data, "Reports3"));
            // Empty .rpt files are enough here. Only the first line of each viewer's ReportSource
            // text is compared.
            foreach (string report in new[] { "crm11", "CRM18", "CRM18A", "PrivateClaim", "Proceeds_Of_Crime" })
            {
                File.WriteAllText(Path.Combine(data, "Reports3", report + ".rpt"), "");
            }
            // Totals are not under test here, so the delegate changes nothing.
            globals.createCDS11 = delegate (string u, string c, int k, ref double p, ref double d, ref double dv, ref double t, ref double w, ref int a, double v) { };
            globals.m_CDS11Type = 2;
            BLAidCaseCompletionControl completion = Open(new BLAidCaseCompletionControl());
            List<string> shown = new List<string>();
            Action<Form> read = form =>
            {
                object source = Find<CrystalDecisions.Windows.Forms.CrystalReportViewer>(form).Single().ReportSource;
                // When no report is loaded, the form type and the message texts are recorded
                // instead, so the failing entry says why.
                shown.Add(source == null ? form.GetType().Name + string.Join("|", messages) : source.ToString().Split('\n')[0].Trim());
                form.Close();
            };
            // The report hides the frame while it is open.
            BLAidFrame frame = new BLAidFrame(globals, null);
            try
            {
                // Class 1 gives crm11 and CRM18.
                Modal(() => Tool(completion, "CRM11"), read);
                Modal(() => Tool(completion, "CRM18"), read);
                globals.m_ClaimClass = 3;
                // Class 3 turns the same CRM18 tool into CRM18A.
                Modal(() => Tool(completion, "CRM18"), read);
                globals.m_ClaimClass = 8;
                // Class 8 gives PrivateClaim from OtherForms, and class 5 gives Proceeds_Of_Crime
                // from OtherForms2.
                Modal(() => Tool(completion, "OtherForms"), read);
                globals.m_ClaimClass = 5;
                Modal(() => Tool(completion, "OtherForms2"), read);
            }
            finally
            {
                // The frame's email sender is stopped before the frame is disposed, even when a
                // report fails.
                Get<MelveTra.EmailSender>(frame, "emailSender").Stop();
                frame.Dispose();
                // Each report leaves its hidden "loading" form.
                Application.OpenForms.OfType<ReportLoadingForm>().ToList().ForEach(f => f.Dispose());
            }
            Assert.Equal(new[] { "Report: crm11", "Report: CRM18", "Report: CRM18A", "Report: PrivateClaim", "Report: Proceeds_Of_Crime" }, shown);
        }

        /// <summary>
        /// Three entries on CRLF-ended lines. 101010 is saved with 1 h 30 min, 103010 is saved
        /// twice through Count="2", and 102010 has no Save. That makes 1 + 2 = 3 records.
        /// </summary>
        const string Template = "<TimeWizard Version=\"1\">\r\n<Standard CostID=\"101010\" Save=\"True\" TimeHr=\"1\" TimeMin=\"30\">\r\n"
            + "<Standard CostID=\"103010\" Save=\"True\" Count=\"2\">\r\n<Standard CostID=\"102010\">\r\n";

        void SelectTemplate(Control owner)
        {
            TreeView tree = Get<TreeView>(owner, "wizardsView");
            // Selects the node keyed "Crime", or else the first child of the node whose text is
            // "Crime". Loading the template may show a box, hence Modal.
            Modal(() => tree.SelectedNode = tree.Nodes["Crime"] ?? tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "Crime").Nodes[0]);
        }

        [Fact]
        public void TimeWizardAppliesATemplateAsTimeRecords()
        {
            Directory.CreateDirectory(Path.Combine(globals.m_TimeWizardPath, "Crime"));
            File.WriteAllText(Path.Combine(globals.m_TimeWizardPath, "Crime", "Police.btt"), Template);
            BLAidTimeWizardControl wizard = Open(new BLAidTimeWizardControl());
            SelectTemplate(wizard);
            UltraGrid rows = Get<UltraGrid>(wizard, "claimsGrid");
            // The grid shows all three entries, including the one not marked Save.
            Assert.Equal(3, rows.Rows.Count);
            // A later row without a fee earner stops the save; saved again, the earlier row is not repeated.
            rows.Rows[1].Cells["EarnerReference"].Value = "";
            // This save must fail on row 1. The count of 3 below shows that row 0 was not written
            // twice by the retry.
            Modal(() => Tool(wizard, "Update"));
            Assert.Contains(messages, m => m.Contains("Please select a fee earner"));
            rows.Rows[1].Cells["EarnerReference"].Value = "ABC";
            Modal(() => Tool(wizard, "Update"));
            // The rows marked Save become records: one attendance and two letters, for the default fee earner.
            Assert.Equal(new object[] { 3L, 1L, 2L, "ABC" }, new[] { Value("SELECT COUNT(*) FROM Claims WHERE UFN = @p0 AND ContractNo = @p1", Ufn, Contract),
                Value("SELECT COUNT(*) FROM Claims WHERE CostID = 101010 AND TimeTakenHr = 1 AND TimeTakenMin = 30"),
                Value("SELECT COUNT(*) FROM Claims WHERE CostID = 103010"), Value("SELECT DISTINCT EarnerReference FROM Claims") });
        }

        [Fact]
        public void TemplateEditorAddsRemovesMovesCopiesEditsSavesAndReloadsEntries()
        {
            Directory.CreateDirectory(Path.Combine(globals.m_TimeWizardPath, "Crime"));
            string file = Path.Combine(globals.m_TimeWizardPath, "Crime", "Police.btt");
            File.WriteAllText(file, Template);
            BLAidTimeWizardCreateControl editor = Open(new BLAidTimeWizardCreateControl());
            SelectTemplate(editor);
            ListBox items = Get<ListBox>(editor, "itemList"), codes = Get<ListBox>(editor, "codeList");
            // The thousands digit of the cost ID labels each entry, for example 103010 % 10000 =
            // 3010, and 3010 / 1000 = 3.
            Func<string> order = () => string.Join(",", items.Items.Cast<TimeWizardCreateListItem>().Select(i => i.costID % 10000 / 1000));
            Assert.Equal("1,3,2", order());
            // With 1,3,2 and entry 0 selected, Down gives 3,1,2, and Copy then duplicates the
            // moved entry.
            items.SelectedIndex = 0;
            Tool(editor, "Down");
            Tool(editor, "Copy");
            Assert.Equal("3,1,1,2", order());
            items.SelectedIndex = 3;
            Tool(editor, "Up");
            // With index 3 selected, Up gives 3,1,2,1, and Remove drops the selected 2.
            Tool(editor, "Remove");
            codes.SelectedIndex = codes.Items.Cast<DataRowView>().ToList().FindIndex(r => Convert.ToInt32(r["CostID"]) == 104010);
            items.SelectedIndex = 0;
            // The chosen code 104010 goes in after the selected first entry, giving 3,4,1,1.
            Tool(editor, "Add");
            Assert.Equal("3,4,1,1", order());
            // The entry's properties are edited in TimeWizardEntryCreate.
            items.SelectedIndex = 1;
            Modal(() => Tool(editor, "Properties"), dialog =>
            {
                Get<UltraTextEditor>(dialog, "commentTextEditor").Text = "Travel to court";
                Get<UltraCheckEditor>(dialog, "saveCheckEditor").Checked = true;
                // Control has no PerformClick, so it is found on the button's runtime type.
                Get<Control>(dialog, "okButton").GetType().GetMethod("PerformClick").Invoke(Get<Control>(dialog, "okButton"), null);
            });
            Tool(editor, "Save");
            Assert.Contains("<Standard CostID=\"104010\" Save=\"True\" Comment=\"Travel to court\"", File.ReadAllText(file));
            // Clearing first means the order checked below can only come from Reload.
            items.Items.Clear();
            Tool(editor, "Reload");
            Assert.Equal("3,4,1,1", order());
            Assert.Equal("Travel to court", ((TimeWizardCreateListItem)items.Items[1]).comment);
            // A quote in a comment survives saving and reloading.
            items.SelectedIndex = 2;
            Modal(() => Tool(editor, "Properties"), dialog =>
            {
                Get<UltraTextEditor>(dialog, "commentTextEditor").Text = "Say \"no comment\"";
                Get<Control>(dialog, "okButton").GetType().GetMethod("PerformClick").Invoke(Get<Control>(dialog, "okButton"), null);
            });
            Tool(editor, "Save");
            items.Items.Clear();
            Tool(editor, "Reload");
            Assert.Equal("Say \"no comment\"", ((TimeWizardCreateListItem)items.Items[2]).comment);
        }

        [Fact]
        public void PoliceSchemesAreEditedUpdatedAndRolledBack()
        {
            string pcdb = Path.Combine(data, "PCDBX2.mdb");
            // Both schemes belong to group 7, and station 0001 is attached to scheme 11.
            TestDb.Exec(pcdb, "INSERT INTO SchemeHier VALUES (11, 7, 'North', 1, 100, 200), (12, 7, 'Crown', 0, 0, 0)");
            TestDb.Exec(pcdb, "INSERT INTO PoliceStationHier VALUES ('0001', 7, 'Central', 11)");
            BLAidPoliceSchemeControl schemes = Open(new BLAidPoliceSchemeControl(PoliceContractPeriod.March2014));
            PCDBDataSet set = Get<PCDBDataSet>(schemes, "pcdbDataSet");
            // The first view shows one scheme and its one station. PrisonsCourts later shows the
            // other scheme.
            Assert.Equal(new object[] { 1, 1, "North" }, new object[] { set.SchemeHier.Rows.Count, set.PoliceStationHier.Rows.Count, set.SchemeHier.Rows[0]["SchemeName"] });
            set.SchemeHier.Rows[0]["FixedFee"] = 150m;
            Modal(() => Tool(schemes, "Update"));
            Assert.Equal(150m, Convert.ToDecimal(TestDbValue(pcdb, "SELECT FixedFee FROM SchemeHier WHERE SchemeCode = 11")));
            set.SchemeHier.Rows[0]["FixedFee"] = 175m;
            // Rollback drops the unsaved 175 and restores the saved 150.
            Modal(() => Tool(schemes, "Rollback"));
            Assert.Equal(150m, Convert.ToDecimal(set.SchemeHier.Rows[0]["FixedFee"]));
            Tool(schemes, "PrisonsCourts");
            Assert.Equal("Crown", set.SchemeHier.Rows.Cast<DataRow>().Single()["SchemeName"]);
            // The station is found by its id in the period.
            Assert.Equal("Central", globals.SchemeCodeFind(new PCDBDataSet(), "0001", PoliceContractPeriod.March2014).policeStationName);
        }

        /// <summary>
        /// Reads one value from a database file other than db, without parameters.
        /// </summary>
        static object TestDbValue(string path, string sql)
        {
            using (SqliteConnection con = new SqliteConnection("Data Source=" + path))
            using (SqliteCommand cmd = new SqliteCommand(sql, con))
            {
                con.Open();
                return cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void PoliceStationStandbyIsAddedValuedSavedArchivedAndRolledBack()
        {
            BLAidPoliceStationStandbyControl standby = Open(new BLAidPoliceStationStandbyControl());
            Get<UltraCombo>(standby, "feeEarnerCombo").Value = "ABC";
            Get<UltraCombo>(standby, "contractCombo").Value = Contract;
            Get<UltraTextEditor>(standby, "policeCourtIDEditor").Text = "0001";
            Get<UltraCombo>(standby, "timeHrCombo").Value = 3;
            Modal(() => Call(standby, "addButton_Click", null, EventArgs.Empty));
            UltraGrid grid = Get<UltraGrid>(standby, "mainGrid");
            // London contract: 3 hours x 4.25.
            Assert.Equal(12.75, Convert.ToDouble(grid.Rows[0].Cells["Value"].Value), 2);
            Modal(() => Tool(standby, "Update"));
            // One row is saved with its 3 hours.
            Assert.Equal(new object[] { 1L, 3L }, new[] { Value("SELECT COUNT(*) FROM PoliceStationStandby"), Value("SELECT TimeTakenHr FROM PoliceStationStandby") });
            grid.Rows[0].Cells["Comment"].Value = "changed";
            Modal(() => Tool(standby, "Rollback"));
            // Rollback discards the unsaved comment.
            Assert.Equal("", grid.Rows[0].Cells["Comment"].Text);
            // An archive whose save fails (a row in error) keeps the row's unsaved edit.
            DataRow stored = Get<BLAidAccessDataSet>(standby, "blaidAccessDataSet").PoliceStationStandby.Rows[0];
            grid.Rows[0].Cells["Comment"].Value = "late";
            // A row error makes the archive's save fail, which is the case under test.
            stored.RowError = "Check the station";
            grid.Rows[0].Selected = true;
            Modal(() => Tool(standby, "Archive"));
            Assert.Equal("late", grid.Rows[0].Cells["Comment"].Text);
            stored.ClearErrors();
            // The selection is cleared before reselecting, so only row 0 is archived.
            grid.Selected.Rows.Clear();
            grid.Rows[0].Selected = true;
            Modal(() => Tool(standby, "Archive"));
            // The archived row leaves the grid.
            Assert.Equal(new object[] { true, 0 }, new object[] { Convert.ToBoolean(Value("SELECT PoliceStationStandbyArchive FROM PoliceStationStandby")), grid.Rows.Count });
        }

        [Fact]
        public void VatRatesAreSavedAndLookedUpByDate()
        {
            BLAidVatControl vat = Open(new BLAidVatControl());
            VatDataSet set = Get<VatDataSet>(vat, "vatDataSet");
            // Columns are start date, end date and rate in percent, so 15 becomes 0.15.
            set.Rate.Rows.Add(new DateTime(2008, 12, 1), new DateTime(2010, 1, 1), 15);
            set.Rate.Rows.Add(new DateTime(2011, 1, 4), new DateTime(2099, 1, 1), 20);
            Modal(() => Tool(vat, "Update"));
            Assert.Contains(messages, m => m.Contains("ARE YOU SURE?"));
            Assert.Equal(2L, Value("SELECT COUNT(*) FROM Rate"));
            // 2009 falls in the 15% range and 2020 in the 20% one. A date before every range still
            // gets 0.2.
            Assert.Equal(new[] { 0.15, 0.2, 0.2 }, new[] { new DateTime(2009, 6, 1), new DateTime(2020, 1, 1), new DateTime(1990, 1, 1) }
                .Select(ValreRo.VAT.GetRate).ToArray());
        }

        [Fact]
        public void FileReviewsAreAddedValuedSavedArchivedAndRestored()
        {
            VelvoVanFileReviewControl review = Open(new VelvoVanFileReviewControl());
            Get<UltraCombo>(review, "feeEarnerCombo").Value = "ABC";
            Get<UltraCombo>(review, "supervisorCombo").Value = "BCD";
            Get<UltraCombo>(review, "contractCombo").Value = Contract;
            Get<UltraCheckEditor>(review, "faceToFaceCheckEditor").Checked = true;
            Modal(() => Call(review, "addRecordButton_Click", null, EventArgs.Empty));
            UltraGrid grid = Get<UltraGrid>(review, "mainGrid");
            // The face-to-face value. The later non-face-to-face row adds 18.71, for a total of
            // 49.89.
            Assert.Equal(31.18, Convert.ToDouble(grid.Rows[0].Cells["Value"].Value), 2);
            // A tab switch whose save fails (a row in error) keeps the unsaved review and the tab.
            Infragistics.Win.UltraWinTabControl.UltraTabControl tabs = Get<Infragistics.Win.UltraWinTabControl.UltraTabControl>(review, "mainTabControl");
            DataRow added = Get<BLAidAccessDataSet>(review, "velvovanAccessDataSet").FileReview.Rows[0];
            added.RowError = "Check the date";
            // The tab change tries to save. With the row error that save fails, so the tab stays
            // on Current.
            Modal(() => tabs.SelectedTab = tabs.Tabs["Archived"]);
            Assert.Equal(new object[] { 1, "Current" }, new object[] { grid.Rows.Count, tabs.SelectedTab.Key });
            added.ClearErrors();
            Modal(() => Tool(review, "Update"));
            // Saved reviews are archived and restored.
            Modal(() => Tool(review, "Rollback"));
            // The selection is cleared so that only the first row is archived.
            grid.Selected.Rows.Clear();
            grid.Rows[0].Selected = true;
            Modal(() => Tool(review, "Archive"));
            // The archived review leaves the Current grid.
            Assert.Equal(new object[] { 1L, 0 }, new object[] { Value("SELECT COUNT(*) FROM FileReview WHERE FileReviewArchive = 1"), grid.Rows.Count });
            Modal(() => tabs.SelectedTab = tabs.Tabs["Archived"]);
            grid.Rows[0].Selected = true;
            Modal(() => Tool(review, "Restore"));
            Assert.Equal(0L, Value("SELECT COUNT(*) FROM FileReview WHERE FileReviewArchive = 1"));
            Modal(() => tabs.SelectedTab = tabs.Tabs["Current"]);
            // Not face to face: the lower value.
            Get<UltraCheckEditor>(review, "faceToFaceCheckEditor").Checked = false;
            Modal(() => Call(review, "addRecordButton_Click", null, EventArgs.Empty));
            Assert.Equal(18.71, Convert.ToDouble(grid.Rows[1].Cells["Value"].Value), 2);
            Modal(() => Tool(review, "Update"));
            // Both reviews carry supervisor BCD, and 31.18 + 18.71 = 49.89.
            Assert.Equal(new object[] { 2L, "BCD", 49.89 }, new[] { Value("SELECT COUNT(*) FROM FileReview"), Value("SELECT DISTINCT Supervisor FROM FileReview"),
                Math.Round(Convert.ToDouble(Value("SELECT SUM(Value) FROM FileReview")), 2) });
        }

        [Fact]
        public void StandbyAddedAndSavedInTheSessionIsArchived()
        {
            BLAidPoliceStationStandbyControl standby = Open(new BLAidPoliceStationStandbyControl());
            Get<UltraCombo>(standby, "feeEarnerCombo").Value = "ABC";
            Get<UltraCombo>(standby, "contractCombo").Value = Contract;
            Get<UltraTextEditor>(standby, "policeCourtIDEditor").Text = "0001";
            Get<UltraCombo>(standby, "timeHrCombo").Value = 3;
            Modal(() => Call(standby, "addButton_Click", null, EventArgs.Empty));
            Modal(() => Tool(standby, "Update"));
            // The grid's InitializeRow (which sets Value) must not run inside the DataTable's change.
            Get<UltraGrid>(standby, "mainGrid").Rows[0].Selected = true;
            Modal(() => Tool(standby, "Archive"));
            // The archive flag is set without changing the saved value of 12.75.
            Assert.Equal(new object[] { 1L, 12.75 }, new object[] { Value("SELECT COUNT(*) FROM PoliceStationStandby WHERE PoliceStationStandbyArchive = 1"),
                Value("SELECT Value FROM PoliceStationStandby") });
        }

        [Fact]
        public void TimeRecordCellsAreEditedInPlaceAndTheCurrentCommentOpensAfterRollback()
        {
            TestDb.Exec(db, "INSERT INTO Claims (RecordID, WorkStationID, UFN, ContractNo, EarnerReference, CostID, [Date], TimeTakenHr, TimeTakenMin, ClaimsArchive, Comment) "
                + "VALUES (1, 7, @p0, @p1, 'ABC', 102010, @p2, 1, 0, 0, 'prep')", Ufn, Contract, new DateTime(2020, 1, 2));
            BLAidClientControl records = Open(new BLAidClientControl());
            UltraGrid grid = Get<UltraGrid>(records, "mainGrid");
            // The cells are edited through the grid's inner DataGridView.
            DataGridView cells = Get<DataGridView>(grid, "m_View");

            // A drop-down cell takes the chosen item once; its list's close-up handler ends the edit.
            cells.CurrentCell = cells["TimeTakenMin", 0];
            // The editing control of this column is a ComboBox.
            cells.BeginEdit(true);
            ((ComboBox)cells.EditingControl).SelectedItem = "30";
            cells.EndEdit();
            // The chosen 30 minutes reach the grid row once the edit ends.
            Assert.Equal(30, Convert.ToInt32(grid.Rows[0].Cells["TimeTakenMin"].Value));

            // After Rollback the comment cell, still current, opens its editor on the reloaded record.
            cells.CurrentCell = cells["Comment", 0];
            // The comment cell stays current while the records reload.
            Modal(() => Tool(records, "Rollback"));
            Application.DoEvents();
            // OnCellDoubleClick is protected, so the double click is raised through reflection on
            // the current column.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", Any).Invoke(cells, new object[] { new DataGridViewCellEventArgs(cells.CurrentCell.ColumnIndex, 0) });
            Assert.Equal("prep", Get<CommentControl>(records, "mainGridCommentPopupEditor").CommentText);
            ((DropDownEditorButton)Get<UltraTextEditor>(records, "mainGridCommentEditor").ButtonsRight[0]).CloseUp();
        }

        /// <summary>
        /// Records each claim opened, as "workstation-record".
        /// </summary>
        class ClaimViewer : IClaimViewer
        {
            public List<string> Shown = new List<string>();
            public void ShowClaim(int workstationID, int recordID) { Shown.Add(workstationID + "-" + recordID); }
        }

        [Fact]
        public void CalendarShowsFeeEarnersRecordsByDayAndOpensTheClaim()
        {
            // A fixed 10:00 start. The record of 1 h 15 min then ends 75 minutes later. The record
            // from a year back must not show.
            DateTime today = DateTime.Today.AddHours(10);
            TestDb.Exec(db, "INSERT INTO Claims (RecordID, WorkStationID, UFN, ContractNo, EarnerReference, CostID, [Date], TimeTakenHr, TimeTakenMin, Comment) "
                + "VALUES (5, 7, @p0, @p1, 'ABC', 101010, @p2, 1, 15, 'Seen client'), (6, 7, @p0, @p1, 'BCD', 103010, @p3, 0, 6, 'Old')", Ufn, Contract, today, today.AddYears(-1));
            ClaimViewer viewer = new ClaimViewer();
            globals.AddClaimViewer(viewer);
            VelvoVanCalendarControl calendar = Open(new VelvoVanCalendarControl());
            // RefreshData is private, so it is called through reflection.
            Modal(() => Call(calendar, "RefreshData"));
            Infragistics.Win.UltraWinSchedule.Appointment shown = Get<Infragistics.Win.UltraWinSchedule.UltraCalendarInfo>(calendar, "calendarInfo").Appointments
                .Cast<Infragistics.Win.UltraWinSchedule.Appointment>().Single();
            Assert.Equal(new object[] { "ABC", today, today.AddMinutes(75) }, new object[] { shown.OwnerKey, shown.StartDateTime, shown.EndDateTime });
            Assert.Contains("Smith", shown.Subject);
            // Cleared so the assertion shows that opening the appointment sets the client back
            // from the record.
            globals.m_ClientUFN = "";
            Modal(() => Call(calendar, "dayView_BeforeAppointmentEdited", null, new Infragistics.Win.UltraWinSchedule.CancelableAppointmentEventArgs(shown)));
            // "7-5" is workstation 7, record 5, from the inserted row.
            Assert.Equal(new object[] { "7-5", Ufn, "Smith" }, new object[] { viewer.Shown.Single(), globals.m_ClientUFN, globals.m_Surname });
        }
    }
}
