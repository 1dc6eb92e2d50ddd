using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using BLAidViewInterface;
using JalvaVo;
using ValbeRia;
using ValreRo;
using BLAidClientDetails;
using Infragistics.Win.UltraWinSchedule;
using BLAidClientRecords;
using TorviRen;
using DrataVo;
using MiviTro;
using TeldaLin;
using Infragistics.Win.UltraWinMaskedEdit;

using Infragistics.Win.UltraWinToolbars;
using BrabeVex;
using MelbeNor;
using CrystalDecisions.CrystalReports.Engine;
using BrivaDex.Properties;

namespace BrivaDex
{
    /// <summary>
    /// Displays a Case Completion View.
    /// </summary>
    public partial class BLAidCaseCompletionControl : UserControl,
        IFrameControl, IClientClaimsConsumer, IStandardFeeUpdate
    {

        /// <summary>
        /// Each button exists twice under one key: ribbon-group instances set only size, root tools
        /// in the manager carry captions and images, so both keys must match.
        /// </summary>
        private void InitializeComponentPart6()
        {

            Infragistics.Win.UltraWinToolbars.RibbonTab caseCompletionRibbonTab = new Infragistics.Win.UltraWinToolbars.RibbonTab("CaseCompletion");
            Infragistics.Win.UltraWinToolbars.RibbonGroup recordRibbonGrp = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Record");
            Infragistics.Win.UltraWinToolbars.ButtonTool recalculateButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Recalculate");
            Infragistics.Win.UltraWinToolbars.RibbonGroup storageRibbonGrp = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Storage");
            Infragistics.Win.UltraWinToolbars.ButtonTool updateButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Update");
            Infragistics.Win.UltraWinToolbars.ButtonTool rollbackButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rollback");
            Infragistics.Win.UltraWinToolbars.RibbonGroup outputRibbonGrp = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Output");
            Infragistics.Win.UltraWinToolbars.ButtonTool crm11ButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CRM11");
            Infragistics.Win.UltraWinToolbars.ButtonTool crm7ButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CRM7");
            Infragistics.Win.UltraWinToolbars.ButtonTool crm18ButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CRM18");
            Infragistics.Win.UltraWinToolbars.ButtonTool otherFormsButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("OtherForms");
            Infragistics.Win.UltraWinToolbars.ButtonTool otherForms2ButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("OtherForms2");
            Infragistics.Win.UltraWinToolbars.ButtonTool updateButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Update");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool rollbackButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rollback");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool recalculateButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Recalculate");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool crm11ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CRM11");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool crm7ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CRM7");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool otherFormsButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OtherForms");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool crm18ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CRM18");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool otherForms2Tool = new Infragistics.Win.UltraWinToolbars.ButtonTool("OtherForms2");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            this.blaidAccessDataSet.DataSetName = "BLAidAccessDataSet";
            this.blaidAccessDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // blaidSQLDataSet
            // 
            this.blaidSQLDataSet.DataSetName = "BLAidSQLDataSet";
            this.blaidSQLDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // _BLAidCaseCompletionControl_Toolbars_Dock_Area_Left
            // 
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 127);
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Left.Name = "_BLAidCaseCompletionControl_Toolbars_Dock_Area_Left";
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 513);
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.mainToolbarsManager;
            // 
            // mainToolbarsManager
            // 
            this.mainToolbarsManager.DesignerFlags = 1;
            this.mainToolbarsManager.DockWithinContainer = this;
            this.mainToolbarsManager.ImageListLarge = this.mainImageList;
            this.mainToolbarsManager.ImageListSmall = this.mainImageList;
            this.mainToolbarsManager.Office2007UICompatibility = false;
            this.mainToolbarsManager.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.Default;
            caseCompletionRibbonTab.Caption = "Case Completion";
            recordRibbonGrp.Caption = "Record";
            recalculateButtonTool.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            recalculateButtonTool.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            recordRibbonGrp.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            recalculateButtonTool});
            storageRibbonGrp.Caption = "Storage";
            updateButtonTool.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            updateButtonTool.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            rollbackButtonTool.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            rollbackButtonTool.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            storageRibbonGrp.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            updateButtonTool,
            rollbackButtonTool});
            outputRibbonGrp.Caption = "Output";
            crm11ButtonTool.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            crm11ButtonTool.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            crm7ButtonTool.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            crm7ButtonTool.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            crm18ButtonTool.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            crm18ButtonTool.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            otherFormsButtonTool.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            otherFormsButtonTool.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            otherForms2ButtonTool.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            otherForms2ButtonTool.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            outputRibbonGrp.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            crm11ButtonTool,
            crm7ButtonTool,
            crm18ButtonTool,
            otherFormsButtonTool,
            otherForms2ButtonTool});
            caseCompletionRibbonTab.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            recordRibbonGrp,
            storageRibbonGrp,
            outputRibbonGrp});
            this.mainToolbarsManager.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            caseCompletionRibbonTab});
            this.mainToolbarsManager.Ribbon.QuickAccessToolbar.Visible = false;
            this.mainToolbarsManager.Ribbon.Visible = true;
            appearance11.Image = 0;
            updateButtonTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = "ok1.bmp";
            updateButtonTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            updateButtonTool2.SharedPropsInternal.Caption = "Update";
            appearance13.Image = 2;
            rollbackButtonTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = "bmp00009.bmp";
            rollbackButtonTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            rollbackButtonTool2.SharedPropsInternal.Caption = "Rollback";
            appearance15.Image = "cds10.bmp";
            recalculateButtonTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            recalculateButtonTool2.SharedPropsInternal.Caption = "Recalculate";
            appearance16.Image = "form1.bmp";
            crm11ButtonTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance16;
            crm11ButtonTool2.SharedPropsInternal.Caption = "CRM11";
            appearance17.Image = "form1.bmp";
            crm7ButtonTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance17;
            crm7ButtonTool2.SharedPropsInternal.Caption = "CRM7";
            appearance18.Image = 1;
            otherFormsButtonTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance18;
            otherFormsButtonTool2.SharedPropsInternal.Caption = "Other Forms";
            appearance19.Image = "form1.bmp";
            crm18ButtonTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance19;
            appearance20.Image = "form1.bmp";
            crm18ButtonTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            crm18ButtonTool2.SharedPropsInternal.Caption = "CRM18";
            appearance21.Image = 1;
            otherForms2Tool.SharedPropsInternal.AppearancesLarge.Appearance = appearance21;
            otherForms2Tool.SharedPropsInternal.Caption = "----";
            this.mainToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            updateButtonTool2,
            rollbackButtonTool2,
            recalculateButtonTool2,
            crm11ButtonTool2,
            crm7ButtonTool2,
            otherFormsButtonTool2,
            crm18ButtonTool2,
            otherForms2Tool});
            this.mainToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.mainToolbarsManager_ToolClick);
            // 
            // _BLAidCaseCompletionControl_Toolbars_Dock_Area_Right
            // 
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(588, 127);
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Right.Name = "_BLAidCaseCompletionControl_Toolbars_Dock_Area_Right";
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 513);
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Right.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _BLAidCaseCompletionControl_Toolbars_Dock_Area_Top
            // 
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Top.Name = "_BLAidCaseCompletionControl_Toolbars_Dock_Area_Top";
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(588, 127);
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _BLAidCaseCompletionControl_Toolbars_Dock_Area_Bottom
            // 
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 640);
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Bottom.Name = "_BLAidCaseCompletionControl_Toolbars_Dock_Area_Bottom";
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(588, 0);
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.mainToolbarsManager;
            // 
            // BLAidCaseCompletionControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Bottom);
            this.Name = "BLAidCaseCompletionControl";
            this.Size = new System.Drawing.Size(588, 640);
            this.Load += new System.EventHandler(this.BLAidCaseCompletionControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pcdbDataSet)).EndInit();
            this.mainPanel.ResumeLayout(false);
            this.valuesPanel.ResumeLayout(false);
            this.valuesPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.natLondonCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.caseNumberEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maatEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsccEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.matterCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.matterDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outcomeCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outcomeDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.claimCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.claimDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.policeCourtIDEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.standardFeeCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.standardFeeDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateConcludedEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repOrderEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.preOrderWorkEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.submittedEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.profitEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noAttendancesEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.disbursementsEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noSuspectsEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.disbVatEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waitingEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.travelEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.standardFeeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allOutcomeDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allClaimDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allStandardFeeDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blaidAccessDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blaidSQLDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
