/*
 * Searches the client and person tables for names that begin with the typed surname and first
 * name, and builds a text report of the matches. The constructor hooks Search to both the Search
 * button and the form's Load, so a fresh search replaces the passed-in list as soon as the form
 * opens. Search opens one connection, chosen by DatabaseConnectionInfo.SqlDb, runs Find twice on
 * it and adds up the counts. Once the form has loaded, ConflictInput and ConflictOutput hold the
 * latest search whichever button closes it, so the caller goes by DialogResult.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using System.Data.SqlClient;
using ValbeRia;
using ValreRo;

namespace BLAidConflictCheck
{
    /// <summary>
    /// Conflict check for a client's name: lists the other clients and the people whose surname
    /// and first name start as given. OK keeps the searched name (ConflictInput) and the list
    /// (ConflictOutput); the last check's list is shown until a search is run.
    /// </summary>
    public class ConflictCheck : Form
    {
        /// <summary>
        /// The current client; its UFN and ContractNo keep that client out of its own client
        /// matches.
        /// </summary>
        private ISimpleDataInterface client;
        private TextBox surnameBox = new TextBox();
        private TextBox firstNameBox = new TextBox();
        private TextBox resultBox = new TextBox();

        public string ConflictInput { get; private set; }
        public string ConflictOutput { get; private set; }

        public ConflictCheck(ISimpleDataInterface client, string surname, string firstName, string conflictInput, string conflictOutput)
        {
            this.client = client;
            ConflictInput = conflictInput;
            ConflictOutput = conflictOutput;
            Text = "Conflict Check";
            Size = new System.Drawing.Size(520, 400);
            surnameBox.Text = surname;
            firstNameBox.Text = firstName;
            resultBox.Multiline = true;
            resultBox.ReadOnly = true;
            resultBox.ScrollBars = ScrollBars.Vertical;
            resultBox.Text = conflictOutput;
            Button search = new Button { Text = "Search" };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            search.Click += (s, e) => Search();
            FlowLayoutPanel top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            top.Controls.AddRange(new Control[] { new Label { Text = "Surname:", AutoSize = true }, surnameBox, new Label { Text = "First name:", AutoSize = true }, firstNameBox, search });
            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            // With right-to-left flow the first control added, Cancel, sits at the right edge.
            bottom.Controls.AddRange(new Control[] { cancel, ok });
            resultBox.Dock = DockStyle.Fill;
            // The filling result box is added before the docked panels so it is laid out last and
            // takes only the space they leave.
            Controls.Add(resultBox);
            Controls.Add(top);
            Controls.Add(bottom);
            AcceptButton = ok;
            CancelButton = cancel;
            Load += (s, e) => Search();
        }

        /// <summary>
        /// Runs the search and shows the matches.
        /// </summary>
        public void Search()
        {
            ConflictInput = surnameBox.Text.Trim() + ", " + firstNameBox.Text.Trim();
            StringBuilder found = new StringBuilder("Conflict check on " + ConflictInput + " (" + DateTime.Now.ToString("g") + ")" + Environment.NewLine);
            int count = 0;
            using (IDbConnection con = DatabaseConnectionInfo.SqlDb ? (IDbConnection)new SqlConnection(DatabaseConnectionInfo.ConnectionString) : new SqliteConnection(DatabaseConnectionInfo.ConnectionString))
            {
                con.Open();
                // Client matches skip rows with Deleted set and the row whose UFN and ContractNo
                // are the current client's.
                count += Find(con, found, "Client", "SELECT UFN, ContractNo, Surname, FirstName FROM ClientDetails WHERE Surname LIKE @p0 AND FirstName LIKE @p1 "
                    + "AND NOT (UFN = @p2 AND ContractNo = @p3) AND Deleted = 0 ORDER BY Surname, FirstName");
                // Person rows have no contract number, so an empty second column keeps the
                // four-column layout Find prints.
                count += Find(con, found, "Person", "SELECT PersonCode, '', Surname, FirstName FROM Person WHERE Surname LIKE @p0 AND FirstName LIKE @p1 "
                    + "AND PersonArchived = 0 ORDER BY Surname, FirstName");
            }
            found.Append(count == 0 ? "No matches found" : count + " match(es) found");
            ConflictOutput = found.ToString();
            // Lone \n become NewLine; on Windows a \r\n first turns into \r\r\n and the second
            // Replace turns it back, so existing breaks are kept.
            resultBox.Text = ConflictOutput.Replace("\n", Environment.NewLine).Replace("\r" + Environment.NewLine, Environment.NewLine);
        }

        private int Find(IDbConnection con, StringBuilder found, string kind, string sql)
        {
            int count = 0;
            using (IDbCommand cmd = con.CreateCommand())
            {
                cmd.CommandText = sql;
                // Each name gets a trailing % for a prefix match: "Smi" matches "Smith", and an
                // empty box matches every name. All four parameters are added for either query; a
                // null UFN or ContractNo becomes an empty string.
                object[] values = { surnameBox.Text.Trim() + "%", firstNameBox.Text.Trim() + "%", client.UFN ?? "", client.ContractNo ?? "" };
                for (int i = 0; i < values.Length; i++)
                {
                    IDbDataParameter p = cmd.CreateParameter();
                    p.ParameterName = "@p" + i;
                    p.Value = values[i];
                    cmd.Parameters.Add(p);
                }
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // For example "Client: Smith, Ann" followed by columns 0 and 1.
                        found.AppendLine(kind + ": " + reader[2] + ", " + reader[3] + " " + reader[0] + " " + reader[1]);
                        count++;
                    }
                }
            }
            return count;
        }
    }
}
