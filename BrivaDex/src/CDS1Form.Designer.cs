using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;

namespace BrivaDex
{
    /// <summary>
    /// Designer part of the client details dialog: the ribbon (OK, CRM1, ConflictCheck,
    /// FillFromPerson, Cancel) over five tabs: client, equal opportunities (key "Page1b"),
    /// personal details, capital and income.
    /// </summary>
    public partial class CDS1Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.OptionsImageList = new ImageList(this.components);
            this.blaidAccessDataSet = new BLAidAccessDataSet();
            this.blaidSQLDataSet = new BLAidSQLDataSet();
            this.mainToolbarsManager = new UltraToolbarsManager(this.components);
            this._CDS1Form_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            this._CDS1Form_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            this._CDS1Form_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            this._CDS1Form_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            this.tabControl = new UltraTabControl();
            this.ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            this.pageControl1 = new UltraTabPageControl();
            this.ultraTabPageControl3 = new UltraTabPageControl();
            this.pageControl2 = new UltraTabPageControl();
            this.ultraTabPageControl1 = new UltraTabPageControl();
            this.ultraTabPageControl2 = new UltraTabPageControl();
            this.contractNoDataSource = new UltraDataSource(this.components);
            this.classDataSource = new UltraDataSource(this.components);
            this.equalOppDataSource = new UltraDataSource(this.components);
            this.genderDataSource = new UltraDataSource(this.components);
            this.disablityDataSource = new UltraDataSource(this.components);
            this.maritalDataSource = new UltraDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.SuspendLayout();
            this.blaidAccessDataSet.DataSetName = "BLAidAccessDataSet";
            this.blaidSQLDataSet.DataSetName = "BLAidSQLDataSet";
            // 
            // Page1: the client's keys and names
            // 
            this.ufn2Label = AddLabel(this.pageControl1, "ufn2Label", "&UFN:", 8, 12);
            this.ufnDate = Add(this.pageControl1, new UltraDateTimeEditor(), "ufnDate", 139, 10, 113);
            this.separator1Label = AddLabel(this.pageControl1, "separator1Label", "/", 258, 12, 12);
            this.ufn2Editor = Add(this.pageControl1, new UltraNumericEditor(), "ufn2Editor", 272, 10, 41);
            this.ufn2Editor.MinValue = 0;
            this.ufn2Editor.MaxValue = 999;
            this.separator2Label = AddLabel(this.pageControl1, "separator2Label", "[", 319, 12, 12);
            this.ufn3Editor = Add(this.pageControl1, new UltraTextEditor(), "ufn3Editor", 333, 10, 40);
            this.ufn3Editor.MaxLength = 2;
            this.separator3Label = AddLabel(this.pageControl1, "separator3Label", "]", 379, 12, 12);
            this.star1Label = AddLabel(this.pageControl1, "star1Label", "*", 395, 12, 12);
            this.contractNoLabel = AddLabel(this.pageControl1, "contractNoLabel", "&Contract No:", 8, 40);
            this.contractCombo = Add(this.pageControl1, NewCombo(this.contractNoDataSource, "Value", "Status", typeof(string)), "contractCombo", 139, 38, 174);
            this.star2Label = AddLabel(this.pageControl1, "star2Label", "*", 319, 40, 12);
            this.officeCodeLabel = AddLabel(this.pageControl1, "officeCodeLabel", "&Office Code:", 8, 68);
            this.officeCodeEditor = Add(this.pageControl1, new UltraTextEditor(), "officeCodeEditor", 139, 66, 174);
            this.surnameLabel = AddLabel(this.pageControl1, "surnameLabel", "&Surname:", 8, 96);
            this.surnameEditor = Add(this.pageControl1, new UltraTextEditor(), "surnameEditor", 139, 94, 174);
            this.star3Label = AddLabel(this.pageControl1, "star3Label", "*", 319, 96, 12);
            this.firstNameLabel = AddLabel(this.pageControl1, "firstNameLabel", "&First Name (or initials):", 8, 124);
            this.firstNameEditor = Add(this.pageControl1, new UltraTextEditor(), "firstNameEditor", 139, 122, 174);
            this.star6Label = AddLabel(this.pageControl1, "star6Label", "*", 319, 124, 12);
            this.currentClassLabel = AddLabel(this.pageControl1, "currentClassLabel", "Current &Class:", 8, 152);
            this.classCombo = Add(this.pageControl1, NewCombo(this.classDataSource, "Value", "Class"), "classCombo", 139, 150, 174);
            this.star7Label = AddLabel(this.pageControl1, "star7Label", "*", 319, 152, 12);
            this.assignedEarnerLabel = AddLabel(this.pageControl1, "assignedEarnerLabel", "Assigned &Earner:", 8, 180);
            this.feeEarnerCombo = Add(this.pageControl1, new UltraCombo(), "feeEarnerCombo", 139, 178, 174);
            this.star8Label = AddLabel(this.pageControl1, "star8Label", "", 319, 180, 12);
            this.notesButton = Add(this.pageControl1, new UltraButton(), "notesButton", 139, 208, 80);
            this.notesButton.Text = "&Notes";
            this.debugButton = Add(this.pageControl1, new UltraButton(), "debugButton", 233, 208, 80);
            this.debugButton.Text = "UFN ?";
            this.label5 = AddLabel(this.pageControl1, "label5", "* required", 8, 236);
            this.label6 = AddLabel(this.pageControl1, "label6", "", 139, 236);
            // 
            // Page1b: equal opportunities
            // 
            this.label4 = AddLabel(this.ultraTabPageControl3, "label4", "&Ethnic Origin:", 8, 12);
            this.ethnicCombo = Add(this.ultraTabPageControl3, NewCombo(this.equalOppDataSource, "Value", "Ethnic Origin"), "ethnicCombo", 139, 10, 260);
            this.genderLabel = AddLabel(this.ultraTabPageControl3, "genderLabel", "&Gender:", 8, 40);
            this.genderCombo = Add(this.ultraTabPageControl3, NewCombo(this.genderDataSource, "Value", "Gender"), "genderCombo", 139, 38, 260);
            this.disabilityLabel = AddLabel(this.ultraTabPageControl3, "disabilityLabel", "&Disability:", 8, 68);
            this.disabilityCombo = Add(this.ultraTabPageControl3, NewCombo(this.disablityDataSource, "Value", "Disability"), "disabilityCombo", 139, 66, 260);
            // 
            // Page2: personal details and address
            // 
            this.dateOfBirthLabel = AddLabel(this.pageControl2, "dateOfBirthLabel", "Date of &Birth:", 8, 12);
            this.dobEditor = Add(this.pageControl2, new UltraDateTimeEditor(), "dobEditor", 139, 10, 113);
            this.niLabel = AddLabel(this.pageControl2, "niLabel", "&NI Number:", 8, 40);
            this.niEditor = Add(this.pageControl2, new UltraMaskedEdit(), "niEditor", 139, 38, 113);
            this.niEditor.InputMask = ">LL######L";
            this.niformatErrorLabel = Add(this.pageControl2, new UltraLabel(), "niformatErrorLabel", 260, 40, 140);
            this.maritalLabel = AddLabel(this.pageControl2, "maritalLabel", "&Marital Status:", 8, 68);
            this.maritalCombo = Add(this.pageControl2, NewCombo(this.maritalDataSource, "Value", "Marital Status"), "maritalCombo", 139, 66, 174);
            this.currentAddresss1label = AddLabel(this.pageControl2, "currentAddresss1label", "&Address:", 8, 96);
            this.currAddr1Editor = Add(this.pageControl2, new UltraTextEditor(), "currAddr1Editor", 139, 94, 260);
            this.currentAddresss2label = AddLabel(this.pageControl2, "currentAddresss2label", "", 8, 124);
            this.currAddr2Editor = Add(this.pageControl2, new UltraTextEditor(), "currAddr2Editor", 139, 122, 260);
            this.label1 = AddLabel(this.pageControl2, "label1", "&Town:", 8, 152);
            this.townEditor = Add(this.pageControl2, new UltraTextEditor(), "townEditor", 139, 150, 174);
            this.label2 = AddLabel(this.pageControl2, "label2", "C&ounty:", 8, 180);
            this.countyEditor = Add(this.pageControl2, new UltraTextEditor(), "countyEditor", 139, 178, 174);
            this.label3 = AddLabel(this.pageControl2, "label3", "&Postcode:", 8, 208);
            this.postcodeEditor = Add(this.pageControl2, new UltraMaskedEdit(), "postcodeEditor", 139, 206, 100);
            this.postcodeEditor.InputMask = ">CCCC CCC";
            // 
            // Page3: capital
            // 
            this.incomeSupport1Check = Add(this.ultraTabPageControl1, new UltraCheckEditor(), "incomeSupport1Check", 8, 10, 300);
            this.incomeSupport1Check.Text = "Client receives &Income Support";
            this.dependantsLabel = AddLabel(this.ultraTabPageControl1, "dependantsLabel", "&Dependants:", 8, 40);
            this.dependantsEditor = Add(this.ultraTabPageControl1, new UltraNumericEditor(), "dependantsEditor", 200, 38, 80);
            this.clientSavingsLabel = AddLabel(this.ultraTabPageControl1, "clientSavingsLabel", "&Client's savings:", 8, 68);
            this.clientSavingsEditor = Add(this.ultraTabPageControl1, new UltraNumericEditor(), "clientSavingsEditor", 200, 66, 80);
            this.partnerSavingsLabel = AddLabel(this.ultraTabPageControl1, "partnerSavingsLabel", "&Partner's savings:", 8, 96);
            this.partnerSavingsEditor = Add(this.ultraTabPageControl1, new UltraNumericEditor(), "partnerSavingsEditor", 200, 94, 80);
            // 
            // Page4: income
            // 
            this.incomeSupport2Check = Add(this.ultraTabPageControl2, new UltraCheckEditor(), "incomeSupport2Check", 8, 10, 300);
            this.incomeSupport2Check.Text = "Client receives Income &Support";
            this.includePartnerCheck = Add(this.ultraTabPageControl2, new UltraCheckEditor(), "includePartnerCheck", 8, 36, 300);
            this.includePartnerCheck.Text = "Include &partner";
            this.clientIncomeLabel = AddLabel(this.ultraTabPageControl2, "clientIncomeLabel", "Client's income:", 8, 66);
            this.clientIncomeEditor = Add(this.ultraTabPageControl2, new UltraNumericEditor(), "clientIncomeEditor", 200, 64, 80);
            this.clientIncomeTaxLabel = AddLabel(this.ultraTabPageControl2, "clientIncomeTaxLabel", "Client's income tax:", 8, 94);
            this.clientIncomeTaxEditor = Add(this.ultraTabPageControl2, new UltraNumericEditor(), "clientIncomeTaxEditor", 200, 92, 80);
            this.clientNILabel = AddLabel(this.ultraTabPageControl2, "clientNILabel", "Client's NI:", 8, 122);
            this.clientNIEditor = Add(this.ultraTabPageControl2, new UltraNumericEditor(), "clientNIEditor", 200, 120, 80);
            this.partnerIncomeLabel = AddLabel(this.ultraTabPageControl2, "partnerIncomeLabel", "Partner's income:", 8, 150);
            this.partnerIncomeEditor = Add(this.ultraTabPageControl2, new UltraNumericEditor(), "partnerIncomeEditor", 200, 148, 80);
            this.partnerIncomeTaxLabel = AddLabel(this.ultraTabPageControl2, "partnerIncomeTaxLabel", "Partner's income tax:", 8, 178);
            this.partnerIncomeTaxEditor = Add(this.ultraTabPageControl2, new UltraNumericEditor(), "partnerIncomeTaxEditor", 200, 176, 80);
            this.partnerNILabel = AddLabel(this.ultraTabPageControl2, "partnerNILabel", "Partner's NI:", 8, 206);
            this.partnerNIEditor = Add(this.ultraTabPageControl2, new UltraNumericEditor(), "partnerNIEditor", 200, 204, 80);
            this.attendanceLabel = AddLabel(this.ultraTabPageControl2, "attendanceLabel", "Attendance allowance:", 8, 234);
            this.attendanceEditor = Add(this.ultraTabPageControl2, new UltraNumericEditor(), "attendanceEditor", 200, 232, 80);
            this.dependants15Label = AddLabel(this.ultraTabPageControl2, "dependants15Label", "Dependants 15 or under:", 8, 262);
            this.dependants15Editor = Add(this.ultraTabPageControl2, new UltraNumericEditor(), "dependants15Editor", 200, 260, 80);
            this.dependants16Label = AddLabel(this.ultraTabPageControl2, "dependants16Label", "Dependants 16 or over:", 8, 290);
            this.dependants16Editor = Add(this.ultraTabPageControl2, new UltraNumericEditor(), "dependants16Editor", 200, 288, 80);
            foreach (UltraNumericEditor money in new UltraNumericEditor[] { clientSavingsEditor, partnerSavingsEditor, clientIncomeEditor, clientIncomeTaxEditor,
                clientNIEditor, partnerIncomeEditor, partnerIncomeTaxEditor, partnerNIEditor, attendanceEditor })
            {
                money.NumericType = NumericType.Double;
            }
            // 
            // tabControl
            // 
            string[,] tabs = { { "Page1", "Client" }, { "Page1b", "Equal Opportunities" }, { "Page2", "Personal" }, { "Page3", "Capital" }, { "Page4", "Income" } };
            UltraTabPageControl[] pages = { pageControl1, ultraTabPageControl3, pageControl2, ultraTabPageControl1, ultraTabPageControl2 };
            UltraTab[] tabList = new UltraTab[pages.Length];
            this.tabControl.Controls.Add(this.ultraTabSharedControlsPage1);
            for (int i = 0; i < pages.Length; i++)
            {
                pages[i].Name = tabs[i, 0];
                this.tabControl.Controls.Add(pages[i]);
                tabList[i] = new UltraTab { Key = tabs[i, 0], Text = tabs[i, 1], TabPage = pages[i] };
            }
            this.tabControl.Tabs.AddRange(tabList);
            this.tabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new Size(440, 360);
            // 
            // mainToolbarsManager
            // 
            this.mainToolbarsManager.DockWithinContainer = this;
            this.mainToolbarsManager.DockWithinContainerBaseType = typeof(Form);
            this.mainToolbarsManager.ImageListLarge = this.OptionsImageList;
            RibbonTab ribbonTab = new RibbonTab("Options");
            ribbonTab.Caption = "Options";
            RibbonGroup recordGroup = new RibbonGroup("Record");
            recordGroup.Caption = "Record";
            string[,] tools = { { "OK", "OK" }, { "CRM1", "CRM1" }, { "ConflictCheck", "Conflict Check" }, { "FillFromPerson", "Fill From Person" }, { "Cancel", "Cancel" } };
            ButtonTool[] groupTools = new ButtonTool[tools.GetLength(0)];
            ButtonTool[] managerTools = new ButtonTool[tools.GetLength(0)];
            for (int i = 0; i < tools.GetLength(0); i++)
            {
                groupTools[i] = new ButtonTool(tools[i, 0]);
                managerTools[i] = new ButtonTool(tools[i, 0]);
                managerTools[i].SharedPropsInternal.Caption = tools[i, 1];
            }
            recordGroup.Tools.AddRange(groupTools);
            ribbonTab.Groups.AddRange(new RibbonGroup[] { recordGroup });
            this.mainToolbarsManager.Ribbon.NonInheritedRibbonTabs.AddRange(new RibbonTab[] { ribbonTab });
            this.mainToolbarsManager.Tools.AddRange(managerTools);
            this.mainToolbarsManager.Ribbon.Visible = true;
            this.mainToolbarsManager.ToolClick += new ToolClickEventHandler(this.mainToolbarsManager_ToolClick);
            this._CDS1Form_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            this._CDS1Form_Toolbars_Dock_Area_Left.ToolbarsManager = this.mainToolbarsManager;
            this._CDS1Form_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            this._CDS1Form_Toolbars_Dock_Area_Right.ToolbarsManager = this.mainToolbarsManager;
            this._CDS1Form_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            this._CDS1Form_Toolbars_Dock_Area_Top.ToolbarsManager = this.mainToolbarsManager;
            this._CDS1Form_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            this._CDS1Form_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.mainToolbarsManager;
            // 
            // events
            // 
            this.ufnDate.ValueChanged += new System.EventHandler(this.ufnDate_ValueChanged);
            this.contractCombo.ValueChanged += new System.EventHandler(this.contractCombo_ValueChanged);
            this.ethnicCombo.RowSelected += new RowSelectedEventHandler(this.ethnicCombo_RowSelected);
            this.genderCombo.RowSelected += new RowSelectedEventHandler(this.genderCombo_RowSelected);
            this.disabilityCombo.RowSelected += new RowSelectedEventHandler(this.disabilityCombo_RowSelected);
            this.niEditor.MaskValidationError += new MaskValidationErrorEventHandler(this.niEditor_MaskValidationError);
            this.niEditor.Enter += new System.EventHandler(this.niEditor_Enter);
            this.debugButton.Click += new System.EventHandler(this.debugButton_Click);
            this.notesButton.Click += new System.EventHandler(this.notesButton_Click);
            foreach (Control page in pages)
            {
                foreach (Control editor in page.Controls)
                {
                    if (!(editor is Label) && editor != ufnDate && editor != contractCombo)
                    {
                        editor.TextChanged += new System.EventHandler(this.cellValueChanged);
                    }
                }
            }
            // 
            // CDS1Form
            // 
            this.ClientSize = new Size(448, 500);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this._CDS1Form_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._CDS1Form_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._CDS1Form_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._CDS1Form_Toolbars_Dock_Area_Top);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CDS1Form";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Client Details";
            this.Load += new System.EventHandler(this.CDS1Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
