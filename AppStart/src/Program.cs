using System;
using System.Reflection;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Diagnostics;

namespace AppStart
{
    static class Program
    {
        // Wraps an argument in quotes when it holds spaces, tabs or quotes, so it stays one argument.
        private static string QuoteArg(string arg)
        {
            if (arg.IndexOfAny(new[] { ' ', '\t', '"' }) < 0)
                return arg;
            string escaped = System.Text.RegularExpressions.Regex.Replace(arg, @"(\\*)""", @"$1$1\""");
            escaped = System.Text.RegularExpressions.Regex.Replace(escaped, @"(\\+)$", @"$1$1");
            return "\"" + escaped + "\"";
        }

        [STAThread]
        //First application entry point
        //This utility has an initial .exe file that reads the .xml config file beside it
        //Then will run the main program found at the .Path defined in the config file
        //config file options:
        //-Path: The 'real' program .exe location
        //-Version: The current version number of the 'real' program
        static void Main(string[] args)
        {
            string exePath = string.Empty;
            string versionNumber = string.Empty;
            string pars = string.Empty;
            string configSuffix = ".xml";
            // This stays in the message if the location lookup fails.
            string path = "*Unknown location*";

            for (int argCount = 0; argCount < args.Length; argCount++)
            {
                // Every argument, the switch included, is passed on, each followed by a space.
                pars += QuoteArg(args[argCount]) + " ";
                if ((args[argCount].IndexOf("-APPSTART") == 0) || (args[argCount].IndexOf("/APPSTART") == 0))
                {
                    // "-APPSTART" is nine characters, so Substring(10) also skips the separator
                    // after it, e.g. "-APPSTART=test" reads "AppStart.test.xml".
                    configSuffix = "." + args[argCount].Substring(10) + ".xml";
                }
            }

            try
            {
                path = Assembly.GetExecutingAssembly().Location;
                // Replace changes every ".exe" in the full path, folder names included, not just
                // the extension.
                path = path.Replace(".exe", configSuffix);
                XDocument xmlConfig = XDocument.Load(path);

                // A missing Config element throws here and ends in the message box, while a
                // missing Path gives null.
                exePath = (string)xmlConfig.Element("Config").Element("Path");
                versionNumber = (string)xmlConfig.Element("Config").Element("Version");

                ProcessStartInfo p = new ProcessStartInfo(exePath, pars + " -VERSION=" + versionNumber);
                Process x = System.Diagnostics.Process.Start(p);
                x.WaitForExit();
            }
            catch (Exception e)
            {
                MessageBox.Show("Unable to find program configuration information.\n\n" + path + "\n" + exePath + "\n\nPlease phone the help desk for support (01632 960000)\n\n" + e.Message);
            }
        }
    }
}
