// Does Word's and the VSTO runtime's part for the Word add-in (003 BLAidAddin): starts the add-in with a
// stand-in Word holding a document with tags, makes and loads its ribbon, clicks Run Tags, prints the
// document, then clicks Export to BLAid. The desktop program (BLAid.exe) must be running; App.config
// holds the address of its service.
using System;
using System.Configuration;
using BLAidAddin;
using Word = Microsoft.Office.Interop.Word;

namespace WordAddinExample
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            // Mono keeps a user-scoped setting of App.config only once the user has saved it, so it is handed over here.
            BLAidAddin.Properties.Settings.Default.TagParserServiceAddress = ((ClientSettingsSection)ConfigurationManager.GetSection("userSettings/BLAidAddin.Properties.Settings"))
                .Settings.Get("TagParserServiceAddress").Value.ValueXml.InnerText;
            Word.Application word = new Word.Application();
            Word.Document doc = new Word.Document();
            Word.HeaderFooter header = doc.Sections[1].Headers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary];
            Word.HeaderFooter footer = doc.Sections[1].Footers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary];
            header.Range.Text = "Our ref: <UFN>";
            doc.Content.Text = "Dear <FIRSTNAME> <SURNAME>,\r\nyour hearing is on Monday.";
            footer.Range.Text = "Client: <SURNAME>, <FIRSTNAME>";
            word.ActiveDocument = doc;
            new ThisAddIn(new Microsoft.Office.Tools.Factory(), word);
            BLAidRibbon ribbon = new BLAidRibbon();
            ribbon.PerformLoad();

            Console.WriteLine("Run Tags");
            ribbon.PerformClick("tagButton");
            Console.WriteLine(header.Range.Text + "\n" + doc.Content.Text + "\n" + footer.Range.Text);
            Console.WriteLine("Export to BLAid");
            ribbon.PerformClick("exportButton");
            Console.WriteLine("  saved as: " + doc.FullName);
        }
    }
}
