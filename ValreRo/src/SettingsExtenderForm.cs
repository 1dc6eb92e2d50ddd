/*
 * Runs a small command console over SettingsExtender.Instance. The user types into settingsEditor
 * and presses Enter or the Execute button; ExecuteCommand parses the text by prefix, calls List,
 * Get, Look, Delete or Set, and writes the outcome to the read-only statusEdit. Every run is saved
 * in commands, which ShowCommand walks with the Up and Down keys through currentCommandPos.
 */
using System;
using System.Collections.Generic;
using System.Text;
 
namespace ValreRo
{
  public class SettingsExtenderForm : System.Windows.Forms.Form
  {
    /// <summary>
    /// Position in commands for Up/Down browsing; it is set to commands.Count after each run, so
    /// the first Up shows the newest entry.
    /// </summary>
    protected int currentCommandPos;
    private System.ComponentModel.IContainer components;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor settingsEditor;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor statusEdit;
    /// <summary>
    /// Commands issued on the command line
    /// </summary>
    protected List<string> commands = new List<string>();

    public SettingsExtenderForm()
    {
      InitializeComponent();
    }
    /// <summary>
    /// Matches the upper-cased text but cuts key and value from the original text, so their case is
    /// kept; each Substring offset equals the length of the matched keyword. Empty or unknown input
    /// is still saved in the history and shows the help text.
    /// </summary>
    protected void ExecuteCommand()
    {
      SettingsExtender extender = SettingsExtender.Instance;
      string command = settingsEditor.Text.Trim();
      string cmd = command.ToUpper();
      // The editor is cleared before the command runs; the result only appears in statusEdit.
      settingsEditor.Text = "";
      commands.Add(command);
      currentCommandPos = commands.Count;

      if (cmd == "LIST")
      {
        StringBuilder sb = new StringBuilder("Settings list:");
        sb.AppendLine();
        foreach (string item in extender.List())
        {
          sb.AppendLine(item);
        }
        statusEdit.Text = sb.ToString();
      }
      else if (cmd.IndexOf("GET") == 0)
      {
        StringBuilder sb = new StringBuilder("Setting value for '" + command.Substring(3).Trim() + "':");
        sb.AppendLine();
        sb.AppendLine(extender.Get(command.Substring(3).Trim(), "<UNKNOWN>"));
        statusEdit.Text = sb.ToString();
      }
      else if (cmd.IndexOf("LOOK") == 0)
      {
        StringBuilder sb = new StringBuilder("Setting value for '" + command.Substring(4).Trim() + "':");
        sb.AppendLine();
        sb.AppendLine(extender.Look(command.Substring(4).Trim(), LookType.Both));
        statusEdit.Text = sb.ToString();
      }
      else if (cmd.IndexOf("DELETE-GLOBAL") == 0)
      {
        // DELETE-GLOBAL and DELETE-LOCAL are tested before plain DELETE because the DELETE prefix
        // would match them too; false here and true for DELETE-LOCAL select the scope.
        extender.Delete(command.Substring(13).Trim(), false);
        statusEdit.Text = ("Item '" + command.Substring(13).Trim() + "' deleted");
      }
      else if (cmd.IndexOf("DELETE-LOCAL") == 0)
      {
        extender.Delete(command.Substring(12).Trim(), true);
        statusEdit.Text = ("Item '" + command.Substring(12).Trim() + "' deleted");
      }
      else if (cmd.IndexOf("DELETE") == 0)
      {
        // Plain DELETE removes the key in both scopes, local (true) first, then global (false).
        extender.Delete(command.Substring(6).Trim(), true);
        extender.Delete(command.Substring(6).Trim(), false);
        statusEdit.Text = ("Item '" + command.Substring(6).Trim() + "' deleted (locally and globally)");
      }
      else if (cmd.IndexOf("SET") == 0)
      {
        // Strips SET-LOCAL, SET-GLOBAL or plain SET, e.g. "SET-LOCAL Color Red" becomes "Color
        // Red" after Substring(9) and Trim.
        string key = command.Substring((cmd.IndexOf("SET-LOCAL") == 0) ? 9 : ((cmd.IndexOf("SET-GLOBAL") == 0) ? 10 : 3)).Trim();
        string val = "";
        // Text after the first space becomes the value: "Color Red" gives key "Color" and value
        // "Red"; a key with no space is stored with an empty value.
        if (key.IndexOf(" ") > 0)
        {
          val = key.Substring(key.IndexOf(" ")).Trim();
          key = key.Substring(0, key.IndexOf(" ")).Trim();
        }

        // Only SET-GLOBAL passes false, so plain SET writes locally just like SET-LOCAL and is
        // echoed with LookType.LocalOnly.
        extender.Set(key, val, !(cmd.IndexOf("SET-GLOBAL") == 0));
        StringBuilder sb = new StringBuilder("Settings value for '" + key + "':");
        sb.AppendLine();
        sb.AppendLine(extender.Look(key, (cmd.IndexOf("SET-GLOBAL") == 0) ? LookType.GlobalOnly : LookType.LocalOnly));
        statusEdit.Text = sb.ToString();
      }
      else
      {
        StringBuilder sb = new StringBuilder("Valid commands are:");
        sb.AppendLine();
        sb.AppendLine();
        sb.AppendLine(" DELETE-LOCAL key");
        sb.AppendLine(" DELETE-GLOBAL key");
        sb.AppendLine(" GET key");
        sb.AppendLine(" LIST");
        sb.AppendLine(" LOOK key");
        sb.AppendLine(" SET-LOCAL key value");
        sb.AppendLine(" SET-GLOBAL key value");
        sb.AppendLine();
        sb.AppendLine("You will have to restart BLAid after SETTING a key");
        statusEdit.Text = sb.ToString();
      }
    }
    /// <summary>
    /// Down stops at the last entry (Count - 1) and does not clear the editor: with three commands
    /// and position 3, Up shows commands[2], and Down from there does nothing.
    /// </summary>
    protected void ShowCommand(bool up)
    {
      bool newCommand = false;
      if ((currentCommandPos > 0) && (up != false))
      {
        currentCommandPos--;
        newCommand = true;
      }
      else if ((currentCommandPos < (commands.Count - 1)) && !up)
      {
        currentCommandPos++;
        newCommand = true;
      }

      if (newCommand)
      {
        settingsEditor.Text = commands[currentCommandPos];
      }
    }
    private void settingsEditor_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
    {
      ExecuteCommand();
    }
    private void settingsEditor_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      if (e.KeyChar == (char)13)
      {
        ExecuteCommand();
      }
    }
    private void settingsEditor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      if (e.KeyCode == System.Windows.Forms.Keys.Up)
      {
        ShowCommand(true);
      }
      else if (e.KeyCode == System.Windows.Forms.Keys.Down)
      {
        ShowCommand(false);
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
      Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      this.settingsEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.statusEdit = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      ((System.ComponentModel.ISupportInitialize)(this.settingsEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.statusEdit)).BeginInit();
      this.SuspendLayout();
      // 
      // settingsEditor
      // 
      this.settingsEditor.AcceptsReturn = true;
      this.settingsEditor.AutoSize = false;
      editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
      editorButton1.Text = "Execute";
      this.settingsEditor.ButtonsRight.Add(editorButton1);
      this.settingsEditor.Dock = System.Windows.Forms.DockStyle.Top;
      this.settingsEditor.Location = new System.Drawing.Point(0, 0);
      this.settingsEditor.Name = "settingsEditor";
      this.settingsEditor.NullText = "Enter command here";
      appearance1.ForeColor = System.Drawing.Color.Silver;
      this.settingsEditor.NullTextAppearance = appearance1;
      this.settingsEditor.Size = new System.Drawing.Size(492, 30);
      this.settingsEditor.TabIndex = 0;
      this.settingsEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.settingsEditor_EditorButtonClick);
      this.settingsEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.settingsEditor_KeyDown);
      this.settingsEditor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.settingsEditor_KeyPress);
      // 
      // statusEdit
      // 
      appearance3.BackColor = System.Drawing.Color.Black;
      appearance3.ForeColor = System.Drawing.Color.White;
      this.statusEdit.Appearance = appearance3;
      this.statusEdit.BackColor = System.Drawing.Color.Black;
      this.statusEdit.Dock = System.Windows.Forms.DockStyle.Fill;
      this.statusEdit.Location = new System.Drawing.Point(0, 30);
      this.statusEdit.Multiline = true;
      this.statusEdit.Name = "statusEdit";
      this.statusEdit.NullText = "Command Status";
      this.statusEdit.ReadOnly = true;
      this.statusEdit.Scrollbars = System.Windows.Forms.ScrollBars.Both;
      this.statusEdit.Size = new System.Drawing.Size(492, 231);
      this.statusEdit.TabIndex = 1;
      // 
      // SettingsExtenderForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.ClientSize = new System.Drawing.Size(492, 261);
      this.Controls.Add(this.statusEdit);
      this.Controls.Add(this.settingsEditor);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SettingsExtenderForm";
      this.Text = "Settings Extender";
      ((System.ComponentModel.ISupportInitialize)(this.settingsEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.statusEdit)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

  }
}
