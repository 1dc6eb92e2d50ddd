/*
 * Picks a WinForms auto-scale mode from the SCALEMODE setting and applies it to a form or user
 * control. Both overloads pass in the control's current mode, so Mode falls back to that mode when
 * no database path is set, the setting is unrecognized, or reading it throws.
 */
using System;
using System.Windows.Forms;

namespace ValreRo
{
    public class AutoScaleSetter
    {
        public static void SetAutoScaleMode(UserControl control)
        {
            AutoScaleMode mode = Mode(control.AutoScaleMode);

            if (mode != control.AutoScaleMode)
            {
                control.AutoScaleMode = mode;
                // Rescales right away under the new mode; nothing runs when the mode is unchanged.
                control.PerformAutoScale();
            }
        }

        public static void SetAutoScaleMode(Form form)
        {
            AutoScaleMode mode = Mode(form.AutoScaleMode);

            if (mode != form.AutoScaleMode)
            {
                form.AutoScaleMode = mode;
                form.PerformAutoScale();
            }
        }

        protected static AutoScaleMode Mode(AutoScaleMode defaultMode)
        {
            AutoScaleMode mode = defaultMode;

            try
            {
                // The setting is read only once a database path exists.
                if (DatabaseConnectionInfo.DbPath == null || DatabaseConnectionInfo.DbPath.Length == 0)
                    return mode;

                string setting = SettingsExtender.Instance.Get("SCALEMODE", "NO");

                switch (setting.ToUpper())
                {
                    case "DPI":
                        mode = AutoScaleMode.Dpi;
                        break;
                    // FONT maps to Inherit, not AutoScaleMode.Font.
                    case "FONT":
                        mode = AutoScaleMode.Inherit;
                        break;
                    case "NONE":
                        mode = AutoScaleMode.None;
                        break;
                }
            }
            catch { }
            return mode;
        }
    }
}
