using Infragistics.Win;
using Infragistics.Win.Misc;
using System.Drawing;
using System.Windows.Forms;

namespace ZalraTro
{
    partial class TagDate
    {
        private Infragistics.Win.Misc.UltraButton cancelAllButton;
        private Infragistics.Win.Misc.UltraButton cancelButton;
        private System.ComponentModel.Container components;
        private UltraButton okButton;
        private TableLayoutPanel mainPanel;
        private TableLayoutPanel messagePanel;
        private UltraLabel messageLabel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            calendarEdit = new MonthCalendar();
            mainLayout = new TableLayoutPanel();
            cancelAllButton = new UltraButton();
            cancelButton = new UltraButton();
            okButton = new UltraButton();
            mainPanel = new TableLayoutPanel();
            messagePanel = new TableLayoutPanel();
            messageLabel = new UltraLabel();
            mainLayout.SuspendLayout();
            mainPanel.SuspendLayout();
            messagePanel.SuspendLayout();
            SuspendLayout();
            // 
            // calendarEdit
            // 
            calendarEdit.Dock = DockStyle.Fill;
            calendarEdit.Location = new Point(141, 35);
            calendarEdit.MaxSelectionCount = 1;
            calendarEdit.Name = "calendarEdit";
            calendarEdit.TabIndex = 0;
            // 
            // mainLayout
            // 
            mainLayout.ColumnCount = 3;
            mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
            mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
            mainLayout.Controls.Add(cancelAllButton, 2, 0);
            mainLayout.Controls.Add(cancelButton, 1, 0);
            mainLayout.Controls.Add(okButton, 0, 0);
            mainLayout.Dock = DockStyle.Bottom;
            mainLayout.Location = new Point(0, 301);
            mainLayout.Name = "mainLayout";
            mainLayout.RowCount = 1;
            mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            mainLayout.Size = new Size(512, 40);
            mainLayout.TabIndex = 4;
            // 
            // cancelAllButton
            // 
            appearance1.BackColor = Color.FromArgb(255, 128, 128);
            cancelAllButton.Appearance = appearance1;
            cancelAllButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            cancelAllButton.DialogResult = DialogResult.Abort;
            cancelAllButton.Dock = DockStyle.Fill;
            cancelAllButton.Location = new Point(343, 3);
            cancelAllButton.Name = "cancelAllButton";
            cancelAllButton.Size = new Size(166, 34);
            cancelAllButton.TabIndex = 2;
            cancelAllButton.Text = "Cancel &All";
            cancelAllButton.UseOsThemes = DefaultableBoolean.False;
            // 
            // cancelButton
            // 
            appearance2.BackColor = Color.FromArgb(255, 255, 192);
            cancelButton.Appearance = appearance2;
            cancelButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Dock = DockStyle.Fill;
            cancelButton.Location = new Point(173, 3);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(164, 34);
            cancelButton.TabIndex = 1;
            cancelButton.Text = "&Cancel";
            cancelButton.UseOsThemes = DefaultableBoolean.False;
            // 
            // okButton
            // 
            appearance3.BackColor = Color.FromArgb(192, 255, 192);
            okButton.Appearance = appearance3;
            okButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            okButton.DialogResult = DialogResult.OK;
            okButton.Dock = DockStyle.Fill;
            okButton.Location = new Point(3, 3);
            okButton.Name = "okButton";
            okButton.Size = new Size(164, 34);
            okButton.TabIndex = 0;
            okButton.Text = "&OK";
            okButton.UseOsThemes = DefaultableBoolean.False;
            // 
            // mainPanel
            // 
            mainPanel.ColumnCount = 3;
            mainPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            mainPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 247F));
            mainPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            mainPanel.Controls.Add(calendarEdit, 1, 1);
            mainPanel.Dock = DockStyle.Fill;
            mainPanel.Location = new Point(0, 60);
            mainPanel.Margin = new Padding(0);
            mainPanel.Name = "mainPanel";
            mainPanel.RowCount = 3;
            mainPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            mainPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 182F));
            mainPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            mainPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            mainPanel.Size = new Size(512, 241);
            mainPanel.TabIndex = 0;
            // 
            // messagePanel
            // 
            messagePanel.ColumnCount = 3;
            messagePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            messagePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 247F));
            messagePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            messagePanel.Controls.Add(messageLabel, 0, 0);
            messagePanel.Dock = DockStyle.Top;
            messagePanel.Location = new Point(0, 0);
            messagePanel.Margin = new Padding(0);
            messagePanel.Name = "messagePanel";
            messagePanel.RowCount = 1;
            messagePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            messagePanel.Size = new Size(512, 60);
            messagePanel.TabIndex = 13;
            // 
            // messageLabel
            // 
            appearance4.BackColor = Color.White;
            messageLabel.Appearance = appearance4;
            messageLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            messagePanel.SetColumnSpan(messageLabel, 3);
            messageLabel.Dock = DockStyle.Fill;
            messageLabel.Location = new Point(3, 3);
            messageLabel.Name = "messageLabel";
            messageLabel.Padding = new Size(3, 3);
            messageLabel.Size = new Size(506, 54);
            messageLabel.TabIndex = 0;
            messageLabel.Text = "Please enter some text";
            // 
            // TagDate
            // 
            AutoScaleBaseSize = new Size(5, 13);
            ClientSize = new Size(512, 341);
            ControlBox = false;
            Controls.Add(mainPanel);
            Controls.Add(messagePanel);
            Controls.Add(mainLayout);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TagDate";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Date Selection";
            Load += TagDate_Load;
            mainLayout.ResumeLayout(false);
            mainPanel.ResumeLayout(false);
            messagePanel.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
