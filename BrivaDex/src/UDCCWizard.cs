/*
 * A Windows Forms dialog edits a list of user-defined cost codes held as text made of `<UDCC ...>`
 * tags. On load, LoadCodes parses m_UDCCText into UDCCListItem entries in codesList, and adds a
 * default block of section 99 entries if none was present. The side panel edits one entry at a
 * time: Add/Update replaces or inserts by (CostID, SubID) order, Delete removes the selection, and
 * the extract button replaces the whole list with rows read from a SQL or Access cost-codes table.
 * Confirming OK in the option bar writes the list back into m_UDCCText as tags and sets
 * DialogResult.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinExplorerBar;
using TeldaLin;
using JalvaVo;
using ValreRo;

namespace BrivaDex
{
	public class UDCCWizard : System.Windows.Forms.Form
	{
		public Globals globals;
		/// <summary>
		/// Holds the tag text passed in, and is overwritten with the rebuilt text only when OK is
		/// confirmed.
		/// </summary>
		public string m_UDCCText;

		private System.Windows.Forms.ImageList OptionsImageList;
		private UltraExplorerBar OptionsBar;
		private System.Windows.Forms.Splitter wizardSplitter;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button addButton;
		private System.Windows.Forms.Button deleteButton;
		private System.Windows.Forms.ListBox codesList;
		private System.Windows.Forms.ComboBox costTypeCombo;
		private System.Windows.Forms.TextBox descriptionEdit;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor costIDEdit;
		private System.Windows.Forms.CheckBox visibleCheck;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor subIDEdit;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor rateEdit;
		private System.Windows.Forms.CheckBox fixedFeeCheck;
		private Infragistics.Win.Misc.UltraButton extractButton;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// UDCCText must not be null, because LoadCodes calls IndexOf on it when the form loads.
		/// </summary>
		public UDCCWizard(Globals globals, string UDCCText)
		{
			this.globals = globals;
			m_UDCCText = UDCCText;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UDCCWizard));
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup OptionsGeneralGroup = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem OKItem = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem CancelItem = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.OptionsImageList = new System.Windows.Forms.ImageList(this.components);
			this.OptionsBar = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
			this.codesList = new System.Windows.Forms.ListBox();
			this.wizardSplitter = new System.Windows.Forms.Splitter();
			this.panel1 = new System.Windows.Forms.Panel();
			this.costIDEdit = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.descriptionEdit = new System.Windows.Forms.TextBox();
			this.deleteButton = new System.Windows.Forms.Button();
			this.addButton = new System.Windows.Forms.Button();
			this.fixedFeeCheck = new System.Windows.Forms.CheckBox();
			this.visibleCheck = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.costTypeCombo = new System.Windows.Forms.ComboBox();
			this.subIDEdit = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.rateEdit = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.extractButton = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.OptionsBar)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.costIDEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.subIDEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rateEdit)).BeginInit();
			this.SuspendLayout();
			// 
			// OptionsImageList
			// 
			this.OptionsImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("OptionsImageList.ImageStream")));
			this.OptionsImageList.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(238)), ((System.Byte)(226)));
			this.OptionsImageList.Images.SetKeyName(0, "");
			this.OptionsImageList.Images.SetKeyName(1, "");
			this.OptionsImageList.Images.SetKeyName(2, "");
			this.OptionsImageList.Images.SetKeyName(3, "");
			// 
			// OptionsBar
			// 
			this.OptionsBar.Dock = System.Windows.Forms.DockStyle.Left;
			OKItem.Key = "OK";
			appearance1.Image = 0;
			OKItem.Settings.AppearancesLarge.Appearance = appearance1;
			OKItem.Text = "OK";
			OKItem.ToolTipText = "OK";
			CancelItem.Key = "Cancel";
			appearance2.Image = 1;
			CancelItem.Settings.AppearancesLarge.Appearance = appearance2;
			CancelItem.Text = "Cancel";
			CancelItem.ToolTipText = "Cancel";
			OptionsGeneralGroup.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
																												   OKItem,
																												   CancelItem});
			OptionsGeneralGroup.Key = "General";
			OptionsGeneralGroup.Text = "General";
			OptionsGeneralGroup.ToolTipText = "General options";
			this.OptionsBar.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
																												 OptionsGeneralGroup});
			this.OptionsBar.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.LargeImagesWithText;
			this.OptionsBar.ImageListLarge = this.OptionsImageList;
			this.OptionsBar.ImageTransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(238)), ((System.Byte)(226)));
			this.OptionsBar.Location = new System.Drawing.Point(0, 0);
			this.OptionsBar.Name = "OptionsBar";
			this.OptionsBar.Size = new System.Drawing.Size(104, 334);
			this.OptionsBar.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.OutlookNavigationPane;
			this.OptionsBar.TabIndex = 17;
			this.OptionsBar.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.OptionsBar_ItemClick);
			// 
			// codesList
			// 
			this.codesList.Dock = System.Windows.Forms.DockStyle.Left;
			this.codesList.Location = new System.Drawing.Point(104, 0);
			this.codesList.Name = "codesList";
			this.codesList.Size = new System.Drawing.Size(216, 329);
			this.codesList.TabIndex = 18;
			this.codesList.SelectedIndexChanged += new System.EventHandler(this.codesList_SelectedIndexChanged);
			// 
			// wizardSplitter
			// 
			this.wizardSplitter.Location = new System.Drawing.Point(320, 0);
			this.wizardSplitter.Name = "wizardSplitter";
			this.wizardSplitter.Size = new System.Drawing.Size(8, 334);
			this.wizardSplitter.TabIndex = 19;
			this.wizardSplitter.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(216)), ((System.Byte)(228)), ((System.Byte)(248)));
			this.panel1.Controls.Add(this.costIDEdit);
			this.panel1.Controls.Add(this.descriptionEdit);
			this.panel1.Controls.Add(this.deleteButton);
			this.panel1.Controls.Add(this.addButton);
			this.panel1.Controls.Add(this.fixedFeeCheck);
			this.panel1.Controls.Add(this.visibleCheck);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.costTypeCombo);
			this.panel1.Controls.Add(this.subIDEdit);
			this.panel1.Controls.Add(this.rateEdit);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(328, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(328, 334);
			this.panel1.TabIndex = 20;
			// 
			// costIDEdit
			// 
			this.costIDEdit.Location = new System.Drawing.Point(104, 16);
			this.costIDEdit.MaskInput = "nn";
			this.costIDEdit.MaxValue = 99;
			this.costIDEdit.MinValue = 0;
			this.costIDEdit.Name = "costIDEdit";
			this.costIDEdit.Size = new System.Drawing.Size(72, 21);
			this.costIDEdit.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.costIDEdit.TabIndex = 1;
			// 
			// descriptionEdit
			// 
			this.descriptionEdit.Location = new System.Drawing.Point(104, 112);
			this.descriptionEdit.Name = "descriptionEdit";
			this.descriptionEdit.Size = new System.Drawing.Size(144, 20);
			this.descriptionEdit.TabIndex = 7;
			// 
			// deleteButton
			// 
			this.deleteButton.BackColor = System.Drawing.SystemColors.ControlLight;
			this.deleteButton.Location = new System.Drawing.Point(136, 236);
			this.deleteButton.Name = "deleteButton";
			this.deleteButton.Size = new System.Drawing.Size(112, 23);
			this.deleteButton.TabIndex = 13;
			this.deleteButton.Text = "D&elete";
			this.deleteButton.UseVisualStyleBackColor = false;
			this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
			// 
			// addButton
			// 
			this.addButton.BackColor = System.Drawing.SystemColors.ControlLight;
			this.addButton.Location = new System.Drawing.Point(16, 236);
			this.addButton.Name = "addButton";
			this.addButton.Size = new System.Drawing.Size(112, 23);
			this.addButton.TabIndex = 12;
			this.addButton.Text = "&Add\\Update";
			this.addButton.UseVisualStyleBackColor = false;
			this.addButton.Click += new System.EventHandler(this.addButton_Click);
			// 
			// fixedFeeCheck
			// 
			this.fixedFeeCheck.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.fixedFeeCheck.Location = new System.Drawing.Point(16, 206);
			this.fixedFeeCheck.Name = "fixedFeeCheck";
			this.fixedFeeCheck.Size = new System.Drawing.Size(104, 24);
			this.fixedFeeCheck.TabIndex = 11;
			this.fixedFeeCheck.Text = "&FixedFee:";
			// 
			// visibleCheck
			// 
			this.visibleCheck.Checked = true;
			this.visibleCheck.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.visibleCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.visibleCheck.Location = new System.Drawing.Point(16, 176);
			this.visibleCheck.Name = "visibleCheck";
			this.visibleCheck.Size = new System.Drawing.Size(104, 24);
			this.visibleCheck.TabIndex = 10;
			this.visibleCheck.Text = "&Visible:";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(16, 144);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(56, 24);
			this.label5.TabIndex = 8;
			this.label5.Text = "&Rate:";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(16, 112);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 16);
			this.label4.TabIndex = 6;
			this.label4.Text = "&Description:";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 80);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(40, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "&Type:";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(80, 23);
			this.label2.TabIndex = 2;
			this.label2.Text = "S&ub Section:";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "&Section:";
			// 
			// costTypeCombo
			// 
			this.costTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.costTypeCombo.Items.AddRange(new object[] {
															   "Private Title",
															   "P Profit",
															   "P Disbursements",
															   "P Travel",
															   "P Waiting",
															   "P Client Account",
															   "Non-chargeable Title",
															   "N\\C Work"});
			this.costTypeCombo.Location = new System.Drawing.Point(104, 80);
			this.costTypeCombo.Name = "costTypeCombo";
			this.costTypeCombo.Size = new System.Drawing.Size(144, 21);
			this.costTypeCombo.TabIndex = 5;
			this.costTypeCombo.SelectedIndexChanged += new System.EventHandler(this.costTypeCombo_SelectedIndexChanged);
			// 
			// subIDEdit
			// 
			this.subIDEdit.Location = new System.Drawing.Point(104, 48);
			this.subIDEdit.MaskInput = "nnn";
			this.subIDEdit.MaxValue = 99;
			this.subIDEdit.MinValue = 0;
			this.subIDEdit.Name = "subIDEdit";
			this.subIDEdit.Size = new System.Drawing.Size(72, 21);
			this.subIDEdit.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.subIDEdit.TabIndex = 3;
			// 
			// rateEdit
			// 
			this.rateEdit.Location = new System.Drawing.Point(104, 144);
			this.rateEdit.MaskInput = "nnn.nn";
			this.rateEdit.MaxValue = 999;
			this.rateEdit.MinValue = 0;
			this.rateEdit.Name = "rateEdit";
			this.rateEdit.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.rateEdit.Size = new System.Drawing.Size(72, 21);
			this.rateEdit.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.rateEdit.TabIndex = 9;
			// 
			// extractButton
			// 
			this.extractButton.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.extractButton.Location = new System.Drawing.Point(328, 311);
			this.extractButton.Name = "extractButton";
			this.extractButton.Size = new System.Drawing.Size(328, 23);
			this.extractButton.TabIndex = 21;
			this.extractButton.Text = "Extract Cost Codes from DB";
			this.extractButton.Click += new System.EventHandler(this.extractButton_Click);
			// 
			// UDCCWizard
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(216)), ((System.Byte)(228)), ((System.Byte)(248)));
			this.ClientSize = new System.Drawing.Size(656, 334);
			this.Controls.Add(this.extractButton);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.wizardSplitter);
			this.Controls.Add(this.codesList);
			this.Controls.Add(this.OptionsBar);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "UDCCWizard";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "User defined cost codes";
			this.Load += new System.EventHandler(this.UDCCWizard_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.UDCCWizard_Closing);
			((System.ComponentModel.ISupportInitialize)(this.OptionsBar)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.costIDEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.subIDEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rateEdit)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void UDCCWizard_Load(object sender, System.EventArgs e)
		{
			LoadCodes();
		}

		private void UDCCWizard_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
		
		}

		/// <summary>
		/// Scans from the end of the previous tag to the next '&lt;' and matching '&gt;'. The
		/// substring excludes the '&gt;', so a tag reads like `&lt;UDCC CostID="3" ... `. A missing
		/// '&gt;' or a tag not starting with "&lt;UDCC" returns at once, keeping the entries added
		/// so far and skipping the default block.
		/// </summary>
		private void LoadCodes()
		{
			bool mainItem = false;
			int tagStart;
			int tagEnd = 0;

			while ((tagStart = m_UDCCText.IndexOf("<", tagEnd)) != -1)
			{
				if ((tagEnd = m_UDCCText.IndexOf(">", tagStart)) == -1)
				{
					DiagnosticsMediator.Show("Missing tag end \">\"", "User define Cost Codes");
					return;
				}

				string tag = m_UDCCText.Substring(tagStart, tagEnd-tagStart);
				tagStart = tagEnd;

				if (tag.IndexOf("<UDCC") != 0)
				{
					DiagnosticsMediator.Show("Invalid Tag Type");
					return;
				}

				string CostID = TagParse.GetParam(tag, "CostID", "10");
				string SubID = TagParse.GetParam(tag, "SubID", "10");
				string CostType = TagParse.GetParam(tag, "CostType", "5");
				string CostDescription = TagParse.GetParam(tag, "Description", "10");
				string Rate = TagParse.GetParam(tag, "Rate", "0.0");
				string Visibility = TagParse.GetParam(tag, "Visible", "1");
				string FixedFee = TagParse.GetParam(tag, "FixedFee", "0");

				// A value that Convert cannot read, such as a non-numeric CostID, throws here; the
				// error is shown, only this tag is skipped, and scanning goes on.
				try
				{
					UDCCListItem newItem = new UDCCListItem(
						Convert.ToInt32(CostID),
						Convert.ToInt32(SubID),
						Convert.ToInt32(CostType),
						CostDescription,
						Convert.ToDouble(Rate),
						Convert.ToInt32(Visibility) != 0,
						Convert.ToInt32(FixedFee) != 0
						);

					codesList.Items.Add(newItem);

					// Any entry in section 99 counts as present, so the default block is not added
					// a second time.
					if (newItem.m_CostID == 99)
						mainItem = true;
				}
				catch (Exception ex)
				{
					TeldaLin.DiagnosticsMediator.Show(ex.ToString());
				}
			}

			// Empty input text also ends up here, so a new list starts with these seven section 99
			// entries.
			if (mainItem == false)
			{
				codesList.Items.Add(new UDCCListItem(99, 0, 0, "Costs", 0, true, false));
				codesList.Items.Add(new UDCCListItem(99, 20, 2, "Private: Disbursements including VAT", 0, true, false));
				codesList.Items.Add(new UDCCListItem(99, 25, 2, "Private: Disbursements not including VAT", 0, true, false));
				codesList.Items.Add(new UDCCListItem(99, 26, 2, "Private: Disbursements not subject to VAT", 0, true, false));
				codesList.Items.Add(new UDCCListItem(99, 30, 2, "Private: Mileage", 0, true, false));
				codesList.Items.Add(new UDCCListItem(99, 40, 2, "Private: Travel other than mileage including VAT", 0, true, false));
				codesList.Items.Add(new UDCCListItem(99, 50, 2, "Private: Travel other than mileage not including VAT", 0, true, false));
			}
  		}

		/// <summary>
		/// Setting costTypeCombo can fire costTypeCombo_SelectedIndexChanged, which zeroes the sub
		/// section for title types and the rate for several types. The rate is set afterwards, so
		/// for a type 2 entry with rate 5 the editor first shows 0 and then 5.
		/// </summary>
		private void codesList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (codesList.SelectedIndex >= 0)
			{
				UDCCListItem item = (UDCCListItem) codesList.Items[codesList.SelectedIndex];
				costIDEdit.Value = item.m_CostID;
				subIDEdit.Value = item.m_SubID;
				costTypeCombo.SelectedIndex = item.m_CostType;
				descriptionEdit.Text = item.m_CostDescription;
				rateEdit.Value = item.m_Rate;
				visibleCheck.Checked = item.m_Visible;
				fixedFeeCheck.Checked = item.m_FixedFee;
			}
		}

		private void OptionsBar_ItemClick(object sender, ItemEventArgs e)
		{
			switch (e.Item.Key)
			{
				// The text is rebuilt only after confirmation. Each entry becomes one line, such
				// as `<UDCC CostID="99" SubID="20" CostType="2" Description="..." Rate="0"
				// Visible="1" FixedFee="0" >`, in the form LoadCodes reads back. Declining leaves
				// the dialog open and m_UDCCText unchanged.
				case "OK":
					if (TeldaLin.DiagnosticsMediator.Show("This action will permanently change the available costs codes.\n" +
						"Are you sure?", "User defined cost codes",
						System.Windows.Forms.MessageBoxButtons.OKCancel)
						== DialogResult.OK)
					{
						m_UDCCText = "";
						foreach(object item in codesList.Items)
						{
							m_UDCCText += "<UDCC ";
							m_UDCCText += "CostID=\"" + ((UDCCListItem) item).m_CostID.ToString() + "\" " ;
							m_UDCCText += "SubID=\"" + ((UDCCListItem) item).m_SubID.ToString() + "\" " ;
							m_UDCCText += "CostType=\"" + ((UDCCListItem) item).m_CostType.ToString() + "\" " ;
							m_UDCCText += "Description=\"" + ((UDCCListItem) item).m_CostDescription + "\" " ;
							m_UDCCText += "Rate=\"" + ((UDCCListItem) item).m_Rate + "\" " ;
							m_UDCCText += "Visible=\"" + (((UDCCListItem) item).m_Visible ? "1" : "0") + "\" " ;
							m_UDCCText += "FixedFee=\"" + (((UDCCListItem) item).m_FixedFee ? "1" : "0") + "\" " ;
							m_UDCCText += ">\r\n" ;
						}

						// On a modal form, setting DialogResult closes it.
						DialogResult = DialogResult.OK;
					}

					break;

				case "Cancel":
					if (TeldaLin.DiagnosticsMediator.Show("All changes will be lost.\n" +
						"Are you sure?", "User defined cost codes",
						System.Windows.Forms.MessageBoxButtons.OKCancel)
						== DialogResult.OK)
					{
						DialogResult = DialogResult.Cancel;
					}
					break;
			}
		}

		/// <summary>
		/// Keeps the list ordered by (CostID, SubID). An exact key match is removed, and the new
		/// entry takes its index. Otherwise the first larger key gives the insert point, and if
		/// there is none the entry is appended. Example: with keys (1,0),(1,5),(2,0), editing (1,3)
		/// stops at index 1 and inserts there.
		/// </summary>
		private void addButton_Click(object sender, System.EventArgs e)
		{
			int found = -1;
			int idx = 0;
			foreach(UDCCListItem item in codesList.Items)
			{
				if (item.m_CostID == Convert.ToInt32(costIDEdit.Value)
					&& item.m_SubID == Convert.ToInt32(subIDEdit.Value))
				{
					found = idx;
					codesList.Items.RemoveAt(found);
					break;
				}
				if (item.m_CostID > Convert.ToInt32(costIDEdit.Value)
					|| (item.m_CostID == Convert.ToInt32(costIDEdit.Value)
						&& item.m_SubID > Convert.ToInt32(subIDEdit.Value)))
				{
					found = idx;
					break;
				}
				idx++;
			}

			UDCCListItem newItem = new UDCCListItem(
				Convert.ToInt32(costIDEdit.Value),
				Convert.ToInt32(subIDEdit.Value),
				costTypeCombo.SelectedIndex,
				descriptionEdit.Text,
				Convert.ToDouble(rateEdit.Value),
				visibleCheck.Checked,
				fixedFeeCheck.Checked
				);

			if (found != -1)
				codesList.Items.Insert(found, newItem);
			else
				codesList.Items.Add(newItem);
		}

		/// <summary>
		/// Deletes only the selected entry; it does not look at the editor values.
		/// </summary>
		private void deleteButton_Click(object sender, System.EventArgs e)
		{
			if (codesList.SelectedIndex >= 0)
				codesList.Items.RemoveAt(codesList.SelectedIndex);
			else
				TeldaLin.DiagnosticsMediator.Show("Please select an item to delete", "User defined cost codes");
		}

		/// <summary>
		/// Combo indices follow the item order set in InitializeComponent. Indices 0 and 6 are the
		/// two title types, which have no sub section, so the sub section is greyed and set to 0.
		/// Indices 0, 2, 5, 6 and 7 grey out the rate and set it to 0. Only the colour changes; the
		/// editors stay editable.
		/// </summary>
		private void costTypeCombo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (costTypeCombo.SelectedIndex == 0 || costTypeCombo.SelectedIndex == 6)
			{
				subIDEdit.Appearance.BackColor = Color.LightGray;
				subIDEdit.Value = 0;
			}
			else
			{
				subIDEdit.Appearance.BackColor = Color.White;
			}

			if (costTypeCombo.SelectedIndex == 0 ||
				costTypeCombo.SelectedIndex == 2 ||
				costTypeCombo.SelectedIndex == 5 || 
				costTypeCombo.SelectedIndex == 6 ||
				costTypeCombo.SelectedIndex == 7)
			{
				rateEdit.Appearance.BackColor = Color.LightGray;
				rateEdit.Value = 0.00;
			}
			else
			{
				rateEdit.Appearance.BackColor = Color.White;
			}
		}

		/// <summary>
		/// The list is cleared before the read, so a database error leaves it empty or partly
		/// filled, and the message is shown.
		/// </summary>
		private void extractButton_Click(object sender, System.EventArgs e)
		{
			if (TeldaLin.DiagnosticsMediator.Show("This will clear all the current cost codes. Are you sure?", "Load cost code from DB", System.Windows.Forms.MessageBoxButtons.OKCancel)
				== System.Windows.Forms.DialogResult.Cancel)
				return;

			codesList.Items.Clear();
			Globals.GetInstance();

			try
			{
				// The SQL and Access branches use different typed datasets but map rows in the
				// same way.
				if (ValreRo.DatabaseConnectionInfo.SqlDb)
				{
				BLAidSQLDataSet.CostCodesDataTable dt = new BLAidSQLDataSet.CostCodesDataTable();

				using (BLAidSQLDataSetTableAdapters.CostCodesTableAdapter taCostCodes = new BrivaDex.BLAidSQLDataSetTableAdapters.CostCodesTableAdapter())
				{
					taCostCodes.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
					taCostCodes.ClearBeforeFill = true;
					taCostCodes.Fill(dt, 0, false);
				}

				foreach (BLAidSQLDataSet.CostCodesRow dr in dt)
				{
					// For claim class 8 rows, the section is CostID / 1000 - 800 and the sub
					// section is CostID % 100; for example 803025 gives section 3, sub section 25.
					if (dr.ClaimClass == 8)
					{
						codesList.Items.Add(new UDCCListItem(dr.CostID / 1000 - 800, dr.CostID % 100, dr.CostType, dr.CostDescription, dr.NationalCost, dr.Visible, dr.FixedFee != 0));
					}
					else
						if (dr.ClaimClass == 99)
					{
						// For claim class 99 rows, the section is CostID / 1000 - 990, so 999020
						// gives section 9, sub section 20. Cost type 0 becomes 6 (non-chargeable
						// title) and any other value becomes 7. Rows of other claim classes are
						// ignored, and rows are added in table order without the sorting of
						// Add/Update.
						codesList.Items.Add(new UDCCListItem(dr.CostID / 1000 - 990, dr.CostID % 100, dr.CostType == 0 ? 6 : 7, dr.CostDescription, dr.NationalCost, dr.Visible, dr.FixedFee != 0));
					}
				}
				}
				else
				{
					BLAidAccessDataSet.CostCodesDataTable dt = new BLAidAccessDataSet.CostCodesDataTable();

					using (BLAidAccessDataSetTableAdapters.CostCodesTableAdapter taCostCodes = new BrivaDex.BLAidAccessDataSetTableAdapters.CostCodesTableAdapter())
					{
						taCostCodes.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
						taCostCodes.ClearBeforeFill = true;
						taCostCodes.Fill(dt, 0, false);
					}

					foreach (BLAidAccessDataSet.CostCodesRow dr in dt)
					{
						if (dr.ClaimClass == 8)
						{
							codesList.Items.Add(new UDCCListItem(dr.CostID / 1000 - 800, dr.CostID % 100, dr.CostType, dr.CostDescription, dr.NationalCost, dr.Visible, dr.FixedFee != 0));
						}
						else
							if (dr.ClaimClass == 99)
						{
							codesList.Items.Add(new UDCCListItem(dr.CostID / 1000 - 990, dr.CostID % 100, dr.CostType == 0 ? 6 : 7, dr.CostDescription, dr.NationalCost, dr.Visible, dr.FixedFee != 0));
						}
					}

				}


			}
			catch (Exception ex)
			{
				DiagnosticsMediator.Show(ex.Message, "BLAid");
			}
		}
	}

	/// <summary>
	/// One cost code entry, stored directly in codesList.Items; its ToString supplies the ListBox
	/// text.
	/// </summary>
	public class UDCCListItem
	{
		public int m_CostID;
		public int m_SubID;
		public int m_CostType;
		public string m_CostDescription;
		public double m_Rate;
		public bool m_Visible;
		public bool m_FixedFee;

		public UDCCListItem(int CostID, int SubID, int CostType, string CostDescription, double Rate, bool Visible, bool FixedFee)
		{
			m_CostID = CostID;
			m_SubID = SubID;
			m_CostType = CostType;
			m_CostDescription = CostDescription;
			m_Rate = Rate;
			m_Visible = Visible;
			m_FixedFee = FixedFee;
		}

		/// <summary>
		/// Title types get a label, and all others are indented. For example (99,0,0,"Costs") shows
		/// as "[99,0]P Title: Costs", and type 6 shows "N\C Title:".
		/// </summary>
		public override string ToString()
		{
			if (m_CostType == 0)
				return "[" + m_CostID.ToString() + "," + m_SubID.ToString() + "]P Title: " + m_CostDescription;
			if (m_CostType == 6)
				return "[" + m_CostID.ToString() + "," + m_SubID.ToString() + "]N\\C Title: " + m_CostDescription;
			return "[" + m_CostID.ToString() + "," + m_SubID.ToString() + "]     " + m_CostDescription;
		}
	}

	/// <summary>
	/// Both overloads scale by 100, add 0.5 and floor, so halves round upward, also for negatives:
	/// -1.006 gives -100.1, floored to -101, giving -1.01. The scaled value must fit in an int, or
	/// Convert.ToInt32 throws an OverflowException.
	/// </summary>
	internal class ValueRound
	{
		/// <summary>
		/// Round a nominated value to 2 decimal places.
		/// </summary>
		/// <param name="val">The input value.</param>
		/// <returns>The double rounded to 2 decimal places.</returns>
		public static double Do(double val)
		{
			// 1.006 gives 100.6 + 0.5 = 101.1, which floors to 101 and returns 1.01. Double
			// scaling can land just below a half, so exact halves are not guaranteed.
			int intval = Convert.ToInt32(Math.Floor((val*100.0) + 0.5));
			return Convert.ToDouble(intval)/100.0;
		}

		/// <summary>
		/// Round a nominated value to 2 decimal places.
		/// </summary>
		/// <param name="val">The input value.</param>
		/// <returns>The decimal rounded to 2 decimal places.</returns>
		public static decimal Do(decimal val)
		{
			// Decimal arithmetic is exact, so 2.345M gives 234.5 + 0.5 = 235, which returns 2.35.
			int intval = Convert.ToInt32(Math.Floor((val*100) + 0.5M));
			return Convert.ToDecimal(intval)/100;
		}
	}
}
