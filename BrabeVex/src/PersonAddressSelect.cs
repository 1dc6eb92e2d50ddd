/*
 * A modal form that shows one person's details and lets the user pick one of that person's
 * addresses. On Load it reads the person fields into properties, lists the address keys in the
 * combo and preselects one. Each change of selection reads that address's fields into the address
 * properties and shows them. OK and Cancel only set DialogResult, so the caller reads the
 * properties once the dialog returns.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using TorviRen;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;


namespace BrabeVex
{
    public partial class PersonAddressSelect : Form
    {

        #region Public Properties

        public string Surname { get; internal set; }

        public string FirstName { get; internal set; }

        public DateTime DateOfBirth { get; internal set; }

        public string NationalInsuranceNumber { get; internal set; }

        public int EthnicOrigin { get; set; }

        public int DisabilityStatus { get; set; }

        public int Gender { get; set; }

        public string Address1 { get; internal set; }

        public string Address2 { get; internal set; }

        public string Town { get; internal set; }

        public string County { get; internal set; }

        public string Postcode { get; internal set; }

        #endregion;


        #region Class Constructor(s)

        /// <summary>
        /// The handlers pass this flag and the connection string to every PersonProvider they
        /// create. Each handler builds a fresh provider rather than keeping one.
        /// </summary>
        protected bool sqlDB;
        protected string connectionString = "";
        public PersonAddressSelect(bool sqlDB, string connectionString)
        {
            this.sqlDB = sqlDB;
            this.connectionString = connectionString;

            InitializeComponent();
        }

        #endregion;


        #region UI Event Handlers

        private void PersonAddressSelect_Load(object sender, EventArgs e)
        {
            var setAddress = false;

            // Get person from previous view
            var personProvider = new PersonProvider(sqlDB, connectionString);
            var personHolder = personProvider.PersonHolder;
            Surname = personHolder.GetPersonField("Surname").ToString();
            FirstName = personHolder.GetPersonField("FirstName").ToString();
            DateOfBirth = Convert.ToDateTime(personHolder.GetPersonField("DateOfBirth", DateTime.Now));
            NationalInsuranceNumber = personHolder.GetPersonField("NationalInsuranceNumber").ToString();
            EthnicOrigin = Convert.ToInt32(personHolder.GetPersonField("EthnicOrigin", 0));
            DisabilityStatus = Convert.ToInt32(personHolder.GetPersonField("DisabilityStatus", 2));
            Gender = Convert.ToInt32(personHolder.GetPersonField("Gender", 2));
            foreach (string key in personProvider.AddressKeys)
            {
                addressCombo.Items.Add(key);
                // DEFAULT is selected wherever it appears, while HOME is selected only if nothing
                // was picked earlier. For keys HOME, WORK, DEFAULT, HOME is picked first and
                // DEFAULT then replaces it. For keys DEFAULT, HOME, DEFAULT stays selected. If
                // neither key is present, nothing is preselected and the address properties stay
                // unset.
                if ((key == "DEFAULT") || ((key == "HOME") && (setAddress == false)))
                {
                    setAddress = true;
                    // The last item is the key just added. Setting SelectedItem raises
                    // ValueChanged, so the address properties and label are filled during Load.
                    addressCombo.SelectedItem = addressCombo.Items[addressCombo.Items.Count - 1];
                }
            }
            // The date of birth uses the long date format of the current culture.
            var details = new StringBuilder("Details:");
            details.AppendLine();
            details.AppendLine();
            details.AppendLine("      Surname - " + Surname);
            details.AppendLine("      FirstName - " + FirstName);
            details.AppendLine("      DateOfBirth - " + DateOfBirth.ToLongDateString());
            details.AppendLine("      NationalInsuranceNumber - " + NationalInsuranceNumber);
            detailsLabel.Text = details.ToString();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult closes it and returns that
            // value to the caller.
            DialogResult = DialogResult.OK;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void addressCombo_ValueChanged(object sender, EventArgs e)
        {
            // With no selection the handler returns early, so the address properties and label
            // keep their previous values.
            if (addressCombo.SelectedItem == null)
            {
                return;
            }
            var personProvider = new PersonProvider(sqlDB, connectionString);
            var personHolder = personProvider.PersonHolder;
            // The selected key is passed by ref to each call in turn, so any change one call makes
            // to it is seen by the next.
            var index = addressCombo.SelectedItem.DataValue.ToString();
            Address1 = personHolder.GetAddressField(ref index, "Address1").ToString();
            Address2 = personHolder.GetAddressField(ref index, "Address2").ToString();
            Town = personHolder.GetAddressField(ref index, "Town").ToString();
            County = personHolder.GetAddressField(ref index, "County").ToString();
            Postcode = personHolder.GetAddressField(ref index, "Postcode").ToString();
            var details = new StringBuilder("Address:");
            details.AppendLine();
            details.AppendLine();
            // Empty parts are skipped, so the label never shows blank lines between the address
            // lines.
            if (Address1.Length > 0)
            {
                details.AppendLine(Address1);
            }
            if (Address2.Length > 0)
            {
                details.AppendLine(Address2);
            }
            if (Town.Length > 0)
            {
                details.AppendLine(Town);
            }
            if (County.Length > 0)
            {
                details.AppendLine(County);
            }
            if (Postcode.Length > 0)
            {
                details.AppendLine(Postcode);
            }
            selectedAddressLabel.Text = details.ToString();
        }

        #endregion;
    }
}
