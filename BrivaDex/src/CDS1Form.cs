/*
 * Declares the state and controls of a Windows Forms form built from Infragistics tabs, combos,
 * editors, labels and a toolbar manager. The constructor records whether the form is for a new
 * client and whether it copies one, keeps the shared Globals object, and only then calls
 * InitializeComponent, so those three values are already set while the controls are built. Dispose
 * releases the components container before handing on to the base Form's disposal. Most boolean
 * flags start false; extensionWarning and newClient start true.
 */
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using DrataVo;
using ZalraTro.Shared;
using Infragistics.Win;
using ValreRo;
using Infragistics.Win.UltraWinToolbars;
using ValbeRia;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;

namespace BrivaDex {
    public partial class CDS1Form : Form {
        /// <summary>
        /// Each of these flags starts false, and the constructor sets none of them, so a new
        /// instance begins with every one of them cleared.
        /// </summary>
        protected bool createdFromPerson = false;
        private bool notesChanged = false;
        private bool copyClient = false;
        private bool updateUFN = false;
        private bool ethnicChanged = false;
        private bool disabilityChanged = false;
        private bool genderChanged = false;
        protected bool conflictChecked = false;
        /// <summary>
        /// Public and taken straight from the constructor argument with no null check, so a null
        /// passed in stays null here.
        /// </summary>
        public Globals globals;
        protected bool edited = false;
        protected bool initComplete = false;

