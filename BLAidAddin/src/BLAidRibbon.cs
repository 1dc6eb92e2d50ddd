/*
 * Connects Word to a case management service on this machine so the user can fill the active
 * document's tags from it or export the document into it. The tag button checks the connection and
 * confirms a client. It then walks every existing header and footer of each section, and then the
 * main body. In each part it repeatedly selects a position and calls ParsePart, which finds the
 * next <...> text and hands it to a TagParser built on this object. The Tag* members are this
 * object's ITagResponse side: they query the service through the shared client and insert at the
 * shared app's selection. When a service call fails, they report it via TagSendError and return a
 * default.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.ServiceModel;
using System.IO;
using System.Windows.Forms;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;
using ValreRo;
using MelveTra;
using ZalraTro;
using ValbeRia;
using TeldaLin;
using Microsoft.Office.Interop.Word;
using Word = Microsoft.Office.Interop.Word;


namespace BLAidAddin
{
	/// <summary>
	/// Class to implement the Microsoft Word Ribbon
	/// </summary>
	public partial class BLAidRibbon : RibbonBase, ITagResponse, IDiagnostics
	{
		/// <summary>
		/// Replaced or set to null by OpenConnection and TestConnection. When it is null, each Tag*
		/// call throws inside its own try block and returns its default.
		/// </summary>
		protected ServiceProxy client;
		/// <summary>
		/// Set on the first TagCheckX call, so later calls reuse whatever was loaded, even when the
		/// file was missing or unreadable.
		/// </summary>
		protected bool xTagLoaded = false;
		protected string xTagText = "";
		/// <summary>
		/// Upper-case copy of xTagText used for case-insensitive lookup; TagCheckX uses an index
		/// found here in xTagText, so the two must stay the same length.
		/// </summary>
		protected string xTagTEXT = "";
		/// <summary>
		/// Set by the button handlers; TagInsertItem and TagSetError use it, so they only work
		/// after a handler has run.
		/// </summary>
		protected Word.Application app;
		Document activeDoc;

		private System.ComponentModel.IContainer components;
		internal RibbonGroup blaidGroup;
		internal RibbonButton tagButton;
		internal RibbonButton exportButton;

		public BLAidRibbon()
			: base(Globals.Factory.GetRibbonFactory())
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets the diagnostics file name before registering this ribbon as the diagnostics server,
		/// whose SetDiagnosticsMessage forwards messages to the service.
		/// </summary>
		private void BLAidRibbon_Load(object sender, RibbonUIEventArgs e)
		{
			DiagnosticsMediator.DiagnosticsFileName = "WordDiag.txt";

			DiagnosticsMediator.Instance.Server = this;
		}

		private void tagButton_Click(object sender, RibbonControlEventArgs e)
		{
			try
			{
				// If no connection can be made, client stays null, ClientSelect throws, and the
				// catch below shows the message.
				TestConnection();

				// Select the client with which to associate the document
				if (!ClientHelper.ClientSelect(client, "Select the client to associate with this document"))
				{
					return;
				}

				StringBuilder errorBuilder = new StringBuilder();

				TagParser parser = new TagParser(this);

				app = Globals.ThisAddIn.Application;
				activeDoc = app.ActiveDocument;
				// Selecting header and footer ranges can change the window's view, so the original
				// type is restored after parsing.
				WdViewType type = app.ActiveWindow.View.Type;

				int currentPos = 0;
				// Shared by every loop and never reset: once ParsePart returns false (an abort),
				// all remaining header, footer and body loops are skipped.
				bool result = true;

				foreach (Section section in app.ActiveDocument.Sections)
				{
					System.Diagnostics.Trace.WriteLine("Section: " + section.ToString());
					// Insert data in header
					foreach (HeaderFooter hf in section.Headers)
					{
						if (hf.Exists)
						{
							// Each header restarts at the top of its own story; ParsePart sets -1
							// when no further tag is found.
							currentPos = 0;
							while (currentPos >= 0 && result != false)
							{
								// Each read of hf.Range is a new range, so one is kept to set and select.
								Word.Range range = hf.Range;
								range.SetRange(currentPos, currentPos);
								range.Select();
								result = ParsePart(parser, errorBuilder, ref currentPos);
							}
						}
					}

					// Insert data in footer
					foreach (HeaderFooter hf in section.Footers)
					{
						if (hf.Exists)
						{
							currentPos = 0;
							while (currentPos >= 0 && result != false)
							{
								Word.Range range = hf.Range;
								range.SetRange(currentPos, currentPos);
								range.Select();
								result = ParsePart(parser, errorBuilder, ref currentPos);
							}
						}
					}
				}

				// Insert data into the main body
				currentPos = 0;
				while (currentPos >= 0 && result != false)
				{
					// Each pass searches on from currentPos; tags already filled in have been
					// replaced by their values, and tags left in place are stepped over.
					activeDoc.Range(currentPos, currentPos).Select();
					// If the tag at 40 fails, currentPos becomes 41 and the next pass starts past
					// it; if it is replaced, currentPos stays 40 and the search finds the next tag
					// there.
					result = ParsePart(parser, errorBuilder, ref currentPos);
				}

				app.ActiveWindow.View.Type = type;

				// Holds one line per aborted, unknown, cancelled or failed tag collected by
				// ParsePart.
				if (errorBuilder.Length > 0)
				{
					System.Windows.Forms.MessageBox.Show("Unable to complete parse process.\n\n" + errorBuilder.ToString() + "\n\nIS BLAID RUNNING?");
				}
			}
			catch (System.Exception x)
			{
				System.Windows.Forms.MessageBox.Show("Unable to parse ZalraTro.\n\nIS BLAID RUNNING?\n\n\n\n\n\n[" + x.Message + "]");
			}

		}

		/// <summary>
		/// Returns false only when the parser answers &lt;ABORT&gt;. It sets currentPos to -1 when
		/// the wildcard search (a literal '&lt;', any text, a literal '&gt;') finds nothing. On
		/// unknown, cancelled or failed tags it moves currentPos one past the tag start. Otherwise
		/// it leaves currentPos alone, so the caller searches again from the same place.
		/// </summary>
		protected bool ParsePart(TagParser parser, StringBuilder errorBuilder, ref int currentPos)
		{
			// Perform the find using a basic regular expression
			app.Selection.Find.ClearFormatting();
			if (app.Selection.Find.Execute(
				FindText: "[<]*[>]",
				MatchCase: false,
				MatchWholeWord: false,
				MatchWildcards: true
			))
			{
				// Captured before parsing, because parsing can replace the selected text.
				int pos = app.Selection.Start;

				// Check if the found text is a tag...and if so parse it
				string x = parser.Parse(app.Selection.Text);
				if (x == "<ABORT>")
				{
					errorBuilder.AppendLine(x);
					return false;
				}
				else if (x == "<UNKNOWN>" ||
							x == "<CANCEL>" ||
							x.IndexOf("<FAILED") == 0)
				{
					errorBuilder.AppendLine(x);
					currentPos = pos + 1;
				}
			}
			else
			{
				currentPos = -1;
			}
			return true;
		}

		/// <summary>
		/// Saves the active document as .docx under DataPath\Users\&lt;Windows user&gt;\DocView.
		/// The file is named by the current time to the second plus a trailing hyphen. The service
		/// is then asked to import it with the name, category and comment from the dialog.
		/// </summary>
		private void exportButton_Click(object sender, RibbonControlEventArgs e)
		{
			try
			{
				TestConnection();

				// Select the client with which to associate the document
				if (!ClientHelper.ClientSelect(client, "Select the client to associate with this document"))
				{
					return;
				}

				app = Globals.ThisAddIn.Application;
				activeDoc = app.ActiveDocument;
				System.DateTime dt = System.DateTime.Now;
				String fileName = dt.ToString("yyyy-MM-dd HH-mm-ss-");

				// Create the export folder (if it does not exist)
				if (!System.IO.Directory.Exists(TagDataPath + "\\Users\\" + DatabaseConnectionInfo.WindowsUserName + "\\DocView"))
				{
					System.IO.Directory.CreateDirectory(TagDataPath + "\\Users\\" + DatabaseConnectionInfo.WindowsUserName + "\\DocView");
				}

                // Select the category, comment and name
                Favorites.Instance.LettersPath = TagLettersPath;
                DocumentName dName = new DocumentName("", "", "", true, true);
                if (dName.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    // Export the document as docx
                    String path = TagDataPath + "\\Users\\" + DatabaseConnectionInfo.WindowsUserName + "\\DocView\\" + fileName + ".docx";
                    // SaveAs2 also makes the open document refer to this new file from now on.
                    activeDoc.SaveAs2(path, Word.WdSaveFormat.wdFormatXMLDocument);

                    // Import the document into BLAid
                    if (!client.InvokeSaveDocument(path, dName.DocName, dName.Category, dName.Comment))
                    {
                        System.Windows.Forms.MessageBox.Show("Unable to save document to BLAid.\n\nIS BLAID RUNNING?");
                    }
                }
			}
			catch (System.Exception x)
			{
				System.Windows.Forms.MessageBox.Show("Unable to add document into BLAid.\n\nIS BLAID RUNNING?\n\n\n\n\n\n[" + x.Message + "]");
			}
		}

		public void SetDiagnosticsMessage(string message)
		{
			TagSendError(message);
		}

		/// <summary>
		/// Discards a proxy in any state other than Opened or Created, for example Faulted or
		/// Closed, and creates a new one. A new proxy is Created until its first call, so no wait
		/// happens for it. The loop waits at most 20 × 100 ms = 2 s while a proxy is Opening or
		/// Closing. Any exception leaves client null.
		/// </summary>
		protected void OpenConnection()
		{
			try
			{
				// Close any unopen connection
				if (client != null &&
						client.State != CommunicationState.Opened &&
						client.State != CommunicationState.Created)
				{
					try
					{
						client.Close();
					}
					catch (System.Exception x)
					{
						Trace.WriteLine("Unable to close client: " + x.Message);
					}
					client = null;
				}

				if (client == null)
				{
					client = new ServiceProxy();
				}

				// Wait until the connection is opened
				for (int i = 0; (client.State == CommunicationState.Closing ||
							client.State == CommunicationState.Opening) &&
							i < 20; i++)
				{
					System.Threading.Thread.Sleep(100);
				}
			}
			catch (System.Exception x)
			{
				Trace.WriteLine("open client failed: " + x.Message);
				client = null;
			}
		}

		/// <summary>
		/// Pings the service; on any failure, including a null client, drops the proxy and opens a
		/// fresh one without pinging it. No exception escapes.
		/// </summary>
		protected void TestConnection()
		{
			// Test to check the client is still valid
			try
			{
				// Open the client if it is not opened
				OpenConnection();

				// Ping the data base for the workstation ID
				client.InvokeWorkStationID();
			}
			catch (System.Exception x)
			{
				Trace.WriteLine("test client failed: " + x.Message);
				client = null;

				// retry a connection
				OpenConnection();
			}
		}

		/// <summary>
		/// Each Tag* query below starts from a default, returns the service's answer when the call
		/// succeeds, and otherwise reports the error through TagSendError. Here the default is 0.
		/// </summary>
		public int TagCurrentRecordID
		{
			get
			{
				int x = 0;
				try
				{
					x = client.InvokeCurrentRecordID();
				}
				catch (System.Exception y)
				{
					TagSendError("Unable to access Current Record ID: " + y.Message);
				}
				return x;
			}
		}


		public int TagWorkStationID
		{
			get
			{
				int id = 0;
				try
				{
					id = client.InvokeWorkStationID();
				}
				catch (System.Exception x)
				{
					TagSendError("Unable to access Work Station ID: " + x.Message);
				}
				return id;
			}
		}

		public IList<FeeEarnerComboItem> TagFeeEarnerComboList
		{
			get
			{
				IList<FeeEarnerComboItem> list = new List<FeeEarnerComboItem>();

				try
				{
					FeeEarnerComboListHolder holder = client.InvokeFeeEarnerComboList();
					// On success the empty default list is replaced by the holder's own Items.
					list = holder.Items;
				}
				catch (Exception x)
				{
					TagSendError("Unable to access Fee Earner Combo List: " + x.Message);
				}

				return list;
			}
		}

		public string TagDefaultFeeEarner
		{
			get
			{
				string r = "";
				try
				{
					r = client.InvokeDefaultFeeEarner();
				}
				catch (System.Exception x)
				{
					TagSendError("Unable to access Default Fee Earner: " + x.Message);
				}
				return r;
			}
		}


		public string TagLettersPath
		{
			get
			{
				string r = "";
				try
				{
					r = client.InvokeLettersPath();
				}
				catch (System.Exception x)
				{
					TagSendError("Unable to access Letters Path: " + x.Message);
				}
				return r;
			}
		}

		public string TagConnectionString
		{
			get
			{
				string r = "";
				try
				{
					r = client.InvokeConnectionString();
				}
				catch (Exception x)
				{
					TagSendError("Unable to access Connection String: " + x.Message);
				}
				return r;
			}
		}

		public bool TagSqlDb
		{
			get
			{
				bool r = false;
				try
				{
					r = client.InvokeSqlDb();
				}
				catch (System.Exception x)
				{
					TagSendError("Unable to access Is Sql Db: " + x.Message);
				}
				return r;
			}
		}

		public string TagDataPath
		{
			get
			{
				// Used as the data path whenever the service cannot answer, including by the
				// export.
				string r = @"c:\blaid data";
				try
				{
					r = client.InvokeDataPath();
				}
				catch (Exception x)
				{
					TagSendError("Unable to access DataPath: " + x.Message);
				}
				return r;
			}
		}

		/// <summary>
		/// For a tag starting with "&lt;X" in any case, looks up the tag in the Word.xtg file and
		/// replaces it with the text after it, up to and including the next '&gt;', trimmed.
		/// Example: the file holds "&lt;XADDR&gt; &lt;CLIENT NAME&gt;" and Tag is "&lt;xaddr&gt;".
		/// Then i=0, y=7, z=20, and Tag becomes "&lt;CLIENT NAME&gt;". An unmatched tag stays
		/// unchanged.
		/// </summary>
		public void TagCheckX(ref string Tag)
		{
			if (!xTagLoaded)
			{
				// Folder named in the error message.
				string s = "UNKNOWN ROOT FOLDER";
				try
				{
					s = TagLettersPath;
					xTagLoaded = true;

					// The folder is created even when no xtg file exists yet.
					if (!Directory.Exists(s + @"\Word Addin"))
					{
						Directory.CreateDirectory(s + @"\Word Addin");
					}

					if (File.Exists(s + @"\Word Addin\Word.xtg"))
					{
						xTagText = File.ReadAllText(s + @"\Word Addin\Word.xtg");
						xTagTEXT = xTagText.ToUpper();
					}
				}
				catch (Exception x)
				{
					TagSendError("Unable to open xtg file '" + s + @"\Word Addin\Word.xtg': " + x.Message);
				}
			}

			string upperTag = Tag.ToUpper();
			if (upperTag.IndexOf("<X") == 0)
			{
				int i = xTagTEXT.IndexOf(upperTag);

				if (i != -1)
				{
					int y = i + Tag.Length;
					int z = xTagText.IndexOf(@">", y);

					if (z != -1)
					{
						Tag = xTagText.Substring(y, z - y + 1);
						Tag = Tag.Trim();
						Trace.WriteLine("XTag: " + Tag);
					}
				}
			}
		}

		/// <summary>
		/// When the call fails, returns a marker starting "&lt;FAILED" instead of a value.
		/// </summary>
		public string TagClientDetails(string key, string defaultVal, string format)
		{
			string r = "";
			try
			{
				r = client.InvokeClientDetails(key, defaultVal, format);
			}
			catch (Exception x)
			{
				TagSendError("Unable to call BLAid Client Details: " + x.Message);
				r = "<FAILED Unable to access client details>";
			}
			return r;
		}

		public string TagCompletionDetails(string key, string defaultVal, string format)
		{
			string r = "";
			try
			{
				r = client.InvokeCompletionDetails(key, defaultVal, format);
			}
			catch (Exception x)
			{
				TagSendError("Unable to call BLAid Client Completion Details: " + x.Message);
				r = "<FAILED Unable to access client completion details>";
			}
			return r;
		}

		public string TagFeeEarnerDetails(string reference, string key, string defaultVal, string format)
		{
			string r = "";
			try
			{
				r = client.InvokeFeeEarnerDetails(reference, key, defaultVal, format);
			}
			catch (Exception x)
			{
				TagSendError("Unable to call BLAid Fee Earner Details: " + x.Message);
				r = "<FAILED Unable to access fee earner details>";
			}
			return r;
		}

		/// <summary>
		/// Looks for LettersPath\subFolder\fileName with each extension in the listed order; the
		/// first that exists wins, so .docx is chosen over .doc. When none exists, path is "" and
		/// the result is false.
		/// </summary>
		public bool TagFindInsert(string subFolder, string fileName, out string path)
		{
			bool r = false;

			string basePath = TagLettersPath + @"\" + subFolder + @"\" + fileName + @".";

			path = "";
			string[] fileTypes =
						{
							"docx",
							"doc",
							"rtf",
							"htm",
							"html",
							"txt"
						};

			foreach (string fileType in fileTypes)
			{
				if (File.Exists(basePath + fileType))
				{
					path = basePath + fileType;
					r = true;
					break;
				}
			}

			return r;
		}

		/// <summary>
		/// Value replaces the selected text. File inserts the file at the selection; if that fails,
		/// red error text replaces it and the result is false.
		/// </summary>
		public bool TagInsertItem(TagInsertType type, string value)
		{
			bool result = true;

			switch (type)
			{
			case TagInsertType.Value:
				app.Selection.Text = value;
				break;

			case TagInsertType.File:
				try
				{
					// Missing leaves the range argument at its default, so the whole file is
					// inserted.
					object oMissing = System.Reflection.Missing.Value;
					object oLinkToFile = false;
					object oSaveWithDocument = false;
					object oPlacement = false;
					app.Selection.InsertFile(value, ref oMissing, ref oLinkToFile, ref oSaveWithDocument, ref oPlacement);
				}
				catch (System.Exception x)
				{
					app.Selection.Text = "Unable to insert '" + value + "'";
					app.Selection.Font.ColorIndex = WdColorIndex.wdRed;
					TagSendError("Unable to insert '" + value + "' : " + x.Message);
					result = false;
				}
				break;
			}
			return result;
		}

        public void TagSetPaperSource(int page, string paperSource)
        {
            // Not applicable for Word
        }

		/// <summary>
		/// Never throws: if the service cannot be reached, the message goes to Trace instead.
		/// </summary>
		public void TagSendError(string errorStr)
		{
			try
			{
				client.InvokeSendError(errorStr);
			}
			catch (System.Exception x)
			{
				Trace.WriteLine("Unable to send error message: " + x.Message);
			}
		}

		/// <summary>
		/// Colours the current selection red.
		/// </summary>
		public void TagSetError()
		{
			app.Selection.Font.ColorIndex = WdColorIndex.wdRed;
		}

		/// <summary>
		/// Same "&lt;FAILED" fallback as the other detail lookups.
		/// </summary>
		public string TagSupplierDetails(string contractNo, string key, string defaultVal, string format)
		{
			string r = "";
			try
			{
				r = client.InvokeSupplierDetails(contractNo, key, defaultVal, format);
			}
			catch (Exception x)
			{
				TagSendError("Unable to call BLAid Suppler Details: " + x.Message);
				r = "<FAILED Unable to access supplier details>";
			}
			return r;
		}

		public bool TagTimeRecordGet(ClassOfWork classOfWork, TypeOfWork typeOfWork)
		{
			bool r = false;
			try
			{
				r = client.InvokeTimeRecordGet(classOfWork, typeOfWork);
			}
			catch (System.Exception x)
			{
				TagSendError("Unable to access BLAid Time Records: " + x.Message);
			}
			return r;
		}

		public bool TagTimeRecordNext()
		{
			bool r = false;
			try
			{
				r = client.InvokeTimeRecordNext();
			}
			catch (System.Exception x)
			{
				TagSendError("Unable to access BLAid Next Time Records: " + x.Message);
			}
			return r;
		}

		public object TagTimeRecordValue(string field, object defaultVal)
		{
			// The default is turned into a string before the try, so defaultVal must not be null.
			string r = defaultVal.ToString();
			try
			{
				r = client.InvokeTimeRecordValue(field, defaultVal);
			}
			catch (Exception x)
			{
				TagSendError("Unable to access BLAid Time Records Value: " + x.Message);
			}
			return r;
		}

		/// <summary>
		/// Upper-case extensions with leading dots, in the same order as TagFindInsert.
		/// </summary>
		public bool TagPara(string basePath, string comment, string subfolder, bool isPara, out string newText, out string[] newLines)
		{
			string[] fileTypes =
			{
				".DOCX",
				".DOC",
				".RTF",
				".HTM",
				".HTML",
				".TXT"
			};

			return TagHelper.TagPara(basePath, comment, subfolder, isPara, out newText, out newLines, fileTypes);
		}

		public double TagVatRate(DateTime date)
		{
			// A rate of 0.2 is returned whenever the service cannot answer.
			double r = 0.2;
			try
			{
				r = client.InvokeVatRate(date);
			}
			catch (Exception x)
			{
				TagSendError("Unable to access BLAid Vat Rate: " + x.Message);
			}
			return r;
		}

		public List<PersonHolder> TagPerson(string connection)
		{
			// An empty list is returned when the call fails.
			List<PersonHolder> person = new List<PersonHolder>();
			try
			{
				person = client.InvokeCurrentPerson(connection);
			}
			catch (System.Exception x)
			{
				TagSendError("Unable to access Current Person: " + x.Message);
			}
			return person;
		}	}
}
