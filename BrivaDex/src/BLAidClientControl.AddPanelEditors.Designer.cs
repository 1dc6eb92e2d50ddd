using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;

namespace BrivaDex
{
    public partial class BLAidClientControl
    {
        private void InitializeComponentPart8()
        {
            Infragistics.Win.Appearance appearance200 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance201 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton3 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton();
            Infragistics.Win.Appearance appearance203 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance202 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance204 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance205 = new Infragistics.Win.Appearance();
            {
                var withBlock = mileageEditor;
                withBlock.Location = new Point(428, 61);
                withBlock.MinValue = 0;
                withBlock.Name = "mileageEditor";
                withBlock.Size = new Size(79, 23);
                withBlock.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
                withBlock.TabIndex = 11;
            }
            appearance200.BackColor = Color.LightGreen;
            letterButton.Appearance = appearance200;
            letterButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2013Button;
            letterButton.Dock = DockStyle.Fill;
            letterButton.Location = new Point(343, 90);
            letterButton.Name = "letterButton";
            letterButton.Size = new Size(79, 23);
            letterButton.TabIndex = 16;
            letterButton.Text = "Add Letter";
            letterButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            letterButton.Click += letterButton_Click;
            appearance201.TextHAlignAsString = "Right";
            {
                var withBlock1 = enhanceEditor;
                withBlock1.Appearance = appearance201;
                withBlock1.CheckAlign = ContentAlignment.MiddleRight;
                withBlock1.Dock = DockStyle.Fill;
                withBlock1.Location = new Point(343, 119);
                withBlock1.Name = "enhanceEditor";
                withBlock1.Size = new Size(79, 24);
                withBlock1.TabIndex = 24;
                withBlock1.Text = "Enhanced:";
            }
            {
                var withBlock2 = commentEditor;
                withBlock2.AutoSize = false;
                dropDownEditorButton3.Control = addGridCommentPopupEditor;
                // 
                // DropDownEditorButton3
                // 
                dropDownEditorButton3.PreferredDropDownSize = new Size(0, 0);
                withBlock2.ButtonsRight.Add(dropDownEditorButton3);
                addPanel.SetColumnSpan(withBlock2, 3);
                withBlock2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardWithFocusCues;
                withBlock2.Dock = DockStyle.Fill;
                withBlock2.Location = new Point(88, 90);
                withBlock2.Multiline = true;
                withBlock2.Name = "commentEditor";
                withBlock2.NullText = "Enter a comment";
                appearance203.ForeColor = Color.Silver;
                withBlock2.NullTextAppearance = appearance203;
                withBlock2.Size = new Size(249, 23);
                withBlock2.TabIndex = 15;
                withBlock2.AfterEditorButtonCloseUp += commentEditor_AfterEditorButtonCloseUp;
                withBlock2.BeforeEditorButtonDropDown += commentEditor_BeforeEditorButtonDropDown;
            }
            appearance202.TextHAlignAsString = "Right";
            appearance202.TextVAlignAsString = "Middle";
            {
                var withBlock3 = countLabel;
                withBlock3.Appearance = appearance202;
                withBlock3.Dock = DockStyle.Fill;
                withBlock3.Location = new Point(513, 90);
                withBlock3.Name = "countLabel";
                withBlock3.Size = new Size(79, 23);
                withBlock3.TabIndex = 18;
                withBlock3.Text = "Count:";
                withBlock3.WrapText = false;
            }
            appearance204.TextHAlignAsString = "Right";
            appearance204.TextVAlignAsString = "Middle";
            {
                var withBlock4 = costsLabel;
                withBlock4.Appearance = appearance204;
                withBlock4.Dock = DockStyle.Fill;
                withBlock4.Location = new Point(513, 61);
                withBlock4.Name = "costsLabel";
                withBlock4.Size = new Size(79, 23);
                withBlock4.TabIndex = 12;
                withBlock4.Text = "Costs:";
                withBlock4.WrapText = false;
            }
            {
                var withBlock5 = countEditor;
                withBlock5.AutoSize = false;
                withBlock5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007Button;
                withBlock5.Dock = DockStyle.Fill;
                withBlock5.Location = new Point(598, 90);
                withBlock5.MinValue = 1;
                withBlock5.Name = "countEditor";
                withBlock5.Size = new Size(79, 23);
                withBlock5.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
                withBlock5.TabIndex = 19;
            }
            {
                var withBlock6 = costsEditor;
                withBlock6.AutoSize = false;
                withBlock6.Dock = DockStyle.Fill;
                withBlock6.Location = new Point(598, 61);
                withBlock6.MaskInput = "nnnnn.nn";
                withBlock6.MaxValue = new decimal(new int[] { 99999999, 0, 0, 131072 });
                withBlock6.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
                withBlock6.Name = "costsEditor";
                withBlock6.NumericType = NumericType.Decimal;
                withBlock6.Size = new Size(79, 23);
                withBlock6.TabIndex = 13;
            }
            appearance205.TextHAlignAsString = "Right";
            appearance205.TextVAlignAsString = "Middle";
            {
                var withBlock7 = percentageLabel;
                withBlock7.Appearance = appearance205;
                withBlock7.Dock = DockStyle.Fill;
                withBlock7.Location = new Point(428, 119);
                withBlock7.Name = "percentageLabel";
                withBlock7.Size = new Size(79, 24);
                withBlock7.TabIndex = 25;
                withBlock7.Text = "Enhancement:";
                withBlock7.WrapText = false;
            }
            addPanel.SetColumnSpan(dateEditor, 3);
            dateEditor.Date = new DateTime(2011, 8, 4, 0, 0, 0, 0);
            dateEditor.Dock = DockStyle.Fill;
            dateEditor.Location = new Point(88, 32);
            dateEditor.Name = "dateEditor";
            dateEditor.Size = new Size(249, 23);
            dateEditor.TabIndex = 3;
            dateEditor.ExtraClicked += dateEditor_ExtraClicked;
            // 
            // BLAidSQLDataSet
            // 
            blaidSQLDataSet.DataSetName = "BLAidSQLDataSet";
            blaidSQLDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // BLAidClientControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Inherit;
            BackColor = Color.FromArgb(216, 228, 248);
            Controls.Add(mainTabControl);
            Controls.Add(addPanel);
            Controls.Add(infoPanel);
            Controls.Add(_BLAidClientControl_Toolbars_Dock_Area_Left);
            Controls.Add(_BLAidClientControl_Toolbars_Dock_Area_Right);
            Controls.Add(_BLAidClientControl_Toolbars_Dock_Area_Top);
            Controls.Add(_BLAidClientControl_Toolbars_Dock_Area_Bottom);
            Name = "BLAidClientControl";
            Size = new Size(735, 485);
            Load += ClientControl_Load;

            ((System.ComponentModel.ISupportInitialize)gridFeeEarnerCombo).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridCostCodeCombo).EndInit();
            ((System.ComponentModel.ISupportInitialize)blaidAccessDataSet).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridHrCombo).EndInit();
            ((System.ComponentModel.ISupportInitialize)hrDataSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridMinCombo).EndInit();
            ((System.ComponentModel.ISupportInitialize)minDataSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)mainGridCommentEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridHearingTypeCombo).EndInit();
            ((System.ComponentModel.ISupportInitialize)hearingTypeDataSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridIndividualCodeCombo).EndInit();
            ((System.ComponentModel.ISupportInitialize)individualCodeDataSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridEnhancedCombo).EndInit();
            ((System.ComponentModel.ISupportInitialize)enhancedDataSource).EndInit();
            currentTabPageControl.ResumeLayout(false);
            currentTabPageControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)mainGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)mainTabControl).EndInit();
            mainTabControl.ResumeLayout(false);
            mainTabSharedControlsPage.ResumeLayout(false);
            infoPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)templateDataSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)mainToolbarsManager).EndInit();
            addPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)costCodeCombo).EndInit();
            ((System.ComponentModel.ISupportInitialize)printedEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)individualCodeCombo).EndInit();
            ((System.ComponentModel.ISupportInitialize)percentCombo).EndInit();
            ((System.ComponentModel.ISupportInitialize)hourCombo).EndInit();
            ((System.ComponentModel.ISupportInitialize)minCombo).EndInit();
            ((System.ComponentModel.ISupportInitialize)feeEarnerCombo).EndInit();
            ((System.ComponentModel.ISupportInitialize)hearingTypeCombo).EndInit();
            ((System.ComponentModel.ISupportInitialize)mileageEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)enhanceEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)commentEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)countEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)costsEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)blaidSQLDataSet).EndInit();
            ResumeLayout(false);
        }
    }
}