        /// <summary>
        /// Control fields for the tab pages, labels, editors, combos and data sources; the
        /// constructor never assigns them itself, so each is null until InitializeComponent or
        /// later code sets it.
        /// </summary>
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabControl tabControl;
        private UltraTabPageControl pageControl1;
        private UltraTabPageControl pageControl2;
        private System.Windows.Forms.Label dateOfBirthLabel;
        private UltraDateTimeEditor dobEditor;
        private System.Windows.Forms.Label niLabel;
        private UltraDataSource maritalDataSource;
        private UltraCombo maritalCombo;
        private System.Windows.Forms.Label maritalLabel;
        private ImageList OptionsImageList;
        private System.Windows.Forms.Label currentAddresss1label;
        private System.Windows.Forms.Label currentAddresss2label;
        private System.Windows.Forms.Label label1;
        private UltraMaskedEdit niEditor;
        private UltraTextEditor currAddr1Editor;
        private UltraTextEditor currAddr2Editor;
        private UltraTextEditor townEditor;
        private System.Windows.Forms.Label label2;
        private UltraTextEditor countyEditor;
        private System.Windows.Forms.Label label3;
        private UltraMaskedEdit postcodeEditor;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraDataSource equalOppDataSource;
        private UltraCombo ethnicCombo;
        private System.Windows.Forms.Label label4;
        private UltraCheckEditor incomeSupport1Check;
        private System.Windows.Forms.Label clientSavingsLabel;
        private System.Windows.Forms.Label partnerSavingsLabel;
        private System.Windows.Forms.Label dependantsLabel;
        private UltraNumericEditor dependantsEditor;
        private UltraCheckEditor incomeSupport2Check;
        private System.Windows.Forms.Label clientIncomeLabel;
        private System.Windows.Forms.Label clientIncomeTaxLabel;
        private System.Windows.Forms.Label clientNILabel;
        private UltraNumericEditor clientIncomeEditor;
        private UltraNumericEditor clientIncomeTaxEditor;
        private UltraNumericEditor clientNIEditor;
        private UltraCheckEditor includePartnerCheck;
        private UltraNumericEditor partnerIncomeEditor;
        private UltraNumericEditor partnerIncomeTaxEditor;
        private UltraNumericEditor partnerNIEditor;
        private System.Windows.Forms.Label partnerIncomeTaxLabel;
        private System.Windows.Forms.Label partnerIncomeLabel;
        private System.Windows.Forms.Label partnerNILabel;
        private UltraNumericEditor clientSavingsEditor;
        private UltraNumericEditor partnerSavingsEditor;
        private UltraNumericEditor attendanceEditor;
        private System.Windows.Forms.Label attendanceLabel;
        private UltraNumericEditor dependants15Editor;
        private System.Windows.Forms.Label dependants15Label;
        private UltraNumericEditor dependants16Editor;
        private System.Windows.Forms.Label dependants16Label;
        private BLAidAccessDataSet blaidAccessDataSet;
        private BLAidSQLDataSet blaidSQLDataSet;
        private UltraDataSource genderDataSource;
        private UltraCombo disabilityCombo;
        private UltraCombo genderCombo;
        private System.Windows.Forms.Label disabilityLabel;
        private System.Windows.Forms.Label genderLabel;
        private UltraDataSource disablityDataSource;
        private UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.Label officeCodeLabel;
        private System.Windows.Forms.Label contractNoLabel;
        private System.Windows.Forms.Label ufn2Label;
        private System.Windows.Forms.Label star1Label;
        private System.Windows.Forms.Label star3Label;
        private System.Windows.Forms.Label star2Label;
        private System.Windows.Forms.Label star8Label;
        private System.Windows.Forms.Label star7Label;
        private System.Windows.Forms.Label star6Label;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label currentClassLabel;
        private System.Windows.Forms.Label firstNameLabel;
        private System.Windows.Forms.Label surnameLabel;
        private System.Windows.Forms.Label separator1Label;
        private System.Windows.Forms.Label separator3Label;
        private System.Windows.Forms.Label separator2Label;
        private UltraTextEditor firstNameEditor;
        private UltraTextEditor surnameEditor;
        private UltraTextEditor officeCodeEditor;
        private UltraNumericEditor ufn2Editor;
        private UltraDateTimeEditor ufnDate;
        private UltraDataSource classDataSource;
        private UltraCombo classCombo;
        private UltraCombo contractCombo;
        private UltraDataSource contractNoDataSource;
        private UltraTextEditor ufn3Editor;
        private UltraButton notesButton;
        private UltraToolbarsManager mainToolbarsManager;
        private UltraToolbarsDockArea _CDS1Form_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _CDS1Form_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _CDS1Form_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _CDS1Form_Toolbars_Dock_Area_Bottom;
        private UltraCombo feeEarnerCombo;
        private System.Windows.Forms.Label assignedEarnerLabel;
        private UltraLabel niformatErrorLabel;
        private UltraButton debugButton;
        /// <summary>
        /// Container for components; it may be null, which is why Dispose tests it before
        /// disposing.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// No initializer, so this is null until something assigns it.
        /// </summary>
        protected StringParts officeParts;
        /// <summary>
        /// Created when the field is declared rather than on first use, so appending to it never
        /// meets a null reference.
        /// </summary>
        private StringBuilder debugUfnBuilder = new StringBuilder();

        /// <summary>
        /// Starts true, unlike the flags above.
        /// </summary>
        private bool extensionWarning = true;

        /// <summary>
        /// The true default never survives construction, because the constructor always overwrites
        /// it with its newClient argument.
        /// </summary>
        private bool newClient = true;

        /// <summary>
        /// These start as empty strings rather than null, so reading Length or appending to them
        /// needs no null check.
        /// </summary>
        protected string conflictInput = "";
        protected string conflictOutput = "";

        /// <summary>
        /// The fields are assigned before InitializeComponent runs, so anything reached during that
        /// call already sees them. For example, new CDS1Form(true, false, g) leaves newClient true,
        /// copyClient false and globals pointing at g before any control is created.
        /// </summary>
        public CDS1Form(bool newClient, bool copyClient, Globals globals) {
            this.newClient = newClient;
            this.copyClient = copyClient;
            this.globals = globals;
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Managed components are disposed only when disposing is true. On a call with
            // disposing false they are left untouched, and components may also be null.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Runs whatever the outcome of the check above, so the base Form still releases its
            // own resources on both the disposing and non-disposing paths.
            base.Dispose(disposing);
        }
    }
}
