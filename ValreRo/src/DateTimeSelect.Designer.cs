using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ValreRo
{
    partial class DateTimeSelect
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Cancel = new System.Windows.Forms.Button();
            this.OK = new System.Windows.Forms.Button();
            this.SeparatorLabel = new System.Windows.Forms.Label();
            this.hoursCombo = new System.Windows.Forms.ComboBox();
            this.endTimeCombo = new System.Windows.Forms.ComboBox();
            this.startTimeCombo = new System.Windows.Forms.ComboBox();
            this.durationLabel = new System.Windows.Forms.Label();
            this.endLabel = new System.Windows.Forms.Label();
            this.startLabel = new System.Windows.Forms.Label();
            this.dateLabel = new System.Windows.Forms.Label();
            this.calendarPicker = new System.Windows.Forms.MonthCalendar();
            this.minutesCombo = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.Controls.Add(this.Cancel, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.OK, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.SeparatorLabel, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.hoursCombo, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.endTimeCombo, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.startTimeCombo, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.durationLabel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.endLabel, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.startLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dateLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.calendarPicker, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.minutesCombo, 3, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 175F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(324, 269);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // Cancel
            // 
            this.Cancel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.SetColumnSpan(this.Cancel, 2);
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cancel.Location = new System.Drawing.Point(177, 240);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(144, 26);
            this.Cancel.TabIndex = 34;
            this.Cancel.Text = "Cancel";
            this.Cancel.UseVisualStyleBackColor = false;
            // 
            // OK
            // 
            this.OK.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.SetColumnSpan(this.OK, 2);
            this.OK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OK.Location = new System.Drawing.Point(3, 240);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(168, 26);
            this.OK.TabIndex = 33;
            this.OK.Text = "OK";
            this.OK.UseVisualStyleBackColor = false;
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // SeparatorLabel
            // 
            this.SeparatorLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SeparatorLabel.Location = new System.Drawing.Point(177, 206);
            this.SeparatorLabel.Name = "SeparatorLabel";
            this.SeparatorLabel.Size = new System.Drawing.Size(43, 31);
            this.SeparatorLabel.TabIndex = 32;
            this.SeparatorLabel.Text = ":";
            this.SeparatorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hoursCombo
            // 
            this.hoursCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hoursCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hoursCombo.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24"});
            this.hoursCombo.Location = new System.Drawing.Point(78, 209);
            this.hoursCombo.Name = "hoursCombo";
            this.hoursCombo.Size = new System.Drawing.Size(93, 21);
            this.hoursCombo.TabIndex = 30;
            this.hoursCombo.SelectedIndexChanged += new System.EventHandler(this.hoursCombo_SelectedIndexChanged);
            this.hoursCombo.TextUpdate += new System.EventHandler(this.hoursCombo_TextUpdate);
            // 
            // endTimeCombo
            // 
            this.endTimeCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.endTimeCombo.Items.AddRange(new object[] {
            "09:00",
            "09:15",
            "09:30",
            "09:45",
            "10:00",
            "10:15",
            "10:30",
            "10:45",
            "11:00",
            "11:15",
            "11:30",
            "11:45",
            "12:00",
            "12:15",
            "12:30",
            "12:45",
            "13:00",
            "13:15",
            "13:30",
            "13:45",
            "14:00",
            "14:15",
            "14:30",
            "14:45",
            "15:00",
            "15:15",
            "15:30",
            "15:45",
            "16:00",
            "16:15",
            "16:30",
            "16:45",
            "17:15",
            "17:30"});
            this.endTimeCombo.Location = new System.Drawing.Point(226, 178);
            this.endTimeCombo.Name = "endTimeCombo";
            this.endTimeCombo.Size = new System.Drawing.Size(95, 21);
            this.endTimeCombo.TabIndex = 27;
            this.endTimeCombo.Text = "9:00";
            this.endTimeCombo.SelectedIndexChanged += new System.EventHandler(this.endTimeCombo_SelectedIndexChanged);
            this.endTimeCombo.Leave += new System.EventHandler(this.endTimeCombo_Leave);
            // 
            // startTimeCombo
            // 
            this.startTimeCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.startTimeCombo.Items.AddRange(new object[] {
            "09:00",
            "09:15",
            "09:30",
            "09:45",
            "10:00",
            "10:15",
            "10:30",
            "10:45",
            "11:00",
            "11:15",
            "11:30",
            "11:45",
            "12:00",
            "12:15",
            "12:30",
            "12:45",
            "13:00",
            "13:15",
            "13:30",
            "13:45",
            "14:00",
            "14:15",
            "14:30",
            "14:45",
            "15:00",
            "15:15",
            "15:30",
            "15:45",
            "16:00",
            "16:15",
            "16:30",
            "16:45",
            "17:15",
            "17:30"});
            this.startTimeCombo.Location = new System.Drawing.Point(78, 178);
            this.startTimeCombo.Name = "startTimeCombo";
            this.startTimeCombo.Size = new System.Drawing.Size(93, 21);
            this.startTimeCombo.TabIndex = 29;
            this.startTimeCombo.Text = "9:00";
            this.startTimeCombo.SelectedIndexChanged += new System.EventHandler(this.startTimeCombo_SelectedIndexChanged);
            this.startTimeCombo.Leave += new System.EventHandler(this.startTimeCombo_Leave);
            // 
            // durationLabel
            // 
            this.durationLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.durationLabel.Location = new System.Drawing.Point(3, 206);
            this.durationLabel.Name = "durationLabel";
            this.durationLabel.Size = new System.Drawing.Size(69, 31);
            this.durationLabel.TabIndex = 16;
            this.durationLabel.Text = "or &Duration:";
            // 
            // endLabel
            // 
            this.endLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.endLabel.Location = new System.Drawing.Point(177, 175);
            this.endLabel.Name = "endLabel";
            this.endLabel.Size = new System.Drawing.Size(43, 31);
            this.endLabel.TabIndex = 24;
            this.endLabel.Text = "&End:";
            // 
            // startLabel
            // 
            this.startLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.startLabel.Location = new System.Drawing.Point(3, 175);
            this.startLabel.Name = "startLabel";
            this.startLabel.Size = new System.Drawing.Size(69, 31);
            this.startLabel.TabIndex = 23;
            this.startLabel.Text = "&Start:";
            // 
            // dateLabel
            // 
            this.dateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateLabel.Location = new System.Drawing.Point(3, 0);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Size = new System.Drawing.Size(69, 175);
            this.dateLabel.TabIndex = 22;
            this.dateLabel.Text = "D&ate:";
            // 
            // calendarPicker
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.calendarPicker, 3);
            this.calendarPicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calendarPicker.Location = new System.Drawing.Point(84, 9);
            this.calendarPicker.MaxSelectionCount = 1;
            this.calendarPicker.Name = "calendarPicker";
            this.calendarPicker.TabIndex = 28;
            // 
            // minutesCombo
            // 
            this.minutesCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.minutesCombo.Items.AddRange(new object[] {
            "0",
            "6",
            "12",
            "18",
            "24",
            "30",
            "36",
            "42",
            "48",
            "54"});
            this.minutesCombo.Location = new System.Drawing.Point(226, 209);
            this.minutesCombo.Name = "minutesCombo";
            this.minutesCombo.Size = new System.Drawing.Size(95, 21);
            this.minutesCombo.TabIndex = 31;
            this.minutesCombo.SelectedIndexChanged += new System.EventHandler(this.minutesCombo_SelectedIndexChanged);
            this.minutesCombo.TextUpdate += new System.EventHandler(this.minutesCombo_TextUpdate);
            // 
            // DateTimeSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(324, 269);
            this.Controls.Add(this.tableLayoutPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DateTimeSelect";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Date Time Selection";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label dateLabel;
        private System.Windows.Forms.MonthCalendar calendarPicker;
        private System.Windows.Forms.Label startLabel;
        private System.Windows.Forms.Label endLabel;
        private System.Windows.Forms.Label durationLabel;
        private System.Windows.Forms.ComboBox startTimeCombo;
        private System.Windows.Forms.ComboBox endTimeCombo;
        private System.Windows.Forms.ComboBox hoursCombo;
        private System.Windows.Forms.ComboBox minutesCombo;
        private System.Windows.Forms.Label SeparatorLabel;
        private System.Windows.Forms.Button OK;
        private System.Windows.Forms.Button Cancel;
    }
}
