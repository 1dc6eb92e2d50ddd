/*
 * A modal dialog that lets the user pick a date, a start time and a duration in hours and minutes,
 * and exposes the choice through Hours, Minutes, StartDate, StartTime and EndDate. Each
 * constructor stores its inputs and then calls DoConstruct, which builds the controls and fills
 * them from those values. Every combo handler passes all four combos, the shared inTimeUpdate
 * flag, lockOnSixMinutes and its own UpdateType to StartEndUpdate.UpdateTime. The properties are
 * rewritten from the controls only in OK_Click, which also closes the dialog with an OK result,
 * while Cancel closes it through the DialogResult set on that button.
 */
using System.Windows.Forms;
using System;
using TeldaLin;

namespace ValreRo
{
    public partial class DateTimeSelect : Form
    {
        #region Constructors

        // Three possible ways of providing dates to our date selecting form
        public DateTimeSelect(DateTime StartDate, int Hours, int Minutes, bool lockOnSixMinutes)
        {
            this.StartDate = StartDate;
            this.Hours = Hours;
            this.Minutes = Minutes;

            this.lockOnSixMinutes = lockOnSixMinutes;

            DoConstruct();
        }

        /// <summary>
        /// Hours and Minutes are taken from the Hours and Minutes parts of EndDate minus StartDate;
        /// for 09:00 to 11:30 on the same day that gives 2 and 30.
        /// </summary>
        public DateTimeSelect(DateTime StartDate, DateTime EndDate, bool lockOnSixMinutes)
        {
            this.StartDate = StartDate;

            TimeSpan ts = EndDate - StartDate;
            Hours = ts.Hours;
            Minutes = ts.Minutes;

            this.lockOnSixMinutes = lockOnSixMinutes;

            DoConstruct();
        }

        /// <summary>
        /// StartTime is an OLE Automation date, so FromOADate turns it into StartDate; the other
        /// two constructors leave StartTime at 0 until OK is clicked.
        /// </summary>
        public DateTimeSelect(double StartTime, int Hours, int Minutes, bool lockOnSixMinutes)
        {
            this.StartTime = StartTime;
            this.StartDate = DateTime.FromOADate(StartTime);
            this.Hours = Hours;
            this.Minutes = Minutes;

            this.lockOnSixMinutes = lockOnSixMinutes;

            DoConstruct();
        }

        private void DoConstruct()
        {
            // InitializeComponent must run first, since the lines below write into the controls it
            // creates.
            InitializeComponent();

            this.calendarPicker.SelectionStart = StartDate;
            // The hour is unpadded and the minute is padded to two digits, so 9:05 gives "9:05"
            // and 14:30 gives "14:30".
            this.startTimeCombo.Text = StartDate.Hour.ToString() + ":" + ((StartDate.Minute < 10) ? "0" : "") + StartDate.Minute;
            this.hoursCombo.Text = Hours.ToString();
            this.minutesCombo.Text = Minutes.ToString();

            // Both UpdateTime passes run only after all four combos hold their starting text,
            // hours first and then minutes.
            StartEndUpdate.UpdateTime(ref inTimeUpdate,
                StartEndUpdate.UpdateType.UPDATE_HOURS,
                ref startTimeCombo,
                ref endTimeCombo,
                ref hoursCombo,
                ref minutesCombo,
                lockOnSixMinutes);

            StartEndUpdate.UpdateTime(ref inTimeUpdate,
                StartEndUpdate.UpdateType.UPDATE_MINUTES,
                ref startTimeCombo,
                ref endTimeCombo,
                ref hoursCombo,
                ref minutesCombo,
                lockOnSixMinutes);
        }

        #endregion

        public int Hours { get; internal set; }
        public int Minutes { get; internal set; }
        public double StartTime { get; internal set; }
        public DateTime StartDate { get; internal set; }
        /// <summary>
        /// Derived on each read rather than stored: a StartDate at 09:30 with Hours 1 and Minutes
        /// 45 gives 11:15 on the same day.
        /// </summary>
        public DateTime EndDate
        {
            get
            {
                return StartDate + new TimeSpan(Hours, Minutes, 0);
            }
        }

        #region Start and End Selection

