/*
 * A modal dialog that lists paragraph or address files from a folder tree and records which one
 * the user picks. On Load, m_IsPara chooses the Paragraphs or Addresses folder under m_Path.
 * LoadFiles then fills the tree recursively, and LoadFilesFull expands and selects the node named
 * by m_SubFolder. Selecting a leaf probes extensions to find the real file, passes it to the file
 * handler and enables OK. For addresses, it also copies up to 20 lines from the text control into
 * m_AddrL. Callers read m_ParagraphFile and m_AddrL after the dialog closes, along with the
 * DialogResult set by OK, Cancel (Cancel) or Cancel All (Abort).
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win.Misc;

namespace BrivaDex
{
	internal class TagPara : System.Windows.Forms.Form
	{
        private System.Windows.Forms.TreeView paraView;
        private TXTextControl.TextControl textControl;
        private System.Windows.Forms.TableLayoutPanel exitPanel;
        private UltraButton cancelButton;
        private UltraButton cancelAllButton;
        private UltraButton okButton;
        private System.Windows.Forms.TableLayoutPanel messagePanel;
        private UltraLabel messageLabel;
        private System.Windows.Forms.SplitContainer paraContainer;

        /// <summary>
        /// Gets or sets the banner text above the tree; the designer default asks for a paragraph.
        /// </summary>
        public string Message
        {
            get
            {
                return messageLabel.Text;
            }
            set
            {
                messageLabel.Text = value;
            }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
		/// <summary>
		/// ParaView_AfterSelect overwrites this on each leaf selection; callers read it after the
		/// dialog closes.
		/// </summary>
		public string m_ParagraphFile;
		/// <summary>
		/// Filled only in address mode (m_IsPara false), from the lines of the last loaded address
		/// file.
		/// </summary>
		public string[] m_AddrL;

		/// <summary>
		/// Both the size of m_AddrL and the maximum number of address lines copied.
		/// </summary>
		private readonly int		maxAddrLines		= 20;
		private string				m_Path;
		/// <summary>
		/// Backslash-separated path, relative to the category folder, of the node to open first;
		/// empty means no initial selection.
		/// </summary>
		private string				m_SubFolder;
		private bool				m_IsPara;

		/// <summary>
		/// Load assigns the form's textControl to this handler.
		/// </summary>
		private FileHandler LetterHandler			= new FileHandler(Globals.GetInstance());

		public TagPara(string Path, string SubFolder, bool IsPara)
		{
			m_Path = Path;
			m_SubFolder = SubFolder;
			m_IsPara = IsPara;
			// "<CANCEL>" remains the result until a leaf whose file exists has been selected.
			m_ParagraphFile = "<CANCEL>";
			// Every slot holds an empty string, so callers can read all 20 entries without null
			// checks.
			m_AddrL = new string[maxAddrLines];
			for (int i=0; i<maxAddrLines; i++)	m_AddrL[i] = "";

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// This must follow InitializeComponent, which sets the paragraph prompt.
			if (!m_IsPara)	this.textControl.Text = "Please select an address from the left";
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            TXTextControl.Selection selection1 = new TXTextControl.Selection();
            TXTextControl.ListFormat listFormat1 = new TXTextControl.ListFormat();
            TXTextControl.ParagraphFormat paragraphFormat1 = new TXTextControl.ParagraphFormat();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.paraView = new System.Windows.Forms.TreeView();
            this.exitPanel = new System.Windows.Forms.TableLayoutPanel();
            this.cancelButton = new Infragistics.Win.Misc.UltraButton();
            this.cancelAllButton = new Infragistics.Win.Misc.UltraButton();
            this.okButton = new Infragistics.Win.Misc.UltraButton();
            this.textControl = new TXTextControl.TextControl();
            this.messagePanel = new System.Windows.Forms.TableLayoutPanel();
            this.messageLabel = new Infragistics.Win.Misc.UltraLabel();
            this.paraContainer = new System.Windows.Forms.SplitContainer();
            this.exitPanel.SuspendLayout();
            this.messagePanel.SuspendLayout();
            this.paraContainer.Panel1.SuspendLayout();
            this.paraContainer.Panel2.SuspendLayout();
            this.paraContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView
            // 
            this.paraView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paraView.Location = new System.Drawing.Point(0, 0);
            this.paraView.Name = "paraView";
            this.paraView.Size = new System.Drawing.Size(185, 339);
            this.paraView.TabIndex = 0;
            this.paraView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.ParaView_AfterSelect);
            // 
            // exitPanel
            // 
            this.exitPanel.ColumnCount = 3;
            this.exitPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.exitPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.exitPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.exitPanel.Controls.Add(this.cancelButton, 0, 0);
            this.exitPanel.Controls.Add(this.cancelAllButton, 1, 0);
            this.exitPanel.Controls.Add(this.okButton, 0, 0);
            this.exitPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exitPanel.Location = new System.Drawing.Point(0, 399);
            this.exitPanel.Name = "exitPanel";
            this.exitPanel.RowCount = 1;
            this.exitPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.exitPanel.Size = new System.Drawing.Size(687, 40);
            this.exitPanel.TabIndex = 6;
            // 
            // cancelButton
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cancelButton.Appearance = appearance4;
            this.cancelButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cancelButton.Location = new System.Drawing.Point(232, 3);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(223, 34);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cancelAllButton
            // 
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.cancelAllButton.Appearance = appearance8;
            this.cancelAllButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cancelAllButton.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.cancelAllButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cancelAllButton.Location = new System.Drawing.Point(461, 3);
            this.cancelAllButton.Name = "cancelAllButton";
            this.cancelAllButton.Size = new System.Drawing.Size(223, 34);
            this.cancelAllButton.TabIndex = 2;
            this.cancelAllButton.Text = "Cancel All";
            this.cancelAllButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // okButton
            // 
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.okButton.Appearance = appearance10;
            this.okButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.okButton.Enabled = false;
            this.okButton.Location = new System.Drawing.Point(3, 3);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(223, 34);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // textControl
            // 
            this.textControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textControl.EditMode = TXTextControl.EditMode.ReadOnly;
            this.textControl.Font = new System.Drawing.Font("Arial", 10F);
            this.textControl.HideSelection = false;
            this.textControl.Location = new System.Drawing.Point(0, 0);
            this.textControl.Name = "textControl";
            selection1.FontName = "Arial";
            selection1.FontSize = 200;
            selection1.ForeColor = System.Drawing.SystemColors.WindowText;
            selection1.FormattingStyle = "[Normal]";
            listFormat1.CharAfterNumber = '\0';
            listFormat1.HangingIndent = 0;
            selection1.ListFormat = listFormat1;
            paragraphFormat1.AbsoluteLineSpacing = 228;
            selection1.ParagraphFormat = paragraphFormat1;
            selection1.Text = "Please select a paragraph from the left";
            selection1.TextBackColor = System.Drawing.SystemColors.Window;
            this.textControl.Selection = selection1;
            this.textControl.Size = new System.Drawing.Size(498, 339);
            this.textControl.TabIndex = 0;
            this.textControl.Text = "Please select a paragraph from the left";
            // 
            // messagePanel
            // 
            this.messagePanel.ColumnCount = 1;
            this.messagePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.messagePanel.Controls.Add(this.messageLabel, 0, 0);
            this.messagePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.messagePanel.Location = new System.Drawing.Point(0, 0);
            this.messagePanel.Name = "messagePanel";
            this.messagePanel.RowCount = 1;
            this.messagePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.messagePanel.Size = new System.Drawing.Size(687, 60);
            this.messagePanel.TabIndex = 7;
            // 
            // messageLabel
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            this.messageLabel.Appearance = appearance12;
            this.messageLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.messageLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.messageLabel.Location = new System.Drawing.Point(3, 3);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Padding = new System.Drawing.Size(3, 3);
            this.messageLabel.Size = new System.Drawing.Size(681, 54);
            this.messageLabel.TabIndex = 0;
            this.messageLabel.Text = "Please select a paragraph";
            // 
            // paraContainer
            // 
            this.paraContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paraContainer.Location = new System.Drawing.Point(0, 60);
            this.paraContainer.Name = "paraContainer";
            // 
            // paraContainer.Panel1
            // 
            this.paraContainer.Panel1.Controls.Add(this.paraView);
            // 
            // paraContainer.Panel2
            // 
            this.paraContainer.Panel2.Controls.Add(this.textControl);
            this.paraContainer.Size = new System.Drawing.Size(687, 339);
            this.paraContainer.SplitterDistance = 185;
            this.paraContainer.TabIndex = 8;
            // 
            // TagPara
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.ClientSize = new System.Drawing.Size(687, 439);
            this.ControlBox = false;
            this.Controls.Add(this.paraContainer);
            this.Controls.Add(this.exitPanel);
            this.Controls.Add(this.messagePanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TagPara";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Paragraph Selection";
            this.Load += new System.EventHandler(this.TagPara_Load);
            this.exitPanel.ResumeLayout(false);
            this.messagePanel.ResumeLayout(false);
            this.paraContainer.Panel1.ResumeLayout(false);
            this.paraContainer.Panel2.ResumeLayout(false);
            this.paraContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		private void TagPara_Load(object sender, System.EventArgs e)
		{
			// This must come before LoadFilesFull, because its initial selection can fire
			// AfterSelect, which calls FileOpen through the handler.
			LetterHandler.TextControl = textControl;
			LoadFilesFull();
			// Cleared after LoadFilesFull, whose initial selection may already have loaded a file.
			LetterHandler.DocumentDirty = false;
			paraView.Select();
			if (!m_IsPara)	this.Text = "Address Selection";
			// Enter then presses OK, which stays disabled until a file loads.
			this.AcceptButton = okButton;
		}

		private void LoadFilesFull()
		{
			// Paragraph and address files live in separate subfolders of m_Path.
			string Path = m_Path + (m_IsPara ? @"\Paragraphs" : @"\Addresses");

			// Redraws are suspended while the recursive fill adds every node.
			paraView.BeginUpdate();
			LoadFiles(Path, paraView.Nodes);
			paraView.EndUpdate();

			// Walk m_SubFolder one backslash-separated part at a time, case-insensitively. For
			// example, "Debt\Final" expands DEBT and selects FINAL. An unmatched part leaves the
			// walk at the current level.
			if (m_SubFolder.Length > 0)
			{
				string Folder;
				string Part;
				TreeNodeCollection nc;
				TreeNode tn;

				nc = paraView.Nodes;
				Folder = m_SubFolder;
				Folder = Folder.ToUpper();
				int i;
				// The inner loop reuses i, and the while condition recomputes it from the
				// shortened Folder on each pass.
				while ((i = Folder.IndexOf(@"\")) >= 0)
				{
					Part = Folder.Substring(0, i);
					Folder = Folder.Substring(i+1);
					for(i=0; i<nc.Count; i++)
					{
						tn = nc[i];
						if (tn.Text.ToUpper() == Part)
						{
							tn.Expand();
							nc = tn.Nodes;
							break;
						}
					}
				}
				// Folder now holds the last part; setting SelectedNode here fires
				// ParaView_AfterSelect.
				for (i=0; i<nc.Count; i++)
				{
					tn = nc[i];
					if (tn.Text.ToUpper() == Folder)
					{
						tn.Expand();
						paraView.SelectedNode = tn;
						return;
					}
				}
			}
		}

		private void LoadFiles(string Path, TreeNodeCollection Node)
		{
			bool NoFiles = true;
			DirectoryInfo Dir;

			try
			{
				// An unusable path string or a missing folder returns before anything is added,
				// including the placeholder.
				Dir = new DirectoryInfo(Path);
			}
			catch (System.Exception)
			{
				return;
			}

			if (!Dir.Exists)	return;
			try 
			{
				// Subfolders are added before files. A subfolder counts as content even when it is
				// itself empty.
				foreach (DirectoryInfo d in Dir.GetDirectories())
				{
					TreeNode tn = new TreeNode(d.Name);
					Node.Add(tn);
					LoadFiles(d.FullName, tn.Nodes);
					NoFiles = false;
				}

				foreach (FileInfo f in Dir.GetFiles())
				{
					string Name = f.Name;
					Name = Name.ToUpper();
					// The uppercased name is tested, so extensions match in any case.
					if (Name.EndsWith(".DOC") || Name.EndsWith(".RTF") || 
						Name.EndsWith(".BLW") || Name.EndsWith(".TXT") ||
						Name.EndsWith(".HTM") || Name.EndsWith(".HTML")) 
					{
						Name = f.Name;
						// The extension includes the dot, so "Intro.rtf" becomes "Intro".
						Name = Name.Substring(0, Name.Length-f.Extension.Length);
						Node.Add(Name);
						NoFiles = false;
					}
				}
			}
			catch(System.Exception e)
			{
				// Nodes added before an exception stay in the tree, and NoFiles reflects only
				// those nodes.
				TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed to load paragraph directory structure: " + e.Message);
			}
			// This placeholder appears when a folder has no subfolders or listed files. Nothing
			// else was added, so it is at index 0.
			if(NoFiles)
			{
				Node.Add("Empty");
				Node[0].ForeColor = Color.LightBlue;
			}
		}

		private void ParaView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Folders with children and the placeholder are not selectable files.
			if (e.Node.Nodes.Count > 0)	return;
			// This tests the path's text suffix, so any leaf whose name ends in "Empty" is skipped
			// as well.
			if (e.Node.FullPath.EndsWith("Empty"))	return;

			// FullPath joins node texts with the tree's backslash separator, which matches the
			// folder layout.
			m_ParagraphFile = m_Path + (m_IsPara ? @"\Paragraphs\" : @"\Addresses\") + e.Node.FullPath;

			string Doc2 = m_ParagraphFile + @".blw";
			string Doc3 = m_ParagraphFile + @".doc";
			string Doc4 = m_ParagraphFile + @".rtf";
			string Doc5 = m_ParagraphFile + @".txt";
			string Doc6 = m_ParagraphFile + @".htm";
			string Doc7 = m_ParagraphFile + @".html";
			// The extension was stripped for display, so probe in this order. .blw wins when
			// several files share a name.
			if (File.Exists(Doc2))				m_ParagraphFile = Doc2;
			else if (File.Exists(Doc3))			m_ParagraphFile = Doc3;
			else if (File.Exists(Doc4))			m_ParagraphFile = Doc4;
			else if (File.Exists(Doc5))			m_ParagraphFile = Doc5;
			else if (File.Exists(Doc6))			m_ParagraphFile = Doc6;
			else if (File.Exists(Doc7))			m_ParagraphFile = Doc7;
			else
			{
				// When no file matches, m_ParagraphFile keeps the extensionless path, and OK stays
				// as it was.
				TeldaLin.DiagnosticsMediator.Show("Unable to find file", "VelvoVan");
				return;
			}

			// The address branch below reads textControl.Lines after this call.
			LetterHandler.DocumentFileName = m_ParagraphFile;
			LetterHandler.FileOpen();
			if (!m_IsPara)
			{
				int i;
				// Clearing first stops a shorter address from keeping lines left over from an
				// earlier pick.
				for (i=0; i<maxAddrLines; i++)	m_AddrL[i] = "";

				int len = 0;
				// Keep at most maxAddrLines lines. Null or failing lines are skipped without
				// taking a slot.
				for (i=0; len<maxAddrLines && i<textControl.Lines.Count+1; i++)
				{
					try
					{
						if (textControl.Lines[i] != null)
						{
							m_AddrL[len] = textControl.Lines[i].Text;
							int iCR;
							// Keep only the text before the first carriage return.
							if ((iCR = m_AddrL[len].IndexOf("\r")) >= 0)	m_AddrL[len] = m_AddrL[len].Substring(0, iCR);
							len++;
						}
					}
					catch (System.Exception ex)
					{
						System.Diagnostics.Trace.WriteLine("ParaView_AfterSelect exception: " + ex.Message);
					}
				}
			}
			// OK becomes usable only after a file was found and loaded.
			this.okButton.Enabled = true;
		}
    }
}
