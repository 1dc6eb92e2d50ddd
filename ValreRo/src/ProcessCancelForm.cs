/*
 * Modal progress dialog that runs count steps of an IProcessStepper, one per timer tick on the UI
 * thread, and moves the bar after each; it ends with OK after the last step, or with Cancel when
 * the button stops the timer.
 */
using System;
using System.Windows.Forms;
using TeldaLin;

namespace ValreRo
{
    public partial class ProcessCancelForm : Form
    {
        protected IProcessStepper stepper;
        protected string message;
        protected int count;
        protected int pos;

        public ProcessCancelForm(string message, int count, IProcessStepper stepper)
        {
            this.message = message;
            this.count = count;
            this.pos = 0;
            this.stepper = stepper;

            InitializeComponent();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            stepTimer.Enabled = false;
            DiagnosticsMediator.Show("User cancelled after " + pos + " of " + count + " steps");
            DialogResult = DialogResult.Cancel;
        }

        private void ProcessCancelForm_Load(object sender, EventArgs e)
        {
            messageLabel.Text = message;
            processBar.Maximum = count;
            processBar.Value = 0;
            stepTimer.Enabled = true;
        }

        private void stepTimer_Tick(object sender, EventArgs e)
        {
            // The timer is off while a step runs, so ticks cannot overlap; e.g. count 3 runs
            // DoStep(0), DoStep(1) and DoStep(2), and the third tick sets OK with the bar at 2,
            // while count 0 runs no step and sets OK at once.
            stepTimer.Enabled = false;
            if (pos < count)
                stepper.DoStep(pos);
            if (pos < count-1)
            {
                pos++;
                processBar.Value = pos;
                stepTimer.Enabled = true;
            }
            else
                DialogResult = DialogResult.OK;  
        }
    }
}
