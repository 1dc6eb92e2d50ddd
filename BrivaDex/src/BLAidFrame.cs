using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BLAidViewInterface;
using MelveTra;
using TeldaLin;
using ValbeRia;
using ValreRo;

namespace BrivaDex
{
    /// <summary>
    /// The main frame ShowFrame opens: a navigation on the left with one entry per view and a
    /// panel on the right that holds the views. A view is created the first time it is shown.
    /// </summary>
    public class BLAidFrame : Form, IClaimViewer
    {
        /// <summary>
        /// One navigation entry: its name, the Security privilege that opens it ("" for none), how
        /// to create the view, and the view once created; or a dialog, made each time (null: none).
        /// </summary>
        protected class ViewEntry
        {
            public string Name;
            public string Privilege;
            public Func<Control> Create;
            public Control View;
            public Func<Form> Dialog;

            public override string ToString()
            {
                return Name;
            }
        }

        protected Globals globals;
        protected List<ViewEntry> views = new List<ViewEntry>();
        protected ViewEntry current;
        protected ListBox navigation = new ListBox { Dock = DockStyle.Left, Width = 170, IntegralHeight = false };
        protected Panel viewPanel = new Panel { Dock = DockStyle.Fill };
        protected EmailSender emailSender;
        protected TXTextControl.TextControl noteControl = new TXTextControl.TextControl { Visible = false };
        private Label messageLabel = new Label { Dock = DockStyle.Bottom, Height = 20 };
        private Timer messageTimer = new Timer();
        private bool switching;

        public BLAidFrame(Globals globals, IFrameControl firstView)
        {
            this.globals = globals;
            Text = "BLAid";
            Size = new System.Drawing.Size(1100, 750);
            StartPosition = FormStartPosition.CenterScreen;

            DataInterface di = DataInterface.Instance;
            ILetterInterface li = new LetterInterface();
            if (firstView is Control)
            {
                AddView("Start", "", () => (Control)firstView);
            }
            AddView("Client Select", "", () => new BLAidClientSelectControl());
            AddView("Time Records", "Client", () => new BLAidClientControl());
            AddView("Case Completion", "CaseCompletion", () => new BLAidCaseCompletionControl());
            AddView("Fee Earners", "FeeEarners", () => new DrataVo.BLAidFeeEarnersControl(li, di));
            AddView("Police Schemes (2014)", "2014PoliceSchemeSetup", () => new BLAidPoliceSchemeControl(PoliceContractPeriod.March2014));
            AddView("Police Schemes (2015)", "2015PoliceSchemeSetup", () => new BLAidPoliceSchemeControl(PoliceContractPeriod.July2015));
            AddView("Police Station Standby", "PoliceStationStandby", () => new BLAidPoliceStationStandbyControl());
            AddView("VAT Rates", "VAT", () => new BLAidVatControl());
            AddView("Time Wizard", "TimeWizard", () => new BLAidTimeWizardControl());
            AddView("Time Wizard Editor", "TimeWizardCreate", () => new BLAidTimeWizardCreateControl());
            AddView("File Review", "FileReview", () => new VelvoVanFileReviewControl());
            AddView("Calendar", "TimeCalendar", () => new VelvoVanCalendarControl());
            AddView("Supplier", "", () => new VelvoVanSupplierControl());
            AddView("Client Documents", "ClientDocs", () => new LorsaTia.ClientDocsView(di, li));
            AddView("Client Actions", "Actions", () => new JalvaVo.ClientActionView(li, di));
            AddView("Actions Calendar", "ActionsCalendar", () => new JalvaVo.ClientActionCalendar(li, di));
            AddView("People", "People", () => new BrabeVex.PeopleView(di));
            AddView("Release Notes", "", () => new PelmeRa.ReleaseNotesView());
            // Dialogs that open over the view shown. People are written only with a licence.
            AddDialog("Info Template", "PersonInfoTemplate", () => new BrabeVex.PersonInfoPopulate());
            AddDialog("Sync People", "SyncPeople", () => !DatabaseConnectionInfo.ReadOnlyLicense && DiagnosticsMediator.Show("This option will create a person record for all clients where there is no person with " +
                "a connection to that client of type 'Defendant'. Are you sure you want to proceed?", "People", MessageBoxButtons.YesNo) == DialogResult.Yes ? new BrabeVex.SyncClients() : null);
            AddDialog("Import People", "", () => DatabaseConnectionInfo.ReadOnlyLicense ? null : new BrabeVex.ImportPeopleFromCSV());
            AddDialog("Settings (Extended)", "SettingsEx", () => new SettingsExtenderForm());
            AddDialog("Security", "Security", () => new PasswordUpdate(Security.Instance.CurrentUser));
            AddDialog("E-mail", "", () => new EmailForm(di, "", null));

            Controls.Add(viewPanel);
            Controls.Add(navigation);
            Controls.Add(messageLabel);
            Controls.Add(noteControl);
            navigation.Items.AddRange(views.ToArray());
            navigation.SelectedIndexChanged += (s, e) => { if (!switching) ShowView(navigation.SelectedItem as ViewEntry); };
            messageTimer.Tick += (s, e) => { messageTimer.Stop(); messageLabel.Text = ""; };

            // Letters read their tags through the note control; e-mails are queued for sending.
            di.NoteControl = noteControl;
            emailSender = new EmailSender();
            di.MessageToSend += DataInterface_MessageToSend;
            globals.Frame = this;
            globals.AddClaimViewer(this);
        }

