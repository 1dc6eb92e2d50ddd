/*
 * Adds or edits one key/value info entry for a person, with a favourites list of keys. The
 * constructor seeds initialItem with the person id and, when editing, the key. The Load handler
 * then reads the stored row through the SQL or Access adapter, binds the favourite keys to the
 * combo and copies the item into the editors. Any editor change sets edited. OK writes the editors
 * back into initialItem and saves through AddUpdate on the shared peopleEditSet. Cancel asks for
 * confirmation once something was edited.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using TeldaLin;
using TorviRen;
using ValreRo;

namespace BrabeVex
{
	public class PersonInfoEdit : Form
	{
		/// <summary>
		/// True means the entry is inserted rather than updated; LoadRecord also sets it to true
		/// when an existing key has no stored row.
		/// </summary>
		protected bool					newRecord;
		/// <summary>
		/// Set by the ValueChanged handler shared by both editors, and cleared at the end of Load
		/// because filling the editors there raises ValueChanged too.
		/// </summary>
		protected bool					edited;
		private IContainer				components;
		private TableLayoutPanel		buttonPanel;
		private UltraButton				okButton;
		private UltraButton				cancelButton;
		private TableLayoutPanel		mainPanel;
		private UltraLabel				commentLabel;
		private UltraLabel				typeLabel;
		private UltraTextEditor			valueEditor;
		private UltraCombo				keyCombo;
		protected PersonInfoItem		initialItem			= new PersonInfoItem();
		protected PeopleEditSet			peopleEditSet		= new PeopleEditSet();
		protected List<string>			favKeys = new List<string>( );

		/// <summary>
		/// The key is applied only when editing; for a new record it is ignored.
		/// </summary>
		public PersonInfoEdit( Guid personId, bool newRecord = true, string key = "" )
		{
			initialItem.Initialize( personId );
			if( !newRecord )
			{
				initialItem.PersonInfoKey = key;
			}		
			this.newRecord = newRecord;

			InitializeComponent();
		}

		/// <summary>
		/// Any action other than "Add" removes the favourite; with an empty text, a message is
		/// shown and the favourites are left unchanged.
		/// </summary>
		protected void DoAddRemove( string type, string action, string favorite )
		{
			if( favorite.Length > 0 )
			{
				if( action == "Add" )
				{
					Favorites.Instance.AddFavorite( type, favorite );
				}
				else
				{
					Favorites.Instance.RemoveFavorite( type, favorite );
				}
			}
			else
			{
				DiagnosticsMediator.Show( "There is not text item to " + action.ToLower( ) );
			}
		}

		/// <summary>
		/// Queries only when editing. ClearBeforeFill drops rows left from an earlier fill, and
		/// only the first matching row is used.
		/// </summary>
		protected void LoadRecord( )
		{
			if( !newRecord )
			{
				if( DatabaseConnectionInfo.SqlDb )
				{
					using( TorviRen.PeopleEditSetTableAdapters.SQLPersonInfoTableAdapter sqlPersonInfoTableAdapter = new TorviRen.PeopleEditSetTableAdapters.SQLPersonInfoTableAdapter( ) )
					{
						sqlPersonInfoTableAdapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
						sqlPersonInfoTableAdapter.ClearBeforeFill = true;
						sqlPersonInfoTableAdapter.Fill( peopleEditSet.SQLPersonInfo, initialItem.PersonId, initialItem.PersonInfoKey );
						if( peopleEditSet.SQLPersonInfo.Rows.Count > 0 )
						{
							initialItem.FillItem( peopleEditSet.SQLPersonInfo.Rows[0] );
						}
						else
						{
							if( !newRecord )
							{
								DiagnosticsMediator.Show( "Unable to find person info in database, a new record will be created" );
								newRecord = true;
							}
						}
					}
				}
				else
				{
					using( TorviRen.PeopleEditSetTableAdapters.AccessPersonInfoTableAdapter accessPersonInfoTableAdapter = new TorviRen.PeopleEditSetTableAdapters.AccessPersonInfoTableAdapter( ) )
					{
						accessPersonInfoTableAdapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
						accessPersonInfoTableAdapter.ClearBeforeFill = true;
						accessPersonInfoTableAdapter.Fill( peopleEditSet.AccessPersonInfo, initialItem.PersonId, initialItem.PersonInfoKey );
						if( peopleEditSet.AccessPersonInfo.Rows.Count > 0 )
						{
							initialItem.FillItem( peopleEditSet.AccessPersonInfo.Rows[0] );
						}
						else
						{
							if( !newRecord )
							{
								DiagnosticsMediator.Show( "Unable to find person info in database, a new record will be created" );
								newRecord = true;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Rebinds the list, then sizes and captions the first column of its first band.
		/// </summary>
		protected void SetupFavoriteCombo( UltraCombo combo, List<string> data )
		{
			combo.DataSource = data;
			combo.DisplayLayout.Bands[0].Columns[0].Width = 300;
			combo.DisplayLayout.Bands[0].Columns[0].Header.Caption = "Favourites";
		}

		#region Implemented event handlers

		private void PersonInfoEdit_Load( object sender, EventArgs e )
		{
			LoadRecord( );
			favKeys = new List<string>( Favorites.Instance["PeopleInfoKey", false, null] );
			SetupFavoriteCombo( keyCombo, favKeys );
			keyCombo.Text		= initialItem.PersonInfoKey;
			valueEditor.Text	= initialItem.PersonInfoValue;
			// The key stays locked while editing, but stays enabled if LoadRecord turned the edit
			// into a new record.
			if( !newRecord )
			{
				keyCombo.Enabled = false;
			}
			edited = false;
		}

		private void item_ValueChanged( object sender, EventArgs e )
		{
			edited = true;
		}

		private void okButton_Click( object sender, EventArgs e )
		{
			if( !edited )
			{
				// With nothing edited, confirming closes with Cancel, so the caller sees that
				// nothing was saved.
				if( DiagnosticsMediator.Show("There are no changes to save. Close the form anyway?", "Person Info", MessageBoxButtons.OKCancel) == DialogResult.OK )
				{
					DialogResult = DialogResult.Cancel;
				}
			}
			else
			{
				// An empty key keeps the dialog open without saving.
				if( keyCombo.Text.Length == 0 )
				{
					DiagnosticsMediator.Show( "Please enter a key", "Person Info", MessageBoxButtons.OK );
					return;
				}
				initialItem.PersonInfoKey		= keyCombo.Text;
				initialItem.PersonInfoValue		= valueEditor.Text;
				// Passes -1 for a new record and 0 for an existing one; if AddUpdate returns
				// false, the dialog stays open.
				if( initialItem.AddUpdate(peopleEditSet, newRecord ? -1 : 0) )
				{
					DialogResult = DialogResult.OK;
				}
			}
		}

		private void cancelButton_Click( object sender, EventArgs e )
		{
			if( edited )
			{
				// Any answer other than Yes keeps the dialog open with its edits.
				if( DiagnosticsMediator.Show("All changes will be lost. Are you sure?", "Person Info", MessageBoxButtons.YesNo) != DialogResult.Yes )
				{
					return;
				}
			}
			DialogResult = DialogResult.Cancel;
		}

		private void keyCombo_EditorButtonClick( object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e )
		{
			// The editor button's Key ("Add" or "Remove") selects the action. The favourites are
			// then reloaded and rebound so the drop-down shows the change.
			DoAddRemove( "PeopleInfoKey", e.Button.Key, keyCombo.Text );
			favKeys = new List<string>( Favorites.Instance["PeopleInfoKey", true, null] );
			SetupFavoriteCombo( keyCombo, favKeys );
		}

		#endregion Implemented event handlers

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose( );
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the layout and wires the events. The value editor is limited to 128 characters.
		/// The combo's two left buttons carry the keys that keyCombo_EditorButtonClick passes to
		/// DoAddRemove.
		/// </summary>
		private void InitializeComponent( )
		{
			Infragistics.Win.Appearance okAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance cancelAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance nullTextAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance commentLabelAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance typeLabelAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton addEditorButton = new Infragistics.Win.UltraWinEditors.EditorButton("Add");
			Infragistics.Win.Appearance addButtonAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton removeEditorButton = new Infragistics.Win.UltraWinEditors.EditorButton("Remove");
			Infragistics.Win.Appearance removeButtonAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance layoutAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance groupByBoxAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance bandLabelAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance promptAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance activeCellAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance activeRowAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance cardAreaAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance cellAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance groupByRowAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance headerAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance rowAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance templateAddRowAppearance = new Infragistics.Win.Appearance();
			this.buttonPanel = new System.Windows.Forms.TableLayoutPanel();
			this.okButton = new Infragistics.Win.Misc.UltraButton();
			this.cancelButton = new Infragistics.Win.Misc.UltraButton();
			this.mainPanel = new System.Windows.Forms.TableLayoutPanel();
			this.valueEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.commentLabel = new Infragistics.Win.Misc.UltraLabel();
			this.typeLabel = new Infragistics.Win.Misc.UltraLabel();
			this.keyCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.buttonPanel.SuspendLayout();
			this.mainPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.valueEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.keyCombo)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonPanel
			// 
			this.buttonPanel.ColumnCount = 2;
			this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.buttonPanel.Controls.Add(this.okButton, 0, 0);
			this.buttonPanel.Controls.Add(this.cancelButton, 1, 0);
			this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.buttonPanel.Location = new System.Drawing.Point(0, 87);
			this.buttonPanel.Name = "buttonPanel";
			this.buttonPanel.RowCount = 1;
			this.buttonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
			this.buttonPanel.Size = new System.Drawing.Size(488, 46);
			this.buttonPanel.TabIndex = 8;
			// 
			// okButton
			// 
			okAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.okButton.Appearance = okAppearance;
			this.okButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
			this.okButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.okButton.Location = new System.Drawing.Point(3, 3);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(238, 40);
			this.okButton.TabIndex = 0;
			this.okButton.Text = "OK";
			this.okButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			cancelAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.cancelButton.Appearance = cancelAppearance;
			this.cancelButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
			this.cancelButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cancelButton.Location = new System.Drawing.Point(247, 3);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(238, 40);
			this.cancelButton.TabIndex = 1;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// mainPanel
			// 
			this.mainPanel.ColumnCount = 2;
			this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
			this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.mainPanel.Controls.Add(this.keyCombo, 1, 0);
			this.mainPanel.Controls.Add(this.valueEditor, 1, 1);
			this.mainPanel.Controls.Add(this.commentLabel, 0, 1);
			this.mainPanel.Controls.Add(this.typeLabel, 0, 0);
			this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainPanel.Location = new System.Drawing.Point(0, 0);
			this.mainPanel.Name = "mainPanel";
			this.mainPanel.RowCount = 2;
			this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 49.99836F));
			this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.00164F));
			this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.mainPanel.Size = new System.Drawing.Size(488, 87);
			this.mainPanel.TabIndex = 9;
			// 
			// valueEditor
			// 
			this.valueEditor.AutoSize = false;
			this.valueEditor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.valueEditor.Location = new System.Drawing.Point(203, 46);
			this.valueEditor.MaxLength = 128;
			this.valueEditor.Name = "valueEditor";
			this.valueEditor.NullText = "Enter a value";
			nullTextAppearance.ForeColor = System.Drawing.Color.Silver;
			this.valueEditor.NullTextAppearance = nullTextAppearance;
			this.valueEditor.Size = new System.Drawing.Size(282, 38);
			this.valueEditor.TabIndex = 3;
			this.valueEditor.ValueChanged += new System.EventHandler(this.item_ValueChanged);
			// 
			// commentLabel
			// 
			commentLabelAppearance.TextVAlignAsString = "Middle";
			this.commentLabel.Appearance = commentLabelAppearance;
			this.commentLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.commentLabel.Location = new System.Drawing.Point(3, 46);
			this.commentLabel.Name = "commentLabel";
			this.commentLabel.Size = new System.Drawing.Size(194, 38);
			this.commentLabel.TabIndex = 2;
			this.commentLabel.Text = "Value:";
			// 
			// typeLabel
			// 
			typeLabelAppearance.TextVAlignAsString = "Middle";
			this.typeLabel.Appearance = typeLabelAppearance;
			this.typeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.typeLabel.Location = new System.Drawing.Point(3, 3);
			this.typeLabel.Name = "typeLabel";
			this.typeLabel.Size = new System.Drawing.Size(194, 37);
			this.typeLabel.TabIndex = 0;
			this.typeLabel.Text = "Key:";
			// 
			// keyCombo
			// 
			this.keyCombo.AutoSize = false;
			addButtonAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			addButtonAppearance.TextHAlignAsString = "Center";
			addEditorButton.Appearance = addButtonAppearance;
			addEditorButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
			addEditorButton.Key = "Add";
			addEditorButton.Text = "+";
			addEditorButton.Width = 15;
			removeButtonAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			removeButtonAppearance.TextHAlignAsString = "Center";
			removeEditorButton.Appearance = removeButtonAppearance;
			removeEditorButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
			removeEditorButton.Key = "Remove";
			removeEditorButton.Text = "-";
			removeEditorButton.Width = 15;
			this.keyCombo.ButtonsLeft.Add(addEditorButton);
			this.keyCombo.ButtonsLeft.Add(removeEditorButton);
			this.keyCombo.CheckedListSettings.CheckStateMember = "";
			layoutAppearance.BackColor = System.Drawing.SystemColors.Window;
			layoutAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.keyCombo.DisplayLayout.Appearance = layoutAppearance;
			this.keyCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.keyCombo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			groupByBoxAppearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
			groupByBoxAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
			groupByBoxAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			groupByBoxAppearance.BorderColor = System.Drawing.SystemColors.Window;
			this.keyCombo.DisplayLayout.GroupByBox.Appearance = groupByBoxAppearance;
			bandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
			this.keyCombo.DisplayLayout.GroupByBox.BandLabelAppearance = bandLabelAppearance;
			this.keyCombo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			promptAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
			promptAppearance.BackColor2 = System.Drawing.SystemColors.Control;
			promptAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			promptAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
			this.keyCombo.DisplayLayout.GroupByBox.PromptAppearance = promptAppearance;
			this.keyCombo.DisplayLayout.MaxColScrollRegions = 1;
			this.keyCombo.DisplayLayout.MaxRowScrollRegions = 1;
			activeCellAppearance.BackColor = System.Drawing.SystemColors.Window;
			activeCellAppearance.ForeColor = System.Drawing.SystemColors.ControlText;
			this.keyCombo.DisplayLayout.Override.ActiveCellAppearance = activeCellAppearance;
			activeRowAppearance.BackColor = System.Drawing.SystemColors.Highlight;
			activeRowAppearance.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.keyCombo.DisplayLayout.Override.ActiveRowAppearance = activeRowAppearance;
			this.keyCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.keyCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			cardAreaAppearance.BackColor = System.Drawing.SystemColors.Window;
			this.keyCombo.DisplayLayout.Override.CardAreaAppearance = cardAreaAppearance;
			cellAppearance.BorderColor = System.Drawing.Color.Silver;
			cellAppearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.keyCombo.DisplayLayout.Override.CellAppearance = cellAppearance;
			this.keyCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.keyCombo.DisplayLayout.Override.CellPadding = 0;
			groupByRowAppearance.BackColor = System.Drawing.SystemColors.Control;
			groupByRowAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
			groupByRowAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			groupByRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			groupByRowAppearance.BorderColor = System.Drawing.SystemColors.Window;
			this.keyCombo.DisplayLayout.Override.GroupByRowAppearance = groupByRowAppearance;
			headerAppearance.TextHAlignAsString = "Left";
			this.keyCombo.DisplayLayout.Override.HeaderAppearance = headerAppearance;
			this.keyCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.keyCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			rowAppearance.BackColor = System.Drawing.SystemColors.Window;
			rowAppearance.BorderColor = System.Drawing.Color.Silver;
			this.keyCombo.DisplayLayout.Override.RowAppearance = rowAppearance;
			this.keyCombo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			templateAddRowAppearance.BackColor = System.Drawing.SystemColors.ControlLight;
			this.keyCombo.DisplayLayout.Override.TemplateAddRowAppearance = templateAddRowAppearance;
			this.keyCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.keyCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.keyCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.keyCombo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.keyCombo.Location = new System.Drawing.Point(203, 3);
			this.keyCombo.Name = "keyCombo";
			this.keyCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.keyCombo.Size = new System.Drawing.Size(282, 37);
			this.keyCombo.TabIndex = 15;
			this.keyCombo.ValueChanged += new System.EventHandler(this.item_ValueChanged);
			this.keyCombo.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.keyCombo_EditorButtonClick);
			// 
			// PersonInfoEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(488, 133);
			this.ControlBox = false;
			this.Controls.Add(this.mainPanel);
			this.Controls.Add(this.buttonPanel);
			this.Name = "PersonInfoEdit";
			this.Text = "Person Info Add/Edit";
			this.Load += new System.EventHandler(this.PersonInfoEdit_Load);
			this.buttonPanel.ResumeLayout(false);
			this.mainPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.valueEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.keyCombo)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
