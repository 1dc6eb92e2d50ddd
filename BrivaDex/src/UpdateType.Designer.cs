using Infragistics.Win;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

namespace BrivaDex
{
	public partial class UpdateType : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel mainPlanel;
		private UltraButton checkButton;
		private UltraButton cancelButton;
		private UltraOptionSet updateOptionSet;
		private UltraButton changeButton;

		public UpdateType()
		{
			this.InitializeComponent();
		}

		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		protected int developModeCounter;
		protected static int developModeSetter = 10;

		private void UpdateType_Load(object sender, System.EventArgs e)
		{
			this.updateOptionSet.Value = Globals.GetInstance().UpdateType < 4 ? Globals.GetInstance().UpdateType : 3;
			if(Globals.GetInstance().UpdateType == 4)
			{
				MessageBox.Show("In develop mode update");
				this.developModeCounter = developModeSetter;
			}
		}

		private void checkButton_Click(object sender, System.EventArgs e)
		{
			Globals.GetInstance().UpdateType = this.developModeCounter < developModeSetter ? System.Convert.ToInt32(this.updateOptionSet.Value) : 4;
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void changeButton_Click(object sender, System.EventArgs e)
		{
			Globals.GetInstance().UpdateType = this.developModeCounter < developModeSetter ? System.Convert.ToInt32(this.updateOptionSet.Value) : 4;
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;

		}

		private void updateOptionSet_Click(object sender, System.EventArgs e)
		{
			int newValue;

			newValue = System.Convert.ToInt32(this.updateOptionSet.Value);
			if(newValue == 3 && this.developModeCounter < developModeSetter)
			{
				this.developModeCounter++;
				if(this.developModeCounter == developModeSetter)
				{
					MessageBox.Show("Switch to develop mode update");
				}
			}
			else if(newValue != 3)
			{
				this.developModeCounter = 0;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance changeAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance cancelAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance checkAppearance = new Infragistics.Win.Appearance();
			ValueListItem noUpdateItem = new ValueListItem();
			Infragistics.Win.Appearance noUpdateAppearance = new Infragistics.Win.Appearance();
			ValueListItem standardItem = new ValueListItem();
			Infragistics.Win.Appearance standardAppearance = new Infragistics.Win.Appearance();
			ValueListItem betaItem = new ValueListItem();
			Infragistics.Win.Appearance betaAppearance = new Infragistics.Win.Appearance();
			ValueListItem alphaItem = new ValueListItem();
			Infragistics.Win.Appearance alphaAppearance = new Infragistics.Win.Appearance();
			this.mainPlanel = new System.Windows.Forms.TableLayoutPanel();
			this.changeButton = new UltraButton();
			this.cancelButton = new UltraButton();
			this.checkButton = new UltraButton();
			this.updateOptionSet = new UltraOptionSet();
			this.mainPlanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.updateOptionSet)).BeginInit();
			this.SuspendLayout();
			// 
			// mainPlanel
			// 
			this.mainPlanel.ColumnCount = 3;
			this.mainPlanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.mainPlanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.mainPlanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.mainPlanel.Controls.Add(this.changeButton, 0, 0);
			this.mainPlanel.Controls.Add(this.cancelButton, 1, 0);
			this.mainPlanel.Controls.Add(this.checkButton, 0, 0);
			this.mainPlanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.mainPlanel.Location = new System.Drawing.Point(0, 112);
			this.mainPlanel.Name = "mainPlanel";
			this.mainPlanel.RowCount = 1;
			this.mainPlanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.mainPlanel.Size = new System.Drawing.Size(639, 46);
			this.mainPlanel.TabIndex = 0;
			// 
			// changeButton
			// 
			changeAppearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.changeButton.Appearance = changeAppearance;
			this.changeButton.ButtonStyle = (UIElementButtonStyle)20;
			this.changeButton.Location = new System.Drawing.Point(216, 3);
			this.changeButton.Name = "changeButton";
			this.changeButton.Size = new System.Drawing.Size(206, 40);
			this.changeButton.TabIndex = 2;
			this.changeButton.Text = "Save Selection (Do not check now)";
			this.changeButton.UseOsThemes = DefaultableBoolean.False;
			this.changeButton.Click += new System.EventHandler(this.changeButton_Click);
			// 
			// cancelButton
			// 
			cancelAppearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.cancelButton.Appearance = cancelAppearance;
			this.cancelButton.ButtonStyle = (UIElementButtonStyle)20;
			this.cancelButton.Location = new System.Drawing.Point(429, 3);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(207, 40);
			this.cancelButton.TabIndex = 1;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.UseOsThemes = DefaultableBoolean.False;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// checkButton
			// 
			checkAppearance.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.checkButton.Appearance = checkAppearance;
			this.checkButton.ButtonStyle = (UIElementButtonStyle)20;
			this.checkButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkButton.Location = new System.Drawing.Point(3, 3);
			this.checkButton.Name = "checkButton";
			this.checkButton.Size = new System.Drawing.Size(207, 40);
			this.checkButton.TabIndex = 0;
			this.checkButton.Text = "Check For Update";
			this.checkButton.UseOsThemes = DefaultableBoolean.False;
			this.checkButton.Click += new System.EventHandler(this.checkButton_Click);
			// 
			// updateOptionSet
			// 
			this.updateOptionSet.Dock = System.Windows.Forms.DockStyle.Fill;
			noUpdateAppearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
			noUpdateItem.Appearance = noUpdateAppearance;
			noUpdateItem.DataValue = 0;
			noUpdateItem.DisplayText = "No Auto Update (If you have no internet connection or a slow/expensive connection)";
			standardAppearance.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			standardAppearance.FontData.BoldAsString = "True";
			standardItem.Appearance = standardAppearance;
			standardItem.DataValue = 1;
			standardItem.DisplayText = "Standard Update";
			betaAppearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
			betaItem.Appearance = betaAppearance;
			betaItem.DataValue = 2;
			betaItem.DisplayText = "Beta Update (Select if advised to by Fabrikam)";
			alphaAppearance.BackColor = System.Drawing.Color.Red;
			alphaItem.Appearance = alphaAppearance;
			alphaItem.DataValue = 3;
			alphaItem.DisplayText = "Alpha Update (You are stongly advised not to select this option. If selected your database may be permanently damaged)";
			this.updateOptionSet.Items.AddRange(new ValueListItem[] {
				noUpdateItem,
				standardItem,
				betaItem,
				alphaItem});
			this.updateOptionSet.ItemSpacingVertical = 10;
			this.updateOptionSet.Location = new System.Drawing.Point(0, 0);
			this.updateOptionSet.Name = "updateOptionSet";
			this.updateOptionSet.Size = new System.Drawing.Size(639, 112);
			this.updateOptionSet.TabIndex = 1;
			this.updateOptionSet.Click += new System.EventHandler(this.updateOptionSet_Click);
			// 
			// UpdateType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(639, 158);
			this.ControlBox = false;
			this.Controls.Add(this.updateOptionSet);
			this.Controls.Add(this.mainPlanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximumSize = new System.Drawing.Size(645, 190);
			this.MinimumSize = new System.Drawing.Size(645, 190);
			this.Name = "UpdateType";
			this.Text = "Update Type";
			this.Load += new System.EventHandler(this.UpdateType_Load);
			this.mainPlanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.updateOptionSet)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
