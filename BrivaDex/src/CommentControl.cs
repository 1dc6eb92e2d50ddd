/*
 * Provides a comment box: a multiline text editor filling the control, with a button docked
 * beneath it that opens a standard-note picker. The CommentText property reads and writes the
 * editor's text directly, so the host gets whatever the user typed or picked.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ValreRo;

namespace BrivaDex
{
	/// <summary>
	/// Summary description for CommentControl.
	/// </summary>
	public class CommentControl : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraButton standardNoteButton;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor commentEditor;
		public CommentControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		/// <summary>
		/// The current text is handed to the form so it can be edited there. The editor is
		/// overwritten only when the dialog returns OK, so cancelling keeps the original text.
		/// Notes are loaded from a StandardNotes folder under the configured letters path.
		/// </summary>
		private void standardNoteButton_Click(object sender, System.EventArgs e)
		{
			// Show standard notes form - set comment value and it will be lifted when we return
			ZalraTro.UserDefinedTextForm stnForm = new ZalraTro.UserDefinedTextForm(ValreRo.DatabaseConnectionInfo.LettersPath + @"\StandardNotes", DataInterface.Instance);
			stnForm.CommentText = this.commentEditor.Text;
			if (stnForm.ShowDialog() == DialogResult.OK)
			{
				this.commentEditor.Text = stnForm.CommentText;
			}
		}
		public string CommentText
		{
			get { return commentEditor.Text;}
			set { commentEditor.Text = value;}
		}


		#region Digram Code Region
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region  Windows Form Designer generated code 

		/// <summary>
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.standardNoteButton = new Infragistics.Win.Misc.UltraButton();
			this.commentEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			((System.ComponentModel.ISupportInitialize)(this.commentEditor)).BeginInit();
			this.SuspendLayout();
			//
			// standardNoteButton
			// 
			this.standardNoteButton.Dock = DockStyle.Bottom;
			this.standardNoteButton.Location = new System.Drawing.Point(0, 158);
			this.standardNoteButton.Name = "standardNoteButton";
			this.standardNoteButton.Size = new System.Drawing.Size(290, 23);
			this.standardNoteButton.TabIndex = 0;
			this.standardNoteButton.Text = "&Select Standard Note";
			this.standardNoteButton.Click += new System.EventHandler(this.standardNoteButton_Click);
			// 
			// commentEditor
			// 
			this.commentEditor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.commentEditor.Location = new System.Drawing.Point(0, 0);
			this.commentEditor.Multiline = true;
			this.commentEditor.Name = "commentEditor";
			this.commentEditor.Size = new System.Drawing.Size(290, 158);
			this.commentEditor.TabIndex = 1;
			// 
			// CommentControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.commentEditor);
			this.Controls.Add(this.standardNoteButton);
			this.Name = "CommentControl";
			this.Size = new System.Drawing.Size(290, 181);
			((System.ComponentModel.ISupportInitialize)(this.commentEditor)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
