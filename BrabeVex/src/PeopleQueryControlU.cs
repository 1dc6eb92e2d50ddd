/*
 * Keeps a people search query in step with a grid of value editors and "include" checkboxes. On
 * Load, LoadValues copies CurrentQuery onto the controls and only then sets loadComplete, so the
 * change handlers fired while the controls are filled do nothing. After that, editing a value
 * ticks its box, or saves at once if the box is already ticked. SaveValues writes every control
 * back into CurrentQuery and raises QueryChanged. The client box and the other boxes exclude each
 * other, and inCheckChanged stops the nested CheckedChanged calls from re-entering.
 */
using System;

using System.Windows.Forms;

using ValreRo;
using TorviRen;

namespace BrabeVex
{ 
	public partial class PeopleQueryControl: UserControl
	{
		#region Fields
		/// <summary>
		/// Stays false until LoadValues succeeds in Load; if it throws there, the flag stays false
		/// and the control never saves or raises QueryChanged.
		/// </summary>
		protected bool loadComplete;
		/// <summary>
		/// Set while check_CheckedChanged changes other boxes, so the CheckedChanged events those
		/// changes raise return at once.
		/// </summary>
		protected bool inCheckChanged;
		#endregion


		#region Events
		public event EventHandler QueryChanged;
		#endregion


		#region Query Value
		/// <summary>
		/// Read onto the controls only in Load; assigning a new query later does not update what is
		/// shown.
		/// </summary>
		public PeopleViewQuery CurrentQuery { get; set; }
		#endregion		
	

		#region Con- and Destructors

		public PeopleQueryControl()
		{
			// Create a new query
			this.CurrentQuery = new PeopleViewQuery();
		
			InitializeComponent();
		}
		#endregion


		#region Public Methods
		#endregion

	
		#region Protected Methods

		protected void LoadValues()
		{
			// Each editor is set before its checkbox: setting the text can tick the box through
			// its ValueChanged handler, and the following line restores the box to the query's
			// value.
			this.surnameEditor.Text = this.CurrentQuery.Surname;
			this.bySurnameCheck.Checked = this.CurrentQuery.bySurname;
			this.firstNameEditor.Text = this.CurrentQuery.FirstName;
			this.byFirstNameCheck.Checked = this.CurrentQuery.byFirstName;
			this.codeEditor.Text = this.CurrentQuery.PersonCode;
			this.byCodeCheck.Checked = this.CurrentQuery.byPersonCode;
			try
			{
				// If this assignment throws, the editor shows the current time, the message is
				// traced and loading carries on.
				this.dobDate.DateTime = this.CurrentQuery.DateOfBirth;
			}
			catch (Exception e)
			{
				this.dobDate.DateTime = BaseTime.Now;
				System.Diagnostics.Trace.WriteLine("PeopleQueryControl.Load exception: " + e.Message);
			}
			this.byDOBCheck.Checked = this.CurrentQuery.byDateOfBirth;
			this.niEditor.Text = this.CurrentQuery.NationalInsuranceNumber;
			this.byNICheck.Checked = this.CurrentQuery.byNationalInsuranceNumber;
			this.passportEditor.Text = this.CurrentQuery.PassportNumber;
			this.byPassportCheck.Checked = this.CurrentQuery.byPassportNumber;
			this.byClientCheck.Checked = this.CurrentQuery.byClient;
		}
		
		/// <summary>
		/// Copies every control, not only the one that changed, and raises QueryChanged once.
		/// </summary>
		protected void SaveValues()
		{
			if (this.loadComplete)
			{
				this.CurrentQuery.Surname = this.surnameEditor.Text;
				this.CurrentQuery.bySurname = this.bySurnameCheck.Checked;
				this.CurrentQuery.FirstName = this.firstNameEditor.Text;
				this.CurrentQuery.byFirstName = this.byFirstNameCheck.Checked;
				this.CurrentQuery.PersonCode = this.codeEditor.Text;
				this.CurrentQuery.byPersonCode = this.byCodeCheck.Checked;
				this.CurrentQuery.DateOfBirth = this.dobDate.DateTime;
				this.CurrentQuery.byDateOfBirth = this.byDOBCheck.Checked;
				this.CurrentQuery.NationalInsuranceNumber = this.niEditor.Text;
				this.CurrentQuery.byNationalInsuranceNumber = this.byNICheck.Checked;
				this.CurrentQuery.PassportNumber = this.passportEditor.Text;
				this.CurrentQuery.byPassportNumber = this.byPassportCheck.Checked;
				this.CurrentQuery.byClient = this.byClientCheck.Checked;
				this.OnQueryChange();
			}
		}
		#endregion


