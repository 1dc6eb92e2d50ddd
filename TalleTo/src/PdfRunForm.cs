/*
 * Runs a step-by-step wizard that fills a form from a script. On load it lists the scripts
 * gathered from a PDF engine and an XLSX engine, and Next starts the chosen script on a worker
 * thread through a ScriptRunner. The Do* methods move themselves onto the UI thread when needed,
 * dock a hidden editor into the panel cell at column 1, row 1, set pdfRunState and enable Next.
 * The next click reads that editor according to pdfRunState and passes the value to
 * scriptRunner.Continue, until DoFinish shows the outcome. A final click files the output as a
 * client document and opens it.
 */
using ValbeRia;
using MelveTra;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace TalleTo
{
    public partial class PdfRunForm : Form
    {
        /// <summary>
        /// Stays null until RunScript starts a run, which is why Cancel and closing test it before
        /// aborting.
        /// </summary>
        protected Thread runThread;
        /// <summary>
        /// Created once per run in RunScript; every Continue call in nextButton_Click goes to this
        /// instance.
        /// </summary>
        private ScriptRunner scriptRunner = null;
        protected IDataInterface di;
        /// <summary>
        /// Set only by a DoFinish without errors, and read by the Finish branch of
        /// nextButton_Click.
        /// </summary>
        protected string completedPath;
        /// <summary>
        /// The current prompt; nextButton_Click and itemCombo_SelectedIndexChanged both branch on
        /// it to decide what the visible editor means.
        /// </summary>
        private PdfRunState pdfRunState;
        /// <summary>
        /// Name preselected in the form list on load; null or empty means no preselection.
        /// </summary>
        protected string initialForm = "";
        /// <summary>
        /// "NONE" until DoFinish gives the path, which happens even when the run reports errors.
        /// </summary>
        public string OutputFile { get; internal set; }
        public string FormName { get; internal set; }
        /// <summary>
        /// Null until the Finish click files the output.
        /// </summary>
        public DocInfo DInfo { get; internal set; }
        protected List<IScriptEngine> engineList;
        /// <summary>
        /// Maps each listed script name to its engine and path; LoadPdfForms rebuilds it.
        /// </summary>
        protected Dictionary<string, ScriptLink> scripts = new Dictionary<string, ScriptLink>();

        /// <summary>
        /// The engines are listed before InitializeComponent, so LoadPdfForms finds them when the
        /// Load event fires.
        /// </summary>
        public PdfRunForm(IDataInterface di, string initialForm)
        {
            this.di = di;
            this.initialForm = initialForm;
            engineList = new List<IScriptEngine>();
            engineList.Add(new PdfEngine());
            engineList.Add(new XlsxEngine());
            OutputFile = "NONE";
            FormName = "NONE";
            DInfo = null;
            InitializeComponent();
        }

        /// <summary>
        /// Load runs after the controls exist, so the list can be filled and a default chosen.
        /// </summary>
        private void PdfRunForm_Load(object sender, EventArgs e)
        {
            LoadPdfForms();
            // Because the list is a DropDownList, setting Text selects the item only when the name
            // matches one, and that selection raises SelectedIndexChanged, which enables Next.
            // FormName takes initialForm either way.
            if (initialForm != null && initialForm.Length > 0)
            {
                itemCombo.Text = initialForm;
                FormName = initialForm;
            }
        }

        /// <summary>
        /// A DropDownList prompt starts with Next disabled, so making a choice is what enables it
        /// here.
        /// </summary>
        private void itemCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the first form choice also records FormName, which is later used to file the
            // output.
            if (pdfRunState == PdfRunState.FormSelection)
            {
                nextButton.Enabled = true;
                // Form selection, update FormName field
                FormName = itemCombo.Text;
            }
            else if (pdfRunState == PdfRunState.ItemSelection)
            {
                nextButton.Enabled = true;
            }
            else if (pdfRunState == PdfRunState.ItemSelectionIndex)
            {
                nextButton.Enabled = true;
            }
        }

        /// <summary>
        /// These delegates match the Do* method signatures, so each method can pass itself to
        /// Invoke and run again on the UI thread.
        /// </summary>
        delegate void DoDateCallback(string comment, object defaultValue);
        delegate void DoFinishCallback(IEnumerable<string> output, bool isErrors, string path);
        delegate void DoMessageCallback(string comment);
        delegate void DoSelectCallback(string comment, object defaultValue, IEnumerable<string> items, ComboBoxStyle style, bool selectAsIndex);
        delegate void DoTextCallback(string comment, object defaultValue, bool multiLine, int maxLength);

        /// <summary>
        /// Next is disabled first, so a second click cannot continue the run twice; the prompt that
        /// follows enables it again.
        /// </summary>
        private void nextButton_Click(object sender, EventArgs e)
        {
            nextButton.Enabled = false;
            warningLabel.Text = "";
            selectLabel.Text = "";
            commentLabel.Text = "Processing Form...";

            // Picking the form starts the run. Every later prompt removes its editor from the
            // panel before continuing, which leaves cell (1,1) free for the next control.
            if (pdfRunState == PdfRunState.FormSelection)
            {
                // User has clicked the 'next' button and we are running the form selection
                mainPanel.Controls.Remove(itemCombo);
                itemCombo.Visible = false;
                RunScript();
            }
            else if (pdfRunState == PdfRunState.DateSelection)
            {
                mainPanel.Controls.Remove(dateEditor);
                dateEditor.Visible = false;
                // The value sent is whatever the editor holds, even if the default could not be
                // parsed.
                scriptRunner.Continue(dateEditor.DateTime);
            }
            else if (pdfRunState == PdfRunState.Finish)
            {
                // User has clicked on the 'close' button after a run (if anything was produced)
                // Add file to client docs and open it
                bool isPdf = completedPath.ToUpper().IndexOf(".PDF") >= 0;
                DInfo = ClientDocsInterface.AddImmediateDoc(di, completedPath, isPdf ? "PDF FORMS" : "XLSX FORMS", false, FormName, "", "", 0, 0, true, false, false);
                try
                {
                    // Opens the file with the program associated with it.
                    System.Diagnostics.Process.Start(completedPath);
                }
                catch (Exception ex)
                {
                    // With no program to open it (as under Mono on Linux) the form stays filed.
                    TeldaLin.DiagnosticsMediator.Show("Unable to open form: " + ex.Message);
                }
                // Setting DialogResult closes the form when it is shown modally.
                DialogResult = DialogResult.OK;
            }
            else if (pdfRunState == PdfRunState.ItemSelection)
            {
                mainPanel.Controls.Remove(itemCombo);
                itemCombo.Visible = false;
                scriptRunner.Continue(itemCombo.Text);
            }
            else if (pdfRunState == PdfRunState.ItemSelectionIndex)
            {
                mainPanel.Controls.Remove(itemCombo);
                itemCombo.Visible = false;
                // Sends the chosen position rather than its text, so the script gets, for example,
                // 2 for the third item.
                scriptRunner.Continue(itemCombo.SelectedIndex);
            }
            else if (pdfRunState == PdfRunState.Message)
            {
                // A message carries no answer, so null is returned.
                scriptRunner.Continue(null);
            }
            else if (pdfRunState == PdfRunState.TextEntry)
            {
                mainPanel.Controls.Remove(textEditor);
                textEditor.Visible = false;
                scriptRunner.Continue(textEditor.Text);
            }
        }

        public void DoDate(string comment, object defaultValue)
        {
            // Called from the worker thread, this re-invokes itself on the UI thread and blocks
            // until it returns.
            if (this.warningLabel.InvokeRequired)
            {
                DoDateCallback d = new DoDateCallback(DoDate);
                this.Invoke(d, new object[] { comment, defaultValue });
            }
            else
            {
                warningLabel.Text = "";
                selectLabel.Text = "Date:";
                commentLabel.Text = comment;
                mainPanel.Controls.Add(dateEditor, 1, 1);
                dateEditor.Dock = System.Windows.Forms.DockStyle.Fill;

                if (defaultValue != null)
                {
                    // Only a value whose exact type is DateTime is assigned directly; any other
                    // value is converted from its string form.
                    if (defaultValue.GetType() == typeof(DateTime))
                    {
                        dateEditor.DateTime = (DateTime)defaultValue;
                    }
                    else if (defaultValue != null && defaultValue.ToString().Length > 0)
                    {
                        // Default value is a date value but not a date type, so convert if possible
                        try
                        {
                            dateEditor.DateTime = Convert.ToDateTime(defaultValue);
                        }
                        catch (Exception e)
                        {
                            // A default that cannot be parsed only shows a warning. The editor
                            // keeps its previous date and the prompt still opens.
                            warningLabel.Text = "Warning: Unable to parse date string '" + defaultValue + "' - " + e.Message;
                        }
                    }
                }

                dateEditor.Visible = true;
                pdfRunState = PdfRunState.DateSelection;
                nextButton.Enabled = true;
            }
        }

        /// <summary>
        /// The same path is used whether or not the run failed. Only a clean run sets completedPath
        /// and enters the Finish state, so files from a failed run are never filed.
        /// </summary>
        public void DoFinish(IEnumerable<string> output, bool isErrors, string path)
        {
            if (this.warningLabel.InvokeRequired)
            {
                DoFinishCallback d = new DoFinishCallback(DoFinish);
                this.Invoke(d, new object[] { output, isErrors, path });
            }
            else
            {
                // Display output
                OutputFile = path;
                nextButton.Text = "Finish";
                if (!isErrors)
                {
                    // Completely successful
                    nextButton.Enabled = true;
                    completedPath = path;
                    commentLabel.Text = "Form completed";
                    // Show close button
                    pdfRunState = PdfRunState.Finish;
                    // On success the list appears only when there are messages to show; with none,
                    // only the completion text is shown.
                    if (output.Count<string>() > 0)
                    {
                        // Output without errors holds debug messages
                        mainPanel.Controls.Add(errorList, 1, 1);
                        errorList.Dock = System.Windows.Forms.DockStyle.Fill;
                        // Spanning two rows lets the list use the fixed row and the stretching row
                        // below it.
                        mainPanel.SetRowSpan(errorList, 2);
                        errorList.Items.Clear();
                        foreach (string message in output)
                        {
                            errorList.Items.Add(message);
                        }
                        selectLabel.Text = "Debug:";
                        errorList.Visible = true;
                    }
                }
                else
                {
                    // Completed with errors, report them and do not use anything produced
                    mainPanel.Controls.Add(errorList, 1, 1);
                    errorList.Dock = System.Windows.Forms.DockStyle.Fill;
                    mainPanel.SetRowSpan(errorList, 2);
                    errorList.Items.Clear();
                    foreach (string message in output)
                    {
                        errorList.Items.Add("Error: " + message);
                    }
                    commentLabel.Text = "There are errors in this form";
                    selectLabel.Text = "Errors:";
                    // No branch of nextButton_Click handles ErrorDisplay, and Next is not enabled
                    // here, so the user can only leave through Cancel.
                    pdfRunState = PdfRunState.ErrorDisplay;
                    errorList.Visible = true;
                }
            }
        }

        /// <summary>
        /// Shows text only; the next click passes null back to the runner.
        /// </summary>
        public void DoMessage(string comment)
        {
            if (this.warningLabel.InvokeRequired)
            {
                DoMessageCallback d = new DoMessageCallback(DoMessage);
                this.Invoke(d, new object[] { comment });
            }
            else
            {
                warningLabel.Text = "";
                selectLabel.Text = "";
                commentLabel.Text = comment;
                pdfRunState = PdfRunState.Message;
                nextButton.Enabled = true;
            }
        }

        // selectAsIndex is only used if the combo box style is DropDownList, allows defaulting selection by index instead of item name
        public void DoSelect(string comment, object defaultValue, IEnumerable<string> items, ComboBoxStyle style, bool selectAsIndex)
        {
            if (this.warningLabel.InvokeRequired)
            {
                DoSelectCallback d = new DoSelectCallback(DoSelect);
                this.Invoke(d, new object[] { comment, defaultValue, items, style, selectAsIndex });
            }
            else
            {
                warningLabel.Text = "";
                selectLabel.Text = "Select:";
                commentLabel.Text = comment;
                mainPanel.Controls.Add(itemCombo, 1, 1);
                itemCombo.Dock = System.Windows.Forms.DockStyle.Fill;
                itemCombo.Items.Clear();
                itemCombo.DropDownStyle = style;
                foreach (string item in items)
                {
                    itemCombo.Items.Add(item);
                }
                try
                {
                    // The state is set before any default is applied, so a selection made by
                    // defaulting already reaches the handler under the new state.
                    if (selectAsIndex)
                    {
                        pdfRunState = PdfRunState.ItemSelectionIndex;
                    }
                    else
                    {
                        pdfRunState = PdfRunState.ItemSelection;
                    }
                    // Editable styles allow typed text, so Next is enabled at once. A DropDownList
                    // waits for a selection instead.
                    if (style != ComboBoxStyle.DropDownList)
                    {
                        nextButton.Enabled = true;
                    }
                    itemCombo.Visible = true;
                    if (style == ComboBoxStyle.DropDownList && selectAsIndex == true)
                    {
                        if (defaultValue != null && defaultValue.ToString().Length > 0)
                        {
                            // For example, a default of "2" selects the third item. A value that
                            // is not a number, or one out of range, throws and is ignored below.
                            itemCombo.SelectedIndex = Convert.ToInt32(defaultValue);
                        }
                    }
                    else
                    {
                        if (defaultValue != null && defaultValue.ToString().Length > 0)
                        {
                            // With a DropDownList, text that matches no item leaves the selection
                            // unchanged.
                            itemCombo.Text = defaultValue.ToString();
                        }
                    }
                }
                catch
                {
                    // Ignore defaulting errors
                }
            }
        }

        public void DoText(string comment, object defaultValue, bool multiLine, int maxLength)
        {
            if (this.warningLabel.InvokeRequired)
            {
                DoTextCallback d = new DoTextCallback(DoText);
                this.Invoke(d, new object[] { comment, defaultValue, multiLine, maxLength });
            }
            else
            {
                warningLabel.Text = "";
                selectLabel.Text = "Text:";
                commentLabel.Text = comment;
                // The editor is docked into the same cell as the other prompts.
                mainPanel.Controls.Add(textEditor, 1, 1);
                textEditor.Dock = System.Windows.Forms.DockStyle.Fill;
                commentLabel.Text = comment;
                if (defaultValue != null && defaultValue.ToString().Length > 0)
                {
                    try
                    {
                        textEditor.Text = defaultValue.ToString();
                    }
                    catch
                    {
                        // Ignore defaulting errors
                    }
                }
                else
                {
                    textEditor.Text = "";
                }
                if (multiLine)
                {
                    textEditor.Multiline = true;
                    textEditor.Scrollbars = ScrollBars.Both;
                    // A multiline editor also takes the stretching row beneath, the same way the
                    // error list does.
                    mainPanel.SetRowSpan(textEditor, 2);
                }
                else
                {
                    textEditor.Multiline = false;
                    textEditor.Scrollbars = ScrollBars.None;
                    mainPanel.SetRowSpan(textEditor, 1);
                }
                // -1 means no limit was given, so the editor's largest length, 32767, is used.
                if (maxLength != -1)
                {
                    textEditor.MaxLength = maxLength;
                }
                else
                {
                    textEditor.MaxLength = 32767;
                }
                textEditor.Visible = true;
                pdfRunState = PdfRunState.TextEntry;
                nextButton.Enabled = true;
            }
        }

        /// <summary>
        /// Shows the starting prompt and leaves Next disabled until a form is picked.
        /// </summary>
        protected void LoadPdfForms()
        {
            // Start form selection with comment and combobox with list of pdf forms
            warningLabel.Text = "";
            selectLabel.Text = "Forms:";
            commentLabel.Text = "Please select a form to populate:";
            itemCombo.Items.Clear();
            itemCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            mainPanel.Controls.Add(itemCombo, 1, 1);
            itemCombo.Dock = System.Windows.Forms.DockStyle.Fill;


            // AddScripts from each engine into scripts so forms can be loaded
            scripts = new Dictionary<string, ScriptLink>();
            foreach (IScriptEngine engine in engineList)
            {
                engine.AddScripts(scripts);
            }

            // Create selection list from scripts list
            foreach (string name in scripts.Keys)
            {
                itemCombo.Items.Add(name);
            }

            itemCombo.Visible = true;
            pdfRunState = PdfRunState.FormSelection;
        }

        protected void RunScript()
        {
            // Check that the script can be run
            if (scripts[itemCombo.SelectedItem.ToString()].Engine.CheckRunable(scripts[itemCombo.SelectedItem.ToString()].Path))
            {
                selectLabel.Text = "";
                commentLabel.Text = "Processing Form...";

                // Create and execute the form fill operation async as it uses callbacks after steps are done
                scriptRunner = new ScriptRunner(di, this, scripts[itemCombo.SelectedItem.ToString()].Path, itemCombo.SelectedItem.ToString(), scripts[itemCombo.SelectedItem.ToString()].Engine);
                runThread = new Thread(scriptRunner.Run);
                // The worker thread runs the script while the UI thread stays free to show
                // prompts.
                runThread.Start();
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            if (runThread != null)
            {
                // Aborts a run that is still in progress before the dialog closes with Cancel.
                runThread.Abort();
            }
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Covers closing by any route, including after Finish, so a run that is still going does
        /// not outlive the form.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (runThread != null)
            {
                runThread.Abort();
            }

            base.OnFormClosed(e);
        }
    }
}
