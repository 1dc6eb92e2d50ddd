/*
 * Toggles the claim lock from a button, recolours and relabels that button, then rebuilds the form
 * through InitFormItems. Standard fees are reloaded when the rep order date is changed through the
 * drop-down on a CrimLAA claim. The two drop-down handlers share PreRepOrderDateDropDown and
 * RepOrderDateDropped, so AfterDropDown must run before AfterCloseUp for the date comparison to be
 * meaningful.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.Misc;
using ValreRo;
using AlbeZo;
using BLAidViewInterface;
using TeldaLin;
using JalvaVo;
using Infragistics.Win.UltraWinEditors;
using BLAidClientRecords; 

namespace BrivaDex
{
	public partial class BLAidCaseCompletionControl : UserControl, IFrameControl, IClientClaimsConsumer, IStandardFeeUpdate
	{
		private void lockButton_Click(object sender, EventArgs e)
		{
			lockClaim = !lockClaim;
			DoLockClaimSetup();
		}

		private void DoLockClaimSetup()
		{
			if (!lockClaim)
			{
				// Only unlocking sets hasUnlocked, and locking again leaves it true.
				hasUnlocked = true;
			}

			lockButton.Appearance.BackColor = lockClaim ? Color.Orange : Color.LightGreen;
			string sLastEditor = "";
			if (DiagnosticsMediator.Instance.ShowDiagnostics && claimRow != null)
			{
				// The editor is appended only with diagnostics on and a non-DBNull value, giving a
				// label ending "Last Edited: <update> on <editor>".
				if (claimRow["ClientClaimsLastEditor"].GetType() != typeof(DBNull))
				{
					sLastEditor = " on " + (claimRow["ClientClaimsLastEditor"].ToString());
					
				}
			}
			lockButton.Text = (lockClaim ? "Locked - Click to Unlock" : "Unlocked - Click to Lock") + " - Last Edited: " + (claimRow != null ? claimRow["ClientClaimsLastUpdate"].ToString() : "Unknown") + sLastEditor;
			InitFormItems();
		}

		private void repOrderEditor_AfterDropDown(object sender, EventArgs e)
		{
			this.PreRepOrderDateDropDown = this.repOrderEditor.DateTime;
			this.RepOrderDateDropped = true;
		}

		private void repOrderEditor_AfterCloseUp(object sender, EventArgs e)
		{
			if (this.PreRepOrderDateDropDown != this.repOrderEditor.DateTime)
			{
				// Fees reload only when the picked date actually changed.
				if (globals.m_ClaimClass == (int)ValreRo.Globals.ClaimClass.CrimLAA)
				{
					this.LoadStandardFees();
				}
			}
			RepOrderDateDropped = false;
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
