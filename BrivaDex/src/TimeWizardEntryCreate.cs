/*
 * A modal properties dialog that edits one time wizard list item in place. On load it fills the
 * cost-code and fee-earner combos through TableInit, copies every field of the passed item into
 * its editors, and then sets loaded. OK copies the editors back into the item and returns
 * DialogResult.OK. Cancel returns DialogResult.Cancel with no handler, so the item is left
 * unchanged. The style choice is kept in a static on TimeWizardCreateListItem, so it carries over
 * to later dialogs; changing the cost code after load offers to reset the description to that
 * code's default.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using TeldaLin;

namespace BrivaDex
{
	public class TimeWizardEntryCreate : System.Windows.Forms.Form
	{
		protected Globals			globals;
		/// <summary>
		/// Caller's object, read in the Load handler and written only in okButton_Click, so edits
		/// reach it only when OK is pressed.
		/// </summary>
		protected TimeWizardCreateListItem item;
		/// <summary>
		/// Stays false while the Load handler assigns costIDCombo.Value, so
		/// costIDCombo_ValueChanged does not prompt about the description during that initial fill.
		/// </summary>
		protected bool				loaded;

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraButton okButton;
		private Infragistics.Win.Misc.UltraButton cancelButton;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor saveCheckEditor;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor dateCascadeCheckEditor;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor enhancedCheckEditor;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor timeHrNumericEditor;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor timeMinNumericEditor;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor mileageNumericEditor;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor descritionTextEditor;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor commentTextEditor;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor hearingTypeTextEditor;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor individualCodeTextEditor;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor enhancedPercentageNumericEditor;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor costNumericEditor;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinGrid.UltraCombo costIDCombo;
		private Infragistics.Win.UltraWinGrid.UltraCombo feeEarnerCombo;

		/// <summary>
		/// Data source of costIDCombo through its "CostCodes" member; TableInit.CostCodes receives
		/// both datasets when the form loads.
		/// </summary>
		BLAidAccessDataSet blaidAccessDataSet;
		BLAidSQLDataSet blaidSQLDataSet;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor earnerCascadeCheckEditor;
		private Infragistics.Win.Misc.UltraLabel countLabel;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor countNumericEditor;
		private Infragistics.Win.Misc.UltraLabel timeWizardStyleLabel;
		private Infragistics.Win.UltraWinGrid.UltraCombo styleCombo;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource styleDataSource;


		public TimeWizardEntryCreate(TimeWizardCreateListItem item, Globals globals)
		{
			this.item		= item;
			this.globals	= globals;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			// The combo's value is the StyleID column (0 to 6 in styleDataSource). Convert.ToInt32
			// turns a null value into 0, so with no selection the stored style becomes 0.
			TimeWizardCreateListItem.timeWizardStyle	= (TimeWizardStyle)Convert.ToInt32(styleCombo.Value); // This is static and so saved for subsequent runs

			item.costID				= Convert.ToInt32(costIDCombo.Value);
			item.costDescription	= descritionTextEditor.Text;
			item.save				= saveCheckEditor.Checked;
			// With no fee earner selected the item gets an empty string rather than null.
			item.earnerRef			= feeEarnerCombo.Value != null ? feeEarnerCombo.Value.ToString() : "";
			item.earnerCascade		= earnerCascadeCheckEditor.Checked;
			item.timeHr				= Convert.ToInt32(timeHrNumericEditor.Value);
			item.timeMin			= Convert.ToInt32(timeMinNumericEditor.Value);
			item.dateCascade		= dateCascadeCheckEditor.Checked;
			item.mileage			= Convert.ToInt32(mileageNumericEditor.Value);
			item.cost				= Convert.ToDouble(costNumericEditor.Value);
			// Count is kept as a double, although its editor is set with MinValue 1.
			item.count				= Convert.ToDouble(countNumericEditor.Value);
			item.comment			= commentTextEditor.Text;
			item.hearingType		= hearingTypeTextEditor.Text;
			item.individualCode		= individualCodeTextEditor.Text;
			item.enhanced			= enhancedCheckEditor.Checked;
			item.enhancedPercentage	= Convert.ToInt32(enhancedPercentageNumericEditor.Value);

			// Setting DialogResult on a modally shown form closes it, and the caller receives OK.
			this.DialogResult		= DialogResult.OK;
		}

		private void TimeEntryCreate_Load(object sender, System.EventArgs e)
		{
			// The combos are filled before their values are assigned below, so the item's cost ID
			// and earner reference can match loaded rows.
			TableInit.CostCodes(blaidAccessDataSet, blaidSQLDataSet, costIDCombo, null);

			TableInit.FeeEarner(new Infragistics.Win.UltraWinGrid.UltraCombo[] { feeEarnerCombo });

			// Shows the style saved by the most recent OK of any instance of this dialog.
			styleCombo.Value					= Convert.ToInt32(TimeWizardCreateListItem.timeWizardStyle);

			costIDCombo.Value					= item.costID;
			descritionTextEditor.Text			= item.costDescription;
			saveCheckEditor.Checked				= item.save;
			feeEarnerCombo.Value				= item.earnerRef;
			earnerCascadeCheckEditor.Checked	= item.earnerCascade;
			timeHrNumericEditor.Value			= item.timeHr;
			timeMinNumericEditor.Value			= item.timeMin;
			dateCascadeCheckEditor.Checked		= item.dateCascade;
			mileageNumericEditor.Value			= item.mileage;
			costNumericEditor.Value				= item.cost;
			countNumericEditor.Value			= item.count;
			commentTextEditor.Text				= item.comment;
			hearingTypeTextEditor.Text			= item.hearingType;
			individualCodeTextEditor.Text		= item.individualCode;
			enhancedCheckEditor.Checked			= item.enhanced;
			enhancedPercentageNumericEditor.Value = item.enhancedPercentage;

			// Set only after every editor has its value, which enables the description prompt for
			// user changes from this point on.
			loaded = true;
		}

		private void costIDCombo_ValueChanged(object sender, System.EventArgs e)
		{
			// Runs only after load and when a row is selected. For example, if the user picks a
			// new code while the description field still holds custom text that differs from that
			// row's CostDescription, the user is asked. Answering No keeps the custom text.
			if(loaded && costIDCombo.SelectedRow != null && descritionTextEditor.Text != costIDCombo.SelectedRow.Cells["CostDescription"].Text)
				if(DiagnosticsMediator.Show("The current description does not match the cost code descrition. Do you want to set the description text to the default value?", "BLAid", MessageBoxButtons.YesNo) == DialogResult.Yes)
					descritionTextEditor.Text = costIDCombo.SelectedRow.Cells["CostDescription"].Text;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are disposed only when called from Dispose(), not from the
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CostCodes", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CostID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CostType");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClaimClass");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CostDescription");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NationalCost");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LondonCost");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExtraDescription");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Visible");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FixedFee");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("N2014MARCH");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("L2014MARCH");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("N2015JULY");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("L2015JULY");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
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
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StyleID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Style");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("StyleID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Style");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
			this.okButton = new Infragistics.Win.Misc.UltraButton();
			this.cancelButton = new Infragistics.Win.Misc.UltraButton();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.saveCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.dateCascadeCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.enhancedCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.timeHrNumericEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.timeMinNumericEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.mileageNumericEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.descritionTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.commentTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.hearingTypeTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.individualCodeTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.enhancedPercentageNumericEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.costNumericEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.costIDCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.blaidAccessDataSet = new BLAidAccessDataSet();
			this.feeEarnerCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.blaidSQLDataSet = new BLAidSQLDataSet();
			this.earnerCascadeCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.countLabel = new Infragistics.Win.Misc.UltraLabel();
			this.countNumericEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.timeWizardStyleLabel = new Infragistics.Win.Misc.UltraLabel();
			this.styleCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.styleDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.saveCheckEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateCascadeCheckEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.enhancedCheckEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.timeHrNumericEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.timeMinNumericEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mileageNumericEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.descritionTextEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.commentTextEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hearingTypeTextEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.individualCodeTextEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.enhancedPercentageNumericEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.costNumericEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.costIDCombo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.blaidAccessDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.feeEarnerCombo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.blaidSQLDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.earnerCascadeCheckEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.countNumericEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleCombo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleDataSource)).BeginInit();
			this.SuspendLayout();
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(12, 357);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 30;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(536, 354);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 31;
			this.cancelButton.Text = "Cancel";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(12, 70);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(61, 23);
			this.ultraLabel1.TabIndex = 4;
			this.ultraLabel1.Text = "&Description";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(12, 129);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(100, 23);
			this.ultraLabel3.TabIndex = 7;
			this.ultraLabel3.Text = "&Earner ref";
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(12, 181);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(100, 23);
			this.ultraLabel4.TabIndex = 10;
			this.ultraLabel4.Text = "Time &Hr";
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point(12, 210);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(100, 23);
			this.ultraLabel5.TabIndex = 12;
			this.ultraLabel5.Text = "Time &Min";
			// 
			// ultraLabel7
			// 
			this.ultraLabel7.Location = new System.Drawing.Point(12, 269);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(100, 23);
			this.ultraLabel7.TabIndex = 15;
			this.ultraLabel7.Text = "M&ileage";
			// 
			// ultraLabel8
			// 
			this.ultraLabel8.Location = new System.Drawing.Point(12, 300);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(100, 23);
			this.ultraLabel8.TabIndex = 17;
			this.ultraLabel8.Text = "C&ost";
			// 
			// ultraLabel9
			// 
			this.ultraLabel9.Location = new System.Drawing.Point(300, 68);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(100, 23);
			this.ultraLabel9.TabIndex = 21;
			this.ultraLabel9.Text = "Commen&t";
			// 
			// ultraLabel10
			// 
			this.ultraLabel10.Location = new System.Drawing.Point(300, 210);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(100, 23);
			this.ultraLabel10.TabIndex = 23;
			this.ultraLabel10.Text = "Hearing T&ype";
			// 
			// ultraLabel11
			// 
			this.ultraLabel11.Location = new System.Drawing.Point(300, 244);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(100, 23);
			this.ultraLabel11.TabIndex = 25;
			this.ultraLabel11.Text = "Indi&vidual Code";
			// 
			// ultraLabel12
			// 
			this.ultraLabel12.Location = new System.Drawing.Point(300, 300);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel12.TabIndex = 28;
			this.ultraLabel12.Text = "Enhanced Percenta&ge";
			// 
			// saveCheckEditor
			// 
			this.saveCheckEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.saveCheckEditor.Location = new System.Drawing.Point(12, 101);
			this.saveCheckEditor.Name = "saveCheckEditor";
			this.saveCheckEditor.Size = new System.Drawing.Size(174, 20);
			this.saveCheckEditor.TabIndex = 6;
			this.saveCheckEditor.Text = "Save";
			// 
			// dateCascadeCheckEditor
			// 
			this.dateCascadeCheckEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dateCascadeCheckEditor.Location = new System.Drawing.Point(12, 241);
			this.dateCascadeCheckEditor.Name = "dateCascadeCheckEditor";
			this.dateCascadeCheckEditor.Size = new System.Drawing.Size(174, 20);
			this.dateCascadeCheckEditor.TabIndex = 14;
			this.dateCascadeCheckEditor.Text = "Cascade Date";
			// 
			// enhancedCheckEditor
			// 
			this.enhancedCheckEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.enhancedCheckEditor.Location = new System.Drawing.Point(300, 266);
			this.enhancedCheckEditor.Name = "enhancedCheckEditor";
			this.enhancedCheckEditor.Size = new System.Drawing.Size(174, 20);
			this.enhancedCheckEditor.TabIndex = 27;
			this.enhancedCheckEditor.Text = "Enhanced";
			// 
			// timeHrNumericEditor
			// 
			this.timeHrNumericEditor.Location = new System.Drawing.Point(171, 181);
			this.timeHrNumericEditor.MinValue = 0;
			this.timeHrNumericEditor.Name = "timeHrNumericEditor";
			this.timeHrNumericEditor.Size = new System.Drawing.Size(100, 21);
			this.timeHrNumericEditor.TabIndex = 11;
			// 
			// timeMinNumericEditor
			// 
			this.timeMinNumericEditor.Location = new System.Drawing.Point(171, 210);
			this.timeMinNumericEditor.MinValue = 0;
			this.timeMinNumericEditor.Name = "timeMinNumericEditor";
			this.timeMinNumericEditor.Size = new System.Drawing.Size(100, 21);
			this.timeMinNumericEditor.TabIndex = 13;
			// 
			// mileageNumericEditor
			// 
			this.mileageNumericEditor.Location = new System.Drawing.Point(171, 269);
			this.mileageNumericEditor.MinValue = 0;
			this.mileageNumericEditor.Name = "mileageNumericEditor";
			this.mileageNumericEditor.Size = new System.Drawing.Size(100, 21);
			this.mileageNumericEditor.TabIndex = 16;
			// 
			// descritionTextEditor
			// 
			this.descritionTextEditor.Location = new System.Drawing.Point(79, 70);
			this.descritionTextEditor.Name = "descritionTextEditor";
			this.descritionTextEditor.Size = new System.Drawing.Size(192, 21);
			this.descritionTextEditor.TabIndex = 5;
			// 
			// commentTextEditor
			// 
			this.commentTextEditor.Location = new System.Drawing.Point(367, 68);
			this.commentTextEditor.Multiline = true;
			this.commentTextEditor.Name = "commentTextEditor";
			this.commentTextEditor.Size = new System.Drawing.Size(244, 134);
			this.commentTextEditor.TabIndex = 22;
			// 
			// hearingTypeTextEditor
			// 
			this.hearingTypeTextEditor.Location = new System.Drawing.Point(511, 212);
			this.hearingTypeTextEditor.Name = "hearingTypeTextEditor";
			this.hearingTypeTextEditor.Size = new System.Drawing.Size(100, 21);
			this.hearingTypeTextEditor.TabIndex = 24;
			// 
			// individualCodeTextEditor
			// 
			this.individualCodeTextEditor.Location = new System.Drawing.Point(511, 244);
			this.individualCodeTextEditor.Name = "individualCodeTextEditor";
			this.individualCodeTextEditor.Size = new System.Drawing.Size(100, 21);
			this.individualCodeTextEditor.TabIndex = 26;
			// 
			// enhancedPercentageNumericEditor
			// 
			this.enhancedPercentageNumericEditor.Location = new System.Drawing.Point(511, 300);
			this.enhancedPercentageNumericEditor.MinValue = 0;
			this.enhancedPercentageNumericEditor.Name = "enhancedPercentageNumericEditor";
			this.enhancedPercentageNumericEditor.Size = new System.Drawing.Size(100, 21);
			this.enhancedPercentageNumericEditor.TabIndex = 29;
			// 
			// costNumericEditor
			// 
			this.costNumericEditor.Location = new System.Drawing.Point(171, 300);
			this.costNumericEditor.MinValue = 0;
			this.costNumericEditor.Name = "costNumericEditor";
			this.costNumericEditor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.costNumericEditor.Size = new System.Drawing.Size(100, 21);
			this.costNumericEditor.TabIndex = 18;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(12, 41);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(61, 23);
			this.ultraLabel2.TabIndex = 2;
			this.ultraLabel2.Text = "&Cost Code:";
			// 
			// costIDCombo
			// 
			this.costIDCombo.CheckedListSettings.CheckStateMember = "";
			this.costIDCombo.DataMember = "CostCodes";
			this.costIDCombo.DataSource = this.blaidAccessDataSet;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Hidden = true;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn5.Header.Caption = "Description";
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn7.Header.VisiblePosition = 6;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn8.Header.VisiblePosition = 7;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn9.Header.VisiblePosition = 8;
			ultraGridColumn9.Hidden = true;
			ultraGridColumn10.Header.VisiblePosition = 9;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn11.Header.VisiblePosition = 10;
			ultraGridColumn12.Header.VisiblePosition = 11;
			ultraGridColumn13.Header.VisiblePosition = 12;
			ultraGridColumn14.Header.VisiblePosition = 13;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
			this.costIDCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.costIDCombo.DisplayMember = "CostDescription";
			this.costIDCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.costIDCombo.Location = new System.Drawing.Point(79, 37);
			this.costIDCombo.MaxDropDownItems = 20;
			this.costIDCombo.Name = "costIDCombo";
			this.costIDCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.costIDCombo.Size = new System.Drawing.Size(192, 22);
			this.costIDCombo.TabIndex = 3;
			this.costIDCombo.ValueMember = "CostID";
            this.costIDCombo.ValueChanged += new System.EventHandler(this.costIDCombo_ValueChanged);
			// 
			// blaidAccessDataSet
			// 
			this.blaidAccessDataSet.DataSetName = "BLAidAccessDataSet";
			this.blaidAccessDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// feeEarnerCombo
			// 
			this.feeEarnerCombo.CheckedListSettings.CheckStateMember = "";
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.feeEarnerCombo.DisplayLayout.Appearance = appearance1;
			this.feeEarnerCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.feeEarnerCombo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.feeEarnerCombo.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.feeEarnerCombo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.feeEarnerCombo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.feeEarnerCombo.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.feeEarnerCombo.DisplayLayout.MaxColScrollRegions = 1;
			this.feeEarnerCombo.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.feeEarnerCombo.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			appearance6.BackColor = System.Drawing.SystemColors.Highlight;
			appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.feeEarnerCombo.DisplayLayout.Override.ActiveRowAppearance = appearance6;
			this.feeEarnerCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.feeEarnerCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			this.feeEarnerCombo.DisplayLayout.Override.CardAreaAppearance = appearance7;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.feeEarnerCombo.DisplayLayout.Override.CellAppearance = appearance8;
			this.feeEarnerCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.feeEarnerCombo.DisplayLayout.Override.CellPadding = 0;
			appearance9.BackColor = System.Drawing.SystemColors.Control;
			appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			appearance9.BorderColor = System.Drawing.SystemColors.Window;
			this.feeEarnerCombo.DisplayLayout.Override.GroupByRowAppearance = appearance9;
			appearance10.TextHAlignAsString = "Left";
			this.feeEarnerCombo.DisplayLayout.Override.HeaderAppearance = appearance10;
			this.feeEarnerCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.feeEarnerCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			appearance11.BorderColor = System.Drawing.Color.Silver;
			this.feeEarnerCombo.DisplayLayout.Override.RowAppearance = appearance11;
			this.feeEarnerCombo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
			this.feeEarnerCombo.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
			this.feeEarnerCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.feeEarnerCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.feeEarnerCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.feeEarnerCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.feeEarnerCombo.Location = new System.Drawing.Point(171, 127);
			this.feeEarnerCombo.Name = "feeEarnerCombo";
			this.feeEarnerCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.feeEarnerCombo.Size = new System.Drawing.Size(100, 22);
			this.feeEarnerCombo.TabIndex = 8;
			// 
			// blaidSQLDataSet
			// 
			this.blaidSQLDataSet.DataSetName = "BLAidSQLDataSet";
			this.blaidSQLDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// earnerCascadeCheckEditor
			// 
			this.earnerCascadeCheckEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.earnerCascadeCheckEditor.Location = new System.Drawing.Point(12, 155);
			this.earnerCascadeCheckEditor.Name = "earnerCascadeCheckEditor";
			this.earnerCascadeCheckEditor.Size = new System.Drawing.Size(174, 20);
			this.earnerCascadeCheckEditor.TabIndex = 9;
			this.earnerCascadeCheckEditor.Text = "Cascade Earner";
			// 
			// countLabel
			// 
			this.countLabel.Location = new System.Drawing.Point(12, 328);
			this.countLabel.Name = "countLabel";
			this.countLabel.Size = new System.Drawing.Size(100, 23);
			this.countLabel.TabIndex = 19;
			this.countLabel.Text = "Co&unt";
			// 
			// countNumericEditor
			// 
			this.countNumericEditor.Location = new System.Drawing.Point(171, 328);
			this.countNumericEditor.MinValue = 1;
			this.countNumericEditor.Name = "countNumericEditor";
			this.countNumericEditor.Size = new System.Drawing.Size(100, 21);
			this.countNumericEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.countNumericEditor.TabIndex = 20;
			// 
			// timeWizardStyleLabel
			// 
			this.timeWizardStyleLabel.Location = new System.Drawing.Point(12, 12);
			this.timeWizardStyleLabel.Name = "timeWizardStyleLabel";
			this.timeWizardStyleLabel.Size = new System.Drawing.Size(61, 23);
			this.timeWizardStyleLabel.TabIndex = 0;
			this.timeWizardStyleLabel.Text = "&Style:";
			// 
			// styleCombo
			// 
			this.styleCombo.CheckedListSettings.CheckStateMember = "";
			this.styleCombo.DataMember = "Band 0";
			this.styleCombo.DataSource = this.styleDataSource;
			ultraGridColumn15.Header.VisiblePosition = 0;
			ultraGridColumn15.Hidden = true;
			ultraGridColumn16.Header.VisiblePosition = 1;
			ultraGridColumn17.Header.VisiblePosition = 2;
			ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17});
			this.styleCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.styleCombo.DisplayMember = "Style";
			this.styleCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.styleCombo.Location = new System.Drawing.Point(79, 8);
			this.styleCombo.MaxDropDownItems = 20;
			this.styleCombo.Name = "styleCombo";
			this.styleCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.styleCombo.Size = new System.Drawing.Size(192, 22);
			this.styleCombo.TabIndex = 1;
			this.styleCombo.ValueMember = "StyleID";
			// 
			// styleDataSource
			// 
			ultraDataColumn1.DataType = typeof(int);
			this.styleDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
			this.styleDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
            "StyleID",
            0,
            "Style",
            "Compressed",
            "Description",
            "Compressed Card View"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
            "StyleID",
            1,
            "Style",
            "Merged",
            "Description",
            "Merged Card View"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
            "StyleID",
            2,
            "Style",
            "Standard",
            "Description",
            "Standard Card View"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
            "StyleID",
            3,
            "Style",
            "Grid",
            "Description",
            "Grid with all options"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
            "StyleID",
            4,
            "Style",
            "Short Grid",
            "Description",
            "Grid with less options"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
            "StyleID",
            5,
            "Style",
            "Very Short Grid",
            "Description",
            "Grid with minimum options"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
            "StyleID",
            6,
            "Style",
            "Default",
            "Description",
            "Custom Setup style"})});
			// 
			// TimeWizardEntryCreate
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
			this.ClientSize = new System.Drawing.Size(632, 417);
			this.ControlBox = false;
			this.Controls.Add(this.earnerCascadeCheckEditor);
			this.Controls.Add(this.feeEarnerCombo);
			this.Controls.Add(this.styleCombo);
			this.Controls.Add(this.costIDCombo);
			this.Controls.Add(this.commentTextEditor);
			this.Controls.Add(this.individualCodeTextEditor);
			this.Controls.Add(this.hearingTypeTextEditor);
			this.Controls.Add(this.descritionTextEditor);
			this.Controls.Add(this.mileageNumericEditor);
			this.Controls.Add(this.timeMinNumericEditor);
			this.Controls.Add(this.countNumericEditor);
			this.Controls.Add(this.costNumericEditor);
			this.Controls.Add(this.enhancedPercentageNumericEditor);
			this.Controls.Add(this.timeHrNumericEditor);
			this.Controls.Add(this.enhancedCheckEditor);
			this.Controls.Add(this.dateCascadeCheckEditor);
			this.Controls.Add(this.saveCheckEditor);
			this.Controls.Add(this.ultraLabel12);
			this.Controls.Add(this.ultraLabel11);
			this.Controls.Add(this.ultraLabel10);
			this.Controls.Add(this.ultraLabel9);
			this.Controls.Add(this.countLabel);
			this.Controls.Add(this.ultraLabel8);
			this.Controls.Add(this.ultraLabel7);
			this.Controls.Add(this.ultraLabel5);
			this.Controls.Add(this.ultraLabel4);
			this.Controls.Add(this.ultraLabel3);
			this.Controls.Add(this.timeWizardStyleLabel);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TimeWizardEntryCreate";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Properties";
			this.Load += new System.EventHandler(this.TimeEntryCreate_Load);
			((System.ComponentModel.ISupportInitialize)(this.saveCheckEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateCascadeCheckEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.enhancedCheckEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.timeHrNumericEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.timeMinNumericEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mileageNumericEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.descritionTextEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.commentTextEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hearingTypeTextEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.individualCodeTextEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.enhancedPercentageNumericEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.costNumericEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.costIDCombo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.blaidAccessDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.feeEarnerCombo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.blaidSQLDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.earnerCascadeCheckEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.countNumericEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleCombo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleDataSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
