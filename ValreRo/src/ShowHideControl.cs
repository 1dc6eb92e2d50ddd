/*
 * Lets the user pick an IShowHideItem from a sorted drop-down and set its Visible flag with Show
 * and Hide buttons. AddItem stores each item under its Key and adds that key as a row of
 * itemSource, which the combo displays. The selected row's display text is then the lookup key
 * into items. The enabled states of the buttons follow the selected item's Visible value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Diag = System.Diagnostics.Debug;


namespace ValreRo
{
  public class ShowHideControl : UserControl
  {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TableLayoutPanel buttonPanel;
    private Infragistics.Win.Misc.UltraButton showButton;
    private Infragistics.Win.Misc.UltraButton hideButton;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor itemCombo;
    private Infragistics.Win.UltraWinDataSource.UltraDataSource itemSource;
    /// <summary>
    /// List of items to manipulate
    /// </summary>
    private Dictionary<string, IShowHideItem> items = new Dictionary<string, IShowHideItem>();

    public ShowHideControl()
    {
      InitializeComponent();
    }
    /// <summary>
    /// A repeated key replaces the stored item but still adds another row to the combo source.
    /// </summary>
    public void AddItem(IShowHideItem item)
    {
      items[item.Key] = item;
      itemSource.Rows.Add(new object[] { item.Key });
    }
    /// <summary>
    /// Called when the editor has an external reason for updating
    /// </summary>
    public void UpdateSelection()
    {
      // A negative SelectedIndex, meaning nothing is chosen, is mapped to an empty key.
      UpdateItem((itemCombo.SelectedIndex < 0) ? "" : itemCombo.Items[itemCombo.SelectedIndex].DisplayText);
    }
    /// <summary>
    /// A key that is not in items disables both buttons; otherwise only the button that would
    /// change Visible is enabled.
    /// </summary>
    protected void UpdateItem(string key)
    {
      if (items.ContainsKey(key))
      {
        showButton.Enabled = !items[key].Visible;
        hideButton.Enabled = items[key].Visible;
      }
      else
      {
        showButton.Enabled = false;
        hideButton.Enabled = false;
      }
    }
    #region Event handlers
    private void itemCombo_SelectionChanged(object sender, EventArgs e)
    {
      UpdateItem((itemCombo.SelectedIndex < 0) ? "" : itemCombo.Items[itemCombo.SelectedIndex].DisplayText);
    }

    private void ShowHideControl_Load(object sender, EventArgs e)
    {
    }

    private void showButton_Click(object sender, EventArgs e)
    {
      // The item is looked up by the selected display text rather than by index, because the combo
      // sorts its rows and indexes need not follow insertion order.
      if ((itemCombo.SelectedIndex >= 0) && items.ContainsKey(itemCombo.Items[itemCombo.SelectedIndex].DisplayText))
      {
        items[itemCombo.Items[itemCombo.SelectedIndex].DisplayText].Visible = true;
        // The buttons are flipped directly, without calling UpdateItem or reading Visible again.
        showButton.Enabled = false;
        hideButton.Enabled = true;
      }

    }

    private void hideButton_Click(object sender, EventArgs e)
    {
      if ((itemCombo.SelectedIndex >= 0) && items.ContainsKey(itemCombo.Items[itemCombo.SelectedIndex].DisplayText))
      {
        items[itemCombo.Items[itemCombo.SelectedIndex].DisplayText].Visible = false;
        showButton.Enabled = true;
        hideButton.Enabled = false;
      }
    }
    #endregion

    #region Old Windows Form Designer generated code
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// Binds itemCombo to the single Item column of itemSource, and starts both buttons disabled
    /// until a selection is made.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Item");
      this.buttonPanel = new System.Windows.Forms.TableLayoutPanel();
      this.showButton = new Infragistics.Win.Misc.UltraButton();
      this.hideButton = new Infragistics.Win.Misc.UltraButton();
      this.itemCombo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.itemSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
      this.buttonPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.itemCombo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemSource)).BeginInit();
      this.SuspendLayout();
      // 
      // buttonPanel
      // 
      this.buttonPanel.ColumnCount = 2;
      this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.buttonPanel.Controls.Add(this.showButton, 0, 0);
      this.buttonPanel.Controls.Add(this.hideButton, 1, 0);
      this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Right;
      this.buttonPanel.Location = new System.Drawing.Point(377, 0);
      this.buttonPanel.Name = "buttonPanel";
      this.buttonPanel.RowCount = 1;
      this.buttonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.buttonPanel.Size = new System.Drawing.Size(512, 34);
      this.buttonPanel.TabIndex = 9;
      // 
      // showButton
      // 
      appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
      this.showButton.Appearance = appearance1;
      this.showButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
      this.showButton.Dock = System.Windows.Forms.DockStyle.Fill;
      this.showButton.Enabled = false;
      this.showButton.Location = new System.Drawing.Point(3, 3);
      this.showButton.Name = "showButton";
      this.showButton.Size = new System.Drawing.Size(250, 28);
      this.showButton.TabIndex = 0;
      this.showButton.Text = "Show";
      this.showButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.showButton.Click += new System.EventHandler(this.showButton_Click);
      // 
      // hideButton
      // 
      appearance2.BackColor = System.Drawing.Color.Yellow;
      this.hideButton.Appearance = appearance2;
      this.hideButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
      this.hideButton.Dock = System.Windows.Forms.DockStyle.Fill;
      this.hideButton.Enabled = false;
      this.hideButton.Location = new System.Drawing.Point(259, 3);
      this.hideButton.Name = "hideButton";
      this.hideButton.Size = new System.Drawing.Size(250, 28);
      this.hideButton.TabIndex = 1;
      this.hideButton.Text = "Hide";
      this.hideButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.hideButton.Click += new System.EventHandler(this.hideButton_Click);
      // 
      // itemCombo
      // 
      this.itemCombo.AutoSize = false;
      this.itemCombo.DataMember = "Band 0";
      this.itemCombo.DataSource = this.itemSource;
      this.itemCombo.DisplayMember = "Item";
      this.itemCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.itemCombo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.itemCombo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
      this.itemCombo.Location = new System.Drawing.Point(0, 0);
      this.itemCombo.Name = "itemCombo";
      this.itemCombo.Size = new System.Drawing.Size(377, 34);
      this.itemCombo.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
      this.itemCombo.TabIndex = 11;
      this.itemCombo.SelectionChanged += new System.EventHandler(this.itemCombo_SelectionChanged);
      // 
      // itemSource
      // 
      this.itemSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1});
      // 
      // ShowHideControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.Controls.Add(this.itemCombo);
      this.Controls.Add(this.buttonPanel);
      this.Name = "ShowHideControl";
      this.Size = new System.Drawing.Size(889, 34);
      this.Load += new System.EventHandler(this.ShowHideControl_Load);
      this.buttonPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.itemCombo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemSource)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
