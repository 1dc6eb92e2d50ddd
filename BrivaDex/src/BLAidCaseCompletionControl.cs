/*
 * A Windows Forms control for finishing a client's legal aid claim and producing its claim forms.
 * On load it gives five police station controls one contract period each, points them all at the
 * same police court ID editor and registers itself with the shared Globals as a client claims
 * consumer. LoadClientClaims picks the contract period from the client's UFN date and shows the
 * matching editor button. It then reads the claim row from SQL or Access, adding a default row if
 * none exists, and hands it to LoadClaimRow. Toolbar actions save through UpdateRecords before
 * opening any report or form, and InitCombos filters the code lists to the current claim class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using TeldaLin;
using MelbeNor;
using ValreRo;

using BLAidClientDetails;

namespace BrivaDex
{
	public partial class BLAidCaseCompletionControl : System.Windows.Forms.UserControl, BLAidViewInterface.IFrameControl, IClientClaimsConsumer, IStandardFeeUpdate
	{
		protected DateTime PreRepOrderDateDropDown = BaseTime.Now;
		/// <summary>
		/// Starts as Late2010 and is replaced by LoadClientClaims from the UFN date; the
		/// OtherForms2 action uses it to look up the police station name.
		/// </summary>
		protected PoliceContractPeriod period = PoliceContractPeriod.Late2010;
		/// <summary>
		/// Filled with fixed court codes when the form loads; being a HashSet, a code added twice
		/// is kept once and lookups are by exact, case-sensitive string.
		/// </summary>
		protected HashSet<string> londonCourts = new HashSet<string>();

		/// <summary>
		/// The shared application state, fetched once in the constructor. It supplies the client
		/// UFN, contract number, claim class and form settings that every handler reads.
		/// </summary>
		private Globals globals;
		private string notes="";

    /// <summary>
    /// Holds the first ClientClaims row found by LoadClientClaims. If the lookup finds no row, the
    /// previous value is left in place.
    /// </summary>
    private System.Data.DataRow claimRow;
    Boolean loadingClaim = false;
    /// <summary>
    /// Set back to true whenever Globals calls InitClientClaims on the registered consumers.
    /// </summary>
    protected Boolean updateClaim = true;
    protected Boolean concludedAtLoad = false;
   	protected Boolean RepOrderDateDropped = false;
       
    Boolean lockClaim = false;

    Boolean hasUnlocked = false;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Takes the Globals singleton before the designer builds the child controls, so globals is
		/// never null once the control exists.
		/// </summary>
		public BLAidCaseCompletionControl()
		{
			globals = Globals.GetInstance();

			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();
    }

		private System.Windows.Forms.Panel mainPanel;
		private System.Windows.Forms.ImageList mainImageList;
		private BLAidSQLDataSet blaidSQLDataSet;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource matterDataSource;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource outcomeDataSource;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource claimDataSource;
		private BLAidAccessDataSet blaidAccessDataSet;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource standardFeeDataSource;
		private BLAidClientDetails.ClientDetailsControl clientDetailsControl;
		private Infragistics.Win.UltraWinGrid.UltraCombo standardFeeCombo;
		private System.Windows.Forms.Label submissionDateLabel;
		private System.Windows.Forms.Label standardFeeValueLabel;
		private System.Windows.Forms.Label standardFeeLabel;
		private System.Windows.Forms.Label waitingLabel;
		private System.Windows.Forms.Label travelLabel;
		private System.Windows.Forms.Label disbursementsLabel;
		private System.Windows.Forms.Label profitLabel;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor noAttendancesEditor;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor noSuspectsEditor;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor waitingEditor;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor standardFeeEditor;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor travelEditor;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor disbursementsEditor;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor profitEditor;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor submittedEditor;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor preOrderWorkEditor;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateConcludedEditor;
		private System.Windows.Forms.CheckBox preOrderWorkCheckBox;
		private System.Windows.Forms.CheckBox youthCourtCheckBox;
		private System.Windows.Forms.CheckBox awaitingPaymentCheckBox;
		private System.Windows.Forms.CheckBox crm7ClaimCheckBox;
		private System.Windows.Forms.CheckBox concludedCheckBox;
    private System.Windows.Forms.CheckBox dutySolicitorCheckBox;
		private Infragistics.Win.UltraWinGrid.UltraCombo claimCombo;
		private Infragistics.Win.UltraWinGrid.UltraCombo outcomeCombo;
		private Infragistics.Win.UltraWinGrid.UltraCombo matterCombo;
		private System.Windows.Forms.Label policeCourtIDLabel;
		private System.Windows.Forms.Label noAttendancesLabel;
		private System.Windows.Forms.Label noSuspectsLabel;
		private System.Windows.Forms.Label dateConcludedLabel;
		private System.Windows.Forms.Label matterLabel;
		private System.Windows.Forms.Label outcomeLabel;
		private System.Windows.Forms.Label claimLabel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager mainToolbarsManager;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BLAidCaseCompletionControl_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BLAidCaseCompletionControl_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BLAidCaseCompletionControl_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BLAidCaseCompletionControl_Toolbars_Dock_Area_Bottom;
    private PCDBDataSet pcdbDataSet;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor policeCourtIDEditor;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource allOutcomeDataSource;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource allClaimDataSource;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource allStandardFeeDataSource;

    private PoliceStationControl policeStationControl2015_7;
    private System.Windows.Forms.Label vatLabel;
    private UltraCurrencyEditor disbVatEditor;
    private System.Windows.Forms.Label vatInfoLabel;
    private PoliceStationControl policeStationControl2010;
    private PoliceStationControl policeStationControl2010_2;
    private PoliceStationControl policeStationControl2014_3;
    private UltraTextEditor dsccEditor;
    private System.Windows.Forms.Label paLabel;
    private System.Windows.Forms.Label maatLabel;
    private System.Windows.Forms.Label dsccLabel;
    private UltraTextEditor paEditor;
    private UltraTextEditor maatEditor;
    private UltraCheckEditor natLondonCheck;
    private UltraDateTimeEditor repOrderEditor;
    private System.Windows.Forms.Label label1;
    private UltraButton lockButton;
    private System.Windows.Forms.Panel valuesPanel;
    private UltraButton notesButton;
    private UltraTextEditor caseNumberEditor;
    private System.Windows.Forms.Label caseNumberLabel;
    private PoliceStationControl policeStationControl1;

		/// <summary>
		/// Load handler: clears the court ID, registers for client claim notifications, configures
		/// the police station controls, builds the court code set and applies the read-only
		/// licence.
		/// </summary>
		private void BLAidCaseCompletionControl_Load(object sender, System.EventArgs e)
		{
      DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... Loading form");

      policeCourtIDEditor.Text = "";

			// Register client claims
			globals.AddClientClaimsConsumer(this);

      // Each PoliceStationControl gets its own contract period, the same linked court ID editor
      // and this control as its IStandardFeeUpdate target, so all five edit one shared court ID.
      policeStationControl1.Period = PoliceContractPeriod.Pre2010;
      policeStationControl1.LinkedEditor = policeCourtIDEditor;
      policeStationControl1.StandardFeeUpdate = this;
      policeStationControl2010.Period = PoliceContractPeriod.Early2010;
      policeStationControl2010.LinkedEditor = policeCourtIDEditor;
      policeStationControl2010.StandardFeeUpdate = this;
      policeStationControl2010_2.Period = PoliceContractPeriod.Late2010;
      policeStationControl2010_2.LinkedEditor = policeCourtIDEditor;
      policeStationControl2010_2.StandardFeeUpdate = this;
      policeStationControl2014_3.Period = PoliceContractPeriod.March2014;
      policeStationControl2014_3.LinkedEditor = policeCourtIDEditor;
      policeStationControl2014_3.StandardFeeUpdate = this;
      policeStationControl2015_7.Period = PoliceContractPeriod.July2015;
      policeStationControl2015_7.LinkedEditor = policeCourtIDEditor;
      policeStationControl2015_7.StandardFeeUpdate = this;

      // Court codes are added one by one into londonCourts; each is taken exactly as written,
      // including letter suffixes.
      foreach (string key in new string[] { "C1837", "C2631", "C2641", "C2642", "C2643", "C2643B", "C2644", "C2646", "C2649", "C2650", 
        "C2651", "C2653", "C2656", "C2657", "C2658", "C2660", "C2663", "C2721", "C2722", "C2723", "C2725", "C2727", "C2728", "C2732", 
        "C2733", "C2734", "C2740", "C2741", "C2742", "C2757", "C2760", "C2762", "C2763", "C2766", "C2768", "C2769", "C2769A", 
        "C2769B", "C2812", "C2813", "C2814", "C2815", "C6013", "C6013A", "C6013B", "C6013C", "C6643", "C6649", "C6650", "C6656", 
        "C6658", "C6686", "C6693", "C6815" })
        londonCourts.Add(key);

      // With a read-only licence only the Update tool is disabled; the other tools stay enabled
      // and still call UpdateRecords themselves.
      if (globals.m_ReadOnlyLicence)
      {
        mainToolbarsManager.Tools["Update"].SharedProps.Enabled = false;
      }

      DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... Form loaded");
    }

		#region IClientClaimsConsumer Members

		public void InitClientClaims()
		{
      updateClaim = true;
		}

		#endregion

		/// <summary>
		/// Dispatches toolbar clicks by tool key; a key not listed here does nothing. Every action
		/// that opens a report or form calls UpdateRecords first and goes on only if it returns
		/// true, so an unsaved or failed save opens nothing.
		/// </summary>
		private void mainToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			string key = e.Tool.Key;
			switch( key )
			{
          case "Update":
            UpdateRecords();
            break;
          case "CRM11":
            if (UpdateRecords())
            {
              // Indexed by globals.m_CDS11Type: 0 gives crm11_short, 1 crm11_med and 2 crm11; any
              // other value throws IndexOutOfRangeException before a report opens.
              string[] filenames = { "crm11_short", "crm11_med", "crm11" };

              // Recalculate runs after the save and before the report is built.
              Recalculate();
              // The report takes six string parameters; only the first, the claim class, is filled
              // here.
              ReportView crm11view =
                new ReportView(globals, filenames[globals.m_CDS11Type], new string[] { globals.m_ClaimClass.ToString(), "", "", "", "", "" },
                               new ReportLoadingForm(), true);
              crm11view.Owner = globals.Frame;
              crm11view.ShowDialog();
            }
            break;
          case "CRM18":
            if (UpdateRecords())
            {
              Recalculate();
              ReportView crm18view;
              // Claim class 3 uses the CRM18A report and every other class uses CRM18. Both pass
              // the same parameters, with the second one set to a quoted 0.00 string.
              if (globals.m_ClaimClass == 3)
                crm18view =
                  new ReportView(globals, "CRM18A", new string[] { globals.m_ClaimClass.ToString(), "\"0.00\"", "", "", "", "" },
                                 new ReportLoadingForm(), true);
              else
                crm18view = 
                  new ReportView(globals, "CRM18", new string[] { globals.m_ClaimClass.ToString(), "\"0.00\"", "", "", "", "" }, 
                    new ReportLoadingForm(), true);

              crm18view.Owner = globals.Frame;
              crm18view.ShowDialog();
            }
            break;
          case "CRM7":
            if (UpdateRecords())
            {
              // The VAT rate is looked up for the concluded date, so the CRM7 form is priced with
              // the rate in force on that date.
              globals.DoUMCForm(UMCFormType.CDS7, VAT.GetRate(dateConcludedEditor.DateTime));
              // Ticked once DoUMCForm returns, after a save that succeeded.
              crm7ClaimCheckBox.Checked = true;
            }
            break;
          case "OtherForms":
            if (UpdateRecords())
            {
              // Crown court advocacy claims open the crown court bill form with the VAT rate for
              // the concluded date; every other class shows the private claim report with all
              // parameters empty.
              if (globals.m_ClaimClass == (int)ClaimType.CrownCourtAdvocacy)
                globals.DoUMCForm(UMCFormType.CrownCourtBill, VAT.GetRate(dateConcludedEditor.DateTime));
              else
              {
                ReportView privateView = new ReportView(globals, "PrivateClaim", new string[] { "", "", "", "", "", "" }, 
                  new ReportLoadingForm(), true);
                privateView.Owner = globals.Frame;
                privateView.ShowDialog();
              }
            }
            break;
          case "OtherForms2":
            if (UpdateRecords())
            {
              // Stays empty when SchemeCodeFind finds no match for the current court ID and
              // period, so the report then gets an empty station name.
              string policeStationName = "";
              // Get the police station name
              PoliceSchemeFindDetails details = globals.SchemeCodeFind(pcdbDataSet, policeCourtIDEditor.Text, period);
              if (details != null)
                policeStationName = details.policeStationName;

              // Display the form
              ReportView proceedsOfCrimeView = new ReportView(globals, "Proceeds_Of_Crime", new string[] { policeStationName, "", "", "", "", "" }, new ReportLoadingForm(), true);
              proceedsOfCrimeView.Owner = globals.Frame;
              proceedsOfCrimeView.ShowDialog();
            }
            break;
          case "Recalculate":
            Recalculate();
            break;
          case "Rollback":
            // Rollback asks for confirmation, then reloads the claim from the database with
            // LoadClientClaims, replacing unsaved edits on screen.
            if (DiagnosticsMediator.Show("All your recent changes will be lost. Are You Sure?", "BLAid",
				          MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
              LoadClientClaims();
            }
            break;
      }
		}

		/// <summary>
		/// Rebuilds the outcome and claim code lists from the full lists, keeping rows whose
		/// ClaimClass equals globals.m_ClaimClass. Each target is cleared first, so repeated calls
		/// do not pile up rows. Only the first four columns are copied, and a ClaimClass value that
		/// is not a number makes Convert.ToInt32 throw.
		/// </summary>
		private void InitCombos()
		{
      DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... Loading outcome codes");

      //load the outcomes datasource with only the applicable codes
			outcomeDataSource.Rows.Clear();
			foreach (UltraDataRow row in allOutcomeDataSource.Rows)
			{
				if (Convert.ToInt32(row["ClaimClass"]) == globals.m_ClaimClass)
				{
          outcomeDataSource.Rows.Add(new object[] { row[0], row[1], row[2], row[3] });
				}
			}

      DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... Outcome codes loaded");
      DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... Loading claim codes");

      claimDataSource.Rows.Clear();
			foreach (UltraDataRow row in allClaimDataSource.Rows)
			{
				if (Convert.ToInt32(row["ClaimClass"]) == globals.m_ClaimClass)
				{
          claimDataSource.Rows.Add(new object[] { row[0], row[1], row[2], row[3] });
				}
			}

      DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... Claim codes loaded");

      // Standard fees are loaded last, after both code lists are filtered.
      LoadStandardFees();
		}

		/// <summary>
		/// Called through IStandardFeeUpdate. It acts only for claim class 0 with claim code INVC,
		/// INVD or INVJ and a UFN date on or after a fixed cut-off. Then it selects the first
		/// standard fee row whose Fee Code is PSFF and applies it with DoStandardFee. If no PSFF
		/// row exists, nothing changes.
		/// </summary>
		public void UpdateStandardFee()
		{
      DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... Update standard fee");
      
      if ((globals.m_ClaimClass == 0) && (claimCombo.Text == "INVC" || claimCombo.Text == "INVD" || claimCombo.Text == "INVJ"))
      {
        try
        {
				  if (globals.UFNDate >= new DateTime(2008, 1, 14))
				  {
				    foreach (UltraGridRow row in standardFeeCombo.Rows)
				    {
				       if (row.Cells["Fee Code"].Text == "PSFF")
				       {
                row.Selected = true;
                DoStandardFee();
                break;
				       }
				    }
				  }
        }
        catch (Exception exp)
        {
          // Any exception while finding or applying the fee is written to the trace and swallowed,
          // so the caller goes on with the fee as it was.
          Trace.WriteLine(exp.Message);
        }
      }
      DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... Standard fee updated");
		}

    /// <summary>
    /// Sets the contract period and court ID editor buttons from globals.UFNDate, then loads or
    /// creates the ClientClaims row for the current UFN, contract number and claim class and passes
    /// it to LoadClaimRow.
    /// </summary>
    private void LoadClientClaims()
    {
      // Taken once, so every date column of a newly created default row has the same timestamp.
      DateTime date = BaseTime.Now;

      DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... Loading claim");

      // Periods are tested newest first, and each branch shows exactly one of the editor's five
      // right-hand buttons, at indices 0 to 4. The first branch has an upper bound, so a UFN date
      // after it fails that test and lands in the March2014 branch, which shows button 3.
      if (globals.UFNDate>=new DateTime(2015,7,1) && globals.UFNDate<new DateTime(2016,4,1))
      {
        policeCourtIDEditor.ButtonsRight[0].Visible = false;
        policeCourtIDEditor.ButtonsRight[1].Visible = false;
        policeCourtIDEditor.ButtonsRight[2].Visible = false;
        policeCourtIDEditor.ButtonsRight[3].Visible = false;
        policeCourtIDEditor.ButtonsRight[4].Visible = true;
        period = PoliceContractPeriod.July2015;
      }
      else if (globals.UFNDate>=new DateTime(2014,3,20))
      {
        policeCourtIDEditor.ButtonsRight[0].Visible = false;
        policeCourtIDEditor.ButtonsRight[1].Visible = false;
        policeCourtIDEditor.ButtonsRight[2].Visible = false;
        policeCourtIDEditor.ButtonsRight[3].Visible = true;
        policeCourtIDEditor.ButtonsRight[4].Visible = false;
        period = PoliceContractPeriod.March2014;
      }
      else if (globals.UFNDate >= new DateTime(2010,7,14))
      {
        policeCourtIDEditor.ButtonsRight[0].Visible = false;
        policeCourtIDEditor.ButtonsRight[1].Visible = false;
        policeCourtIDEditor.ButtonsRight[2].Visible = true;
        policeCourtIDEditor.ButtonsRight[3].Visible = false;
        policeCourtIDEditor.ButtonsRight[4].Visible = false;
        period = PoliceContractPeriod.Late2010;
      }
      else if (globals.UFNDate >= new DateTime(2010, 4, 6))
      {
        policeCourtIDEditor.ButtonsRight[0].Visible = false;
        policeCourtIDEditor.ButtonsRight[1].Visible = true;
        policeCourtIDEditor.ButtonsRight[2].Visible = false;
        policeCourtIDEditor.ButtonsRight[3].Visible = false;
        policeCourtIDEditor.ButtonsRight[4].Visible = false;
        period = PoliceContractPeriod.Early2010;
      }
      else
      {
        policeCourtIDEditor.ButtonsRight[0].Visible = true;
        policeCourtIDEditor.ButtonsRight[1].Visible = false;
        policeCourtIDEditor.ButtonsRight[2].Visible = false;
        policeCourtIDEditor.ButtonsRight[3].Visible = false;
        policeCourtIDEditor.ButtonsRight[4].Visible = false;
        period = PoliceContractPeriod.Pre2010;
      }


			// The SQL and Access branches do the same thing, but their AddClientClaimsRow
			// overloads take the columns in different orders, so arguments can't be copied from
			// one branch to the other.
			if( DatabaseConnectionInfo.SqlDb )
			{
				using (BLAidSQLDataSetTableAdapters.ClientClaimsTableAdapter clientClaimsTableAdapter = new BLAidSQLDataSetTableAdapters.ClientClaimsTableAdapter())
				{
					blaidSQLDataSet.ClientClaims.Clear();
					clientClaimsTableAdapter.Connection.ConnectionString=DatabaseConnectionInfo.ConnectionString;
					// Fills the table with the rows for this client UFN, contract number and claim
					// class.
					clientClaimsTableAdapter.Fill(blaidSQLDataSet.ClientClaims,globals.m_ClientUFN,globals.m_ClientContractNo,globals.m_ClaimClass);
					// No existing claim: a default row is added with concluded type FinalClaim,
					// the machine name in two columns and the UFN date in two date columns. It is
					// saved and the table is then read again from the database.
					if (blaidSQLDataSet.ClientClaims.Rows.Count==0)
					{
						blaidSQLDataSet.ClientClaims.AddClientClaimsRow(
							globals.m_ClientUFN, globals.m_ClaimClass, "", "", 0, 0, 0, 0, 0, 
              date, (int)ConcludedType.FinalClaim, 0, "", false, false, false, "", 0, false, false, 
							false, date, false, globals.m_ClientContractNo, false, date, 
							false, date, false, 0, globals.UFNDate, "", "", "", globals.UFNDate, "", false, "", 
              DiagnosticsMediator.MachineName, DiagnosticsMediator.MachineName, date, false);

						clientClaimsTableAdapter.Update(blaidSQLDataSet.ClientClaims);
						// ClearBeforeFill makes the second Fill replace the table contents rather
						// than add to them, so only what is stored in the database is loaded.
						clientClaimsTableAdapter.ClearBeforeFill = true;
						clientClaimsTableAdapter.Fill(blaidSQLDataSet.ClientClaims,globals.m_ClientUFN,globals.m_ClientContractNo,globals.m_ClaimClass);
					}
					// Checked again after the insert: if the row still cannot be read back, the
					// user is told and LoadClaimRow is not called, so the form keeps its previous
					// claim data.
					if (blaidSQLDataSet.ClientClaims.Rows.Count==0)
					{
            DiagnosticsMediator.Show("Unable to find claim in database. Please contact Tellwick Systems for support", "BLAid");
					}
					else
					{
						// Only the first matching row is used; any more rows for the same key are
						// ignored.
						claimRow=blaidSQLDataSet.ClientClaims.Rows[0];
						LoadClaimRow();
					}
				}
			}
			else
			{
				using (BLAidAccessDataSetTableAdapters.ClientClaimsTableAdapter clientClaimsTableAdapter = new BLAidAccessDataSetTableAdapters.ClientClaimsTableAdapter())
				{
					blaidAccessDataSet.ClientClaims.Clear();
					clientClaimsTableAdapter.Connection.ConnectionString =
						DatabaseConnectionInfo.ConnectionString;
					clientClaimsTableAdapter.Fill(blaidAccessDataSet.ClientClaims,
						globals.m_ClientUFN, globals.m_ClientContractNo, globals.m_ClaimClass);
					// Same create-if-missing path as the SQL branch: add a default row, save it,
					// then read it back.
					if (blaidAccessDataSet.ClientClaims.Rows.Count == 0)
					{
						blaidAccessDataSet.ClientClaims.AddClientClaimsRow(
							globals.m_ClientUFN, globals.m_ClientContractNo, globals.m_ClaimClass, "", false, date, date,
              0, 0, 0, 0, "", 0, (int)ConcludedType.FinalClaim, 0, "", false, false, "", 0, false, false, false, date, 
							false, false, false, date, false, 0, globals.UFNDate, "", "", "", globals.UFNDate, 
              "", false, "", DiagnosticsMediator.MachineName, DiagnosticsMediator.MachineName, date, false);
						clientClaimsTableAdapter.Update(blaidAccessDataSet.ClientClaims);
						clientClaimsTableAdapter.ClearBeforeFill = true;
						clientClaimsTableAdapter.Fill(blaidAccessDataSet.ClientClaims,
							globals.m_ClientUFN, globals.m_ClientContractNo,
							globals.m_ClaimClass);
					}
					if (blaidAccessDataSet.ClientClaims.Rows.Count == 0)
					{
            DiagnosticsMediator.Show("Unable to find claim in database. Please contact Tellwick Systems for support", "BLAid");
					}
					else 
					{
						// As with SQL, the first row becomes claimRow and its values are loaded
						// into the controls by LoadClaimRow.
						claimRow = blaidAccessDataSet.ClientClaims.Rows[0];
						LoadClaimRow();
					}
				}
			}
      DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... Claim Loaded");
		}
	}
}
