/*
 * Shows an always-on-top "PLEASE WAIT" dialog while a report loads; the user can dismiss it by
 * clicking, or it hides itself after a time. The timer is enabled in the designer code, so it
 * starts ticking as soon as the form is built, and each tick adds one to maxTime. A click on the
 * form or its label, or a call to DoHide, hides the form at once.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BrivaDex
{
	public class ReportLoadingForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Number of timer ticks since the form was built; it starts at zero and goes up by one on
		/// each tick.
		/// </summary>
		private int maxTime;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Timer progressTimer;
		private System.Windows.Forms.Label waitLabel;

		/// <param name="title">Title description</param>
		/// <param name="centerScreen">Screen Location</param>
		/// <returns>None</returns>
		public ReportLoadingForm(string title, bool centerScreen)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			if(centerScreen)
			{
				this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			}
			this.Text = title;
			this.maxTime = 0;
		}

		/// <summary>
		/// Unlike the titled constructor, this one shows the form at once and keeps the default
		/// title and CenterParent placement.
		/// </summary>
		public ReportLoadingForm()
		{
			InitializeComponent();
			this.Show();
		}

		public void DoHide()
		{
			this.Hide();
		}

		private void progressTimer_Tick(object sender, System.EventArgs e)
		{
			// The post-increment compares the old count, so with the timer's default 100 ms
			// interval the form first hides on tick 302, about 30 seconds in.
			if(this.maxTime++ > 300)
			{
				this.Hide();
				return;
			}

			if((this.maxTime) > 600)
			{
				this.Hide();
                this.progressTimer.Stop();
			}
		}

		private void ReportLoadingForm_Click(object sender, System.EventArgs e)
		{
			this.Hide();		
		}

		private void mainProgressBar_Click(object sender, System.EventArgs e)
		{
			this.Hide();		
		}

		private void mainProgressBar_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.Hide();		
		}

		private void ReportLoadingForm_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.Hide();		
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			this.components = new System.ComponentModel.Container();
			this.progressTimer = new System.Windows.Forms.Timer(this.components);
			this.waitLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// progressTimer
			// 
			this.progressTimer.Enabled = true;
			this.progressTimer.Tick += new System.EventHandler(this.progressTimer_Tick);
			// 
			// waitLabel
			// 
			this.waitLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.waitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.waitLabel.Location = new System.Drawing.Point(0, 0);
			this.waitLabel.Name = "waitLabel";
			this.waitLabel.Size = new System.Drawing.Size(176, 46);
			this.waitLabel.TabIndex = 0;
			this.waitLabel.Text = "PLEASE WAIT";
			this.waitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.waitLabel.Click += new System.EventHandler(this.ReportLoadingForm_Click);
			// 
			// ReportLoadingForm
			// 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(216)), ((System.Byte)(228)), ((System.Byte)(248)));
			this.ClientSize = new System.Drawing.Size(176, 46);
			this.ControlBox = false;
			this.Controls.Add(this.waitLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ReportLoadingForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Report Loading";
			this.TopMost = true;
			this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ReportLoadingForm_MouseClick);
			this.Click += new System.EventHandler(this.ReportLoadingForm_Click);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
