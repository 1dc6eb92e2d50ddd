/*
 * Fills in tags in a mail being composed and exports it, acting as the ITagResponse callback for
 * TagParser. The Run Tags click scans the subject and then the body for tag markers and hands each
 * tag to the parser, which calls back into this class. TagInsertItem rewrites the shared
 * messagePart using currentTagStartPos, currentTagEndPos and tagTail, so these must describe the
 * tag being parsed when Parse is called. Each part's text is written back to the mail item after
 * its scan. The Tag members forward to the service proxy; on failure they report through
 * TagSendError and return a default value or a "<FAILED" marker.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Office = Microsoft.Office.Core;
using Outlook = Microsoft.Office.Interop.Outlook;
using ZalraTro;
using ValbeRia;
using System.Diagnostics;
using TeldaLin;
using ValreRo;

namespace RendaVel
{
    public partial class NewMessageRibbon : ITagResponse, IDiagnostics
    {
        protected ServiceProxy client;
        /// <summary>
        /// Set as soon as loading the xtg file is attempted, whether or not it succeeds, so the
        /// file is read at most once per ribbon instance.
        /// </summary>
        protected bool xTagLoaded;
        protected string xTagText;
        /// <summary>
        /// Upper-cased copy of xTagText, searched for a case-insensitive match; offsets found in it
        /// are used to cut the expansion out of xTagText.
        /// </summary>
        protected string xTagTEXT;
        
		protected Outlook.Application app;
		private Outlook.MailItem activeMailItem;
		/// <summary>
		/// Text of the part being scanned, either the subject or the body; TagInsertItem replaces
		/// it during parsing, and it is written back to the mail item after the scan.
		/// </summary>
		private string messagePart; 
		/// <summary>
		/// Index where tagHead of the current tag starts; currentTagEndPos is the index where its
		/// tagTail starts.
		/// </summary>
		private int currentTagStartPos;
		private int currentTagEndPos;
		/// <summary>
		/// Tag markers for the current part: "&lt;" and "&gt;" for the subject and plain text, "~|"
		/// and "|~" for an HTML body.
		/// </summary>
		private string tagHead;
		private string tagTail;

        private void BLAidRibbon_Load(object sender, RibbonUIEventArgs e)
        {
            DiagnosticsMediator.DiagnosticsFileName = "OutlookDiag.txt";
            DiagnosticsMediator.Instance.Server = this;
        }

        private void tagButton_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                ExportHelper.TestConnection(ref client);

                app = Globals.ThisAddIn.Application;
                activeMailItem = app.ActiveInspector().CurrentItem;
                // The subject is used here only to build the client selection prompt.
                string str = activeMailItem.Subject;
                if( str == null || str.Length < 1 )
                   str = "No Subject";
                // Nothing is parsed when no client is selected.
                if(!ClientHelper.ClientSelect(client, "Select the client to associate with the message: " + str))
                   return;
 
				StringBuilder sb = new StringBuilder();
                TagParser parser = new TagParser(this);
                if(activeMailItem.Sent)
                {
					MessageBox.Show("This message has been sent and cannot be edited");
					return;
				}
				// Pass 0 scans the subject, pass 1 the body.
				for( int part=0; part<2; part++ ) 
				{
					// Reset on each pass, because the HTML branch changes the markers for the
					// body.
					tagHead = "<";
					tagTail = ">";
					if( part == 0 )
					{
						messagePart = activeMailItem.Subject;
					}
					else
					{
						if( activeMailItem.BodyFormat == Outlook.OlBodyFormat.olFormatHTML )
						{
							// Tags in an HTML body are written between "~|" and "|~" markers,
							// since the HTML already holds angle-bracket markup.
							messagePart = activeMailItem.HTMLBody;
							tagHead = "~|";
							tagTail = "|~";
						}
						else 
						{
							if( activeMailItem.BodyFormat == Outlook.OlBodyFormat.olFormatRichText )
								MessageBox.Show("The BLAid add-in cannot currently parse RTF text. The message will be parsed in plain text format. You could use HTML rather than RTF as the main format.");
							messagePart = activeMailItem.Body;
						}
					}
					if( messagePart != null )
					{
						int startPos = 0;
						int skipChars = 0;
						while( true )
						{
							// The tail is searched from one character after the head. If no head
							// is found, the loop breaks without using the stale currentTagEndPos.
							currentTagStartPos = messagePart.IndexOf(tagHead, startPos);
							if( currentTagStartPos >= 0 )
								currentTagEndPos = messagePart.IndexOf(tagTail, currentTagStartPos+1);
							if( currentTagStartPos < 0 || currentTagEndPos <= 0 )
								break;
							startPos = currentTagStartPos;
	                        // Cuts the tag including both markers. For example, with subject "Re
	                        // <NAME> x", the head is at 3 and the tail at 8, so Substring(3, 8 - 3
	                        // + 1) gives "<NAME>".
	                        string strTag = messagePart.Substring( currentTagStartPos, currentTagEndPos - currentTagStartPos + tagTail.Length );
							if( tagHead != "<" )
							{
								// Turns "~|NAME|~" into "<NAME>", so the parser sees the same form
								// for every part; every marker inside strTag is replaced.
								strTag = strTag.Replace(tagHead, "<");
								strTag = strTag.Replace(tagTail, ">");
							}

							// Keeps the text from before Parse, so a rewrite by TagInsertItem can
							// be detected.
							string partBefore = messagePart;
							string retVal = parser.Parse( strTag );
							// Abort ends the scan of this part only: the text changed so far is
							// still written back, and the body pass still runs after the subject.
							if( retVal == "<ABORT>" )
							{
								sb.AppendLine(retVal);
								break;
							}
					        else 
							if( retVal == "<UNKNOWN>" || 
							    retVal == "<CANCEL>" ||
                                retVal.IndexOf("<FAILED") == 0)
							{
                                sb.AppendLine(retVal);
								skipChars = 1;
                            }
							else
							{
								// String == compares contents. If the text changed, the scan
								// restarts at the same index so that inserted text, such as an
								// expansion holding further tags, is scanned too; if it is
								// unchanged, the scan moves on by one character.
								skipChars = (messagePart == partBefore) ? 1 : 0;
							}
							startPos = startPos + skipChars;
						}
						// The rewritten part goes back to the property it came from, which is
						// HTMLBody only for an HTML body.
						if( part == 0 )
							activeMailItem.Subject = messagePart;
						else
						{
							if( activeMailItem.BodyFormat == Outlook.OlBodyFormat.olFormatHTML )
							{
								activeMailItem.HTMLBody = messagePart;
							}
							else
							{
								activeMailItem.Body = messagePart;
							}
						}
					}
				}
                // Shows only when some tag returned an abort, unknown, cancel or failed marker.
                if (sb.Length > 0)
                    MessageBox.Show("Unable to complete parse process.\n\n" + sb.ToString() + "\n\nIS BLAID RUNNING?");
            }
            catch (Exception x)
            {
                // Also catches COM failures, such as having no active inspector, and exceptions
                // from the parser.
                MessageBox.Show("Unable to parse ZalraTro.\n\nIS BLAID RUNNING?\n\n\n\n\n\n[" + x.Message + "]");
            }
        }

        private void exportButton_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                ExportHelper.TestConnection(ref client);

                app = Globals.ThisAddIn.Application;
                activeMailItem = app.ActiveInspector().CurrentItem;
                ExportHelper.ExportMail(client, TagDataPath, TagLettersPath, activeMailItem);
                 
            }
            catch (Exception x)
            {
                MessageBox.Show("Unable to add document into BLAid.\n\nIS BLAID RUNNING?\n\n\n\n\n\n[" + x.Message + "]");
            }
        }


        #region IDiagnostics Members

        public void SetDiagnosticsMessage(string message)
        {
            TagSendError(message);
        }

        #endregion


        #region ITagResponse Members

        public int TagCurrentRecordID
        {
            get 
            {
                // Stays 0 when the service call fails; the properties below follow the same
                // pattern with their own defaults.
                int clid = 0;
                try
                {
                    clid = client.InvokeCurrentRecordID();
                }
                catch (Exception e)
                {
                    TagSendError("Unable to access Current Record ID: " + e.Message);
                }
                return clid; 
            }
        }

        public int TagWorkStationID
        {
            get
            {
                int wsid = 0;
                try
                {
                    wsid = client.InvokeWorkStationID();
                }
                catch (Exception e)
                {
                    TagSendError("Unable to access Work Station ID: " + e.Message);
                }
                return wsid;
            }
        }

        public IList<FeeEarnerComboItem> TagFeeEarnerComboList
        {
            get
            {
                // Remains empty when the call fails or the holder cannot be read.
                IList<FeeEarnerComboItem> combolist = new List<FeeEarnerComboItem>();
                try
                {
                    FeeEarnerComboListHolder holder = client.InvokeFeeEarnerComboList();
                    combolist = holder.Items;
                }
                catch (Exception e)
                {
                    TagSendError("Unable to access Fee Earner Combo List: " + e.Message);
                }
                return combolist;
            }
        }

        public String TagDefaultFeeEarner
        {
            get
            {
                string fe = "";
                try
                {
                    fe = client.InvokeDefaultFeeEarner();
                }
                catch (Exception e)
                {
                    TagSendError("Unable to access Default Fee Earner: " + e.Message);
                }
                return fe;
            }
        }

        public String TagLettersPath
        {
            get
            {
                String path = "";
                try
                {
                    path = client.InvokeLettersPath();
                }
                catch (Exception e)
                {
                    TagSendError("Unable to access Letters Path: " + e.Message);
                }
                return path;
            }
        }


        public string TagConnectionString
        {
            get
            {
                String cs = "";
                try
                {
                    cs = client.InvokeConnectionString();
                }
                catch (Exception e)
                {
                    TagSendError("Unable to access Connection String: " + e.Message);
                }
                return cs;
            }
        }

        public bool TagSqlDb
        {
            get
            {
                bool result = false;
                try
                {
                    result = client.InvokeSqlDb();
                }
                catch (Exception e)
                {
                    TagSendError("Unable to access Is Sql Db: " + e.Message);
                }
                return result;
            }
        }

        public string TagDataPath
        {
            get
            {
                // Returned when the service call fails.
                string dataPath = "c:\\blaid data";
                try
                {
                    dataPath = client.InvokeDataPath();
                }
                catch (Exception ex)
                {
                    TagSendError("Unable to access DataPath: " + ex.Message);
                }
                return dataPath;
            }
        }

        /// <summary>
        /// Replaces a tag that starts with "&lt;X" by its expansion from Letters\Outlook
        /// Addin\Outlook.xtg. The expansion is the text that follows the tag name in the file, up
        /// to and including the next "&gt;", with the spaces trimmed. Any other tag is left
        /// unchanged.
        /// </summary>
        public void TagCheckX(ref string Tag)
        {
            if (!xTagLoaded)
            {
                string rootFolder = "UNKNOWN ROOT FOLDER";
                try
                {
                    rootFolder = TagLettersPath;
                    // Set before any file I/O so that a failure is not retried for later tags.
                    xTagLoaded = true;
                    // Only the folder is created; when the file is absent xTagTEXT stays null, and
                    // no X tag is expanded.
                    if (!Directory.Exists(rootFolder + @"\Outlook Addin"))
                        Directory.CreateDirectory(rootFolder + @"\Outlook Addin");
                    if (System.IO.File.Exists(rootFolder + @"\Outlook Addin\Outlook.xtg"))
                    {
                        xTagText = System.IO.File.ReadAllText(rootFolder + @"\Outlook Addin\Outlook.xtg");
                        xTagTEXT = xTagText.ToUpper();
                    }
                }
                catch (Exception e)
                {
                    TagSendError("Unable to open xtg file '" + rootFolder + @"\Outlook Addin\Outlook.xtg': " + e.Message);
                }
            }
            string newTAG = Tag.ToUpper();
            // Only tags beginning with "<X", in either case, are looked up.
            if (newTAG.IndexOf("<X") == 0 && xTagTEXT != null)
            {
                int iPos;
                // The search uses newTAG against the upper-cased text, so the match ignores
                // case.
                if ((iPos = xTagTEXT.IndexOf(newTAG)) != -1)
                {
                    int iEnd;
                    // For Tag "<XADDR" and file text "<XADDR  <CLIENTADDR>", iPos is 0 and the
                    // next ">" at or after index 6 is at 19, so Substring(6, 14) gives "
                    // <CLIENTADDR>", trimmed to "<CLIENTADDR>".
                    if ((iEnd = xTagText.IndexOf(">", iPos + Tag.Length)) != -1)
                    {
                        Tag = xTagText.Substring(iPos + Tag.Length, iEnd - (iPos + Tag.Length) + 1 );
                        Tag = Tag.Trim();
                        Trace.WriteLine("XTag: " + Tag);
                    }
                }
            }
        }

        public string TagClientDetails(string key, string defaultVal, string format)
        {
            string ret = "";
 			try
            {
                ret = client.InvokeClientDetails(key, defaultVal, format);
            }
            catch (Exception e)
            {
				TagSendError("Unable to call BLAid Client Details: " + e.Message);
				// tagButton_Click records results that start with "<FAILED" and moves past the
				// tag.
				ret = "<FAILED Unable to access client details>";
            }
            return ret;
        }

        public string TagCompletionDetails(string key, string defaultVal, string format)
        {
            string ret = "";
            try
            {
                ret = client.InvokeCompletionDetails(key, defaultVal, format);
            }
            catch (Exception e)
            {
                TagSendError("Unable to call BLAid Client Completion Details: " + e.Message);
                ret = "<FAILED Unable to access client completion details>";
            }
            return ret;
        }

        public string TagFeeEarnerDetails(string reference, string key, string defaultVal, string format)
        {
            string ret = "";
            try
            {
                ret = client.InvokeFeeEarnerDetails(reference, key, defaultVal, format);
            }
            catch (Exception e)
            {
                TagSendError("Unable to call BLAid Fee Earner Details: " + e.Message);
                ret = "<FAILED Unable to access fee earner details>";
            }
            return ret;
        }

        public bool TagFindInsert(String subFolder, String fileName, out String path)
        {
            bool found = false;
            // With subFolder "Inserts" and fileName "Intro", this builds
            // LettersPath\Inserts\Intro. and tries only the suffix "txt".
            string pathAndName = TagLettersPath + @"\" + subFolder + @"\" + fileName + ".";
            path = "";
            foreach (string suffix in new string[] { "txt" })
            {
                if (System.IO.File.Exists(pathAndName + suffix))
                {
                    path = pathAndName + suffix;
                    found = true;
                    break;
                }
            }
            return found;
        }

        public bool TagInsertItem(TagInsertType type, String value)
        {
            bool result = true;
			string front = "";
			string back = "";
			// Splits messagePart around the current tag. For "Re <NAME> x" with the tag at 3 and
			// the tail at 8, front is "Re " and back is Substring(9), " x".
			if( currentTagStartPos > 0 )
				front = messagePart.Substring(0, currentTagStartPos );
			// When the tail ends the text, back stays empty.
			if( currentTagEndPos < messagePart.Length-tagTail.Length )
				back = messagePart.Substring(currentTagEndPos+tagTail.Length);

            switch (type)
            {
                case TagInsertType.MacroRecipient:
                    {
                        try
                        {
                            // Adds a recipient without rewriting messagePart, so the caller sees
                            // unchanged text and moves one character on; a failure here is ignored
                            // and the result stays true.
                            activeMailItem.Recipients.Add(value);
                        }
                        catch
                        {
                        }
                        break;
                    }
                case TagInsertType.MacroText:
                    // Replaces the whole tag, markers included, with value.
                    messagePart = front + value + back;
                    break;
                case TagInsertType.EmbedTextFile:
                    {
                        string text = "Unable to insert '" + value + "'";
                        try
                        {
                            // A missing file inserts the "Unable to insert" text, with no error
                            // report and a true result.
                            if (System.IO.File.Exists(value))
                                text = System.IO.File.ReadAllText(value);
							messagePart = front + text + back;
                        }
                        catch (Exception e)
                        {
							// A read failure inserts the same text and also reports the error and
							// returns false.
							messagePart = front + "Unable to insert '" + value + "'" + back;
                            TagSendError("Unable to insert '" + value + "' : " + e.Message);
                            result = false;
                        }
                    }
                    break;
                default: break;
            }
            return result;
        }

        /// <summary>
        /// Does nothing in this ribbon.
        /// </summary>
        public void TagSetPaperSource(int page, string paperSource)
        {
            // do nothing
        }

        public void TagSendError(string errorStr)
        {
            try
            {
                // A failure here only goes to the trace output, so the catch blocks that call this
                // never throw again.
                client.InvokeSendError(errorStr);
            }
            catch (Exception e)
            {
                Trace.WriteLine("Unable to send error message: " + e.Message);
            }
        }

        /// <summary>
        /// Does nothing in this ribbon.
        /// </summary>
        public void TagSetError()
        {
            // do nothing
        }

        #region Helpers

        public string TagSupplierDetails(string contractNo, string key, string defaultVal, string format)
        {
            string ret = "";
            try
            {
                ret = client.InvokeSupplierDetails(contractNo, key, defaultVal, format);
            }
            catch (Exception e)
            {
                TagSendError("Unable to call BLAid Suppler Details: " + e.Message);
                // The "<FAILED" prefix makes tagButton_Click record this result and skip the tag.
                ret = "<FAILED Unable to access supplier details>";
            }
            return ret;
        }


        #endregion
        public bool TagTimeRecordGet(ClassOfWork classOfWork, TypeOfWork typeOfWork)
        {
            bool ret = false;
            try
            {
                ret = client.InvokeTimeRecordGet(classOfWork,typeOfWork);
            }
            catch (Exception e)
            {
                TagSendError("Unable to access BLAid Time Records: " + e.Message);
            }
            return ret;
        }

        public bool TagTimeRecordNext()
        {
            bool ret = false;
            try
            {
                ret = client.InvokeTimeRecordNext();
            }
            catch (Exception e)
            {
                TagSendError("Unable to access BLAid Next Time Records: " + e.Message);
            }
            return ret;
        }

        public object TagTimeRecordValue(string field, object defaultVal)
        {
            // ToString runs outside the try, so defaultVal must not be null; the value returned is
            // always a string.
            string ret = defaultVal.ToString();
            try
            {
                ret = client.InvokeTimeRecordValue(field, defaultVal);
            }
            catch (Exception e)
            {
                TagSendError("Unable to access BLAid Time Records Value: " + e.Message);
            }
            return ret;
        }

        public bool TagPara(string basePath, string comment, string subfolder, bool isPara, out string newText, out string[] newLines)
        {
            // Delegates to TagHelper with ".TXT" as the only file extension searched.
            return TagHelper.TagPara(basePath, comment, subfolder, isPara, out newText, out newLines, new string[] { ".TXT" });
        }

        public double TagVatRate(DateTime date)
        {
            // Returned when the service call fails.
            double ret = 0.2;
            try
            {
                ret = client.InvokeVatRate(date);
            }
            catch (Exception e)
            {
                TagSendError("Unable to access BLAid Vat Rate: " + e.Message);
            }
            return ret;
        }

        public List<PersonHolder> TagPerson(string connection)
        {
            // Remains empty when the service call fails.
            List<PersonHolder> list = new List<PersonHolder>();
            try
            {
                list = client.InvokeCurrentPerson(connection);
            }
            catch (Exception e)
            {
                TagSendError("Unable to access Current Person: " + e.Message);
            }
            return list;

        }
        #endregion
	}
}
