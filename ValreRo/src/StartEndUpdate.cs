/*
 * Keeps start time, end time and duration (hours and minutes) combo boxes consistent. ToSpan
 * parses "H:MM" text into a TimeSpan, falling back to 9 hours and 0 minutes for parts that are
 * missing or fail to convert. UpdateTime recomputes the end from start plus duration, or the
 * duration from end minus start, depending on which field changed. A caller-owned flag passed by
 * ref makes a call that arrives while an update is running do nothing.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace ValreRo
{
    class StartEndUpdate
    {
        public enum UpdateType { UPDATE_START, UPDATE_END, UPDATE_HOURS, UPDATE_MINUTES };

        public static TimeSpan ToSpan(ComboBox timeCombo)
        {
            string hourMin = timeCombo.Text;
            // These defaults stay in effect when a part is absent, so "14:" gives 14:00.
            string hourPart = "9";
            string minPart = "0";
            int hour, minute;

            int slashPos = hourMin.IndexOf(":");
            // A colon at index 0 or no colon makes the whole text the hour part, so ":30" fails to
            // convert and yields 9:00.
            if (slashPos > 0)
            {
                hourPart = hourMin.Substring(0, slashPos);
                if (hourMin.Length > slashPos + 1)
                {
                    minPart = hourMin.Substring(slashPos + 1);
                }
            }
            else
            {
                hourPart = hourMin;
            }

            try
            {
                // Empty or non-numeric text throws here and falls back to 9, so a blank combo
                // reads as 9:00.
                hour = Convert.ToInt32(hourPart);
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Hour convert: " + ex.Message);
                hour = 9;
            }
            try
            {
                minute = Convert.ToInt32(minPart);
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Minute convert: " + ex.Message);
                minute = 0;
            }

            // The constructor normalises out-of-range parts: "25:70" becomes 1 day 2:10.
            return new TimeSpan(hour, minute, 0);
        }

        public static void UpdateTime(ref bool InTimeUpdate, UpdateType updateType, ref ComboBox startTimeCombo, ref ComboBox endTimeCombo, ref ComboBox hoursCombo, ref ComboBox minutesCombo, bool lockOnSixMinutes)
        {
            // Runs only when no update is in progress; the flag is set for the duration and
            // cleared at the end.
            if (InTimeUpdate == false)
            {
                InTimeUpdate = true;
                Trace.WriteLine("UpdateTime In");
                int hour, minute;
                // An empty or non-numeric duration field counts as zero.
                if (hoursCombo.Text.Length > 0)
                {
                    try
                    {
                        hour = Convert.ToInt32(hoursCombo.Text);
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine("Hours convert: " + ex.Message);
                        hour = 0;
                    }
                }
                else
                {
                    hour = 0;
                }
                if (minutesCombo.Text.Length > 0)
                {
                    try
                    {
                        minute = Convert.ToInt32(minutesCombo.Text);
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine("Minutes convert: " + ex.Message);
                        minute = 0;
                    }
                }
                else
                {
                    minute = 0;
                }
                TimeSpan timespan = new TimeSpan(hour, minute, 0);

                TimeSpan startTime = new TimeSpan();
                startTime = StartEndUpdate.ToSpan(startTimeCombo);

                TimeSpan endTime = new TimeSpan();
                endTime = StartEndUpdate.ToSpan(endTimeCombo);

                switch (updateType)
                {
                    case UpdateType.UPDATE_START:
                    case UpdateType.UPDATE_HOURS:
                    case UpdateType.UPDATE_MINUTES:
                        // Start 22:30 plus 3:00 gives 1.01:30; only Hours and two-digit Minutes
                        // are shown, so the end displays "1:30" and the day is dropped.
                        endTime = startTime + timespan;
                        endTimeCombo.Text = endTime.Hours.ToString() + ":" + endTime.Minutes.ToString("D2");
                        break;
                    case UpdateType.UPDATE_END:
                        // An end earlier than the start gives a negative span, whose Hours and
                        // Minutes are negative too.
                        timespan = endTime - startTime;
                        TimeSpan oneMinute = new TimeSpan(0, 1, 0);
                        if (lockOnSixMinutes)
                        {
                            // Adds one minute at a time until the minutes divide by six, so 9:00
                            // to 10:04 gives a duration of 1:06.
                            while (timespan.Minutes % 6 != 0)
                            {
                                timespan += oneMinute;
                            }
                        }
                        // Only Hours is written, so any whole days in the span are dropped.
                        hoursCombo.Text = timespan.Hours.ToString();
                        minutesCombo.Text = timespan.Minutes.ToString("D2");
                        break;
                }
                InTimeUpdate = false;
            }
        }
    }
}
