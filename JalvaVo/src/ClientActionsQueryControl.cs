/*
 * A WinForms user control that edits a ClientActionsViewQuery through rows of label, "include"
 * checkbox and value editor. Load fills the provider-backed combos, copies CurrentQuery into the
 * controls, and only then sets loadComplete. After that, every edit copies the whole form back
 * into CurrentQuery and raises QueryChanged. Editing a value ticks its include box first, and that
 * checkbox's handler does the save. The client checkbox and the four per-client filters (UFN,
 * contract, surname, first name) untick each other.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using AlbeZo;
using BLAidSupplierDetailsInterface;
using ValreRo;

namespace JalvaVo
{
    public partial class ClientActionsQueryControl : UserControl
    {
        /// <summary>
        /// Stays false until Load has filled the combos and controls. It gates SaveValues and
        /// OnQueryChange, so events fired while LoadValues sets controls neither overwrite
        /// CurrentQuery nor notify listeners. If Load throws, it stays false and the control never
        /// saves or notifies.
        /// </summary>
        protected bool loadComplete;
        /// <summary>
        /// Re-entry guard for checkDoClient_CheckedChanged, whose own unchecking of other boxes
        /// fires the same handler again.
        /// </summary>
        protected bool inCheckChanged;
        protected bool calendarMode;
        public ClientActionsQueryControl()
        {
            // CurrentQuery is created before InitializeComponent, so it is never null when
            // handlers or Load read it.
            CurrentQuery = new ClientActionsViewQuery();
            InitializeComponent();
        }
        public ClientActionsViewQuery CurrentQuery { get; set; }
        public bool CalendarMode
        {
            get { return calendarMode; }
            // Setting true disables the agent, creator and action-date rows. Their CurrentQuery
            // values and include flags are left as they are.
            set
            {
                calendarMode = value;
                agentLabel.Enabled = !calendarMode;
                byAgentCheck.Enabled = !calendarMode;
                agentCombo.Enabled = !calendarMode;
                creatorLabel.Enabled = !calendarMode;
                byCreatorCheck.Enabled = !calendarMode;
                creatorCombo.Enabled = !calendarMode;
                actionDateLabel.Enabled = !calendarMode;
                byActionDateCombo.Enabled = !calendarMode;
                actionDate.Enabled = !calendarMode;
            }
        }
        /// <summary>
        /// Copies CurrentQuery into the controls. Each value is set before its include box because
        /// setting a value fires its ValueChanged handler, which may tick the box. The next line
        /// then restores the stored flag.
        /// </summary>
        protected void LoadValues()
        {
            ufnEditor.Text = CurrentQuery.UFN;
            byUfnCheck.Checked = CurrentQuery.byUFN;
            // Contract numbers are matched as strings against each row's first cell. If nothing
            // matches, the combo keeps whatever selection it had.
            if ((CurrentQuery.ContractNo != null) && (CurrentQuery.ContractNo.Length > 0))
            {
                foreach (UltraGridRow gRow in contractNoCombo.Rows)
                {
                    if (gRow.Cells[0].Value.ToString() == CurrentQuery.ContractNo)
                    {
                        contractNoCombo.SelectedRow = gRow;
                        break;
                    }
                }
            }
            byContractNoCheck.Checked = CurrentQuery.byContractNo;
            if ((CurrentQuery.Creator != null) && (CurrentQuery.Creator.Length > 0))
            {
                creatorCombo.Text = CurrentQuery.Creator;
            }
            byCreatorCheck.Checked = CurrentQuery.byCreator;
            if ((CurrentQuery.Agent != null) && (CurrentQuery.Agent.Length > 0))
            {
                agentCombo.Text = CurrentQuery.Agent;
            }
            byAgentCheck.Checked = CurrentQuery.byAgent;
            // Any stored date before 1 Jan 2000 is treated as unset, and the editor shows
            // BaseTime.Now instead.
            if (CurrentQuery.ActionDate >= new DateTime(2000, 1, 1))
            {
                actionDate.DateTime = CurrentQuery.ActionDate;
            }
            else
            {
                actionDate.DateTime = BaseTime.Now;
            }
            // The enum's integer value is used directly as a row index. This relies on the
            // data-source rows being in value order 0 to 5, for example 2 selects row 2, "Equal
            // to". Assigning the date above may already have selected row 2; this line overrides
            // that.
            byActionDateCombo.SelectedRow = byActionDateCombo.Rows[Convert.ToInt32(CurrentQuery.byActionDate)];
            completedCheck.Checked = CurrentQuery.Completed;
            byCompletedCheck.Checked = CurrentQuery.byCompleted;
            surnameEditor.Text = CurrentQuery.Surname;
            bySurnameCheck.Checked = CurrentQuery.bySurname;
            firstNameEditor.Text = CurrentQuery.FirstName;
            byFirstNameCheck.Checked = CurrentQuery.byFirstName;
            byClientCheck.Checked = CurrentQuery.byClient;
            if ((CurrentQuery.Title != null) && (CurrentQuery.Title.Length > 0))
            {
                titleEditor.Text = CurrentQuery.Title;
            }
            byTitleCheck.Checked = CurrentQuery.byTitle;
            if ((CurrentQuery.Location != null) && (CurrentQuery.Location.Length > 0))
            {
                locationEditor.Text = CurrentQuery.Location;
            }
            byLocationCheck.Checked = CurrentQuery.byLocation;
            if ((CurrentQuery.Category != null) && (CurrentQuery.Category.Length > 0))
            {
                categoryEditor.Text = CurrentQuery.Category;
            }
            byCategoryCheck.Checked = CurrentQuery.byCategory;
        }
        /// <summary>
        /// Writes every control back into CurrentQuery, not just the one that changed, and then
        /// raises QueryChanged. It does nothing before Load completes.
        /// </summary>
        protected void SaveValues()
        {
            if (loadComplete)
            {
                CurrentQuery.UFN = ufnEditor.Text;
                CurrentQuery.byUFN = byUfnCheck.Checked;
                if (contractNoCombo.SelectedRow != null)
                {
                    CurrentQuery.ContractNo = contractNoCombo.SelectedRow.Cells[0].Value.ToString();
                }
                else
                {
                    // With no contract row selected, an empty string is stored rather than null.
                    CurrentQuery.ContractNo = "";
                }
                CurrentQuery.byContractNo = byContractNoCheck.Checked;
                CurrentQuery.Creator = creatorCombo.Text;
                CurrentQuery.byCreator = byCreatorCheck.Checked;
                CurrentQuery.Agent = agentCombo.Text;
                CurrentQuery.byAgent = byAgentCheck.Checked;
                CurrentQuery.ActionDate = actionDate.DateTime;
                // With no operator row selected, DateType.None is stored. Otherwise the hidden
                // Value cell (0 to 5) is cast to DateType.
                if (byActionDateCombo.SelectedRow == null)
                {
                    CurrentQuery.byActionDate = DateType.None;
                }
                else
                {
                    CurrentQuery.byActionDate = (DateType)Convert.ToInt32(byActionDateCombo.SelectedRow.Cells[0].Value);
                }
                CurrentQuery.byCompleted = byCompletedCheck.Checked;
                CurrentQuery.Completed = completedCheck.Checked;
                CurrentQuery.Surname = surnameEditor.Text;
                CurrentQuery.bySurname = bySurnameCheck.Checked;
                CurrentQuery.FirstName = firstNameEditor.Text;
                CurrentQuery.byFirstName = byFirstNameCheck.Checked;
                CurrentQuery.byClient = byClientCheck.Checked;
                CurrentQuery.Title = titleEditor.Text;
                CurrentQuery.byTitle = byTitleCheck.Checked;
                CurrentQuery.Location = locationEditor.Text;
                CurrentQuery.byLocation = byLocationCheck.Checked;
                CurrentQuery.Category = categoryEditor.Text;
                CurrentQuery.byCategory = byCategoryCheck.Checked;
                OnQueryChange();
            }
        }
        /// <summary>
        /// The combos must be filled before LoadValues, which selects contract rows and sets
        /// creator and agent text. Any exception is only traced, and loadComplete then stays false.
        /// </summary>
        private void ClientActionsQueryControl_Load(object sender, EventArgs e)
        {
            try
            {
                FeeEarnerProvider.Instance.InitializeCombo(creatorCombo, DefaultFeeEarnerType.TypedFullName, CurrentQuery.Creator, false);
                FeeEarnerProvider.Instance.InitializeCombo(agentCombo, DefaultFeeEarnerType.FilingClerkInitials, CurrentQuery.Agent, true);
                SupplierDetailsProvider.Instance.InitializeCombo(contractNoCombo, CurrentQuery.ContractNo);
                LoadValues();
                loadComplete = true;
            }
            catch (Exception err)
            {
                System.Diagnostics.Trace.WriteLine("ClientActionsQueryControl.Load exception: " + err.Message);
            }
        }
        private void check_CheckedChanged(object sender, EventArgs e)
        {
            SaveValues();
        }
        private void editor_ValueChanged(object sender, EventArgs e)
        {
            SaveValues();
        }
        private void combo_RowSelected(object sender, RowSelectedEventArgs e)
        {
            SaveValues();
        }
        /// <summary>
        /// Value-editor handlers share one pattern. If the include box is off, ticking it raises
        /// its CheckedChanged handler, which saves. Otherwise the handler saves directly, so each
        /// edit produces one save.
        /// </summary>
        private void ufnEditor_ValueChanged(object sender, EventArgs e)
        {
            // byUfnCheck is wired to checkDoClient_CheckedChanged, so ticking it here also clears
            // the current-client filter.
            if (!byUfnCheck.Checked)
            {
                byUfnCheck.Checked = true;
            }
            else
            {
                SaveValues();
            }
        }
        private void contractNoCombo_ValueChanged(object sender, EventArgs e)
        {
            if (!byContractNoCheck.Checked)
            {
                byContractNoCheck.Checked = true;
            }
            else
            {
                SaveValues();
            }
        }
        private void creatorCombo_ValueChanged(object sender, EventArgs e)
        {
            if (!byCreatorCheck.Checked)
            {
                byCreatorCheck.Checked = true;
            }
            else
            {
                SaveValues();
            }
        }
        private void agentCombo_ValueChanged(object sender, EventArgs e)
        {
            if (!byAgentCheck.Checked)
            {
                byAgentCheck.Checked = true;
            }
            else
            {
                SaveValues();
            }
        }
        private void surnameEditor_ValueChanged(object sender, EventArgs e)
        {
            if (!bySurnameCheck.Checked)
            {
                bySurnameCheck.Checked = true;
            }
            else
            {
                SaveValues();
            }
        }
        private void firstNameEditor_ValueChanged(object sender, EventArgs e)
        {
            if (!byFirstNameCheck.Checked)
            {
                byFirstNameCheck.Checked = true;
            }
            else
            {
                SaveValues();
            }
        }
        /// <summary>
        /// Changing the Completed value implies filtering by it. It follows the same tick-or-save
        /// pattern as the editors.
        /// </summary>
        private void completedCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (!byCompletedCheck.Checked)
            {
                byCompletedCheck.Checked = true;
            }
            else
            {
                SaveValues();
            }
        }
        private void actionDate_ValueChanged(object sender, EventArgs e)
        {
            // With no operator or "None" (value 0) selected, changing the date selects row 2,
            // "Equal to". That raises RowSelected and so combo_RowSelected, which saves. A date
            // change never saves under "None".
            if ((byActionDateCombo.SelectedRow == null) || (Convert.ToInt32(byActionDateCombo.SelectedRow.Cells[0].Value) == 0))
            {
                byActionDateCombo.SelectedRow = byActionDateCombo.Rows[2];
            }
            else
            {
                SaveValues();
            }
        }
        /// <summary>
        /// Raises QueryChanged without re-reading the controls, so listeners re-run the query
        /// already held in CurrentQuery.
        /// </summary>
        private void refreshButton_Click(object sender, EventArgs e)
        {
            OnQueryChange();
        }
        private void titleEditor_ValueChanged(object sender, EventArgs e)
        {
            if (!byTitleCheck.Checked)
            {
                byTitleCheck.Checked = true;
            }
            else
            {
                SaveValues();
            }
        }
        private void locationEditor_ValueChanged(object sender, EventArgs e)
        {
            if (!byLocationCheck.Checked)
            {
                byLocationCheck.Checked = true;
            }
            else
            {
                SaveValues();
            }
        }
        private void categoryEditor_ValueChanged(object sender, EventArgs e)
        {
            if (!byCategoryCheck.Checked)
            {
                byCategoryCheck.Checked = true;
            }
            else
            {
                SaveValues();
            }
        }
        /// <summary>
        /// Only ticks the box. checkDoClient_CheckedChanged then clears the individual-client
        /// filters and saves.
        /// </summary>
        private void clientButton_Click(object sender, EventArgs e)
        {
            byClientCheck.Checked = true;
        }
        /// <summary>
        /// Handles byClientCheck and the UFN, contract, surname and first-name include boxes. The
        /// client filter and these four are kept apart. For example, ticking the client box while
        /// UFN and Surname are ticked unticks both, and only one save happens at the end.
        /// </summary>
        private void checkDoClient_CheckedChanged(object sender, EventArgs e)
        {
            // Nested CheckedChanged events raised by the unchecking below return here without
            // saving, because inCheckChanged is true.
            if (loadComplete && !inCheckChanged)
            {
                inCheckChanged = true;
                // For the client box this clearing runs on any change of that box, whether it was
                // ticked or cleared.
                if (sender == byClientCheck)
                {
                    if (byUfnCheck.Checked)
                    {
                        byUfnCheck.Checked = false;
                    }
                    if (byContractNoCheck.Checked)
                    {
                        byContractNoCheck.Checked = false;
                    }
                    if (bySurnameCheck.Checked)
                    {
                        bySurnameCheck.Checked = false;
                    }
                    if (byFirstNameCheck.Checked)
                    {
                        byFirstNameCheck.Checked = false;
                    }
                }
                else
                {
                    if (byClientCheck.Checked)
                    {
                        byClientCheck.Checked = false;
                    }
                }
                SaveValues();
                inCheckChanged = false;
            }
        }
        public event EventHandler QueryChanged;
        /// <summary>
        /// Raised only after Load has completed and only when a listener is attached.
        /// </summary>
        protected void OnQueryChange()
        {
            if ((loadComplete) && (QueryChanged != null))
            {
                QueryChanged(this, new EventArgs());
            }
        }
    }
}