		#region Private Methods
		#endregion


		#region Event overrides

		private void PeopleQueryControl_Load(object sender, EventArgs e)
		{
			try
			{
				// Load the values onto the form
				this.LoadValues();

				// Load has completed
				this.loadComplete = true;
			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.WriteLine("PeopleQueryControl.Load exception: " + ex.Message);
			}
		}
		#endregion


		#region Event Handlers

		/// <summary>
		/// With the box unticked, the edit only ticks it; the CheckedChanged that follows does the
		/// save, so each edit saves once.
		/// </summary>
		private void surnameEditor_ValueChanged(object sender, EventArgs e)
		{
			if (!this.bySurnameCheck.Checked)
			{
				this.bySurnameCheck.Checked = true;
			}
			else
				this.SaveValues();
		}

		private void firstNameEditor_ValueChanged(object sender, EventArgs e)
		{
			if (!this.byFirstNameCheck.Checked)
			{
				this.byFirstNameCheck.Checked = true;
			}
			else
				this.SaveValues();
		}

		private void codeEditor_ValueChanged(object sender, EventArgs e)
		{
			if (!this.byCodeCheck.Checked)
			{
				this.byCodeCheck.Checked = true;
			}
			else
				this.SaveValues();
		}

		private void dobDate_ValueChanged(object sender, EventArgs e)
		{
			if (!this.byDOBCheck.Checked)
			{
				this.byDOBCheck.Checked = true;
			}
			else
				this.SaveValues();
		}

		private void niEditor_ValueChanged(object sender, EventArgs e)
		{
			if (!this.byNICheck.Checked)
			{
				this.byNICheck.Checked = true;
			}
			else
				this.SaveValues();
		}

		private void passportEditor_ValueChanged(object sender, EventArgs e)
		{
			if (!this.byPassportCheck.Checked)
			{
				this.byPassportCheck.Checked = true;
			}
			else
				this.SaveValues();
		}

		private void check_CheckedChanged(object sender, EventArgs e)
		{
			if (this.loadComplete && !this.inCheckChanged)
			{
				// Must be careful of changes triggering further changes
				this.inCheckChanged = true;

				// For example, ticking the client box with surname and DOB ticked unticks both;
				// their nested events are ignored, and a single save follows.
				if (sender == this.byClientCheck)
				{
					// This tells the query to find from the current client, so
					//  uncheck all the others
					if (this.bySurnameCheck.Checked) 
						this.bySurnameCheck.Checked = false;
					if (this.byFirstNameCheck.Checked)
						this.byFirstNameCheck.Checked = false;
                    if (this.byCodeCheck.Checked)
						this.byCodeCheck.Checked = false;
					if (this.byDOBCheck.Checked)
						this.byDOBCheck.Checked = false;
					if (this.byNICheck.Checked)
						this.byNICheck.Checked = false;
					if (this.byPassportCheck.Checked)
						this.byPassportCheck.Checked = false;
				}
				else
				{
					// If the check isn't for the client query, then we
					//  know to uncheck it.
					if (this.byClientCheck.Checked)
						this.byClientCheck.Checked = false;
				}

				// Now the effects have been processed, save and
				//  trigger the change event
				this.SaveValues();

				// Cleared after the save so that the next click by the user is handled.
				this.inCheckChanged = false;
			}
		}

		/// <summary>
		/// Raises QueryChanged without reading the controls again.
		/// </summary>
		private void refreshButton_Click(object sender, EventArgs e)
		{
			this.OnQueryChange();
		}

		/// <summary>
		/// If the box is already ticked, CheckedChanged does not fire and nothing is saved.
		/// </summary>
		private void clientButton_Click(object sender, EventArgs e)
		{
			// Check the client box
			this.byClientCheck.Checked = true;
		}
		#endregion


		#region Event Triggers

		protected void OnQueryChange()
		{
			// Needs both a finished load and at least one subscriber.
			if (this.loadComplete)
				if (this.QueryChanged != null)
					this.QueryChanged(this, new EventArgs());
		}
		#endregion	
	}	
}
