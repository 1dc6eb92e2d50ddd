/*
 * Shows one read-only grid of current (non-archived) time records joined to their fee earner, each
 * with the amount the fee earner is paid. The query runs on the form's Load event. Fill creates a
 * table, points a PbwdTableAdapter at the configured connection and lets it fill the table, which
 * then becomes the grid's data source.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ValreRo;

namespace MelbeNor
{
    /// <summary>
    /// The raw payment by work done (PBWD_RAW report): each current time record with its fee
    /// earner's percentage paid and the share of the cost that pays. Opened by
    /// BrivaDex.BLAidClaims.LoadReport.
    /// </summary>
    public class PbwdForm : Form
    {
        protected DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public PbwdForm()
        {
            Text = "PBWD";
            Size = new System.Drawing.Size(800, 500);
            Controls.Add(grid);
            // Because the grid is bound on Load rather than in the constructor, the database is
            // read only when the form is first shown.
            Load += (s, e) => grid.DataSource = Fill();
        }

        public DataTable Fill()
        {
            DataTable table = new DataTable("PBWD");
            using (PbwdTableAdapter adapter = new PbwdTableAdapter())
            {
                adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                adapter.Fill(table);
            }
            return table;
        }

        protected class PbwdTableAdapter : TableAdapterBase
        {
            public PbwdTableAdapter() : base(DatabaseConnectionInfo.SqlDb, "Claims")
            {
            }

            public int Fill(DataTable table)
            {
                // Paid is Cost times PercentagePaid over 100, so a cost of 250 at 40 per cent
                // gives 100. The 100.0 literal keeps the division from truncating if both columns
                // are integers.
                return FillTable(table, "SELECT Claims.EarnerReference, FeeEarnerDetails.Surname, FeeEarnerDetails.FirstName, FeeEarnerDetails.PercentagePaid, "
                    + "Claims.UFN, Claims.ContractNo, Claims.[Date], Claims.Cost, Claims.Cost * FeeEarnerDetails.PercentagePaid / 100.0 AS Paid "
                    + "FROM Claims INNER JOIN FeeEarnerDetails ON Claims.EarnerReference = FeeEarnerDetails.EarnerReference "
                    + "WHERE Claims.ClaimsArchive = 0 ORDER BY Claims.EarnerReference, Claims.[Date]");
            }
        }
    }
}
