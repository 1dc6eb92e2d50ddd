/*
 * Displays one parameterised report from a report file in an embedded viewer, with buttons to
 * print it, export it, save it as a PDF into the client documents store, or close. On Load the
 * form finds the report file on disk, loads it, and dispatches on the upper-cased report name to a
 * per-report routine. That routine sets database logon details, formula texts and parameter values
 * from the positional string array supplied by the caller and from values held on Globals. VAT
 * multiplier formulas are then rebuilt from a rate table for the main report and every subreport
 * before records are read and the document is bound to the viewer. While the form is open the main
 * frame in Globals is hidden, and every closing path makes it visible again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Data.Odbc;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win.Misc;
using Infragistics.Win;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using TeldaLin;
using ValreRo;
using MelveTra;

namespace BrivaDex
{
	/// <summary>
	/// Modal-style viewer form; everything report-specific happens after construction, in the Load
	/// handler, so the constructor only stores its arguments.
	/// </summary>
	internal class ReportView : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared application state: supplies the data path, client contract number, UFN, claim
		/// class, the main frame whose visibility is toggled, and the value passed to the client
		/// documents interface.
		/// </summary>
		public Globals globals;
		/// <summary>
		/// Base name of the report file without extension; it also selects the set-up routine after
		/// upper-casing.
		/// </summary>
		private string m_ReportName;
		/// <summary>
		/// Positional report arguments whose meaning differs per report; the set-up routines index
		/// into it directly (up to index 5) without length checks, so a short array throws inside
		/// those routines.
		/// </summary>
		private string[] m_reportParam;
		/// <summary>
		/// Progress form supplied by the caller; it is hidden once the report has been prepared and
		/// then released so it is hidden only once.
		/// </summary>
		private ReportLoadingForm reportLoading;
		/// <summary>
		/// Copied to the Enabled state of the "Save to Client Docs" button during Load.
		/// </summary>
		protected bool addToClientDocs = false;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Single report document that every set-up routine mutates; it is created in
		/// InitializeComponent and later bound as the viewer's source.
		/// </summary>
		private CrystalDecisions.CrystalReports.Engine.ReportDocument reportDoc;
		private CrystalDecisions.Windows.Forms.CrystalReportViewer reportViewer;
		private System.Windows.Forms.TableLayoutPanel buttonPanel;
		private Infragistics.Win.Misc.UltraButton printButton;
		private Infragistics.Win.Misc.UltraButton exportButton;
		private Infragistics.Win.Misc.UltraButton exitButton;
		private Infragistics.Win.Misc.UltraButton clientDocsButton;

		/// <summary>
		/// Stores the arguments before building controls so the Load handler can use them; a
		/// failure while building controls is reported and swallowed, so the form object still
		/// exists afterwards.
		/// </summary>
		public ReportView(Globals globals, string ReportName, String[] ReportParam, ReportLoadingForm reportLoading, bool addToClientDocs)
		{
			this.reportLoading = reportLoading;
			this.globals = globals;
			this.addToClientDocs = addToClientDocs;
			m_ReportName=ReportName;
			m_reportParam=ReportParam;


			try
			{
				InitializeComponent();
			}
			catch (Exception ex)
			{
				StringBuilder message = new StringBuilder("Unable to initialize report viewer: ");
				message.AppendLine();

				// Walks the InnerException chain so the message shows every nested cause, one per
				// line.
				while (ex != null)
				{
					message.AppendLine(ex.Message);
					ex = ex.InnerException;
				}

				DiagnosticsMediator.Show(message.ToString(), "VelvoVan Report View");
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is released here; the report document is closed
			// separately in ReportView_FormClosing.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the viewer and a four-column button panel (Print, Save to Client Docs, Export,
		/// Exit, in columns 0 to 3); the viewer's own print, export, refresh and close buttons are
		/// hidden so only the panel's handlers act. Exit has no click handler: its DialogResult of
		/// OK closes the form when it is shown as a dialog.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportView));
			this.reportViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.reportDoc = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
			this.buttonPanel = new System.Windows.Forms.TableLayoutPanel();
			this.clientDocsButton = new Infragistics.Win.Misc.UltraButton();
			this.printButton = new Infragistics.Win.Misc.UltraButton();
			this.exportButton = new Infragistics.Win.Misc.UltraButton();
			this.exitButton = new Infragistics.Win.Misc.UltraButton();
			this.buttonPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// reportViewer
			// 
			this.reportViewer.ActiveViewIndex = -1;
			this.reportViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.reportViewer.Cursor = System.Windows.Forms.Cursors.Default;
			this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.reportViewer.EnableDrillDown = false;
			this.reportViewer.Location = new System.Drawing.Point(0, 0);
			this.reportViewer.Name = "reportViewer";
			this.reportViewer.SelectionFormula = "";
			this.reportViewer.ShowCloseButton = false;
			this.reportViewer.ShowExportButton = false;
			this.reportViewer.ShowGroupTreeButton = false;
			this.reportViewer.ShowLogo = false;
			this.reportViewer.ShowPrintButton = false;
			this.reportViewer.ShowRefreshButton = false;
			this.reportViewer.Size = new System.Drawing.Size(742, 482);
			this.reportViewer.TabIndex = 0;
			this.reportViewer.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
			this.reportViewer.ViewTimeSelectionFormula = "";
			// 
			// buttonPanel
			// 
			this.buttonPanel.ColumnCount = 4;
			this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.00015F));
			this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.00015F));
			this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.00015F));
			this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.99953F));
			this.buttonPanel.Controls.Add(this.clientDocsButton, 1, 0);
			this.buttonPanel.Controls.Add(this.printButton, 0, 0);
			this.buttonPanel.Controls.Add(this.exportButton, 2, 0);
			this.buttonPanel.Controls.Add(this.exitButton, 3, 0);
			this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.buttonPanel.Location = new System.Drawing.Point(0, 482);
			this.buttonPanel.Name = "buttonPanel";
			this.buttonPanel.RowCount = 1;
			this.buttonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.buttonPanel.Size = new System.Drawing.Size(742, 34);
			this.buttonPanel.TabIndex = 1;
			// 
			// clientDocsButton
			// 
			appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(255)))), ((int)(((byte)(101)))));
			this.clientDocsButton.Appearance = appearance1;
			this.clientDocsButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.clientDocsButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.clientDocsButton.Location = new System.Drawing.Point(188, 3);
			this.clientDocsButton.Name = "clientDocsButton";
			this.clientDocsButton.Size = new System.Drawing.Size(179, 28);
			this.clientDocsButton.TabIndex = 1;
			this.clientDocsButton.Text = "Save to Client Docs";
			this.clientDocsButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.clientDocsButton.Click += new System.EventHandler(this.clientDocsButton_Click);
			// 
			// printButton
			// 
			appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.printButton.Appearance = appearance2;
			this.printButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.printButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.printButton.Location = new System.Drawing.Point(3, 3);
			this.printButton.Name = "printButton";
			this.printButton.Size = new System.Drawing.Size(179, 28);
			this.printButton.TabIndex = 0;
			this.printButton.Text = "Print";
			this.printButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.printButton.Click += new System.EventHandler(this.printButton_Click);
			// 
			// exportButton
			// 
			appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.exportButton.Appearance = appearance3;
			this.exportButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.exportButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.exportButton.Location = new System.Drawing.Point(373, 3);
			this.exportButton.Name = "exportButton";
			this.exportButton.Size = new System.Drawing.Size(179, 28);
			this.exportButton.TabIndex = 0;
			this.exportButton.Text = "Export";
			this.exportButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
			// 
			// exitButton
			// 
			appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.exitButton.Appearance = appearance4;
			this.exitButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.exitButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.exitButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.exitButton.Location = new System.Drawing.Point(558, 3);
			this.exitButton.Name = "exitButton";
			this.exitButton.Size = new System.Drawing.Size(181, 28);
			this.exitButton.TabIndex = 0;
			this.exitButton.Text = "Exit";
			this.exitButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// ReportView
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(742, 516);
			this.Controls.Add(this.reportViewer);
			this.Controls.Add(this.buttonPanel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ReportView";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Report View";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.VelvoVanReport_Closing);
			this.Closed += new System.EventHandler(this.VelvoVanReport_Closed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReportView_FormClosing);
			this.Load += new System.EventHandler(this.VelvoVanReport_Load);
			this.buttonPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Locates, loads and configures the report, then binds it to the viewer; returns false
		/// when the file is missing, fails to load or the name is unknown. The checkpoint value is
		/// put into the final error message to show which stage threw.
		/// </summary>
		private bool InitializeReport()
		{
			string m_RPath = "";
			bool ok = true;
			bool found = false;
			// The search tries ver 3 then ver 2 and stops at the first file that exists; with data
			// path D and name "CRM1" it checks D\Reports3\CRM1.rpt, then D\Reports2\CRM1_V9.rpt.
			int checkpoint = 1;

			// try and find the correct version of the report
			for (int ver = 3; ver > 1 && !found; ver--)
			{
				m_RPath = globals.m_XDataPath;
				m_RPath += @"\Reports" + ver + @"\";
				m_RPath += m_ReportName;

				// Only the version-3 folder uses the plain ".rpt" name; the older folder expects
				// the "_V9" suffix.
				if (ver > 2)
					m_RPath += ".rpt";
				else
					m_RPath += "_V9.rpt";

				found = System.IO.File.Exists(m_RPath);
			}

			checkpoint = 2;
			// Fallback when neither versioned folder holds the file, e.g. D\Reports\CRM1_V9.rpt;
			// its existence is checked next.
			if (!found)
			{
				m_RPath = globals.m_XDataPath;
				m_RPath += @"\Reports\";
				m_RPath += m_ReportName;
				m_RPath += "_V9.rpt";
			}

			checkpoint = 3;
			if (!File.Exists(m_RPath))
			{
				DiagnosticsMediator.Show("Unable to find report \"" + m_RPath + "\"");
				return false;
			}

			checkpoint = 3;
			try
			{
				// Load errors are flattened across inner exceptions and the method returns before
				// any report set-up runs.
				reportDoc.Load(m_RPath);
			}
			catch (Exception ex2)
			{
				string exceptionString = "";

				while (ex2 != null)
				{
					exceptionString += ex2.Message;

					ex2 = ex2.InnerException;
				}

				DiagnosticsMediator.Show("Unable to load report \"" + m_RPath + "\": " + exceptionString);
				return false;
			}

			// The path variable is reused to hold the upper-cased name, so the switch matching is
			// case-insensitive: "crm11_med" selects the CRM11 routine.
			m_RPath = m_ReportName.ToUpper();

			checkpoint = 4;
			try
			{
				checkpoint = 5;
				// Several names share one routine where their reports take the same inputs; any
				// exception a routine does not catch itself lands in the catch below with
				// checkpoint 5.
				switch (m_RPath)
				{
					case "AWAITINGPAYMENT":
						this.SetArchive(true);
						this.SetPassword();
						break;
					case "CRM1":
						this.CRM1();
						break;
					case "CRM6_OLD":
					case "CRM6":
					case "CRM6 REPORT":
					case "CRM6 ACCOUNTS SUMMARY":
						this.CRM6();
						break;
					case "CRM7":
						this.CRM7();
						break;
					case "CRM8":
						this.SetPassword();
						break;
					case "CDS9":
						this.CDS9();
						break;
					case "CRM11":
					case "CRM11_MED":
					case "CRM11_SHORT":
						this.CRM11();
						break;
					case "CRM18":
					case "CRM18A":
						this.CRM18();
						break;
					case "CLAIMNOTE":
						this.ClaimNote();
						break;
					case "CLIENTREPORT":
					case "SHORTCLIENTREPORT":
						this.ClientReport();
						break;
					case "CLOSED CASES":
					case "CLOSED CASES BY STATION":
						this.StartEndArchive();
						break;
					case "CROWNCOURT":
					case "CROWNCOURTINT":
						this.CrownCourt();
						break;
					case "CROWNCOURTFIRST":
						this.CrownCourtFirst();
						break;
					case "CROWNCOURTSECOND":
						this.CrownCourtSecond();
						break;
					case "DIARY":
						this.StartEndArchive();
						break;
					case "FEE EARNER CLOSED OPEN":
					case "FEE EARNER SUMMARY":
					case "FEE EARNER AND CLIENT SUMMARY":
						this.FeeEarnerSummary();
						break;
					case "FR1":
						this.SetPassword();
						break;
					case "LACK MOVEMENT":
						this.LackMovement();
						break;
					case "OPEN CASES":
					case "OPEN CASESEXCLVAT":
					case "OPEN CASESINCVAT":
						this.OpenCases();
						break;
					case "OPENED CASES":
						this.StartEndArchive();
						break;
					case "PBWD":
					case "PBWD_UFN":
					case "PBWD_EARNER":
						this.PBWD();
						break;
					case "PRIVATECLAIM":
						this.PrivateClaim();
						break;
					case "PROCEEDS_OF_CRIME":
						this.ProceedsOfCrime();
						break;
					// An unknown name sets the result to false and shows a message, but VAT
					// formulas, record reading and binding below still run on the loaded document.
					default:
						ok = false;
						DiagnosticsMediator.Show("Unknown report " + m_ReportName, "VelvoVan Report View");
						break;

				}

				checkpoint = 6;
				// Must run after the per-report set-up and before ReadRecords so the rebuilt VAT
				// formulas take part in the data read.
				DoCurrentVat(reportDoc);

				checkpoint = 7;
				// Reads the data with the logon details, parameters and formulas set above;
				// connection or parameter problems surface here as checkpoint 7.
				reportDoc.ReadRecords();

				checkpoint = 8;
				reportViewer.ReportSource = reportDoc;

				checkpoint = 9;
			}
			catch (Exception ex)
			{
				StringBuilder message = new StringBuilder();
				while (ex != null)
				{
					message.AppendLine(ex.Message);
					ex = ex.InnerException;
				}

				// Errors after loading are only reported; the method still returns the current
				// value of ok.
				DiagnosticsMediator.Show("InitializeReport error [" + checkpoint + "] : " + message.ToString());
			}
			return ok;
		}

		/// <summary>
		/// Applies the fixed database logon to the loaded document; each set-up routine calls this,
		/// some more than once, and a failure is shown rather than thrown.
		/// </summary>
		private void SetPassword()
		{
			try
			{
				reportDoc.SetDatabaseLogon("VelvoVanUser", "<db-password>"); // Set the logon details to grant access to the Sever database file
			}
			catch (Exception ex)
			{
				DiagnosticsMediator.Show("SetPassword error: " + ex.Message, "VelvoVan Report View");
			}
		}

		/// <summary>
		/// Sets the TypeOfRecord formula from m_reportParam[5]: "0" current, "1" archived, "2"
		/// archived and current; any other value falls back to the current-cases text. The text
		/// keeps its inner quotes so the formula yields a string literal.
		/// </summary>
		private void SetRecordString()
		{
			string records;

			// set up record string formula

			switch (m_reportParam[5])
			{
				// The value is written with its surrounding double quotes because formula text is
				// evaluated as an expression, not shown as plain text.
				case "0":	// current
					records = "\"Records selected from: current cases\"";
					break;

				case "1":	// archived
					records = "\"Records selected from: archived cases\"";
					break;

				case "2":	// both
					records = "\"Records selected from: archived and current cases\"";
					break;

				default:	// none?
					records = "\"Records selected from: current cases\"";
					break;
			}
			reportDoc.DataDefinition.FormulaFields["TypeOfRecord"].Text = records;
		}

		/// <summary>
		/// Sets the two archive flag parameters from m_reportParam[4] and, when asked, overwrites
		/// TypeOfRecord with matching text; callers that also ran SetRecordString therefore end up
		/// with text derived from index 4, not index 5.
		/// </summary>
		private void SetArchive(bool setTypeOfRecord)
		{
			try
			{
                // Set the values of parameters for the archive file references in the report

                ParameterDiscreteValue archive1 = new ParameterDiscreteValue(); // Declares a parameter discreet value
				ParameterDiscreteValue archive2 = new ParameterDiscreteValue(); // Declares a parameter discreet value

				// Mapping: "0" gives false/false, "1" gives true/true, "2" gives true/false; any
				// other value leaves both discrete values with no value assigned.
				switch( m_reportParam[4] )
				{
					case "0":	// current
						archive1.Value = false;		// Sets the value to be passed
                        archive2.Value = false;		// Sets the value to be passed
						break;
					case "1":	// archived
                        archive1.Value = true;
                        archive2.Value = true;
						break;
					case "2":	// both
                        archive1.Value = true;
                        archive2.Value = false;
						break;
					default:
						break;
				}
                // Values are added without clearing, unlike LackMovement and SubUfnContractSet,
                // which clear each parameter before adding.
                reportDoc.ParameterFields["Archive1Param"].CurrentValues.Add(archive1);
				reportDoc.ParameterFields["Archive2Param"].CurrentValues.Add(archive2);

				// Text follows the same index: "0" gives current cases, "1" archived cases,
				// anything else all cases.
				if (setTypeOfRecord)
					reportDoc.DataDefinition.FormulaFields["TypeOfRecord"].Text = "\"Records selected from " + (m_reportParam[4] == "0"? "current cases\"" : m_reportParam[4] == "1"? "archived cases\"" : "all cases\"");
			}
			catch (Exception ex)
			{
				DiagnosticsMediator.Show("SetArchive error: " + ex.Message, "VelvoVan Report View");
			}
		}

		/// <summary>
		/// Builds one chained if/then/else VAT multiplier expression from rate rows and writes
		/// copies of it into the named VAT formula fields of the report and each subreport.
		/// Failures are recorded through SetDiagnosticsMessage instead of a popup, and the report
		/// continues without the new formulas.
		/// </summary>
		private void DoCurrentVat(ReportDocument report)
		{
			double checkPt = 1;
			try
			{
				checkPt = 2;
				// The comparison is case-insensitive because of ToUpper, so "true" or "True" both
				// switch to the alternate rate source.
				bool VatAlternate = ValreRo.SettingsExtender.Instance.Get("VatAlternate", "FALSE").ToUpper() == "TRUE";

				StringBuilder vatFormula = new StringBuilder();

				// The primary rate table is tried first unless the setting already says to use the
				// alternate one.
				if (!VatAlternate)
				{
					try
					{
						using (BrivaDex.VatDataSetTableAdapters.RateTableAdapter _RateTableAdapter = new BrivaDex.VatDataSetTableAdapters.RateTableAdapter())
						{
							checkPt = 2.1;
							using (VatDataSet.RateDataTable RateTable = new VatDataSet.RateDataTable())
							{
								checkPt = 2.2;
								// Each row is read as Start, End and Rate columns; the loop below
								// turns every row into one branch of the expression.
								_RateTableAdapter.Fill(RateTable);

								checkPt = 2.3;
								foreach (DataRow Row in RateTable.Rows)
								{
									// Each branch covers Start inclusive to End exclusive; dates
									// come from ToShortDateString, so their format follows the
									// current culture.
									vatFormula.Append("if {X} >= datetime(\"");
									vatFormula.Append(Convert.ToDateTime(Row["Start"]).ToShortDateString());
									vatFormula.Append("\") and {X} < datetime(\"");
									vatFormula.Append(Convert.ToDateTime(Row["End"]).ToShortDateString());
									vatFormula.AppendLine("\")");
									vatFormula.AppendLine("then");
									// Converts a percentage to a multiplier: a Rate of 20 gives 1
									// + 20/100 = 1.2, and 17.5 gives 1.175.
									vatFormula.AppendLine((1 + Convert.ToDouble(Row["Rate"]) / 100).ToString());
									vatFormula.Append("else ");
								}

								checkPt = 2.4;
							}
						}
					}
					catch (Exception ex)
					{
						// if the database does not exist in the alt file, the exception is thrown
						VatAlternate = true;
						// A failed primary load switches this run to the alternate source and
						// persists the setting, so later reports go straight to the alternate
						// table.
						SettingsExtender.Instance.Set("VatAlternate", "true", true);
						DiagnosticsMediator.Show("Failed to load vat info: " + ex.Message);
					}
				}
				// Also reached straight after a primary failure in the same call, because
				// VatAlternate was set to true in the catch above.
				if (VatAlternate)
				{
					try
					{
						using (BrivaDex.VatAlternateSetTableAdapters.RateTableAdapter _RateTableAdapter = new BrivaDex.VatAlternateSetTableAdapters.RateTableAdapter())
						{
							checkPt = 2.1;
							using (VatAlternateSet.RateDataTable RateTable = new VatAlternateSet.RateDataTable())
							{
								checkPt = 2.2;
								_RateTableAdapter.Fill(RateTable);

								checkPt = 2.3;
								foreach (DataRow Row in RateTable.Rows)
								{
									vatFormula.Append("if {X} >= datetime(\"");
									vatFormula.Append(Convert.ToDateTime(Row["Start"]).ToShortDateString());
									vatFormula.Append("\") and {X} < datetime(\"");
									vatFormula.Append(Convert.ToDateTime(Row["End"]).ToShortDateString());
									vatFormula.AppendLine("\")");
									vatFormula.AppendLine("then");
									vatFormula.AppendLine((1 + Convert.ToDouble(Row["Rate"]) / 100).ToString());
									vatFormula.Append("else ");
								}

								checkPt = 2.4;
							}
						}
					}
					catch (Exception ex)
					{
						// if the database does not exist in the alt file, the exception is thrown (also happens when trying to load standard alt file)
						DiagnosticsMediator.Show("Failed to load vat info (alternate approach): " + ex.Message);
					}
				}

				checkPt = 3;
				vatFormula.AppendLine("");
				// Final else value: dates outside every row, or an empty table, yield 1.2; with
				// one row the expression reads "if {X} >= datetime(start) and {X} < datetime(end)
				// then 1.2 else 1.2".
				vatFormula.AppendLine("1.2");

				// {X} is a placeholder that is replaced with the date field each formula tests,
				// giving four variants from one template.
				string vatFormulaClaims = vatFormula.ToString().Replace("{X}", "{Claims.Date}");
				string vatFormulaClientClaims = vatFormula.ToString().Replace("{X}", "{ClientClaims.DateConcluded}");
				string vatFormulaStandby = vatFormula.ToString().Replace("{X}", "{PoliceStationStandby.date}");
				string vatFormulaCDS6 = vatFormula.ToString().Replace("{X}", "{CDS6Output.Date}");

				checkPt = 4;
				// The main document is listed first and then each subreport, so the formula names
				// are matched at every level.
				List<ReportDocument> reportDocuments = new List<ReportDocument>();

				reportDocuments.Add(reportDoc);

				checkPt = 5;
				foreach (ReportDocument subReport in reportDoc.Subreports)
				{
					reportDocuments.Add(subReport);
				}
				
				checkPt = 6;
				foreach (ReportDocument rDoc in reportDocuments)
				{
					foreach (FormulaFieldDefinition fd in rDoc.DataDefinition.FormulaFields)
					{
						// Only formulas with these exact names are overwritten; reports without
						// them are left unchanged.
						switch (fd.Name)
						{
							case "XVatClaims":
								fd.Text = vatFormulaClaims;
								break;
							case "XVatClientClaims":
								fd.Text = vatFormulaClientClaims;
								break;
							case "XVatPSS":
								fd.Text = vatFormulaStandby;
								break;
							case "XVatCDS6":
								fd.Text = vatFormulaCDS6;
								break;
						}
					}
				}

				checkPt = 7;
			}
			catch (Exception ex)
			{
				StringBuilder message = new StringBuilder();
				while (ex != null)
				{
					message.AppendLine(ex.Message);
					ex = ex.InnerException;
				}

				DiagnosticsMediator.Instance.SetDiagnosticsMessage("InitializeVat error [" + checkPt.ToString() + "] : " + message.ToString());
			}
		}

		/// <summary>
		/// Shared pattern for several reports: logon, then UFN and contract number parameters;
		/// failures are shown and not rethrown.
		/// </summary>
		private void CRM1()
		{
			try
			{
				// Set the logon details to grant access to the Sever database
				this.SetPassword();
				// Pass parameters
				this.SubUfnContractSet();
			}
			catch (Exception ex)
			{
				DiagnosticsMediator.Show("CRM1 error: " + ex.Message, "VelvoVan Report View");
			}
		}

		/// <summary>
		/// Pages and VATIndicator are wrapped in quotes as string literals, while CDS6Date and
		/// FooterDate take m_reportParam[0] as raw formula text, so that value must already be a
		/// valid expression.
		/// </summary>
		private void CRM6()
		{
			// These assignments sit outside the try below, so a missing formula name is reported
			// by InitializeReport with checkpoint 5.
			reportDoc.DataDefinition.FormulaFields["Pages"].Text = "\"" + m_reportParam[1] + "\"";
			reportDoc.DataDefinition.FormulaFields["VATIndicator"].Text = "\"" + m_reportParam[2] + "\"";
			reportDoc.DataDefinition.FormulaFields["CDS6Date"].Text = m_reportParam[0];
			reportDoc.DataDefinition.FormulaFields["FooterDate"].Text = m_reportParam[0];

			try
			{
				// Set the logon details to grant access to the Sever database
				this.SetPassword();
				// Pass parameters
				this.SubUfnContractSet();
			}
			catch (Exception ex)
			{
				DiagnosticsMediator.Show("CRM6 error: " + ex.Message, "VelvoVan Report View");
			}

		}

		private void CRM7()
		{
			try
			{
				// Set the logon details to grant access to the Sever database
				this.SetPassword();
				// Pass parameters
				this.SubUfnContractSet();
			}
			catch (Exception ex)
			{
				DiagnosticsMediator.Show("CRM7 error: " + ex.Message, "VelvoVan Report View");
			}
		}

		/// <summary>
		/// Arguments are month, year, start date and end date; the two dates are passed as their
		/// raw strings.
		/// </summary>
		private void CDS9()
		{
			// month, year, start date, end date

			int myYear = Convert.ToInt32(m_reportParam[1]) - 2000;
			// Skips the first two characters of the contract number and keeps the next six:
			// "AB123456XY" gives "123456"; fewer than eight characters makes Substring throw.
			string mySupplier = globals.m_ClientContractNo.Substring(2).Substring(0, 6);

			reportDoc.DataDefinition.FormulaFields["StandbyMonth"].Text = "\"" + m_reportParam[0] + "\"";
			// Two-digit year: "2015" gives 15 and prints "15", and "2005" gives 5 and prints "05".
			reportDoc.DataDefinition.FormulaFields["StandbyYear"].Text = "\"" + myYear.ToString("00") + "\"";
			reportDoc.DataDefinition.FormulaFields["Supplier"].Text = "\"" + mySupplier + "\"";

			this.SetPassword();
			// Archive flags are set without overwriting the TypeOfRecord formula.
			this.SetArchive(false);

			ParameterDiscreteValue startDate = new ParameterDiscreteValue(); // Declares a parameter discreet value
			startDate.Value = m_reportParam[2]; // Sets the value to be passed
			ParameterDiscreteValue endDate = new ParameterDiscreteValue(); // Declares a parameter discreet value
			endDate.Value = m_reportParam[3]; // Sets the value to be passed

			// The UFN and contract parameters are set before the date parameters are added.
			SubUfnContractSet();
			reportDoc.ParameterFields["StartDate"].CurrentValues.Add(startDate);
			reportDoc.ParameterFields["EndDate"].CurrentValues.Add(endDate);

		}

		/// <summary>
		/// Passes the workstation code from m_reportParam[0] and the record ID from
		/// m_reportParam[1] as the report's two parameters.
		/// </summary>
		private void ClaimNote()
		{
			// station, record id
			try
			{
				// Set the logon details to grant access to the Sever database
				this.SetPassword();
				// Set the values to be passed into the parameters
				ParameterDiscreteValue stationCode = new ParameterDiscreteValue(); // Declares a parameter discreet value
				stationCode.Value = m_reportParam[0]; // Sets the value to be passed
				ParameterDiscreteValue recordID = new ParameterDiscreteValue(); // Declares a parameter discreet value
				recordID.Value = m_reportParam[1]; // Sets the value to be passed

				// Apply the parameter values to the parameters
				reportDoc.ParameterFields["WorkStationParam"].CurrentValues.Add(stationCode);
				reportDoc.ParameterFields["RecordIDParam"].CurrentValues.Add(recordID);
			}
			catch (Exception ex)
			{
				DiagnosticsMediator.Show("ClaimNote error: " + ex.Message, "VelvoVan Report View");
			}
		}

		private void ClientReport()
		{
			try
			{
				// Set the logon details to grant access to the Sever database
				this.SetPassword();
				// Pass parameters
				this.SubUfnContractSet();
			}
			catch (Exception ex)
			{
				DiagnosticsMediator.Show("ClientReport error: " + ex.Message, "VelvoVan Report View");
			}
		}

		/// <summary>
		/// m_reportParam[0] chooses one of five claim classes: it clears that class's "S" formula
		/// and sets its heading text; other values leave every heading as stored in the report. The
		/// claim class number from Globals is then passed to three subreports.
		/// </summary>
		private void CRM11()
		{
			// class, medical

			switch (m_reportParam[0])
			{
				// Class "2" has a two-line heading, so two formula pairs are set instead of one.
				case "0":
					reportDoc.DataDefinition.FormulaFields["Case1S"].Text = "\"\"";
					reportDoc.DataDefinition.FormulaFields["Case1"].Text = "\"Criminal Investigations\"";
					break;
				case "1":
					reportDoc.DataDefinition.FormulaFields["Case2S"].Text = "\"\"";
					reportDoc.DataDefinition.FormulaFields["Case2"].Text = "\"Criminal Proceedings\"";
					break;
				case "2":
					reportDoc.DataDefinition.FormulaFields["Case3aS"].Text = "\"\"";
					reportDoc.DataDefinition.FormulaFields["Case3bS"].Text = "\"\"";
					reportDoc.DataDefinition.FormulaFields["Case3a"].Text = "\"Appeals and\"";
					reportDoc.DataDefinition.FormulaFields["Case3b"].Text = "\"Reviews\"";
					break;
				case "3":
					reportDoc.DataDefinition.FormulaFields["Case4S"].Text = "\"\"";
					reportDoc.DataDefinition.FormulaFields["Case4"].Text = "\"Prison Law\"";
					break;
				case "4":
					reportDoc.DataDefinition.FormulaFields["Case5S"].Text = "\"\"";
					reportDoc.DataDefinition.FormulaFields["Case5"].Text = "\"Associated civil work\"";
					break;
			}

			try
			{
				// Set the logon details to grant access to the Sever database
				this.SetPassword();
				// Pass parameters
				this.SubUfnContractSet();

				ParameterDiscreteValue cpType = new ParameterDiscreteValue();
				cpType.Value = Convert.ToDouble(globals.m_ClaimClass);

				// The two-argument indexer selects a parameter by name inside the named subreport;
				// one numeric value is shared by all three.
				reportDoc.ParameterFields["PClaimClass", "Invoice"].CurrentValues.Add(cpType);
				reportDoc.ParameterFields["PClaimClass", "StandardFee"].CurrentValues.Add(cpType);
				reportDoc.ParameterFields["ClaimClassParam", "Notes"].CurrentValues.Add(cpType);
			}
			catch (Exception ex)
			{
				DiagnosticsMediator.Show("CRM11 error :" + ex.Message, "VelvoVan Report View");
			}
		}

		/// <summary>
		/// m_reportParam[1] is assigned as raw formula text, so it must be a valid numeric
		/// expression for the report.
		/// </summary>
		private void CRM18()
		{
			// unit code, disbursements(NETT format)
			try
			{
				// Set the logon details to grant access to the Sever database
				this.SetPassword();
				// Pass parameters
				this.SubUfnContractSet();

				reportDoc.DataDefinition.FormulaFields["DisbursementsNet"].Text = m_reportParam[1];
			}
			catch (Exception ex)
			{
				DiagnosticsMediator.Show("CRM18 error: " + ex.Message, "VelvoVan Report View");
			}
		}

		/// <summary>
		/// Used by date-ranged reports: StartDate text from m_reportParam[5], then start and end
		/// DateTime parameters parsed from m_reportParam[0] and [1], then logon and archive flags.
		/// </summary>
		private void StartEndArchive()
		{
			// start, end, station, fe/dept, csa, records, start date(DD/MM/YYYY), loc
			//open/close 'current cases'(3) or 'archive cases'(2) or 'current and archive cases'(1)
			//opened/closed 'current cases'(6,1) or 'archive cases'(5,0) 

			// provide start date text

			reportDoc.DataDefinition.FormulaFields["StartDate"].Text = m_reportParam[5];
			SetRecordString();

			// pass start and end date

			try
			{
				// Fixed-offset parse: year at 0 (4 digits), then month, day, hour, minute and
				// second as two digits at 6, 10, 14, 18 and 22, each separated by two characters,
				// e.g. "YYYY, MM, DD, hh, mm, ss"; shorter strings throw and are caught below.
				System.DateTime myDateTime = new System.DateTime(Convert.ToInt32(m_reportParam[0].Substring(0,4)),Convert.ToInt32(m_reportParam[0].Substring(6,2)), Convert.ToInt32(m_reportParam[0].Substring(10,2)), Convert.ToInt32(m_reportParam[0].Substring(14,2)), Convert.ToInt32(m_reportParam[0].Substring(18,2)), Convert.ToInt32(m_reportParam[0].Substring(22,2)));
	             
				ParameterDiscreteValue startDate = new ParameterDiscreteValue(); // Declares a parameter discreet value
				startDate.Value = myDateTime; // Sets the value to be passed

				// ditto 

				System.DateTime myDateTime1 = new System.DateTime(Convert.ToInt32(m_reportParam[1].Substring(0,4)),Convert.ToInt32(m_reportParam[1].Substring(6,2)), Convert.ToInt32(m_reportParam[1].Substring(10,2)), Convert.ToInt32(m_reportParam[1].Substring(14,2)), Convert.ToInt32(m_reportParam[1].Substring(18,2)), Convert.ToInt32(m_reportParam[1].Substring(22,2)));
				ParameterDiscreteValue endDate = new ParameterDiscreteValue(); // Declares a parameter discreet value
				endDate.Value = myDateTime1; // Sets the value to be passed

				// Both values are added together only after both strings parse, so a bad end date
				// leaves neither parameter set here.
				reportDoc.ParameterFields["StartDateParam"].CurrentValues.Add(startDate);
				reportDoc.ParameterFields["EndDateParam"].CurrentValues.Add(endDate);
			}
			catch (Exception ex)
			{
				DiagnosticsMediator.Show("StartEndArchive error" + ex.Message, "VelvoVan Report View");
			}

			// Runs after the date block even if parsing failed, so logon and archive flags are
			// always applied.
			SetPassword();	// happens multiple times for subreports too, oh well
			SetArchive(true);	// happens multiple times for subreports too, oh well
		}

		/// <summary>
		/// Sets logon and UFN/contract parameters, then writes m_reportParam[0] as raw formula text
		/// into PayOnAc in the "Summary" subreport.
		/// </summary>
		private void CrownCourt()
		{
			try
			{
				// Set the logon details to grant access to the Sever database
				this.SetPassword();
				// Pass parameters
				this.SubUfnContractSet();

				this.reportDoc.Subreports["Summary"].DataDefinition.FormulaFields["PayOnAc"].Text = m_reportParam[0];
			}
			catch (Exception ex)
			{
				DiagnosticsMediator.Show("CrownCourt error: " + ex.Message, "VelvoVan Report View");
			}
		}

		/// <summary>
		/// Looks up supplier details for the client contract number over ODBC and copies the first
		/// matching row into address, DX and name formulas. It has no own try/catch, so connection
		/// or query errors reach InitializeReport.
		/// </summary>
		private void CrownCourtFirst()
		{
			// select query from odbc to fill in supplier data
			SupplierDetailsDataSet dSet =  new SupplierDetailsDataSet();
			using (OdbcDataAdapter myDataAdapter = new OdbcDataAdapter())
			{
				OdbcCommand myCommand = new OdbcCommand();
				using (OdbcConnection myConnection = new OdbcConnection())
				{
					myDataAdapter.SelectCommand = myCommand;
					// Maps the adapter's default result table name "Table" onto the typed
					// SupplierDetails table so Fill populates dSet.SupplierDetails.
					myDataAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                        new System.Data.Common.DataTableMapping("Table", "SupplierDetails", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                                            new System.Data.Common.DataColumnMapping("SupplierNo", "SupplierNo"),
                                                                                                                                                                                                                            new System.Data.Common.DataColumnMapping("ContractNo", "ContractNo"),
                                                                                                                                                                                                                            new System.Data.Common.DataColumnMapping("Date", "Date"),
                                                                                                                                                                                                                            new System.Data.Common.DataColumnMapping("Address", "Address"),
                                                                                                                                                                                                                            new System.Data.Common.DataColumnMapping("Town", "Town"),
                                                                                                                                                                                                                            new System.Data.Common.DataColumnMapping("County", "County"),
                                                                                                                                                                                                                            new System.Data.Common.DataColumnMapping("Postcode", "Postcode"),
                                                                                                                                                                                                                            new System.Data.Common.DataColumnMapping("TelephoneNo", "TelephoneNo"),
                                                                                                                                                                                                                            new System.Data.Common.DataColumnMapping("LondonRate", "LondonRate"),
                                                                                                                                                                                                                            new System.Data.Common.DataColumnMapping("Name", "Name"),
                                                                                                                                                                                                                            new System.Data.Common.DataColumnMapping("DX", "DX")})});
					// The "?" placeholder is an ODBC positional parameter, bound from the single
					// ContractNo parameter defined below.
					myCommand.CommandText = "SELECT SupplierNo, ContractNo, Address, Town, County, Postcode, TelephoneNo, LondonRate, Name, DX, VatNumber "
						+ " FROM SupplierDetails "
						+ " WHERE (ContractNo = ?)";
					myCommand.Connection = myConnection;
					myCommand.Parameters.AddRange(new OdbcParameter[] {
																		  new OdbcParameter("ContractNo", OdbcType.NVarChar, 12, "ContractNo")});
					myConnection.ConnectionString = "DSN=Pi_VelvoVan;UID=VelvoVanUser;PWD=<db-password>";
					myConnection.Open();
					// The contract number is bound only after the connection opens, just before
					// Fill runs the query.
					myCommand.Parameters["ContractNo"].Value = globals.m_ClientContractNo;
					myDataAdapter.Fill(dSet);
					myConnection.Close();
					// With no matching row the address formulas keep whatever text the report file
					// holds; with several rows only the first is used.
					if (dSet.SupplierDetails.Rows.Count > 0)
					{
						reportDoc.DataDefinition.FormulaFields["Addr1"].Text = "\"" + dSet.SupplierDetails.Rows[0]["Address"].ToString() + "\"";
						reportDoc.DataDefinition.FormulaFields["Addr2"].Text = "\"" + dSet.SupplierDetails.Rows[0]["Town"].ToString() + "\"";
						reportDoc.DataDefinition.FormulaFields["Addr3"].Text = "\"" + dSet.SupplierDetails.Rows[0]["County"].ToString() + "\"";
						reportDoc.DataDefinition.FormulaFields["Addr4"].Text = "\"" + dSet.SupplierDetails.Rows[0]["Postcode"].ToString() + "\"";
						reportDoc.DataDefinition.FormulaFields["DXNum"].Text = "\"" + dSet.SupplierDetails.Rows[0]["DX"].ToString() + "\"";
						reportDoc.DataDefinition.FormulaFields["SolName"].Text = "\"" + dSet.SupplierDetails.Rows[0]["Name"].ToString() + "\"";
					}
					// Set the logon details to grant access to the Sever database
					SetPassword();
				}
			}
		}

		/// <summary>
		/// Same logon and UFN/contract set-up as CRM1 and CRM7, with its own error caption.
		/// </summary>
		private void CrownCourtSecond()
		{
			try
			{
				// Set the logon details to grant access to the Sever database
				this.SetPassword();
				// Pass parameters
				this.SubUfnContractSet();
			}
			catch (Exception ex)
			{
				DiagnosticsMediator.Show("CrownCourtSecond error: " + ex.Message, "VelvoVan Report View");
			}
		}

		/// <summary>
		/// Like StartEndArchive, but the start and end values from m_reportParam[0] and [1] are
		/// passed as their raw strings instead of parsed DateTime values.
		/// </summary>
		private void FeeEarnerSummary()
		{
			// start date, end date, station, fe/dept, csa, records(5=archive, 4=current, 2&3=both), start date(DD/MM/YYYY), loc

			// provide start date text

			reportDoc.DataDefinition.FormulaFields["StartDate"].Text = m_reportParam[5];
			SetRecordString();

			// pass start and end date

			try
			{
				// No parsing happens here, so malformed date strings are not detected until the
				// report reads records.
				ParameterDiscreteValue startDate = new ParameterDiscreteValue(); // Declares a parameter discreet value
				startDate.Value = m_reportParam[0]; // Sets the value to be passed

				// ditto 

				ParameterDiscreteValue endDate = new ParameterDiscreteValue(); // Declares a parameter discreet value
				endDate.Value = m_reportParam[1]; // Sets the value to be passed

				reportDoc.ParameterFields["StartDateParam"].CurrentValues.Add(startDate);
				reportDoc.ParameterFields["EndDateParam"].CurrentValues.Add(endDate);
			}
			catch (Exception ex)
			{
				DiagnosticsMediator.Show("FeeEarnerSummary error: " + ex.Message, "VelvoVan Report View");
			}

			SetPassword();	// happens multiple times for subreports too, oh well
			SetArchive(true); // happens multiple times for subreports too, oh well
		}
		
		/// <summary>
		/// Sets logon and start date text, then sets archive flags by hand with Clear before Add.
		/// It also copies the start date text into every subreport, and it never overwrites
		/// TypeOfRecord through SetArchive.
		/// </summary>
		private void LackMovement()
		{
			// file, start date, station, fe/dept, cmc, category, records, start date(DD/MM/YYYY), loc
			// category [1]=Plead guilty else [0]

			// Set the logon details to grant access to the Sever database

			this.SetPassword();				// happens multiple times for subreports too, oh well

			// provide start date text

			reportDoc.DataDefinition.FormulaFields["StartDate"].Text = m_reportParam[5];
			SetRecordString();

			// Apply the parameter values to the parameters
			try
			{
				ParameterDiscreteValue archive1 = new ParameterDiscreteValue(); // Declares a parameter discreet value
				ParameterDiscreteValue archive2 = new ParameterDiscreteValue(); // Declares a parameter discreet value

				switch( m_reportParam[4] )
				{
					case "0":	// current
						archive1.Value = false;
						archive2.Value = false;
						break;
					case "1":	// archived
						archive1.Value = true;
						archive2.Value = true;
						break;
					case "2":	// both
						archive1.Value = true;
						archive2.Value = false;
						break;
					default:
						break;
				}

				// Iterates every parameter field instead of indexing by name, so a report lacking
				// Archive1Param or Archive2Param does not throw here.
				foreach (ParameterField pField in reportDoc.ParameterFields)
				{
					switch( pField.Name )
					{
						case "Archive1Param":
							// Clearing first ensures each archive parameter ends with exactly one
							// current value.
							pField.CurrentValues.Clear();
							pField.CurrentValues.Add(archive1);
							break;
						case "Archive2Param":
							pField.CurrentValues.Clear();
							pField.CurrentValues.Add(archive2);
							break;
					}
					System.Diagnostics.Trace.WriteLine("Parameter name: " + pField.ReportName + "." + pField.Name);
				}

				// Each subreport must define a StartDate formula; a missing one throws and skips
				// the remaining subreports.
				foreach (ReportDocument subreport in reportDoc.Subreports)
				{
					subreport.DataDefinition.FormulaFields["StartDate"].Text = m_reportParam[5];
				}
			}
			catch (Exception ex)
			{
				DiagnosticsMediator.Show("LackMovement error: " + ex.Message, "VelvoVan Report View");
			}
		}

		/// <summary>
		/// Sets the record text, then a WIP date parameter parsed from m_reportParam[1] with the
		/// same fixed offsets as StartEndArchive, then logon and archive flags.
		/// </summary>
		private void OpenCases()
		{
			// file, wip date, station, fe/dept, cmc, records(5=archive, 4=current, 2&3=both), start date(DD/MM/YYYY), loc

			// provide start date text

			SetRecordString();

			// Apply the parameter values to the parameters
			try
			{
				// Offsets 0, 6, 10, 14, 18 and 22 read year, month, day, hour, minute and second;
				// the string must be at least 24 characters long.
				System.DateTime myDateTime = new System.DateTime(Convert.ToInt32(m_reportParam[1].Substring(0,4)),Convert.ToInt32(m_reportParam[1].Substring(6,2)), Convert.ToInt32(m_reportParam[1].Substring(10,2)), Convert.ToInt32(m_reportParam[1].Substring(14,2)), Convert.ToInt32(m_reportParam[1].Substring(18,2)), Convert.ToInt32(m_reportParam[1].Substring(22,2)));

				ParameterDiscreteValue wipDate = new ParameterDiscreteValue(); // Declares a parameter discreet value
				wipDate.Value = myDateTime; // Sets the value to be passed

				reportDoc.ParameterFields["WIPDateParam"].CurrentValues.Add(wipDate);
			}
			catch (Exception ex)
			{
				DiagnosticsMediator.Show("OpenCases error: " + ex.Message, "VelvoVan Report View");
			}

			SetPassword();	// happens multiple times for subreports too, oh well
			SetArchive(true);	// happens multiple times for subreports too, oh well
		}

		/// <summary>
		/// Sets StartTime text from m_reportParam[5] and RecordTypes from m_reportParam[4], then
		/// logon; no UFN or contract parameters are set for these reports.
		/// </summary>
		private void PBWD()
		{
			// start, user, fe/dept, csa, records

			// provide start date text

			reportDoc.DataDefinition.FormulaFields["StartTime"].Text = m_reportParam[5];

			// "0", "1" and "2" pick current, archived or all cases; any other value leaves
			// RecordTypes as stored in the report.
			switch (m_reportParam[4])
			{
				case "0":
					reportDoc.DataDefinition.FormulaFields["RecordTypes"].Text = "\"Current Cases\"";
					break;
				case "1":
					reportDoc.DataDefinition.FormulaFields["RecordTypes"].Text = "\"Archived Cases\"";
					break;
				case "2":
					reportDoc.DataDefinition.FormulaFields["RecordTypes"].Text = "\"All Cases\"";
					break;
			}

			SetPassword();	// happens multiple times for subreports too, oh well
		}

		/// <summary>
		/// Same logon and UFN/contract set-up as CRM1, used for private claim reports.
		/// </summary>
		private void PrivateClaim()
		{
			// file, office, mspc

			try
			{
				// Set the logon details to grant access to the Sever database
				this.SetPassword();
				// Pass parameters
				this.SubUfnContractSet();
			}
			catch (Exception ex)
			{
				DiagnosticsMediator.Show("PrivateClaim error: " + ex.Message, "VelvoVan Report View");
			}
		}

		/// <summary>
		/// The court name from m_reportParam[0] is quoted so the formula yields a string literal.
		/// </summary>
		private void ProceedsOfCrime()
		{
			try
			{
				this.SetPassword();
				reportDoc.DataDefinition.FormulaFields["CourtName"].Text = "\"" + m_reportParam[0] + "\"";
				// Pass parameters
				this.SubUfnContractSet();
			}
			catch (Exception ex)
			{
				DiagnosticsMediator.Show("ProceedsOfCrime error: " + ex.Message, "VelvoVan Report View");
			}
		}

		/// <summary>
		/// Prepares the report on first display, then dismisses the progress form and hides the
		/// main frame until one of the closing handlers restores it.
		/// </summary>
		private void VelvoVanReport_Load(object sender, System.EventArgs e)
		{
			InitializeReport();

			if (reportLoading != null)
			{
				reportLoading.DoHide();
				reportLoading = null;
			}
			
			// In the Crystal viewer, Zoom(2) fits the whole page, whereas values from 25 to 400
			// are percentages.
			reportViewer.Zoom(2);
			clientDocsButton.Enabled = addToClientDocs;
			// Hidden only after the report is prepared, so the main frame stays visible while the
			// progress form is shown.
			globals.Frame.Visible = false;
		}

		/// <summary>
		/// Restores the main frame; Closed and FormClosing do the same, so it reappears whichever
		/// event fires.
		/// </summary>
		private void VelvoVanReport_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			globals.Frame.Visible = true;
		}

		private void VelvoVanReport_Closed(object sender, System.EventArgs e)
		{
			globals.Frame.Visible = true;
		}

		/// <summary>
		/// Puts the client UFN and contract number from Globals into every parameter field named
		/// UFNParam or ContractNoParam that the collection yields, replacing any earlier values;
		/// each field's report and name are written to the trace.
		/// </summary>
		private void SubUfnContractSet()
		{
			try
			{
				ParameterDiscreteValue UFNParam = new ParameterDiscreteValue();
				UFNParam.Value = globals.m_ClientUFN;

				// Set the parameter values
				ParameterDiscreteValue startParam = new ParameterDiscreteValue();
				startParam.Value = globals.m_ClientContractNo;

				// update report parameters
				foreach (ParameterField pField in reportDoc.ParameterFields)
				{
					// Matching by name inside the loop means reports without these parameters are
					// skipped silently.
					switch( pField.Name )
					{
						case "UFNParam":
							// Clearing first keeps repeated calls from piling up several current
							// values on one parameter.
							pField.CurrentValues.Clear();
							pField.CurrentValues.Add(UFNParam);
							break;
						case "ContractNoParam":
							pField.CurrentValues.Clear();
							pField.CurrentValues.Add(startParam);	
							break;
					}
					System.Diagnostics.Trace.WriteLine("Parameter name: " + pField.ReportName + "." + pField.Name);
				}
			}
			catch (Exception ex)
			{
				DiagnosticsMediator.Show("SubUfnContractSet error: " + ex.Message, "VelvoVan Report View");
			}
		}

		/// <summary>
		/// Prints through the viewer; the print-output-controller mode is chosen only when the
		/// SapOutputCTRL setting is exactly "TRUE", since this comparison does not upper-case.
		/// </summary>
		private void printButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (ValreRo.SettingsExtender.Instance.Get("SapOutputCTRL", "FALSE") == "TRUE")
				{
					reportViewer.PrintMode = CrystalDecisions.Windows.Forms.PrintMode.PrintOutputController;
				}

				this.reportViewer.PrintReport();
			}
			catch (Exception ex)
			{
				DiagnosticsMediator.Show(ex.Message);
			}
		}

		/// <summary>
		/// Opens the viewer's own export dialog for the bound report; errors are shown, not thrown.
		/// </summary>
		private void exportButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.reportViewer.ExportReport();
			}
			catch (Exception ex)
			{
				DiagnosticsMediator.Show(ex.Message);
			}
		}

		/// <summary>
		/// Restores the main frame, then disposes the bound document's tables and database and
		/// closes it; when no source was bound the resulting exception is caught and only traced.
		/// </summary>
		private void ReportView_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			try
			{
				globals.Frame.Visible = true;
                ReportDocument rDoc = (ReportDocument)reportViewer.ReportSource;

				// Tables are disposed before their owning Database object, which is disposed
				// before the document is closed.
				foreach (CrystalDecisions.CrystalReports.Engine.Table table in rDoc.Database.Tables)
				{
					table.Dispose();
				}

				rDoc.Database.Dispose();

				rDoc.Close();
				rDoc.Dispose();
			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.WriteLine("Failed to close all DB connection in report: " + ex.Message);
			}
		}

		/// <summary>
		/// Exports the report to a PDF in the user's DocView folder, creating the folder if needed,
		/// and registers that file with the client documents interface; if folder creation fails
		/// the export is still attempted.
		/// </summary>
		private void clientDocsButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				try
				{
					if (!Directory.Exists(DatabaseConnectionInfo.UserDataPath + @"\DocView"))
					{
						Directory.CreateDirectory(DatabaseConnectionInfo.UserDataPath + @"\DocView");
					}
				}
				catch (Exception ex)
				{
					DiagnosticsMediator.Show("Unable to create document view folder: " + ex.Message, "VelvoVan");
				}

				// The timestamped name, e.g. "yyyy-MM-dd HH-mm-ss.pdf", is unique only to the
				// second, so two saves within one second produce the same path.
				String FilePath = DatabaseConnectionInfo.UserDataPath + @"\DocView\" + System.DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + ".pdf";	// note that the filename includes the file type (pdf)

				// export document
				reportDoc.ExportToDisk(ExportFormatType.PortableDocFormat, FilePath);

				// add document to client docs interface
				ClientDocsInterface.AddImmediateDoc(globals.DI, FilePath, "DOCS", true, m_ReportName, "", "", 0, 0, true, true, true);
			}
			catch (Exception ex)
			{
				DiagnosticsMediator.Show(ex.Message);
			}
		}
	}
}
