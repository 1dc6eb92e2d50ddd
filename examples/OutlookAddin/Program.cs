// Does Outlook's and the VSTO runtime's part for the Outlook add-in (016 RendaVel): starts the add-in
// with a stand-in Outlook, makes and loads its ribbons, selects and opens a mail with an attachment,
// clicks Export, writes a new message with tags and clicks Run Tags. The desktop program (BLAid.exe)
// must be running; App.config holds the address of its service.
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using Microsoft.Office.Tools.Ribbon;
using RendaVel;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace OutlookAddinExample
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            // Mono's settings provider skips user-scoped values in the exe config (checked), so the
            // host hands the add-in the service address App.config gives it.
            ClientSettingsSection section = (ClientSettingsSection)ConfigurationManager.GetSection("userSettings/RendaVel.Properties.Settings");
            RendaVel.Properties.Settings.Default.TagParserServiceAddress = section.Settings.Get("TagParserServiceAddress").Value.ValueXml.InnerText;
            Outlook.Application outlook = new Outlook.Application();
            ThisAddIn addIn = new ThisAddIn(new Microsoft.Office.Tools.Outlook.Factory(), outlook);
            foreach (RibbonBase ribbon in addIn.CreateRibbonObjects())
            {
                ribbon.PerformLoad();
            }

            string attachment = Path.Combine(Path.GetTempPath(), "Witness statement.txt");
            File.WriteAllText(attachment, "Statement of the witness.");
            Outlook.MailItem mail = (Outlook.MailItem)outlook.CreateItem(Outlook.OlItemType.olMailItem);
            mail.SenderEmailAddress = "listing@court.example";
            mail.Recipients.Add("office@firm.example");
            mail.Subject = "Hearing moved to Monday";
            mail.Body = "The hearing is moved to Monday at 10am.";
            mail.Attachments.Add(attachment);
            DateTime start = DateTime.Now.AddSeconds(-1);

            Console.WriteLine("Explorer ribbon: Export to BLAid (the selected mail)");
            outlook.ActiveExplorer().Selection.Items.Add(mail);
            Globals.Ribbons.ExplorerRibbon.exportButton.PerformClick();
            Console.WriteLine("Read ribbon: Export (the open mail)");
            outlook.ActiveInspector().CurrentItem = mail;
            Globals.Ribbons.ExistingMessageRibbon.exportButton.PerformClick();
            string docView = Globals.Ribbons.ExplorerRibbon.TagDataPath + "\\Users\\" + ValreRo.DatabaseConnectionInfo.WindowsUserName + "\\DocView";
            foreach (string file in Directory.Exists(docView) ? Directory.GetFiles(docView).Where(f => File.GetLastWriteTime(f) >= start) : new string[0])
            {
                Console.WriteLine("  exported to DocView: " + Path.GetFileName(file));
            }

            Outlook.MailItem draft = (Outlook.MailItem)outlook.CreateItem(Outlook.OlItemType.olMailItem);
            draft.Subject = "Your case <UFN>";
            draft.Body = "Dear <FIRSTNAME> <SURNAME>,\r\nyour hearing is on Monday.";
            outlook.ActiveInspector().CurrentItem = draft;
            Console.WriteLine("Compose ribbon: Run Tags");
            Globals.Ribbons.NewMessageRibbon.tagButton.PerformClick();
            Console.WriteLine("  subject: " + draft.Subject);
            Console.WriteLine("  body: " + draft.Body);
        }
    }
}
