/*
 * Drives the people screens and their helpers end to end against a temporary database file. Each
 * test points the static DatabaseConnectionInfo at that file before it runs and deletes the file
 * afterwards. Tests open PeopleView on a real form and act on it by reflection: Field reads
 * private fields, Tool clicks ribbon tools, Select, Tab and EditCell drive grids and tabs, and
 * Modal answers the dialogs an action opens. Data is seeded through the item classes (AddPerson,
 * Connect) or raw SQL via TestDb.Exec. Results are read back from grid columns or from the file
 * through Query. xUnit builds a new instance per test, but the static settings and mediators
 * touched here are shared by all tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BLAidClientDetails;
using TeldaLin;
using TorviRen;
using ValreRo;
using Xunit;

namespace BLAid.Tests
{
    /// <summary>
    /// People (018 TorviRen, 019 BrabeVex) on a temporary Access (SQLite) database.
    /// </summary>
    public class PeopleTests : IDisposable
    {
        /// <summary>
        /// Every connection made by Connect belongs to this one client, and the tests also name it
        /// to the client mediator as the current client.
        /// </summary>
        protected const string Ufn = "010101/001", ContractNo = "1A123456BC";
        /// <summary>
        /// Each test instance gets its own database file; Dispose deletes it.
        /// </summary>
        protected string db = TestDb.Create("BLAid");
        /// <summary>
        /// Only a unique folder name under the temp path; nothing creates it here, so Dispose
        /// removes it only if it exists.
        /// </summary>
        protected string letters = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Sets the static connection settings before any item or view reads them, so every later
        /// save or query in the test goes to this instance's file.
        /// </summary>
        public PeopleTests()
        {
            DatabaseConnectionInfo.SqlDb = false;
            DatabaseConnectionInfo.DbPath = db;
            // The type lists of the edit dialogs are favourites kept under the letters folder.
            Favorites.Instance.LettersPath = DatabaseConnectionInfo.LettersPath = letters;
        }

        /// <summary>
        /// Undoes what the constructor and OpenView set up, because the mediators and the licence
        /// flag are static and outlive this instance.
        /// </summary>
        public void Dispose()
        {
            // Tests set this flag themselves; clearing it keeps a read-only run from lasting into
            // whatever runs next.
            DatabaseConnectionInfo.ReadOnlyLicense = false;
            // view stays null when a test never called OpenView, and then there is nothing to
            // unhook or dispose.
            if (view != null)
            {
                // The mediators keep their consumers, so a closed view must leave them.
                ((List<IClientDetailsConsumer>)Field(ClientDetailsMediator.Instance, "consumers")).Remove(view);
                // The diagnostics mediator also holds the view as a display, so it is dropped
                // before the form goes away.
                DiagnosticsMediator.Instance.RemoveDisplay(view);
                // Disposing the host form also disposes the view, which is one of its child
                // controls.
                host.Dispose();
            }
            File.Delete(db);
            if (Directory.Exists(letters))
            {
                Directory.Delete(letters, true);
            }
        }

        /// <summary>
        /// Set by OpenView; Dispose uses null here to tell whether a view was opened.
        /// </summary>
        protected BrabeVex.PeopleView view;
        protected Form host;

        /// <summary>Opens the people view on a form, starting from an empty saved query.</summary>
        protected BrabeVex.PeopleView OpenView()
        {
            // Overwrites any query an earlier test left saved under the same key.
            SettingsSaver.Save("PeopleView", new PeopleViewQuery());
            // Filling the form lets the grids take the 1200 by 800 area.
            view = new BrabeVex.PeopleView(null) { Dock = DockStyle.Fill };
            host = new Form { Width = 1200, Height = 800 };
            host.Controls.Add(view);
            // Show followed by DoEvents lets the form create its handles and handle pending load
            // messages, so the grids hold rows before a test reads them.
            host.Show();
            Application.DoEvents();
            return view;
        }

        /// <summary>Clicks a tool of the view's ribbon (tools on no ribbon group through the manager).</summary>
        protected void Tool(string key)
        {
            // The toolbars manager is a private field of the view, so it is reached through Field.
            Infragistics.Win.UltraWinToolbars.UltraToolbarsManager manager = (Infragistics.Win.UltraWinToolbars.UltraToolbarsManager)Field(view, "mainToolbarsManager");
            Infragistics.Win.UltraWinToolbars.ToolBase tool = manager.Tools[key];
            // m_Views is a private list on the tool holding the controls that display it. A tool
            // shown as a Button is clicked the way a user would click it, and FirstOrDefault gives
            // null for a tool with no such button.
            Button button = ((List<Control>)Field(tool, "m_Views")).OfType<Button>().FirstOrDefault();
            if (button != null)
            {
                button.PerformClick();
            }
            else
            {
                // Tools with no button raise their click by invoking the manager's non-public
                // OnToolClick with the tool.
                manager.GetType().GetMethod("OnToolClick", Any).Invoke(manager, new object[] { tool });
            }
            // Lets handlers queued by the click run before the caller checks the grid.
            Application.DoEvents();
        }

        protected Infragistics.Win.UltraWinGrid.UltraGrid Grid(string name)
        {
            // Looks the grid up by its field name on the view, such as "mainGrid" or
            // "connectionGrid".
            return (Infragistics.Win.UltraWinGrid.UltraGrid)Field(view, name);
        }

        /// <summary>Selects the rows of a grid whose cell column holds one of the values.</summary>
        protected void Select(string grid, string column, params object[] values)
        {
            // Every row is assigned, so rows without a match are deselected and the selection is
            // replaced rather than added to.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in Grid(grid).Rows)
            {
                // Both sides are compared as strings so that a Guid or bool cell can match. For
                // example, Select("connectionGrid", "UFN", Ufn) selects only the rows whose UFN
                // text is "010101/001".
                row.Selected = values.Any(v => v.ToString() == row.Cells[column].Value.ToString());
            }
            Application.DoEvents();
        }

        protected void Tab(string control, string key)
        {
            Infragistics.Win.UltraWinTabControl.UltraTabControl tabs = (Infragistics.Win.UltraWinTabControl.UltraTabControl)Field(view, control);
            // Tabs are picked by key, such as "Archived" or "Current" on subTabControl.
            tabs.SelectedTab = tabs.Tabs[key];
            Application.DoEvents();
        }

        /// <summary>Types a value into a grid cell as the user does (through the grid's own view).</summary>
        protected static void EditCell(object grid, int row, string column, string text)
        {
            // Pumps messages first so that rows just added to the grid's source exist before a
            // cell is picked.
            Application.DoEvents();
            // m_View is the grid's private DataGridView; editing through it runs the same begin,
            // change and commit steps that typing does.
            DataGridView cells = (DataGridView)Field(grid, "m_View");
            // The column is matched by header text, not by name; First throws when no header
            // matches.
            cells.CurrentCell = cells.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.OwningColumn.HeaderText == column);
            // EditingControl exists only between BeginEdit and EndEdit, and EndEdit writes its
            // text back to the cell.
            cells.BeginEdit(true);
            cells.EditingControl.Text = text;
            cells.EndEdit();
        }

        protected List<string> Column(string grid, string column)
        {
            // Returns the values in displayed row order, so an assertion such as {"Jones",
            // "Smith"} also checks the sort.
            return Grid(grid).Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Select(r => r.Cells[column].Value.ToString()).ToList();
        }

        /// <summary>
        /// Public and non-public instance members only; static fields are never found through this.
        /// </summary>
        protected const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>A field of a form or control (private ones too), looked up through the base types.</summary>
        protected static object Field(object owner, string name)
        {
            // DeclaredOnly with NonPublic sees only one type's own fields, so the loop walks from
            // the runtime type up through each base type until one declares the name.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (field != null)
                {
                    return field.GetValue(owner);
                }
            }
            // Reached only when no type up to object declares the name; the exception names the
            // runtime type.
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        protected static void Click(object owner, string button)
        {
            ((Button)Field(owner, button)).PerformClick();
        }

        /// <summary>
        /// Runs action while the forms it opens modally are handled: message boxes get their first
        /// button (OK or Yes) clicked, every other dialog goes to onForm, outside the timer.
        /// </summary>
        protected static void Modal(Action action, Action<Form> onForm = null)
        {
            // TestDb.Answer runs the action and passes each form it opens to this handler. Message
            // boxes are recognised by their runtime type name.
            TestDb.Answer(action, form =>
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    // Message boxes never reach onForm, so a test's handler sees only the other
                    // dialogs.
                    form.Controls.OfType<Button>().First().PerformClick();
                }
                else if (onForm != null)
                {
                    // When onForm is null, other dialogs get nothing from this handler.
                    onForm(form);
                }
            });
        }

        /// <summary>The last message given to the user (diagnostics log).</summary>
        protected static string LastMessage
        {
            // Takes the newest entry of the shared diagnostics log; Last throws when no message
            // has been logged yet.
            get { return DiagnosticsMediator.Instance.Messages.Last().message; }
        }

        /// <summary>Saves a person through PersonItem, with a default home address and a work e-mail.</summary>
        protected static PersonItem AddPerson(string surname, string firstName, string postcode = "AB1 2CD")
        {
            // Initialize comes first because the address and email below are tied to the PersonId
            // it sets.
            PersonItem person = new PersonItem();
            person.Initialize();
            person.Surname = surname;
            person.FirstName = firstName;
            person.Salutation = "Mr";
            AddressItem address = new AddressItem();
            address.Initialize(person.PersonId);
            address.AddressType = "Home";
            address.DefaultAddress = true;
            // Derived from the surname, so "Smith" gives "1 Smith Road". The address-select and
            // sync tests assert values like this.
            address.Address1 = "1 " + surname + " Road";
            address.Postcode = postcode;
            person.AddAddress(address);
            EmailItem email = new EmailItem();
            email.Initialize(person.PersonId);
            email.EmailType = "Work";
            email.DefaultEmail = true;
            // Built from the first name plus a fixed domain; the connected-people test asserts it
            // for John.
            email.EmailAddress = firstName + "@mail.example";
            person.AddEmail(email);
            // Asserting here makes a failed save stop the test at seeding rather than at a later,
            // less clear check.
            Assert.True(person.AddUpdate(null, -1, true));
            return person;
        }

        protected static ClientConnectionItem Connect(PersonItem person, string type = "Defendant")
        {
            ClientConnectionItem connection = new ClientConnectionItem();
            // Ties the person to the shared client. The default type "Defendant" is what lets the
            // sync test treat Cole's client as already covered.
            connection.Initialize(person.PersonId, Ufn, ContractNo);
            connection.ConnectionType = type;
            Assert.True(connection.AddUpdate(null, -1));
            return connection;
        }

        protected DataTable Query(string sql, params object[] values)
        {
            DataTable table = new DataTable();
            using (Mono.Data.Sqlite.SqliteConnection con = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + db))
            using (Mono.Data.Sqlite.SqliteCommand cmd = new Mono.Data.Sqlite.SqliteCommand(sql, con))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                // The adapter opens and closes the connection itself around Fill.
                new Mono.Data.Sqlite.SqliteDataAdapter(cmd).Fill(table);
            }
            return table;
        }

        [Fact]
        public void PeopleView_QueriesAddsAndEditsPeople()
        {
            DatabaseConnectionInfo.ReadOnlyLicense = false;
            // Smith has no connection, while Jones is connected to the client that the mediator
            // then names as current.
            AddPerson("Smith", "John");
            Connect(AddPerson("Jones", "Ann"));
            ClientDetailsMediator.Instance.UpdateConsumers(ContractNo, Ufn, 0, "Jones", "Ann", "", true);
            OpenView();
            // Jones comes before Smith, so the grid opens sorted by surname.
            Assert.Equal(new[] { "Jones", "Smith" }, Column("mainGrid", "Surname"));

            Tool("Filter");
            Control query = (Control)Field(view, "peopleQueryControl");
            ((Control)Field(query, "surnameEditor")).Text = "Smi";
            Application.DoEvents();
            Assert.Equal(new[] { "Smith" }, Column("mainGrid", "Surname"));

            Modal(() => Tool("Add"), dialog =>
            {
                ((Control)Field(dialog, "salutationCombo")).Text = "Ms";
                ((Control)Field(dialog, "surnameEditor")).Text = "Smithers";
                ((Control)Field(dialog, "firstNameEditor")).Text = "Jane";
                Click(dialog, "okButton");
            });
            // The filter still applies, so the new Smithers shows next to Smith while Jones stays
            // hidden.
            Assert.Equal(new[] { "Smith", "Smithers" }, Column("mainGrid", "Surname"));

            Select("mainGrid", "Surname", "Smithers");
            Modal(() => Tool("Edit"), dialog =>
            {
                Assert.Equal("Jane", ((Control)Field(dialog, "firstNameEditor")).Text);
                ((Control)Field(dialog, "firstNameEditor")).Text = "Janet";
                Click(dialog, "okButton");
            });
            // Checked in the file, not in the grid, to prove the edit was saved.
            Assert.Equal("Janet", Query("SELECT FirstName FROM Person WHERE Surname = 'Smithers'").Rows[0][0]);

            // The people connected to the current client, without those whose connection is archived.
            ClientConnectionItem witness = Connect(AddPerson("Brown", "Bob"), "Witness");
            // Worked case for the client button: Smith and Smithers have no connection, and
            // Brown's connection is archived here, so only Jones should remain. The expected
            // result also shows that the earlier "Smi" filter no longer applies.
            TestDb.Exec(db, "UPDATE ClientConnection SET ClientConnectionArchived = 1 WHERE PersonId = @p0", witness.PersonId);
            Click(query, "clientButton");
            Assert.Equal(new[] { "Jones" }, Column("mainGrid", "Surname"));
        }

        [Fact]
        public void PeopleView_ChangesNothingUnderAReadOnlyLicence()
        {
            // Each change action runs inside a single Modal. Any non-message dialog gets its title
            // recorded and is closed, so an empty list means none of the actions opened an editor.
            DatabaseConnectionInfo.ReadOnlyLicense = true;
            AddPerson("Smith", "John");
            OpenView();
            Select("mainGrid", "Surname", "Smith");
            List<string> opened = new List<string>();
            Modal(() =>
            {
                Tool("Add");
                Tool("Archive");
                Click(view, "addButton");
                Tool("Merge");
            }, dialog =>
            {
                opened.Add(dialog.Text);
                dialog.Close();
            });
            Assert.Empty(opened);
            Assert.Equal(new[] { "Smith" }, Column("mainGrid", "Surname"));
            // The person is still unarchived in the file, so Archive changed nothing.
            Assert.Equal(false, Query("SELECT PersonArchived FROM Person").Rows[0][0]);
        }

        [Fact]
        public void PeopleView_MergesArchivesRestoresAndAnonymizesPeople()
        {
            DatabaseConnectionInfo.ReadOnlyLicense = false;
            PersonItem smith = AddPerson("Smith", "John", "AB1");
            PersonItem jones = AddPerson("Jones", "Ann", "CD2");
            // Jones gets a fixed last-update value and an NI number, so both the merge source and
            // the later anonymizing can be told apart.
            TestDb.Exec(db, "UPDATE Person SET PersonLastUpdate = @p0, NationalInsuranceNumber = 'AB123456C' WHERE PersonId = @p1", new DateTime(2020, 1, 1), jones.PersonId);
            OpenView();

            Select("mainGrid", "Surname", "Smith", "Jones");
            Modal(() => Tool("Merge"));
            // The merged person is made from the latest updated one, with the others' current rows.
            Assert.Equal(new[] { "Smith" }, Column("mainGrid", "Surname"));
            Guid merged = new Guid(Column("mainGrid", "PersonId")[0]);
            // The merged person is a new row with a new id. It holds both people's address and
            // email rows, which gives 2 of each.
            Assert.NotEqual(smith.PersonId, merged);
            Assert.Equal(2, Query("SELECT * FROM Address WHERE PersonId = @p0", merged).Rows.Count);
            Assert.Equal(2, Query("SELECT * FROM Email WHERE PersonId = @p0", merged).Rows.Count);

            Tab("mainTabControl", "Archived");
            // Both originals now sit on the Archived tab, so the merge archived them rather than
            // deleting them.
            Assert.Equal(new[] { "Jones", "Smith" }, Column("mainGrid", "Surname"));
            Select("mainGrid", "Surname", "Smith");
            Modal(() => Tool("Restore"));
            // Restoring Smith moves it back to current, which leaves Jones alone on this tab.
            Assert.Equal(new[] { "Jones" }, Column("mainGrid", "Surname"));

            Select("mainGrid", "Surname", "Jones");
            // Anonymizing Jones keeps the original id. The surname becomes the first six
            // characters of that id's text, the NI number is emptied and the date of birth is set
            // to a fixed value.
            Modal(() => Tool("Anonymize"));
            DataRow anonymous = Query("SELECT * FROM Person WHERE PersonId = @p0", jones.PersonId).Rows[0];
            Assert.Equal(jones.PersonId.ToString().Substring(0, 6), anonymous["Surname"]);
            Assert.Equal("", anonymous["NationalInsuranceNumber"]);
            Assert.Equal(new DateTime(1999, 1, 1), anonymous["DateOfBirth"]);
            // The address line and postcode both become "1", and the email becomes a dummy
            // address.
            Assert.Equal(new object[] { "1", "1", "dummy1@mail.example" }, new[] { Query("SELECT Address1, Postcode FROM Address WHERE PersonId = @p0", jones.PersonId).Rows[0].ItemArray,
                Query("SELECT EmailAddress FROM Email WHERE PersonId = @p0", jones.PersonId).Rows[0].ItemArray }.SelectMany(v => v).ToArray());
        }

        /// <summary>
        /// Records the last client it was asked to select as "ufn contractNo" and always accepts
        /// it.
        /// </summary>
        protected class ClientSelect : ValbeRia.IClientSelectConsumer
        {
            public string Selected;

            public bool UpdateSelectedClient(string contractNo, string ufn)
            {
                Selected = ufn + " " + contractNo;
                return true;
            }
        }

        [Fact]
        public void PeopleView_CreatesAPersonFromTheClientSelectsItsClientAndExportsAndPrints()
        {
            DatabaseConnectionInfo.ReadOnlyLicense = false;
            // A client row is written straight to the table so that CreateFromClient has details
            // to copy.
            TestDb.Exec(db, "INSERT INTO ClientDetails (ContractNo, UFN, Surname, FirstName, DateOfBirth, NationalInsuranceNumber, EthnicOrigin, Gender, DisabilityStatus, CurrentAddress1, Town, Postcode) "
                + "VALUES (@p0, @p1, 'Green', 'Gary', @p2, 'AB123456C', '1', '0', '1', '2 Lane', 'Town', 'EF3')", ContractNo, Ufn, new DateTime(1980, 5, 6));
            ClientDetailsMediator.Instance.UpdateConsumers(ContractNo, Ufn, 0, "Green", "Gary", "", true);
            OpenView();

            // CreateFromClient saves the person and then opens an editor. Cancelling that editor
            // still leaves the person, the Defendant connection and a home address copied from
            // CurrentAddress1.
            Modal(() => Tool("CreateFromClient"), edit => Click(edit, "cancelButton"));
            Assert.Equal(new[] { "Green" }, Column("mainGrid", "Surname"));
            Assert.Equal("Defendant", Query("SELECT ConnectionType FROM ClientConnection WHERE UFN = @p0", Ufn).Rows[0][0]);
            // The type is matched as 'HOME' in upper case, against how the copied address is
            // stored.
            Assert.Equal("2 Lane", Query("SELECT Address1 FROM Address WHERE DefaultAddress = 1 AND AddressType = 'HOME'").Rows[0][0]);

            ClientSelect consumer = new ClientSelect();
            // The consumer is registered only around the Select tool, so it does not stay in the
            // shared mediator. The expected text is "010101/001 1A123456BC".
            ValbeRia.ClientSelectMediator.Instance.AddConsumer(consumer);
            Select("mainGrid", "Surname", "Green");
            Tab("contactTabControl", "Connection");
            Select("connectionGrid", "UFN", Ufn);
            Tool("Select");
            ValbeRia.ClientSelectMediator.Instance.RemoveConsumer(consumer);
            Assert.Equal(Ufn + " " + ContractNo, consumer.Selected);

            // Mono's file dialog starts on the desktop folder and refuses to save while it is missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            // A unique .xls name under the temp path. The dialog's editable combo, the one in
            // DropDown style, is taken to be the file name box.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            Modal(() => Tool("Export"), save =>
            {
                save.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                save.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            });
            // A non-empty file shows that the grid was written.
            Assert.True(new FileInfo(file).Length > 0);
            File.Delete(file);

            // The printer is chosen in .NET's print dialog; with no printer here the preview is left out.
            List<string> printed = new List<string>();
            // This is a static grid setting, so it is switched back right after the print run.
            Infragistics.Win.UltraWinGrid.UltraGrid.ShowPrintPreviewDialog = false;
            Modal(() => Tool("PrintGrid"), dialog =>
            {
                printed.Add(dialog.Text);
                dialog.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            });
            Infragistics.Win.UltraWinGrid.UltraGrid.ShowPrintPreviewDialog = true;
            // Exactly one non-message dialog opened, and it was titled "Print".
            Assert.Equal(new[] { "Print" }, printed);
        }

        /// <summary>
        /// Each row gives the tab, the grid field, the dialog's type control, the value editor, the
        /// grid column and the default-flag column. That last value is null for tabs with no
        /// default.
        /// </summary>
        [Theory]
        [InlineData("Address", "addressGrid", "typeCombo", "address1Editor", "Address1", "DefaultAddress")]
        [InlineData("Email", "emailGrid", "typeCombo", "valueEditor", "EmailAddress", "DefaultEmail")]
        [InlineData("Phone", "phoneGrid", "typeCombo", "valueEditor", "TelephoneNo", "DefaultTelephoneNo")]
        [InlineData("Connection", "connectionGrid", "typeCombo", "valueEditor", "Comment", null)]
        [InlineData("Info", "infoGrid", "keyCombo", "valueEditor", "PersonInfoValue", null)]
        public void PeopleView_AddsEditsSetsDefaultArchivesAndRestoresAPersonsRows(string tab, string grid, string type, string editor, string column, string defaultColumn)
        {
            DatabaseConnectionInfo.ReadOnlyLicense = false;
            ClientDetailsMediator.Instance.UpdateConsumers(ContractNo, Ufn, 0, "Smith", "John", "", true);
            AddPerson("Smith", "John");
            OpenView();
            Select("mainGrid", "Surname", "Smith");
            Tab("contactTabControl", tab);

            // Every tab's dialog takes the type "Other" and the value "added".
            Modal(() => Click(view, "addButton"), dialog =>
            {
                ((Control)Field(dialog, type)).Text = "Other";
                ((Control)Field(dialog, editor)).Text = "added";
                Click(dialog, "okButton");
            });
            Assert.Contains("added", Column(grid, column));

            Select(grid, column, "added");
            Modal(() => Click(view, "editButton"), dialog =>
            {
                Assert.Equal("added", ((Control)Field(dialog, editor)).Text);
                ((Control)Field(dialog, editor)).Text = "edited";
                Click(dialog, "okButton");
            });
            Assert.Contains("edited", Column(grid, column));

            // Only tabs with a default flag are checked here. On the Address tab, for example, the
            // seeded home address was the default; after this step only "edited" should read True.
            if (defaultColumn != null)
            {
                Select(grid, column, "edited");
                Modal(() => Click(view, "setDefaultButton"));
                List<string> values = Column(grid, column), defaults = Column(grid, defaultColumn);
                // The index pairs each value with the default flag of the same row.
                Assert.Equal(new[] { "edited" }, values.Where((v, i) => defaults[i] == "True"));
            }

            Select(grid, column, "edited");
            Modal(() => Click(view, "archiveButton"));
            // An archived row leaves the Current list and becomes the only row on Archived.
            Assert.DoesNotContain("edited", Column(grid, column));
            Tab("subTabControl", "Archived");
            Assert.Equal(new[] { "edited" }, Column(grid, column));
            Select(grid, column, "edited");
            Modal(() => Click(view, "restoreButton"));
            // After restoring, the Archived list is empty again and the row is back under Current.
            Assert.Empty(Column(grid, column));
            Tab("subTabControl", "Current");
            Assert.Contains("edited", Column(grid, column));
        }

        [Fact]
        public void SyncClients_MakesAPersonForEachClientWithoutADefendant()
        {
            DatabaseConnectionInfo.ReadOnlyLicense = false;
            // Postcode is always NULL; the last parameter sets the Deleted flag.
            string insert = "INSERT INTO ClientDetails (ContractNo, UFN, Surname, FirstName, CurrentAddress1, Postcode, Deleted) VALUES (@p0, @p1, @p2, 'Al', @p3, NULL, @p4)";
            // Three clients: Ash with an address, Birch deleted with none, and Cole with none but
            // already connected to a Defendant person. Two of the three need a person, hence
            // "Synced 2 of 3".
            TestDb.Exec(db, insert, ContractNo, "010101/002", "Ash", "1 Road", false);
            TestDb.Exec(db, insert, ContractNo, "010101/003", "Birch", DBNull.Value, true);
            TestDb.Exec(db, insert, ContractNo, Ufn, "Cole", DBNull.Value, false);
            Connect(AddPerson("Cole", "Carl"));

            using (BrabeVex.SyncClients sync = new BrabeVex.SyncClients())
            {
                Modal(() => sync.ShowDialog(), dialog =>
                {
                    Click(dialog, "startButton");
                    ((System.Threading.Thread)Field(dialog, "runThread")).Join();
                    while (!((Control)Field(dialog, "cancelButton")).Enabled)
                    {
                        Application.DoEvents();
                    }
                    Assert.Equal("Synced 2 of 3", ((Control)Field(dialog, "statusLabel")).Text);
                    Click(dialog, "cancelButton");
                });
            }

            // A deleted client gives an archived person; an address only where there is one.
            DataTable people = Query("SELECT p.Surname, p.PersonArchived, c.ConnectionType, a.Address1 FROM Person p JOIN ClientConnection c ON c.PersonId = p.PersonId "
                + "LEFT JOIN Address a ON a.PersonId = p.PersonId AND a.DefaultAddress = 1 ORDER BY p.Surname");
            // Birch's empty LEFT JOIN address leaves a trailing space. Cole keeps the address from
            // AddPerson, which shows that no second Cole person was made.
            Assert.Equal(new[] { "Ash False Defendant 1 Road", "Birch True Defendant ", "Cole False Defendant 1 Cole Road" },
                people.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }

        [Fact]
        public void ImportPeopleFromCSV_ImportsEachLineUpToABadOne()
        {
            DatabaseConnectionInfo.ReadOnlyLicense = false;
            string csv = Path.GetTempFileName();
            // After the header come Adams and Baker with all five fields, Cook with only two, and
            // Dunn. Import stops at Cook, so Dunn is never added and the count is 2.
            File.WriteAllLines(csv, new[] { "Surname,First,Address,Phone,Eyes", "Adams,Amy,1 Road,0123,Blue", "Baker,Ben,2 Road,0456,Green", "Cook,Cat", "Dunn,Dan,4 Road,0789,Grey" });
            using (BrabeVex.ImportPeopleFromCSV import = new BrabeVex.ImportPeopleFromCSV())
            {
                import.Show();
                ((Control)Field(import, "fileEditor")).Text = csv;
                ((Control)Field(import, "databaseEditor")).Text = db;
                object exclude = Field(import, "excludeEditor");
                // Set through reflection on its Value property; 1 skips the header line.
                exclude.GetType().GetProperty("Value").SetValue(exclude, 1);
                ((Control)Field(import, "scriptEditor")).Text = "SURNAME {0}\r\nFIRSTNAME {1}\r\nADDRESSTYPE Home\r\nADDRESS1 {2}\r\nTELEPHONENOTYPE Mobile\r\nTELEPHONENO {3}\r\nEyes {4}";
                Modal(() => Click(import, "startButton"));
                Assert.Equal("Records Added: 2", ((Control)Field(import, "addedLabel")).Text);
            }
            File.Delete(csv);

            DataTable people = Query("SELECT p.Surname, a.Address1, t.TelephoneNo, i.PersonInfoKey, i.PersonInfoValue FROM Person p JOIN Address a ON a.PersonId = p.PersonId "
                + "JOIN TelephoneNo t ON t.PersonId = p.PersonId JOIN PersonInfo i ON i.PersonId = p.PersonId ORDER BY p.Surname");
            // Each imported person has an address, a phone and the Eyes info row, all from its own
            // CSV line.
            Assert.Equal(new[] { "Adams 1 Road 0123 Eyes Blue", "Baker 2 Road 0456 Eyes Green" }, people.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }

        [Fact]
        public void PersonInfoPopulate_EditsTheTemplateAndFillsAPersonFromIt()
        {
            DatabaseConnectionInfo.ReadOnlyLicense = false;
            using (BrabeVex.PersonInfoPopulate template = new BrabeVex.PersonInfoPopulate())
            {
                Modal(() => template.ShowDialog(), dialog =>
                {
                    Infragistics.Win.UltraWinDataSource.UltraDataSource source = (Infragistics.Win.UltraWinDataSource.UltraDataSource)Field(dialog, "kvpSource");
                    // Template rows are added to the data source with an empty value; row 1,
                    // Height, then gets "?" through the grid.
                    source.Rows.Add("Eyes", "", 0);
                    source.Rows.Add("Height", "", 0);
                    EditCell(Field(dialog, "kvpGrid"), 1, "Value", "?");
                    Click(dialog, "okButton");
                });
                Assert.Equal(DialogResult.OK, template.DialogResult);
            }
            // A fresh PersonInfoPopulateItem reads the saved template back with its keys in order.
            Assert.Equal(new[] { "Eyes", "Height" }, new PersonInfoPopulateItem().items.Select(i => i.key));

            // Smith gets a Shoe entry that is not in the template. On the Info tab,
            // setDefaultButton opens the fill dialog listing the template keys plus Shoe.
            PersonItem smith = AddPerson("Smith", "John");
            PersonInfoItem shoe = new PersonInfoItem();
            shoe.Initialize(smith.PersonId, "Shoe");
            shoe.PersonInfoValue = "9";
            Assert.True(shoe.AddUpdate(null));
            OpenView();
            Select("mainGrid", "Surname", "Smith");
            Tab("contactTabControl", "Info");
            Modal(() => Click(view, "setDefaultButton"), dialog =>
            {
                Infragistics.Win.UltraWinGrid.UltraGrid grid = (Infragistics.Win.UltraWinGrid.UltraGrid)Field(dialog, "kvpGrid");
                Assert.Equal(new[] { "Eyes", "Height", "Shoe" }, grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Select(r => r.Cells["Key"].Value.ToString()));
                EditCell(grid, 0, "Value", "Blue");
                Click(dialog, "okButton");
            });
            // Eyes takes the typed value, Height keeps the template's "?" and Shoe stays 9. The
            // pairs are sorted so that grid order does not matter.
            Assert.Equal(new[] { "Eyes=Blue", "Height=?", "Shoe=9" }, Column("infoGrid", "PersonInfoKey").Zip(Column("infoGrid", "PersonInfoValue"), (k, v) => k + "=" + v).OrderBy(k => k));
        }

        [Fact]
        public void PersonAddressSelect_OffersTheCurrentPersonsDefaultAddress()
        {
            DatabaseConnectionInfo.ReadOnlyLicense = false;
            PersonItem smith = AddPerson("Smith", "John");
            // A second, non-default work address. The dialog should still offer the default home
            // address from AddPerson.
            AddressItem work = new AddressItem();
            work.Initialize(smith.PersonId);
            work.AddressType = "Work";
            work.Address1 = "9 Office Park";
            Assert.True(work.AddUpdate(null));
            // The dialog reads the person from this static value.
            PersonProvider.CurrentPerson = smith.PersonId;

            using (BrabeVex.PersonAddressSelect select = new BrabeVex.PersonAddressSelect(false, DatabaseConnectionInfo.ConnectionString))
            {
                Modal(() => select.ShowDialog(), dialog => Click(dialog, "okButton"));
                Assert.Equal("Smith", select.Surname);
                Assert.Equal("1 Smith Road", select.Address1);
                Assert.Equal("AB1 2CD", select.Postcode);
            }
        }

        [Fact]
        public void PersonProvider_FindsTheCurrentPersonOfAClientAndRefusesARepeatedInfoKey()
        {
            DatabaseConnectionInfo.ReadOnlyLicense = false;
            // Both Smiths are connected to the client, but the first is archived, so the provider
            // should resolve the client to "New".
            PersonItem old = AddPerson("Smith", "Old");
            Connect(old);
            TestDb.Exec(db, "UPDATE Person SET PersonArchived = 1 WHERE PersonId = @p0", old.PersonId);
            PersonItem current = AddPerson("Smith", "New");
            Connect(current);
            PersonInfoItem info = new PersonInfoItem();
            info.Initialize(current.PersonId, "Eyes");
            info.PersonInfoValue = "Blue";
            Assert.True(info.AddUpdate(null));

            PersonHolder holder = new PersonProvider("", ContractNo, Ufn, false, DatabaseConnectionInfo.ConnectionString).PersonHolder;
            Assert.Equal("New", holder.GetPersonField("FirstName"));
            Assert.Equal("Blue", holder.GetInfoField("Eyes"));

            info.PersonInfoValue = "Green";
            bool saved = true;
            // Saving the same, already saved item again is refused as a repeated key rather than
            // updating. Modal answers the message box this raises.
            Modal(() => saved = info.AddUpdate(null));
            Assert.False(saved);
            Assert.StartsWith("A record with this key already exists", LastMessage);
        }

        [Fact]
        public void GetConnectedPeople_ListsTheCurrentPeopleOfAClient()
        {
            DatabaseConnectionInfo.ReadOnlyLicense = false;
            PersonItem current = AddPerson("Smith", "John");
            Connect(current);
            PersonItem archived = AddPerson("Jones", "Ann");
            Connect(archived);
            TestDb.Exec(db, "UPDATE Person SET PersonArchived = 1 WHERE PersonId = @p0", archived.PersonId);
            ClientConnectionItem witness = Connect(AddPerson("Brown", "Bob"), "Witness");
            // Jones's person is archived and Brown's connection is archived, so Smith is the only
            // current person.
            TestDb.Exec(db, "UPDATE ClientConnection SET ClientConnectionArchived = 1 WHERE PersonId = @p0", witness.PersonId);

            // The contract number is passed in a slashed form that differs from the stored
            // "1A123456BC", yet the lookup still finds the client.
            List<PersonConnection> people = PersonProvider.GetConnectedPeople(Ufn, "CRM/1A/123456/BC", false, DatabaseConnectionInfo.ConnectionString).ToList();

            PersonConnection only = Assert.Single(people);
            // The connection type comes back in upper case, although Connect stored "Defendant".
            Assert.Equal("DEFENDANT", only.Connection);
            PersonHolder holder = only.Person.PersonHolder;
            Assert.Equal("Smith", holder.GetPersonField("Surname"));
            // INITIAL is the first letter of the first name, so John gives "J".
            Assert.Equal("J", holder.GetPersonField("INITIAL"));
            Assert.Equal("John@mail.example", holder.emails["DEFAULT"]["EmailAddress"]);
            // Here the default address's LINE2 entry holds the postcode from AddPerson.
            Assert.Equal("AB1 2CD", holder.addresses["DEFAULT"]["LINE2"]);
        }
    }
}
