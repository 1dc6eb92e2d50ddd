#region Using Directives

using System;
using System.Diagnostics;
using System.Drawing.Drawing2D;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
#if DEBUG
#endif
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;

using ValbeRia;
using MelbeNor;
using ValreRo;
using ZalraTro;
using BLAidViewInterface;
using BLAidClientRecords;
using JalvaVo;

using AlbeZo;
using PelmeRa;
using TeldaLin;
using System.Windows.Forms;



#endregion



namespace BrivaDex
{
  public partial class BLAidCaseCompletionControl : System.Windows.Forms.UserControl, BLAidViewInterface.IFrameControl, IClientClaimsConsumer, IStandardFeeUpdate
  {
    private void InitFormItems()
    {
      DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... Initializing items");
      try
      {
        bool bEnabled = true;

        mainToolbarsManager.Tools["CRM18"].SharedProps.Enabled = true;
        mainToolbarsManager.Tools["CRM7"].SharedProps.Enabled = true;
        mainToolbarsManager.Tools["OtherForms"].SharedProps.Visible = false;
        mainToolbarsManager.Tools["OtherForms2"].SharedProps.Visible = false;
        mainToolbarsManager.Tools["CRM11"].SharedProps.Enabled = true;

        if (globals.m_ClaimClass != 0 && globals.m_ClaimClass != 3 && globals.m_ClaimClass != 4)
        {
          mainToolbarsManager.Tools["CRM18"].SharedProps.Enabled = false;
          mainToolbarsManager.Tools["CRM18"].SharedProps.Caption = "CRM18";
        }
        else
        {
          if (globals.m_ClaimClass == 4)
          {
            mainToolbarsManager.Tools["CRM18"].SharedProps.Caption = "CRM18?";
          }
          else if (globals.m_ClaimClass == 3)
          {
            mainToolbarsManager.Tools["CRM18"].SharedProps.Caption = "CRM18A";
          }
          else
          {
            mainToolbarsManager.Tools["CRM18"].SharedProps.Caption = "CRM18";
          }
        }

        if (globals.m_ClaimClass != (int)ValreRo.Globals.ClaimClass.CrimLAA)
        {
          mainToolbarsManager.Tools["CRM7"].SharedProps.Enabled = false;
        }

        if (globals.m_ClaimClass < 5)
        {
          mainToolbarsManager.Tools["OtherForms"].SharedProps.Enabled = false;
        }
        else
        {
          mainToolbarsManager.Tools["CRM11"].SharedProps.Enabled = false;

          if (globals.m_ClaimClass == (int)ClaimType.CrownCourtAdvocacy)
          {
            mainToolbarsManager.Tools["OtherForms"].SharedProps.Visible = true;
            mainToolbarsManager.Tools["OtherForms"].SharedProps.Enabled = true;
            mainToolbarsManager.Tools["OtherForms"].SharedProps.Caption = "Crown Court";
            mainToolbarsManager.Tools["OtherForms2"].SharedProps.Visible = false;
            mainToolbarsManager.Tools["OtherForms2"].SharedProps.Enabled = false;
            mainToolbarsManager.Tools["OtherForms2"].SharedProps.Caption = "POCA";
          }
          else if (globals.m_ClaimClass == 8)
          {
            mainToolbarsManager.Tools["OtherForms"].SharedProps.Visible = true;
            mainToolbarsManager.Tools["OtherForms"].SharedProps.Enabled = true;
            mainToolbarsManager.Tools["OtherForms"].SharedProps.Caption = "Private Bill";
          }

          bEnabled = false;
        }

        if (lockClaim)
        {
          bEnabled = false;
        }

        claimCombo.Enabled = bEnabled;
        outcomeCombo.Enabled = bEnabled;
        matterCombo.Enabled = bEnabled;
        noSuspectsEditor.Enabled = bEnabled;
        noAttendancesEditor.Enabled = bEnabled;
        policeCourtIDEditor.Enabled = !lockClaim;
        dutySolicitorCheckBox.Enabled = bEnabled;
        youthCourtCheckBox.Enabled = bEnabled;
        preOrderWorkCheckBox.Enabled = bEnabled;
        preOrderWorkEditor.Enabled = bEnabled;
        profitEditor.Enabled = bEnabled;
        disbursementsEditor.Enabled = bEnabled;
        disbVatEditor.Enabled = bEnabled;
        travelEditor.Enabled = bEnabled;
        waitingEditor.Enabled = bEnabled;
        standardFeeCombo.Enabled = bEnabled;
        standardFeeEditor.Enabled = bEnabled;
        repOrderEditor.Enabled = globals.m_ClaimClass != (int)ValreRo.Globals.ClaimClass.CrimLAA ? false : bEnabled;

        dateConcludedEditor.Enabled = !lockClaim;
        concludedCheckBox.Enabled = !lockClaim;
        awaitingPaymentCheckBox.Enabled = !lockClaim;
        submittedEditor.Enabled = bEnabled;
        crm7ClaimCheckBox.Enabled = !lockClaim && globals.m_ClaimClass == (int)ValreRo.Globals.ClaimClass.CrimLAA;
        dsccEditor.Enabled = bEnabled;
        maatEditor.Enabled = bEnabled;
        if (globals.m_ClaimClass == (int)ClaimType.CrownCourtAdvocacy && !lockClaim)
        {
          maatEditor.Enabled = true;
        }
        paEditor.Enabled = bEnabled;
        mainToolbarsManager.Tools["Recalculate"].SharedProps.Enabled = !lockClaim;
        notesButton.Enabled = !lockClaim;
        natLondonCheck.Enabled = !lockClaim;
        
        if ( ((globals.m_ClaimClass != 0) && (globals.m_ClaimClass != 1) 
            && (globals.m_ClaimClass != 3)) || (!bEnabled) )
        {
          matterCombo.Enabled = false;
        }

        caseNumberEditor.Enabled = !lockClaim && globals.m_ClaimClass == (int)ClaimType.CrownCourtAdvocacy;
      }
      catch (Exception exception)
      {
        Trace.WriteLine(exception.Message);
      }
      DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... Items initialized");
    }



