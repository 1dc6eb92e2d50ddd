/*
 * A day/month/two-digit-year date entry control built from three numeric editors with slash
 * separators. The Date property converts between the editors and a DateTime, keeping the time of
 * day in a separate field because the editors hold only the date. Typing '/' moves focus to the
 * next editor in a cycle, and the year editor's extra button raises ExtraClicked.
 */
using System;
using System.Windows.Forms;

namespace BrivaDex
{
    public partial class DateControl : UserControl
    {
        public DateControl()
        {
            // Must run before the Date assignment, since the setter writes straight into the
            // editors created here.
            InitializeComponent();
            Date = DateTime.Now;
        }

        #region Extra Button

        public event EventHandler<ExtraClickedEventArgs> ExtraClicked;

        // The extra button was clicked
        protected virtual void OnExtraClicked()
        {
            // The event argument carries the current clock time, not the date shown in the
            // editors.
            if (ExtraClicked != null)
                ExtraClicked(this, new ExtraClickedEventArgs(DateTime.Now));
        }

        #endregion

        #region Date

        public DateTime Date
        {
            get
            {
                DateTime result = DateTime.Now;

                int day = 1;
                // Years below 50 map to 20xx and the rest to 19xx, so 49 gives 2049 and 50 gives
                // 1950.
                int year = Convert.ToInt32(yearEditor.Value);

                // 2-digit year
                if (year < 50)
                    year = year + 2000;
                else
                    year = year + 1900;

                // Lower day until a valid date is accepted
                bool success = false;
                // Reading the date can change the day editor: for 31/02/23 the constructor fails
                // at 31, 30 and 29, and the editor is left at 28. If even day 1 fails, the loop
                // ends and the initial DateTime.Now is returned.
                while (success == false)
                {
                    try
                    {
                        result = new DateTime(
                            year,
                            Convert.ToInt32(monthEditor.Value),
                            Convert.ToInt32(dayEditor.Value),
                            timePart.Hour,
                            timePart.Minute,
                            timePart.Second
                        );
                        success = true;
                    }
                    catch
                    {
                        day = Convert.ToInt32(dayEditor.Value);
                        if (day > 1)
                            dayEditor.Value = day - 1;
                        else
                            success = true; // Give up
                    }
                }

                return result;
            }
            set
            {
                dayEditor.Value = value.Day;
                monthEditor.Value = value.Month;
                // Only the last two digits are kept, so 2024 shows as 24.
                yearEditor.Value = value.Year % 100;
                // Only hour, minute and second are read back, so the date part is a fixed
                // placeholder.
                timePart = new DateTime(
                    2000, 1, 1, value.Hour, value.Minute, value.Second
                );
            }
        }

        protected DateTime timePart= new DateTime(2000, 1, 1, 0, 0, 0);

        #endregion

        #region Key presses

        private void dayEditor_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The slash is the separator shown between editors, so typing it jumps to the next
            // part; the year editor wraps back to day.
            if (e.KeyChar == '/')
                monthEditor.Focus();
        }

        private void monthEditor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '/')
                yearEditor.Focus();
        }

        private void yearEditor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '/')
                dayEditor.Focus();
        }

        #endregion

        #region Enters

        private void dayEditor_Enter(object sender, EventArgs e)
        {
            dayEditor.SelectAll();
        }

        private void monthEditor_Enter(object sender, EventArgs e)
        {
            monthEditor.SelectAll();
        }

        private void yearEditor_Enter(object sender, EventArgs e)
        {
            yearEditor.SelectAll();
        }

        #endregion

        #region Extra button

        private void yearEditor_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            OnExtraClicked();
        }

        #endregion
    }

    public class ExtraClickedEventArgs : EventArgs
    {
        public readonly DateTime date;

        public ExtraClickedEventArgs(DateTime date)
        {
            this.date = date;
        }
    }
}
