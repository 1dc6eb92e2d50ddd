// Stand-in for Crystal Reports (CrystalDecisions.Windows.Forms), written for this project: the
// viewer shows the report's text (see ReportDocument.ToString); export writes it to a chosen
// file and print sends it to the default printer.
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
    public enum PrintMode { PrintToPdf, PrintOutputController }

    public enum ToolPanelViewType { None, GroupTree, ParameterPanel }

    public class CrystalReportViewer : UserControl
    {
        private TextBox view = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };
        private object reportSource;

        public CrystalReportViewer()
        {
            Controls.Add(view);
        }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                view.Text = value == null ? "" : value.ToString().Replace("\n", "\r\n");
            }
        }

        public PrintMode PrintMode { get; set; }
        public int ActiveViewIndex { get; set; }
        public bool EnableDrillDown { get; set; }
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowExportButton { get; set; }
        public bool ShowGroupTreeButton { get; set; }
        public bool ShowLogo { get; set; }
        public bool ShowPrintButton { get; set; }
        public bool ShowRefreshButton { get; set; }
        public ToolPanelViewType ToolPanelView { get; set; }

        /// <summary>
        /// Does nothing in this stub, unlike Crystal Reports, whose viewer zooms the shown report
        /// to the given level.
        /// </summary>
        public void Zoom(int level)
        {
        }

        public void ExportReport()
        {
            ReportDocument report = reportSource as ReportDocument;
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Report (*.pdf)|*.pdf|All files (*.*)|*.*" })
            {
                if (report != null && dialog.ShowDialog(this) == DialogResult.OK)
                {
                    report.ExportToDisk(ExportFormatType.PortableDocFormat, dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Prints straight to the default printer in this stub, unlike Crystal Reports, whose
        /// viewer first shows a print dialog.
        /// </summary>
        public void PrintReport()
        {
            using (PrintDocument document = new PrintDocument())
            {
                document.PrintPage += (s, e) => e.Graphics.DrawString(view.Text, Font, Brushes.Black, e.MarginBounds);
                document.Print();
            }
        }
    }
}