    private void LoadClaimRow()
    {
      TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... Loading DB row");
      try
      {
        claimCombo.SelectedRow = null;
        if (claimRow["ClaimCode"].GetType() != typeof(System.DBNull))
        {
          claimCombo.Text = claimRow["ClaimCode"].ToString();
        }
        outcomeCombo.SelectedRow = null;
        if (claimRow["OutComeCode"].GetType() != typeof(System.DBNull))
        {
          outcomeCombo.Text = claimRow["OutComeCode"].ToString();
        }
        matterCombo.SelectedRow = null;
        if (claimRow["OffenceCode"].GetType() != typeof(System.DBNull))
        {
          if (claimRow["OffenceCode"].ToString() != "0")
          {
            matterCombo.Text = claimRow["OffenceCode"].ToString();
          }
          else
          {
            matterCombo.Text = "";
          }
         }

        dateConcludedEditor.DateTime = ValreRo.BaseTime.Now;
        if (claimRow["DateConcluded"].GetType() != typeof(System.DBNull))
        {
          dateConcludedEditor.DateTime = Convert.ToDateTime(claimRow["DateConcluded"]);
        }

        noSuspectsEditor.Value = 0;
        if (claimRow["NumberOfSuspects"].GetType() != typeof(System.DBNull))
        {
          noSuspectsEditor.Value = Convert.ToInt32(claimRow["NumberOfSuspects"]);
        }
        noAttendancesEditor.Value = 0;
        if (claimRow["NumberOfAttendances"].GetType() != typeof(System.DBNull))
        {
          noAttendancesEditor.Value = Convert.ToInt32(claimRow["NumberOfAttendances"]);
        }
        if (claimRow["PoliceCourtID"].GetType() != typeof(System.DBNull))
        {
          policeCourtIDEditor.Text = claimRow["PoliceCourtID"].ToString();
        }
        else
        {
          policeCourtIDEditor.Text = "";
        }
        dutySolicitorCheckBox.Checked = false;
        if (claimRow["DutySolicitor"].GetType() != typeof(System.DBNull))
        {
          dutySolicitorCheckBox.Checked = Convert.ToBoolean(claimRow["DutySolicitor"]);
        }
        youthCourtCheckBox.Checked = false;
        if (claimRow["YouthCourt"].GetType() != typeof(System.DBNull))
        {
          youthCourtCheckBox.Checked = Convert.ToBoolean(claimRow["YouthCourt"]);
        }
        preOrderWorkCheckBox.Checked = false;
        if (claimRow["PreOrderWork"].GetType() != typeof(System.DBNull))
        {
          preOrderWorkCheckBox.Checked = Convert.ToBoolean(claimRow["PreOrderWork"]);
        }
        preOrderWorkEditor.DateTime = ValreRo.BaseTime.Now;
        if (claimRow["PreOrderDate"].GetType() != typeof(System.DBNull))
        {
          preOrderWorkEditor.DateTime = Convert.ToDateTime(claimRow["PreOrderDate"]);
        }
        profitEditor.Value = 0.0m;
        if (claimRow["ProfitCosts"].GetType() != typeof(System.DBNull))
        {
          profitEditor.Value = Convert.ToDecimal(claimRow["ProfitCosts"]);
        }
        disbursementsEditor.Value = 0.0m;
        if (claimRow["Disbursements"].GetType() != typeof(System.DBNull))
        {
          disbursementsEditor.Value = Convert.ToDecimal(claimRow["Disbursements"]);
        }
        disbVatEditor.Value = 0.0m;
        if (claimRow["DisbVat"].GetType() != typeof(System.DBNull))
        {
          disbVatEditor.Value = Convert.ToDecimal(claimRow["DisbVat"]);
        }
        travelEditor.Value = 0.0m;
        if (claimRow["Travel"].GetType() != typeof(System.DBNull))
        {
          travelEditor.Value = Convert.ToDecimal(claimRow["Travel"]);
        }
        waitingEditor.Value = 0.0m;
        if (claimRow["Waiting"].GetType() != typeof(System.DBNull))
        {
          waitingEditor.Value = Convert.ToDecimal(claimRow["Waiting"]);
        }
        standardFeeCombo.SelectedRow = null;
        if (claimRow["StandardFee"].GetType() != typeof(System.DBNull))
        {
          string feeCode = claimRow["StandardFee"].ToString();
          String sLetter = feeCode;
          switch (sLetter)
          {
            case "LC1":
              {
                feeCode = "UA_LC1";
                break;
              }
            case "LC2":
              {
                feeCode = "UA_LC2";
                break;
              }
            case "LC3":
              {
                feeCode = "UA_LC3";
                break;
              }
            case "HC1":
              {
                feeCode = "UA_HC1";
                break;
              }
            case "HC2":
              {
                feeCode = "UA_HC2";
                break;
              }
            case "HC3":
              {
                feeCode = "UA_HC3";
                break;
              }
            case "LRC1":
              {
                feeCode = "DA_LC1";
                break;
              }
            case "LRC2":
              {
                feeCode = "DA_LC2";
                break;
              }
            case "LRC3":
              {
                feeCode = "DA_LC3";
                break;
              }
            case "HRC1":
              {
                feeCode = "DA_HC1";
                break;
              }
            case "HRC2":
              {
                feeCode = "DA_HC2";
                break;
              }
            case "HRC3":
              {
                feeCode = "DA_HC3";
                break;
              }

          }
          bool bFound = false;
          foreach (UltraGridRow row in standardFeeCombo.Rows)
          {
            if (row.Cells["Fee Code"].Text == feeCode)
            {
              bFound = true;
              standardFeeCombo.SelectedRow = row;
              break;
            }
          }
          if (!bFound)
          {
            standardFeeCombo.Text = feeCode;
          }
        }
        standardFeeEditor.Value = 0.0m;
        if (claimRow["TotalCoreCosts"].GetType() != typeof(System.DBNull))
        {
          standardFeeEditor.Value = Convert.ToDecimal(claimRow["TotalCoreCosts"]);
        }
        concludedCheckBox.Checked = false;
        if (claimRow["Concluded"].GetType() != typeof(System.DBNull))
        {
          concludedCheckBox.Checked = Convert.ToBoolean(claimRow["Concluded"]);
          concludedAtLoad = concludedCheckBox.Checked;
        }
        submittedEditor.DateTime = BaseTime.Now;
        if (claimRow["Submitted"].GetType() != typeof(System.DBNull))
        {
          submittedEditor.DateTime = Convert.ToDateTime(claimRow["Submitted"]);
        }
        crm7ClaimCheckBox.Checked = false;
        if (claimRow["CDS7Claim"].GetType() != typeof(System.DBNull))
        {
          crm7ClaimCheckBox.Checked = Convert.ToBoolean(claimRow["CDS7Claim"]);
        }
        awaitingPaymentCheckBox.Checked = false;
        if (claimRow["AwaitingPayment"].GetType() != typeof(System.DBNull))
        {
          awaitingPaymentCheckBox.Checked = Convert.ToBoolean(claimRow["AwaitingPayment"]);
        }
        dsccEditor.Text = "";
        if (claimRow["DSCC"].GetType() != typeof(System.DBNull))
        {
          dsccEditor.Text = claimRow["DSCC"].ToString();
        }
        maatEditor.Text = "";
        if (claimRow["MAAT"].GetType() != typeof(System.DBNull))
        {
          maatEditor.Text = claimRow["MAAT"].ToString();
        }
        paEditor.Text = "";
        if (claimRow["PA"].GetType() != typeof(System.DBNull))
        {
          paEditor.Text = claimRow["PA"].ToString();
        }
        caseNumberEditor.Text = "";
        if (claimRow["CaseNumber"].GetType() != typeof(System.DBNull))
        {
          caseNumberEditor.Text = claimRow["CaseNumber"].ToString();
        }
        repOrderEditor.DateTime = BaseTime.Now;
        if (claimRow["RepOrderDate"].GetType() != typeof(System.DBNull))
        {
          repOrderEditor.DateTime = Convert.ToDateTime(claimRow["RepOrderDate"]);
        }

        lockClaim = false;
        if (claimRow["LockClaim"].GetType() != typeof(System.DBNull))
        {
          lockClaim = Convert.ToBoolean(claimRow["LockClaim"]);
        }
        notes = "";
        if (claimRow["Notes"].GetType() != typeof(System.DBNull))
        {
          notes = claimRow["Notes"].ToString();
        }
      }
      catch (Exception exception)
      {
        System.Diagnostics.Trace.WriteLine(exception.Message);
      }
      DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... DB row loaded");
    }
  }
}