        // On a forwards selection, update the Start Time with the selected start time
        private void startTimeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            StartEndUpdate.UpdateTime(ref inTimeUpdate,
                StartEndUpdate.UpdateType.UPDATE_START,
                ref startTimeCombo,
                ref endTimeCombo,
                ref hoursCombo,
                ref minutesCombo,
                lockOnSixMinutes);
        }

        // On a backwards selection, update the End Time with the selected start time
        private void endTimeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            StartEndUpdate.UpdateTime(ref inTimeUpdate,
                StartEndUpdate.UpdateType.UPDATE_END,
                ref startTimeCombo,
                ref endTimeCombo,
                ref hoursCombo,
                ref minutesCombo,
                lockOnSixMinutes);
        }

        #endregion

        #region Hours and Minute Selection

        // On an update of hour duration, update the overall Hours
        private void hoursCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            StartEndUpdate.UpdateTime(ref inTimeUpdate,
                StartEndUpdate.UpdateType.UPDATE_HOURS,
                ref startTimeCombo,
                ref endTimeCombo,
                ref hoursCombo,
                ref minutesCombo,
                lockOnSixMinutes);
        }

        // On an update of minute duration, update the overall Minutes
        private void minutesCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            StartEndUpdate.UpdateTime(ref inTimeUpdate,
                StartEndUpdate.UpdateType.UPDATE_MINUTES,
                ref startTimeCombo,
                ref endTimeCombo,
                ref hoursCombo,
                ref minutesCombo,
                lockOnSixMinutes);
        }

        // On the start time textbox leave, update the end time textbox
        private void startTimeCombo_Leave(object sender, EventArgs e)
        {
            // Leaving the combo reuses the selection handler, so typed text goes through the same
            // UpdateTime call as a pick from the list.
            startTimeCombo_SelectedIndexChanged(sender, e);
        }

        // On the end time textbox leave, update the start time textbox
        private void endTimeCombo_Leave(object sender, EventArgs e)
        {
            endTimeCombo_SelectedIndexChanged(sender, e);
        }

        #endregion

        // Handling the selected date once the OK button is clicked
        private void OK_Click(object sender, EventArgs e)
        {
            // Keeps only the calendar's date, drops any time of day it carries, then adds the
            // start time that StartEndUpdate.ToSpan reads from startTimeCombo.
            this.StartDate = calendarPicker.SelectionStart;
            this.StartDate = StartDate - StartDate.TimeOfDay;
            this.StartDate += StartEndUpdate.ToSpan(startTimeCombo);

            // StartTime is refreshed here, so callers using the OADate form see the same moment as
            // StartDate.
            this.StartTime = StartDate.ToOADate();

            // An empty hours box counts as 0 hours; any other text goes through Convert.ToInt32.
            if (hoursCombo.Text.Length > 0)
            {
                this.Hours = Convert.ToInt32(hoursCombo.Text);
            }
            else
            {
                this.Hours = 0;
            }

            // Minutes text that does not parse as an integer, including an empty box, counts as 0.
            int parsedMinutes;
            if (int.TryParse(minutesCombo.Text, out parsedMinutes))
            {
                this.Minutes = parsedMinutes;
            }
            else
            {
                this.Minutes = 0;
            }

            // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Fixed when the dialog is built and passed unchanged to every UpdateTime call.
        /// </summary>
        private bool lockOnSixMinutes;
        /// <summary>
        /// Passed by reference to every UpdateTime call this form makes, so all of them read and
        /// write this one flag.
        /// </summary>
        private bool inTimeUpdate;

        /// <summary>
        /// Runs on each edit typed into the minutes box, not only on a pick from the list.
        /// </summary>
        private void minutesCombo_TextUpdate(object sender, EventArgs e)
        {
            StartEndUpdate.UpdateTime(ref inTimeUpdate,
                StartEndUpdate.UpdateType.UPDATE_HOURS,
                ref startTimeCombo,
                ref endTimeCombo,
                ref hoursCombo,
                ref minutesCombo,
                lockOnSixMinutes);
        }

        private void hoursCombo_TextUpdate(object sender, EventArgs e)
        {
            StartEndUpdate.UpdateTime(ref inTimeUpdate,
                StartEndUpdate.UpdateType.UPDATE_MINUTES,
                ref startTimeCombo,
                ref endTimeCombo,
                ref hoursCombo,
                ref minutesCombo,
                lockOnSixMinutes);
        }
    }
}
