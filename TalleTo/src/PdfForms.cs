/*
 * Shows the PDF run form modally and, only when it closes with OK, copies its output file, form
 * name and document info into the out parameters. Otherwise they keep "NONE", "NONE" and null. Any
 * exception is shown to the user and the result stays false.
 */
using System;
using System.Windows.Forms;

using ValbeRia;

using TeldaLin;
using MelveTra;

namespace TalleTo
{
    public class PdfForms
    {
        public static bool Implemented() { return true; }
        public static bool Run(IDataInterface di, string initialForm, out string outputFile, out string formName, out DocInfo dInfo)
        {
            bool ret = false;
            outputFile = "NONE";
            formName = "NONE";
            dInfo = null;

            try
            {
                PdfRunForm frmPdfRunForm = new PdfRunForm(di, initialForm);
                ret = (frmPdfRunForm.ShowDialog() == System.Windows.Forms.DialogResult.OK);

                if (ret)
                {
                    outputFile = frmPdfRunForm.OutputFile;
                    formName = frmPdfRunForm.FormName;
                    dInfo = frmPdfRunForm.DInfo;
                }
            }
            catch (Exception ExUnhandled)
            {
                DiagnosticsMediator.Show("Unable to edit form: " + ExUnhandled.Message);
            }

            return ret;
        }
    }
}