        protected void AddView(string name, string privilege, Func<Control> create)
        {
            views.Add(new ViewEntry { Name = name, Privilege = privilege, Create = create });
        }

        protected void AddDialog(string name, string privilege, Func<Form> dialog)
        {
            views.Add(new ViewEntry { Name = name, Privilege = privilege, Dialog = dialog });
        }

        /// <summary>
        /// The view now shown.
        /// </summary>
        public Control CurrentView
        {
            get { return current == null ? null : current.View; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!Security.Instance.Login())
            {
                Close();
                return;
            }
            // The views start on the client the calling application handed in.
            if (!string.IsNullOrEmpty(globals.m_ClientUFN))
            {
                BLAidClientDetails.ClientDetailsMediator.Instance.UpdateConsumers(globals.m_ClientContractNo, globals.m_ClientUFN, globals.m_ClaimClass,
                    globals.m_Surname, globals.m_FirstName, globals.m_OfficeClientCode, false);
            }
            navigation.SelectedIndex = 0;
        }

        /// <summary>
        /// Leaves the current view (staying if it says no) and shows the entry's view, creating it
        /// on first use; or shows the entry's dialog over the current view.
        /// </summary>
        protected bool ShowView(ViewEntry entry)
        {
            if (entry == null || entry == current)
            {
                return true;
            }
            bool shown = false;
            bool allowed = entry.Privilege.Length == 0 || Security.Instance.CheckPermissions(entry.Privilege);
            if (allowed && entry.Dialog != null)
            {
                using (Form dialog = entry.Dialog())
                {
                    dialog?.ShowDialog(this);
                }
            }
            else if (allowed && entry.Dialog == null
                && (current == null || !(current.View is IFrameControl) || ((IFrameControl)current.View).CheckBeforeExit(false)))
            {
                try
                {
                    if (entry.View == null)
                    {
                        entry.View = entry.Create();
                        entry.View.Dock = DockStyle.Fill;
                        viewPanel.Controls.Add(entry.View);
                    }
                    if (current != null)
                    {
                        current.View.Visible = false;
                    }
                    current = entry;
                    entry.View.Visible = true;
                    if (entry.View is IFrameControl)
                    {
                        ((IFrameControl)entry.View).NowVisible();
                    }
                    shown = true;
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine(ex.ToString());
                    DiagnosticsMediator.Show("Failed to show " + entry.Name + ": " + ex.Message);
                    if (current != null)
                    {
                        current.View.Visible = true;
                    }
                }
            }
            switching = true;
            navigation.SelectedItem = current;
            switching = false;
            return shown;
        }

        /// <summary>
        /// The claim viewer (a calendar double-click, once the client is chosen): shows Time Records,
        /// which reloads for that client, then selects the record there. Viewers stay registered,
        /// so a closed frame does nothing.
        /// </summary>
        public void ShowClaim(int workstationID, int recordID)
        {
            ViewEntry records = views.Find(v => v.Name == "Time Records");
            if (!IsDisposed && ShowView(records))
            {
                ((IClaimViewer)records.View).ShowClaim(workstationID, recordID);
            }
        }

        protected void DataInterface_MessageToSend(object sender, MessageToSendEventArgs e)
        {
            emailSender.AddMessage(e.Email);
        }

        /// <summary>
        /// Every view created is asked before the frame closes, the one shown first; a no, or an
        /// e-mail still being sent, keeps the frame open.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            List<ViewEntry> created = views.FindAll(v => v.View is IFrameControl && v != current);
            if (current != null && current.View is IFrameControl)
            {
                created.Insert(0, current);
            }
            foreach (ViewEntry entry in created)
            {
                if (!((IFrameControl)entry.View).CheckBeforeExit(true))
                {
                    e.Cancel = true;
                    break;
                }
            }
            if (!e.Cancel && !emailSender.Stop())
            {
                e.Cancel = true;
            }
            if (e.Cancel && current != null)
            {
                current.View.Visible = true;
            }
        }

        /// <summary>
        /// Shows the message for timeout seconds (0: until the next message).
        /// </summary>
        public void ShowUpdateMessage(string message, int timeout)
        {
            messageTimer.Stop();
            messageLabel.Text = message;
            if (timeout > 0)
            {
                messageTimer.Interval = timeout * 1000;
                messageTimer.Start();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                messageTimer.Dispose();
                DataInterface.Instance.MessageToSend -= DataInterface_MessageToSend;
                if (DataInterface.Instance.NoteControl == noteControl)
                {
                    DataInterface.Instance.NoteControl = null;
                }
                if (globals.Frame == this)
                {
                    globals.Frame = null;
                }
            }
            base.Dispose(disposing);
        }
    }
}
