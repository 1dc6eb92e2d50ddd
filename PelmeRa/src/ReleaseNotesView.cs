/*
 * Hosts the release-notes page in a docked frame and runs the ribbon actions behind it. The
 * designer part builds a ribbon whose buttons raise ToolClick, and a web browser that loads a
 * local HTML page. The click handler picks an action by the tool's key and hands a file path to
 * the shell: either a PDF of older notes or an add-in installer. Launch failures go to the
 * diagnostics channel or to Trace, never out of the handler.
 */
#region Using Directives

using System;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;

using TeldaLin;
using BLAidViewInterface;
using System.Diagnostics;

#endregion //Using Directives

namespace PelmeRa
{
    public partial class ReleaseNotesView : UserControl, IFrameControl
    {
        public ReleaseNotesView()
        {
            InitializeComponent();
        }

        #region IFrameControl
        /// <summary>
        /// Hides the control and returns true when the hide took effect; the closing argument is
        /// not read.
        /// </summary>
        public bool CheckBeforeExit(bool closing)
        {
            this.Visible = false;
            return !this.Visible;
        }
        #endregion //IFrameControl

        #region Public Methods

        /// <summary>
        /// Parent must be set before calling, because the check reads it outside the try block.
        /// </summary>
        public void NowVisible()
        {
            // The visible section of the studio is the main client action
            // area containing all the different objects (diagnostics, ribbon
            // etc.). We put the selected view at the front of this.
            if ((this.Dock != DockStyle.Fill) ||
                (this.Parent.Controls.GetChildIndex(this) != 0))
            {
                try
                {
                    // Child index 0 is the front of the z-order, and WinForms docks controls from
                    // the back. So a Fill control at the front gets whatever space the other
                    // docked siblings leave.
                    this.Parent.Controls.SetChildIndex(this, 0);
                    this.Dock = DockStyle.Fill;
                }
                catch (System.Exception ex)
                {
                    // A failed reposition is reported and swallowed, so the view stays where it
                    // was.
                    DiagnosticsMediator.Instance.SetDiagnosticsMessage(
                        "Failed to set doc view position: " +
                        ex.Message);
                }
            }
        }
        #endregion //Public Methods
        #region Event Handling

        private void mainToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The cases must match the tool keys given in the designer, not the captions.
            switch (e.Tool.Key)
            {
                case "Pre V3.9.48.0":
                    try
                    {
                        // The shell opens the PDF with its associated viewer; a missing file or
                        // missing viewer lands in the catch.
                        Process.Start("c:\\VelvoVan Data\\ReleaseNotes.pdf");
                    }
                    catch (Exception except)
                    {
                        DiagnosticsMediator.Show("Unable to find release notes", "VelvoVan");
                        Trace.WriteLine(except.Message);
                    }
                    break;

                case "Install Word Add-in":
                    // The hint for a manual install is shown before the launch, so the user sees
                    // it even when the launch fails, because that failure only goes to Trace.
                    DiagnosticsMediator.Show("If this operation does not complete successfully please install 'C:\\VelvoVan Data\\Word Addin\\setup.exe' manually. You may need administrative privileges to do this");
                    try
                    {
                        Process.Start("C:\\VelvoVan Data\\Word Addin\\setup.exe");
                    }
                    catch (Exception except)
                    {
                        Trace.WriteLine(except.Message);
                    }
                break;
                case "Install Outlook Add-in":
                    DiagnosticsMediator.Show("If this operation does not complete successfully please install 'C:\\VelvoVan Data\\Outlook Addin\\setup.exe' manually. You may need administrative privileges to do this");
                    try
                    {
                        Process.Start("C:\\VelvoVan Data\\Outlook Addin\\setup.exe");
                    }
                    catch (Exception except)
                    {
                        Trace.WriteLine(except.Message);
                    }
                    break;
                // Clicks on any other tool key do nothing.
                default: return;
            }

        }

        #endregion
    }
} // namespace PelmeRa
