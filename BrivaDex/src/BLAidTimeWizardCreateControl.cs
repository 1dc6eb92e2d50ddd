/*
 * Provides an editor for time wizard template files (".btt") kept under globals.m_TimeWizardPath.
 * The left tree mirrors that folder, the middle list holds cost codes and the right list holds the
 * entries of the open template. Picking a template leaf reads its tags into itemList through
 * ParseTemplate. Toolbar actions change that list and set isEdited, and SaveTemplate writes the
 * list back. A FileSystemWatcher rebuilds the tree on every file change, keeping expanded folders
 * and the selected template. Every switch of template or exit passes through SaveTemplate, which
 * can cancel it.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using TeldaLin;
using BLAidViewInterface;

namespace BrivaDex
{
	public class BLAidTimeWizardCreateControl : System.Windows.Forms.UserControl, IFrameControl
	{
		public Globals globals;

		/// <summary>
		/// Dirty flag: set by every list change and cleared only after a successful write, so
		/// SaveTemplate can skip unchanged templates.
		/// </summary>
		public bool isEdited;
		/// <summary>
		/// Full path of the open template; while it is empty, a save asks for a file name just as
		/// SaveAs does.
		/// </summary>
		private string templateFileName;
		/// <summary>
		/// Template path relative to the template root, without ".btt", in the same form as
		/// TreeNode.FullPath (for example "Sub\Day"), so it can find the node again after a
		/// rebuild.
		/// </summary>
		private string selectedNodePath; 

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label sectedLabel;
		private System.IO.FileSystemWatcher fileSystemWatcher;
		private System.Windows.Forms.Panel TimeWizardCreate_Fill_Panel;
		private System.Windows.Forms.TreeView wizardsView;
		private System.Windows.Forms.Label costCodeLabel;
		private System.Windows.Forms.ImageList mainImageList;
		private System.Windows.Forms.Label templateLabel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager mainToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Bottom;
        private BLAidAccessDataSet blaidAccessDataSet;
        private BLAidSQLDataSet blaidSQLDataSet;
        private TableLayoutPanel tableLayoutPanel1;
        private ListBox itemList;
        private ListBox codeList;
        private SaveFileDialog saveFileDialog;

		public BLAidTimeWizardCreateControl()
		{
				globals = Globals.GetInstance();

            isEdited				= false;
			templateFileName	= "";

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

		private void fileSystemWatcher_All(object sender, System.IO.FileSystemEventArgs e)
		{
			LoadFilesFull();
		}

		private void fileSystemWatcher_Renamed(object sender, System.IO.RenamedEventArgs e)
		{
			LoadFilesFull();
		}

		private void BLAidTimeWizardCreateControl_Load(object sender, System.EventArgs e)
		{
			// Both data sets and codeList go to TableInit.CostCodes; the item tools start disabled
			// because nothing is selected yet.
			TableInit.CostCodes(blaidAccessDataSet, blaidSQLDataSet, null, codeList);

			NoItemSelected();
		}

		/// <summary>
		/// Rebuilds the tree without flicker. Expansion flags are saved, the nodes are rebuilt from
		/// disk and the flags are replayed, and the node matching selectedNodePath is reselected.
		/// Setting SelectedNode raises the select events, so AfterSelect parses that template
		/// again.
		/// </summary>
		void LoadFilesFull()
		{
			ArrayList state = new ArrayList();
			TreeNode selectedNode = null;

			wizardsView.BeginUpdate();

			SaveTreeState(state, wizardsView.Nodes);

			wizardsView.Nodes.Clear();

			LoadFiles(	globals.m_TimeWizardPath, wizardsView.Nodes);

			LoadTreeState(state, wizardsView.Nodes, ref selectedNode);

			if(selectedNode != null)
				wizardsView.SelectedNode = selectedNode;
			else
			{
				// No template is selected after the rebuild, so there is nothing to save or
				// reload.
				mainToolbarsManager.Tools["Save"		].SharedProps.Enabled = false;
				mainToolbarsManager.Tools["Reload"	].SharedProps.Enabled = false;
			}

			wizardsView.EndUpdate();
		}

		/// <summary>
		/// Records one flag per node in pre-order, descending only into expanded nodes, so
		/// collapsed subtrees add a single false. LoadTreeState reads the flags back in the same
		/// order, and they line up only while the rebuilt tree has the same shape.
		/// </summary>
		void SaveTreeState(ArrayList state, TreeNodeCollection node)
		{
			foreach (TreeNode child in node)
			{
				if (child.IsExpanded)
				{
					state.Add(true);
					SaveTreeState(state, child.Nodes);
				}
				else
					state.Add(false);
			}
		}

		/// <summary>
		/// Consumes the flags from the front of the list and stops once they run out. The selected
		/// node is sought only among non-expanded nodes, which includes every template leaf.
		/// </summary>
		void LoadTreeState(ArrayList state, TreeNodeCollection node, ref TreeNode selectedNode)
		{
			bool isExpanded;

			foreach (TreeNode child in node)
			{
				if(state.Count == 0)
					break;

				isExpanded = (bool) state[0];
				state.RemoveAt(0);

				if(isExpanded)
				{
					child.Expand();
					LoadTreeState(state, child.Nodes, ref selectedNode);
				}
				else
					if(child.FullPath == selectedNodePath)
						selectedNode = child;
			}
		}

		/// <summary>
		/// Adds subfolders first, each filled by recursion, and then the ".btt" files with the
		/// extension cut off ("Day.btt" becomes "Day"). The extension test is case-insensitive
		/// because of ToUpper.
		/// </summary>
		void LoadFiles(string Path, TreeNodeCollection Node)
		{
			bool empty = true;
			System.IO.DirectoryInfo currentDir = new System.IO.DirectoryInfo(Path);
			
			if( !currentDir.Exists)
				return;
			
			try
			{
				// now add directories

				System.IO.DirectoryInfo[] dirInfo = currentDir.GetDirectories();

				foreach( System.IO.DirectoryInfo subDir in dirInfo)
				{
					TreeNode childNode = new TreeNode(subDir.Name);

					Node.Add( childNode);

					LoadFiles( subDir.FullName, childNode.Nodes);
					
					empty = false;
				}

				// add files

				System.IO.FileInfo[] fileInfo = currentDir.GetFiles();
				
				foreach( System.IO.FileInfo fInfo in fileInfo)
				{
					if (fInfo.Name.ToUpper().EndsWith(".BTT"))
					{
						string str = fInfo.Name;
						str = str.Substring(0, str.Length - 4);
						Node.Add( str);
						empty = false;
					}
				}
			}
			catch (Exception e)
			{
                DiagnosticsMediator.Instance.SetDiagnosticsMessage( "Failed to load time wizard directory structure: "+e.Message);
			}

			// A folder with no subfolder and no template gets a light blue "Empty" child. Because
			// of this every folder node has children, which the select handlers use to tell
			// folders from templates. Node[0] is that placeholder because nothing else was added.
			if(empty)
			{
				Node.Add("Empty");
				Node[0].ForeColor = System.Drawing.Color.LightBlue;
			}
		}

		private void codeList_DoubleClick(object sender, System.EventArgs e)
		{
			Add();
		}

		private void itemList_DoubleClick(object sender, System.EventArgs e)
		{
			Properties();
		}

		/// <summary>
		/// Inserts after the selected entry and moves the selection onto it. If nothing is selected
		/// or the last entry is selected, the new entry is appended and the selection stays put.
		/// Example: with 3 entries and index 0 selected, the new entry goes to index 1 and becomes
		/// selected; with index 2 selected it is appended at index 3.
		/// </summary>
		void Add()
		{
			if (codeList.SelectedIndex == -1)
				DiagnosticsMediator.Show("Please select an item to add","Create\\Edit Time Wizard");
			else
			{
				isEdited = true;

				DataRowView row = (DataRowView) codeList.SelectedItem;

				TimeWizardCreateListItem item = new TimeWizardCreateListItem(Convert.ToInt32(row["CostID"]), row["CostDescription"].ToString());

				if( itemList.SelectedIndex >= 0 && itemList.SelectedIndex < (itemList.Items.Count - 1))
				{
					itemList.Items.Insert(itemList.SelectedIndex + 1, item);
					itemList.SelectedIndex++;
				}
				else
					itemList.Items.Add(item);
			}
		}

		void Properties()
		{
			if (itemList.SelectedIndex >= 0)
			{
				// The dialog receives the list item object itself, so an OK changes the entry in
				// place.
				TimeWizardEntryCreate dlg = new TimeWizardEntryCreate((TimeWizardCreateListItem)itemList.SelectedItem, globals);

				if(dlg.ShowDialog() == DialogResult.OK)
				{
					isEdited = true;
					object selectedItem = itemList.SelectedItem;
					int selectedIndex   = itemList.SelectedIndex;
					// Removing and re-inserting the same object at the same index makes the
					// ListBox show the entry's new text.
					itemList.Items.RemoveAt(selectedIndex);
					itemList.Items.Insert(selectedIndex, selectedItem);
					itemList.SelectedIndex = selectedIndex;
				}
			}
			else
				DiagnosticsMediator.Show("Please select an enrty to edit");
		}

		/// <summary>
		/// Only a template leaf triggers the save prompt. Folders and "Empty" placeholders pass
		/// straight through, and a Cancel in the prompt keeps the current node selected.
		/// </summary>
		private void WizardsView_BeforeSelect(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			if(e.Node.Nodes.Count > 0)
				return;

			if(e.Node.FullPath.EndsWith("Empty"))
				return;

			if( !SaveTemplate(false, false) )
				e.Cancel = true;

		}

		private void WizardsView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			if(wizardsView.SelectedNode == null)
				return;

			if(e.Node.Nodes.Count > 0)
				return;

			if(e.Node.FullPath.EndsWith("Empty"))
				return;

			selectedNodePath = wizardsView.SelectedNode.FullPath;
			ParseTemplate();
			
			mainToolbarsManager.Tools["Save"		].SharedProps.Enabled = true;
			mainToolbarsManager.Tools["Reload"	].SharedProps.Enabled = true;
		}


		/// <summary>
		/// The file's lines are joined without separators, so tags may span lines. The text must
		/// begin with the version 1 header, or the list is left unchanged.
		/// </summary>
		void ParseTemplate()
		{
			templateFileName = globals.m_TimeWizardPath + "\\" + selectedNodePath + ".btt";

			string document = "";
			string line;
			using (System.IO.StreamReader file = System.IO.File.OpenText(templateFileName))
			{
				line = file.ReadLine();
				while(line != null)
				{
					document += line;
					line = file.ReadLine();
				}
			}

			if(document.IndexOf("<TimeWizard Version=\"1\"") != 0)
			{
				DiagnosticsMediator.Show("The is not a valid time wizard template", "Time Wizard", MessageBoxButtons.OK);
				return;
			}

			int style = Convert.ToInt32(TimeWizardCreateListItem.GetParam(document, "TimeWizardStyle", Convert.ToInt32(TimeWizardStyle.DefaultStyle).ToString()));

			// The style is a static field of TimeWizardCreateListItem, so it covers the whole
			// template and is what SaveTemplate writes back. A missing attribute falls back to
			// DefaultStyle.
			TimeWizardCreateListItem.timeWizardStyle = (TimeWizardStyle)style;

			itemList.Items.Clear();

			int tagIndex;
			int endIndex;
			// Each pass cuts the text to the next "<Standard" tag and takes it up to, but not
			// including, the next ">". The rest begins at that ">", so the following search finds
			// the next tag. Entries whose costID comes out as 0 are dropped.
			while((tagIndex = document.IndexOf("<Standard")) != -1)
			{
				document = document.Substring(tagIndex);
				if((endIndex = document.IndexOf(">")) != -1)
				{
					line = document.Substring(0, endIndex);
					document = document.Substring(endIndex);
				}
				else
				{
					line = document;
					document = "";
				}

				TimeWizardCreateListItem createItem = new TimeWizardCreateListItem(line, blaidAccessDataSet, blaidSQLDataSet);

				if(createItem.costID != 0)
					itemList.Items.Add(createItem);
			}

			NoItemSelected();
		}

		#region IFrameControl Members

		/// <summary>
		/// The control hides itself and allows the exit when the template was saved or the user
		/// declined. A Cancel keeps it visible and returns false.
		/// </summary>
		public bool CheckBeforeExit(bool closing)
		{
			Visible = !SaveTemplate(false, false);

			return !Visible;
		}

		public void NowVisible()
		{
			// The control is brought to the front of its parent and made to fill it whenever it is
			// shown.
			if( Dock != System.Windows.Forms.DockStyle.Fill || Parent.Controls.GetChildIndex(this) != 0)
			{
				try
				{
					Parent.Controls.SetChildIndex(this, 0);
					Dock = System.Windows.Forms.DockStyle.Fill;
				}
				catch(Exception e)
				{
                    DiagnosticsMediator.Instance.SetDiagnosticsMessage( "Failed to set view position: "+e.Message);
				}
			}
			// A changed template path is applied to the watcher, which throws for a folder that
			// does not exist. The tree is then rebuilt, and Save and Reload start disabled.
			if(fileSystemWatcher.Path != globals.m_TimeWizardPath)
			{
				try
				{
					fileSystemWatcher.Path = globals.m_TimeWizardPath;
				}
				catch (Exception)
				{
					DiagnosticsMediator.Show("Please check the Time Wizard Template path in options");
				}
				LoadFilesFull();
				mainToolbarsManager.Tools["Save"		].SharedProps.Enabled = false;
				mainToolbarsManager.Tools["Reload"	].SharedProps.Enabled = false;
			}
		}

		#endregion

		/// <summary>
		/// Returns false only when the user cancels the prompt. AutoSave skips the prompt, and
		/// SaveAs forces a write even when nothing changed. Answering No returns true but leaves
		/// isEdited set.
		/// </summary>
		bool SaveTemplate(bool SaveAs, bool AutoSave)
		{
			bool filenameOK = false;

			if(!isEdited && !SaveAs)
				return true;

			if(!AutoSave)
			{
				DialogResult result = DiagnosticsMediator.Show("Save template?", "Create\\Edit Time Wizard", MessageBoxButtons.YesNoCancel);

				if(result == DialogResult.No)
					return true;

				if(result == DialogResult.Cancel)
					return false;
			}

			if(SaveAs || templateFileName.Length == 0)
			{
				try
				{
					// A template with no file yet is offered as "name.btt" under the template
					// root. The chosen name comes back through the ref argument.
					if(templateFileName.Length == 0)
						templateFileName = globals.m_TimeWizardPath + "\\name.btt";

					if ( ValreRo.FileSaver.Show("Save Time Wizard", "btt", "Template files|*.btt|All files|*.*", ref templateFileName, globals.m_TimeWizardPath) == true)
					{
						filenameOK = true;
					}
				}
				catch (Exception e)
				{
					DiagnosticsMediator.Show("Unable to select file name: "+e.Message);
				}
			}
			else
			{
				filenameOK = true;
			}

			if(filenameOK)
			{
				// create a writer and open the file
				using (System.IO.StreamWriter file = System.IO.File.CreateText(templateFileName))
				{
					file.Write("<TimeWizard Version=\"1\"");
					// 6 minute format ( add non-default value )
					if (TimeWizardCreateListItem.timeWizardStyle != TimeWizardStyle.DefaultStyle)
						file.Write(" TimeWizardStyle=\"" + Convert.ToInt32(TimeWizardCreateListItem.timeWizardStyle).ToString() + "\"");

					file.WriteLine(">");

					foreach(TimeWizardCreateListItem item in itemList.Items)
						file.WriteLine(item.ToTag(blaidAccessDataSet, blaidSQLDataSet));
				}

				isEdited = false;
			}

			return true;
		}

		private void mainToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "Save":
					// AutoSave is true, so the toolbar Save writes without asking; with isEdited
					// false it writes nothing.
					SaveTemplate(false, true);
					LoadFilesFull();
					break;

				case "SaveAs":
					SaveTemplate(true, true);
					string templateRoot = globals.m_TimeWizardPath + "\\";
					// The new file name is mapped back to a tree path so the rebuild can select
					// it. Example: root "C:\T" and file "C:\T\Sub\Day.btt" give "Sub\Day". A file
					// outside the root selects nothing.
					if(templateFileName.StartsWith(templateRoot, StringComparison.OrdinalIgnoreCase) && templateFileName.ToUpper().EndsWith(".BTT"))
						selectedNodePath = templateFileName.Substring(templateRoot.Length, templateFileName.Length - templateRoot.Length - 4);
					else
						selectedNodePath = null;
					LoadFilesFull();
					break;

				case "Reload":
					ParseTemplate();
					break;

				case "Add":
					Add();
					break;

				case "Remove":
					Remove();
					break;

				case "Up":
					Up();
					break;

				case "Down":
					Down();
					break;

				case "Properties":
					Properties();
					break;
				case "Copy":
					Copy();
					break;
			}
		}
		
		private void itemList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (itemList.SelectedIndex < 0)
			{
				NoItemSelected();
				return;
			}

			// Up is disabled on the first entry and Down on the last, because Up and Down do no
			// bounds checks of their own.
			mainToolbarsManager.Tools["Up"		].SharedProps.Enabled = (itemList.SelectedIndex != 0);
			mainToolbarsManager.Tools["Down"	].SharedProps.Enabled = (itemList.SelectedIndex < (itemList.Items.Count - 1));
			mainToolbarsManager.Tools["Remove"	].SharedProps.Enabled = true;
			mainToolbarsManager.Tools["Properties"].SharedProps.Enabled = true;
			mainToolbarsManager.Tools["Copy"].SharedProps.Enabled = true;
		}

		protected void NoItemSelected()
		{
			mainToolbarsManager.Tools["Up"].SharedProps.Enabled			= false;
			mainToolbarsManager.Tools["Down"].SharedProps.Enabled			= false;
			mainToolbarsManager.Tools["Remove"].SharedProps.Enabled		= false;
			mainToolbarsManager.Tools["Properties"].SharedProps.Enabled	= false;
			mainToolbarsManager.Tools["Copy"].SharedProps.Enabled		= false;
		}

		void Up()
		{
			object selectedItem		= itemList.SelectedItem;
			int    selectedIndex	= itemList.SelectedIndex;
			itemList.Items.RemoveAt(selectedIndex);
			selectedIndex--;
			itemList.Items.Insert(selectedIndex, selectedItem);
			itemList.SelectedIndex	= selectedIndex;

			isEdited				= true;
		}

		void Down()
		{
			object selectedItem		= itemList.SelectedItem;
			int    selectedIndex	= itemList.SelectedIndex;
			itemList.Items.RemoveAt(selectedIndex);
			selectedIndex++;
			itemList.Items.Insert(selectedIndex, selectedItem);
			itemList.SelectedIndex	= selectedIndex;

			isEdited				= true;
		}

		/// <summary>
		/// The selection stays at the same index, or moves back one when the last entry was
		/// removed. Example: with 3 entries, removing index 2 selects index 1. Removing the only
		/// entry leaves nothing selected.
		/// </summary>
		void Remove()
		{
			if (itemList.SelectedIndex == -1)
				DiagnosticsMediator.Show("Please select an item to remove","Create\\Edit Time Wizard");
			else
			{
				isEdited = true;

				int index = itemList.SelectedIndex;

				itemList.Items.Remove(itemList.Items[itemList.SelectedIndex]);
            
				if(index >= itemList.Items.Count)
					index--;

				if(index >= 0)
					itemList.SelectedIndex = index;
			}
		}

		void Copy()
		{
			if (itemList.SelectedIndex == -1)
				DiagnosticsMediator.Show("Please select an item to copy","Create\\Edit Time Wizard");
			else
			{
				isEdited = true;

				// The clone is placed straight after the original, and the selection stays on the
				// original.
				itemList.Items.Insert(itemList.SelectedIndex + 1, ((TimeWizardCreateListItem)itemList.SelectedItem).Clone());
			}
		}

		private void codeList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            mainToolbarsManager.Tools["Add"].SharedProps.Enabled = !(codeList.SelectedIndex == -1);
        }

        #region Codebehind Control Initialisation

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BLAidTimeWizardCreateControl));
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("TimeWizardCreate");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Template");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveAs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reload");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Code");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup3 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Item");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Up");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Down");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Properties");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveAs");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reload");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Up");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Down");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Properties");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.sectedLabel = new System.Windows.Forms.Label();
            this.fileSystemWatcher = new System.IO.FileSystemWatcher();
            this.wizardsView = new System.Windows.Forms.TreeView();
            this.templateLabel = new System.Windows.Forms.Label();
            this.blaidAccessDataSet = new BrivaDex.BLAidAccessDataSet();
            this.costCodeLabel = new System.Windows.Forms.Label();
            this.mainImageList = new System.Windows.Forms.ImageList(this.components);
            this.TimeWizardCreate_Fill_Panel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.itemList = new System.Windows.Forms.ListBox();
            this.codeList = new System.Windows.Forms.ListBox();
            this.blaidSQLDataSet = new BrivaDex.BLAidSQLDataSet();
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.mainToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blaidAccessDataSet)).BeginInit();
            this.TimeWizardCreate_Fill_Panel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.blaidSQLDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // sectedLabel
            // 
            this.sectedLabel.BackColor = System.Drawing.Color.Transparent;
            this.sectedLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sectedLabel.Location = new System.Drawing.Point(439, 0);
            this.sectedLabel.Name = "sectedLabel";
            this.sectedLabel.Size = new System.Drawing.Size(197, 30);
            this.sectedLabel.TabIndex = 4;
            this.sectedLabel.Text = "Selected Items";
            this.sectedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fileSystemWatcher
            // 
            this.fileSystemWatcher.EnableRaisingEvents = true;
            this.fileSystemWatcher.IncludeSubdirectories = true;
            this.fileSystemWatcher.NotifyFilter = ((System.IO.NotifyFilters)((System.IO.NotifyFilters.FileName | System.IO.NotifyFilters.DirectoryName)));
            this.fileSystemWatcher.SynchronizingObject = this;
            this.fileSystemWatcher.Renamed += new System.IO.RenamedEventHandler(this.fileSystemWatcher_Renamed);
            this.fileSystemWatcher.Deleted += new System.IO.FileSystemEventHandler(this.fileSystemWatcher_All);
            this.fileSystemWatcher.Created += new System.IO.FileSystemEventHandler(this.fileSystemWatcher_All);
            this.fileSystemWatcher.Changed += new System.IO.FileSystemEventHandler(this.fileSystemWatcher_All);
            // 
            // wizardsView
            // 
            this.wizardsView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
            this.wizardsView.HideSelection = false;
            this.wizardsView.Location = new System.Drawing.Point(10, 30);
            this.wizardsView.Margin = new System.Windows.Forms.Padding(0);
            this.wizardsView.Name = "wizardsView";
            this.wizardsView.Size = new System.Drawing.Size(203, 375);
            this.wizardsView.TabIndex = 4;
            this.wizardsView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.WizardsView_AfterSelect);
            this.wizardsView.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.WizardsView_BeforeSelect);
            // 
            // templateLabel
            // 
            this.templateLabel.BackColor = System.Drawing.Color.Transparent;
            this.templateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.templateLabel.Location = new System.Drawing.Point(13, 0);
            this.templateLabel.Name = "templateLabel";
            this.templateLabel.Size = new System.Drawing.Size(197, 30);
            this.templateLabel.TabIndex = 3;
            this.templateLabel.Text = "Templates";
            this.templateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // blaidAccessDataSet
            // 
            this.blaidAccessDataSet.DataSetName = "BLAidAccessDataSet";
            this.blaidAccessDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // costCodeLabel
            // 
            this.costCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.costCodeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.costCodeLabel.Location = new System.Drawing.Point(226, 0);
            this.costCodeLabel.Name = "costCodeLabel";
            this.costCodeLabel.Size = new System.Drawing.Size(197, 30);
            this.costCodeLabel.TabIndex = 1;
            this.costCodeLabel.Text = "Cost Codes:";
            this.costCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mainImageList
            // 
            this.mainImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("mainImageList.ImageStream")));
            this.mainImageList.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(238)))), ((int)(((byte)(226)))));
            this.mainImageList.Images.SetKeyName(0, "");
            this.mainImageList.Images.SetKeyName(1, "");
            this.mainImageList.Images.SetKeyName(2, "");
            this.mainImageList.Images.SetKeyName(3, "");
            this.mainImageList.Images.SetKeyName(4, "");
            this.mainImageList.Images.SetKeyName(5, "");
            this.mainImageList.Images.SetKeyName(6, "");
            this.mainImageList.Images.SetKeyName(7, "rightArrow.bmp");
            this.mainImageList.Images.SetKeyName(8, "comp4.bmp");
            this.mainImageList.Images.SetKeyName(9, "upArrow.bmp");
            this.mainImageList.Images.SetKeyName(10, "downArrow.bmp");
            this.mainImageList.Images.SetKeyName(11, "comp2.bmp");
            // 
            // TimeWizardCreate_Fill_Panel
            // 
            this.TimeWizardCreate_Fill_Panel.Controls.Add(this.tableLayoutPanel1);
            this.TimeWizardCreate_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.TimeWizardCreate_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeWizardCreate_Fill_Panel.Location = new System.Drawing.Point(0, 117);
            this.TimeWizardCreate_Fill_Panel.Name = "TimeWizardCreate_Fill_Panel";
            this.TimeWizardCreate_Fill_Panel.Size = new System.Drawing.Size(650, 415);
            this.TimeWizardCreate_Fill_Panel.TabIndex = 5;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 11F));
            this.tableLayoutPanel1.Controls.Add(this.templateLabel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.costCodeLabel, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.wizardsView, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.sectedLabel, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.itemList, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.codeList, 3, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(650, 415);
            this.tableLayoutPanel1.TabIndex = 14;
            // 
            // itemList
            // 
            this.itemList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemList.FormattingEnabled = true;
            this.itemList.Location = new System.Drawing.Point(436, 30);
            this.itemList.Margin = new System.Windows.Forms.Padding(0);
            this.itemList.Name = "itemList";
            this.itemList.Size = new System.Drawing.Size(203, 368);
            this.itemList.TabIndex = 6;
            this.itemList.SelectedIndexChanged += new System.EventHandler(this.itemList_SelectedIndexChanged);
            this.itemList.DoubleClick += new System.EventHandler(this.itemList_DoubleClick);
            // 
            // codeList
            // 
            this.codeList.DataSource = this.blaidAccessDataSet.CostCodes;
            this.codeList.DisplayMember = "CostDescription";
            this.codeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.codeList.FormattingEnabled = true;
            this.codeList.Location = new System.Drawing.Point(223, 30);
            this.codeList.Margin = new System.Windows.Forms.Padding(0);
            this.codeList.Name = "codeList";
            this.codeList.Size = new System.Drawing.Size(203, 368);
            this.codeList.TabIndex = 7;
            this.codeList.ValueMember = "CostID";
            this.codeList.DoubleClick += new System.EventHandler(this.codeList_DoubleClick);
            // 
            // blaidSQLDataSet
            // 
            this.blaidSQLDataSet.DataSetName = "BLAidSQLDataSet";
            this.blaidSQLDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // _BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Left
            // 
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 117);
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Left.Name = "_BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Left";
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 415);
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.mainToolbarsManager;
            // 
            // mainToolbarsManager
            // 
            this.mainToolbarsManager.DesignerFlags = 1;
            this.mainToolbarsManager.DockWithinContainer = this;
            this.mainToolbarsManager.ImageListLarge = this.mainImageList;
            this.mainToolbarsManager.Office2007UICompatibility = false;
            this.mainToolbarsManager.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.None;
            ribbonTab1.Caption = "Time Wizard Create";
            ribbonGroup1.Caption = "Template";
            buttonTool11.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool11.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool12.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool12.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool13.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool13.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11,
            buttonTool12,
            buttonTool13});
            ribbonGroup2.Caption = "Code";
            buttonTool14.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool14.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool15.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool15.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool14,
            buttonTool15});
            ribbonGroup3.Caption = "Item";
            buttonTool16.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool16.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool17.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool17.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool18.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool18.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool19.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool19.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1,
            ribbonGroup2,
            ribbonGroup3});
            this.mainToolbarsManager.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.mainToolbarsManager.Ribbon.QuickAccessToolbar.Visible = false;
            this.mainToolbarsManager.Ribbon.Visible = true;
            appearance4.Image = 2;
            buttonTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            buttonTool1.SharedPropsInternal.Caption = "Save";
            appearance5.Image = 3;
            buttonTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
            buttonTool2.SharedPropsInternal.Caption = "SaveAs";
            appearance6.Image = 4;
            buttonTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            buttonTool3.SharedPropsInternal.Caption = "Reload";
            appearance7.Image = "rightArrow.bmp";
            buttonTool4.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
            buttonTool4.SharedPropsInternal.Caption = "Add";
            appearance8.Image = "comp4.bmp";
            buttonTool5.SharedPropsInternal.AppearancesLarge.Appearance = appearance8;
            buttonTool5.SharedPropsInternal.Caption = "Remove";
            appearance9.Image = "upArrow.bmp";
            buttonTool6.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            buttonTool6.SharedPropsInternal.Caption = "Up";
            appearance10.Image = "downArrow.bmp";
            buttonTool7.SharedPropsInternal.AppearancesLarge.Appearance = appearance10;
            buttonTool7.SharedPropsInternal.Caption = "Down";
            appearance11.Image = "comp2.bmp";
            buttonTool8.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            buttonTool8.SharedPropsInternal.Caption = "Properties";
            appearance12.Image = 5;
            buttonTool9.SharedPropsInternal.AppearancesLarge.Appearance = appearance12;
            buttonTool9.SharedPropsInternal.Caption = "Copy";
            this.mainToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9});
            this.mainToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.mainToolbarsManager_ToolClick);
            // 
            // _BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Right
            // 
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(650, 117);
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Right.Name = "_BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Right";
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 415);
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Right.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Top
            // 
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Top.Name = "_BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Top";
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(650, 117);
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Bottom
            // 
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 532);
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Bottom.Name = "_BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Bottom";
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(650, 0);
            this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.mainToolbarsManager;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "btt";
            this.saveFileDialog.FileName = "name.btt";
            this.saveFileDialog.Filter = "Template files|*.btt|All files|*.*";
            this.saveFileDialog.Title = "Save Time Wizard";
            // 
            // BLAidTimeWizardCreateControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.Controls.Add(this.TimeWizardCreate_Fill_Panel);
            this.Controls.Add(this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._BLAidTimeWizardCreateControl_Toolbars_Dock_Area_Bottom);
            this.Name = "BLAidTimeWizardCreateControl";
            this.Size = new System.Drawing.Size(650, 532);
            this.Load += new System.EventHandler(this.BLAidTimeWizardCreateControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blaidAccessDataSet)).EndInit();
            this.TimeWizardCreate_Fill_Panel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.blaidSQLDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
