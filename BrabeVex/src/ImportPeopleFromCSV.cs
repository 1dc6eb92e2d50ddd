using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace BrabeVex
{
    /// <summary>
    /// This allows a CSV file containing client data to be imported into the current BLAid SDB database
    /// </summary>
    public partial class ImportPeopleFromCSV : Form
    {
        protected int recordsAdded;

        /// <summary>
        /// Constructor
        /// Initializes the form
        /// </summary>
        public ImportPeopleFromCSV()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Start the import process and ask for confirmation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void startButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("This operation cannot be reversed!\r\n\r\nHAVE YOU BACKED UP YOUR DATABASE?\r\n\r\nARE YOU SURE?", "WARNING", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                DoScript(false);
            }
            else
            {
                MessageBox.Show("User Cancelled");
            }
        }

        /// <summary>
        /// Start the import in TEST mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void testButton_Click(object sender, EventArgs e)
        {
            DoScript(true);
        }

        /// <summary>
        /// Select the CSV file from which to import
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fileSelectButton_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.fileEditor.Text = this.openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Initialize the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImportPeopleFromCSV_Load(object sender, EventArgs e)
        {
            StringBuilder help = new StringBuilder("");
            help.AppendLine("Enter your import script here");
            help.AppendLine("");
            help.AppendLine("Each line represents one command");
            help.AppendLine(" Each command has two part a command string and a parameter string");
            help.AppendLine("   You can see what commands are available and add commands form the select box above");
            help.AppendLine("   The command and parameter string are separated by one or more spaces");
            help.AppendLine("   The parameter string is parsed and all {X} are replaced by CSV column values");
            help.AppendLine("      where 'X' is the zero based index of the CSV file column");
            help.AppendLine("");
            help.AppendLine("Multiple address, email addresses and telephone number and be inserted");
            help.AppendLine("  Each block of these must start with the relevant TYPE command");
            help.AppendLine("");
            help.AppendLine("Any command string that is not recognised is regarded as an Info field");
            help.AppendLine(" The command becomes the Info key and the parameter the info value");

            // NullText shows only while the editor is empty, so the help disappears as soon as a
            // script is typed.
            this.scriptEditor.NullText = help.ToString();
        }

        /// <summary>
        /// Add the selected command plus a template for the parameters
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void addButton_Click(object sender, EventArgs e)
        {
            if (fieldSelect.SelectedRow != null)
            {
                string newOption = fieldSelect.Value.ToString();
               
                // This inserts at the caret and replaces any selected text. Brace options get no
                // parameter template.
                scriptEditor.SelectedText = 
                        newOption + (newOption != "{" && newOption != "}" ? "   IMPORT_FORMAT  " : "") + "\r\n";
            }
        }

        /// <summary>
        /// Process the script by reading the CSV file and applying the commands
        /// </summary>
        /// <param name="testMode"></param>
        protected void DoScript(bool testMode)
        {
            // how many lines imported
            this.recordsAdded = 0;
            // The counter is reset at the start of every run, test or real.
            this.addedLabel.Text = "Records Added: " + this.recordsAdded.ToString();

            // Both buttons stay disabled for the run. They are re-enabled after the catch, so an
            // error still leaves them usable.
            this.startButton.Enabled = false;
            this.testButton.Enabled = false;
            // read the whole file
            int lineNo = 1;
            string line;
            // the number of lines to exclude at the start of the file
            int exclude = System.Convert.ToInt32(this.excludeEditor.Value);

            ValreRo.DatabaseConnectionInfo.DbPath = this.databaseEditor.Text;
            // Any database path that does not contain ".MDB" in any letter case is treated as SQL.
            // For example, "C:\data\people.mdb" selects the Access file and "PeopleDb" selects
            // SQL. This is set once before any line is read, so the whole run uses one connection
            // setting.
            ValreRo.DatabaseConnectionInfo.SqlDb = ValreRo.DatabaseConnectionInfo.DbPath.ToUpper().IndexOf(".MDB") < 0;

            try
            {
                // convert the command set in the command editor into a set of Commands that can 
                // be executed repeatedly for each line in the CSV file
                string[] commandLines = this.scriptEditor.Text.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
                string commandLine;
                string com;
                string param;
                int pos;
                List<Command> commands = new List<Command>();

                foreach (string commandLine1 in commandLines)
                {
                    commandLine = commandLine1.Trim();
                    if (commandLine.Length > 0 )
                    {
                        // split the line into command and parameter strings
                        if ((pos = commandLine.IndexOf(' ')) >= 0)
                        {
                            com = commandLine.Substring(0, pos);
                            param = commandLine.Substring(pos + 1);
                        }
                        else
                        {
                            com = commandLine;
                            param = "";
                        }

                        // The commands are parsed once and reused for every CSV line, in script
                        // order.
                        commands.Add(new Command() { CommandType = com, Param = param.Trim() });
                    }
                }

                // Loop for each line in the CSV file until the end
                using (StreamReader sr = new StreamReader(this.fileEditor.Text))
                {
                    while ((line = sr.ReadLine()) != null)
                    {
                        // skip lines if required
                        if (lineNo > exclude)
                        {
                            // process the line
                            if (!this.ProcessLine(line, commands, testMode))
                            {
                                // in test mode the user  can abort with OK = false
                                break;
                            }
                        }
                        lineNo++;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }

            this.startButton.Enabled = true;
            this.testButton.Enabled = true;
        }

        /// <summary>
        /// Process a single line of a CSV import
        /// </summary>
        /// <remarks>
        /// The command list defines the individual fields to be extracted from the CSV file and the
        /// order in which they are extracted. See the help in the GUI for more information.
        /// </remarks>
        /// <param name="line"></param>
        /// <param name="commands">The commands to be executed sor each line in the CSV file</param>
        /// <param name="testMode"></param>
        /// <returns></returns>
        protected bool ProcessLine(string line, List<Command> commands, bool testMode)
        {
            bool result = true;
            line.Trim();

            // must have text in the line
            if (line.Length <= 0)
            {
                return result;
            }

            // convert the CSV text into an indexed list and remove the quotes
            StringBuilder trace = new StringBuilder("Line parsed to:");
            trace.AppendLine();
            trace.AppendLine();

            List<string> linedata = new List<string>();
            int pos;

            // convert the csv into an array
            while ((line.Length > 0) && ((pos = line.IndexOf(",")) >= 0))
            {
                // note that adjacent , produce an empty string)
                if (pos == 0)
                {
                    linedata.Add("");
                }
                else
                {
                    linedata.Add(line.Substring(0, pos));
                }

                if (line.Length > pos + 1)
                {
                    line = line.Substring(pos + 1);
                }
                else
                {
                    line = "";
                }
            }

            linedata.Add(line);

            // Clear the person item.
            TorviRen.PersonItem newPerson = new TorviRen.PersonItem();
            newPerson.Initialize();
            // The names start as "??" so they are never empty, even when the script has no command
            // for them.
            newPerson.Salutation = "??";
            newPerson.FirstName = "??";
            newPerson.Surname = "??";

            TorviRen.AddressItem address = null;
            TorviRen.EmailItem email = null;
            TorviRen.TelephoneNoItem telephone = null;

            // Loop for each command
            foreach (Command command in commands)
            {
                // get the command parameter and substitute any {X} with the corresponding CSV field
                string param = command.Param;

                // Every {X} is replaced by column X of the current line. Replace swaps all copies
                // of the same placeholder at once. For example, "{1} {0}" with columns
                // ["Smith","John"] gives "John Smith". An index past the last column or a
                // non-numeric index throws, and the catch in DoScript ends the run.
                while ((pos = param.IndexOf("{")) >= 0)
                {
                    // find the closing }
                    int endpos = param.IndexOf("}");

                    // check for errors
                    if (endpos < pos)
                    {
                        MessageBox.Show("Param placeholder badly formed in '" + command.Param + "'");
                        return false;
                    }

                    // extract the {X}
                    string phString = param.Substring(pos, endpos - pos + 1);

                    // extract the index from the parameter string
                    int index = System.Convert.ToInt32(phString.Substring(1, phString.Length - 2));

                    // substitute the {X} with the CSV field text
                    param = param.Replace(phString, linedata[index]);
                }

                // now use the command to take some action
                // usually this sets the corresponding property of the person item record
                switch (command.CommandSwitch)
                {
                    case "SALUTATION":
                        newPerson.Salutation = param;
                        // An empty column value puts the "??" placeholder back rather than storing
                        // an empty name.
                        if (newPerson.Salutation.Length < 1)
                        {
                            newPerson.Salutation = "??";
                        }
                        break;
                    case "FIRSTNAME":
                        newPerson.FirstName = param;
                        if (newPerson.FirstName.Length < 1)
                        {
                            newPerson.FirstName = "??";
                        }
                        break;
                    case "SURNAME":
                        newPerson.Surname = param;
                        if (newPerson.Surname.Length < 1)
                        {
                            newPerson.Surname = "??";
                        }
                        break;
                    case "DATEOFBIRTH":
                        // Convert.ToDateTime and Convert.ToInt32 throw on empty or unparsable
                        // text, and this aborts the run at that line.
                        newPerson.DateOfBirth = System.Convert.ToDateTime(param);
                        break;
                    case "PERSONCODE":
                        newPerson.PersonCode = param;
                        break;
                    case "NOTES":
                        newPerson.Notes = param;
                        break;
                    case "ETHNICORIGIN":
                        newPerson.EthnicOrigin =  System.Convert.ToInt32(param);
                        break;
                    case "NATIONALITIY":
                        newPerson.Nationality = param;
                        break;
                    case "DISABILITYSTATUS":
                        newPerson.DisabilityStatus = System.Convert.ToInt32(param);
                        break;
                    case "NINO":
                        newPerson.NationalInsuranceNumber = param;
                        break;
                    case "GENDER":
                        newPerson.Gender = System.Convert.ToInt32(param);
                        break;
                    case "PASSPORTNO":
                        newPerson.PassportNumber = param;
                        break;
                    case "ADDRESSTYPE":
                        // A TYPE command creates a new item, and the field commands that follow
                        // write to the most recent one. A field command that comes before any TYPE
                        // command of its kind hits a null item and throws.
                        address = new TorviRen.AddressItem();
                        address.Initialize(newPerson.PersonId); 
                        newPerson.AddAddress(address);
                        address.AddressType = param;
                        break;
                    case "DEFAULTADDRESS":
                        bool defaultAddress = true;
                        // The match is a case-insensitive "contains", so any text with FALSE, NO
                        // or 0 in it gives false. For example, "No" and "10" give false, and "Yes"
                        // gives true.
                        if (param.ToUpper().Contains("FALSE") || param.ToUpper().Contains("NO") || param.ToUpper().Contains("0"))
                        {
                            defaultAddress = false;
                        }
                        address.DefaultAddress = defaultAddress;
                        break;
                    case "ADDRESS1":
                        address.Address1 = param;
                        break;
                    case "ADDRESS2":
                        address.Address2 = param;
                        break;
                    case "TOWN":
                        address.Town = param;
                        break;
                    case "COUNTY":
                        address.County = param;
                        break;
                    case "POSTCODE":
                        address.Postcode = param;
                        break;
                    case "EMAILTYPE":
                        email = new TorviRen.EmailItem();
                        email.Initialize(newPerson.PersonId); 
                        newPerson.AddEmail(email);
                        email.EmailType = param;
                        break;
                    case "DEFAULTEMAIL":
                        bool defaultEmail = true;
                        if (param.ToUpper().Contains("FALSE") || param.ToUpper().Contains("NO") || param.ToUpper().Contains("0"))
                        {
                            defaultEmail = false;
                        }
                        email.DefaultEmail = defaultEmail;
                        break;
                    case "EMAILADDRESS":
                        email.EmailAddress = param;
                        break;
                    case "TELEPHONENOTYPE":
                        telephone = new TorviRen.TelephoneNoItem();
                        telephone.Initialize(newPerson.PersonId); 
                        newPerson.AddTelephoneNo(telephone);
                        telephone.TelephoneNoType = param;
                        break;
                    case "DEFAULTTELEPHONENO":
                        bool defaultTelephoneNo = true;
                        if (param.ToUpper().Contains("FALSE") || param.ToUpper().Contains("NO") || param.ToUpper().Contains("0"))
                        {
                            defaultTelephoneNo = false;
                        }
                        telephone.DefaultTelephoneNo = defaultTelephoneNo;
                        break;
                    case "TELEPHONENO":
                        telephone.TelephoneNo = param;
                        break;
                    default:
                        // not recognised so just add it as info
                        TorviRen.PersonInfoItem newInfo = new TorviRen.PersonInfoItem();
                        newInfo.Initialize(newPerson.PersonId);
                        // Any command that is not recognised is stored as an info item. The
                        // command text, exactly as typed, becomes the key.
                        newInfo.PersonInfoKey = command.CommandType;
                        newInfo.PersonInfoValue = param;
                        newPerson.AddPersonInfo(newInfo);
                        break;
                }

                // Keep a trace if required
                trace.AppendLine(command.CommandType + ": " + param);
            }

            // we may be running in test mode so ask the user to confirm {once they have read the trace)
            if (testMode)
            {
                trace.AppendLine();
                trace.AppendLine();
                trace.AppendLine("Press OK to continue test");

                // Cancel returns false, and DoScript stops reading the file. Test mode never saves
                // a record.
                if (MessageBox.Show(trace.ToString(), "TEST", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    result = false;
                }
            }
            else
            {
                // insert the newly created person and their ancillary data
                newPerson.AddUpdate(null, -1, true);
            }

            // count how many records have been added
            this.recordsAdded++;
            // The counter goes up for every non-empty line that reaches this point, in test mode
            // as well.
            this.addedLabel.Text = "Records Added: " + this.recordsAdded.ToString();

            return result;
        }
    }
}
