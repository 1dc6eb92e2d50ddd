/*
 * Declares the run-state, run-type, control-type and form-field-type enums, plus the contracts
 * shared between script engines and the runner that drives them. An engine names its file
 * extension and subfolder, registers its scripts into a display-name map, checks and starts a
 * script, applies field commands, then closes it. The runner receives an engine's errors and debug
 * messages and formats values for it. XlsxEngine keeps its open workbook in fields between calls,
 * so for it StartScript must come before DoField and CloseScript.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TalleTo
{
    public enum PdfRunState
    {
        Idle,
        Completed,
        DateSelection,
        ErrorDisplay,
        FormSelection,
        Finish,
        ItemSelection,
        ItemSelectionIndex,
        Message,
        TextEntry
    }

    public enum RunType
    {
        No,
        Yes,
        AlreadyRun,
        Ignore
    }

    public enum ControlType
    {
        Program,
        While,
        If
    }

    public enum AcroFieldType
    {
        NONE,
        PUSHBUTTON,
        CHECKBOX,
        RADIOBUTTON,
        TEXT,
        LIST,
        COMBO,
        SIGNATURE
    }

    /// <summary>
    /// Every member except Result matches a Windows Forms Form member, so a Form subclass only
    /// needs to add Result to implement this.
    /// </summary>
    internal interface IInputSelection
    {
        FormStartPosition StartPosition { get; set; }
        Point Location { get; set; }
        Size Size { get; set; }
        object Result { get; }
        DialogResult ShowDialog();
    }

    public interface IScriptEngine
    {
        string FileExtension { get; }
        string SubFolder { get; }
        bool AddScripts(Dictionary<string, ScriptLink> NameEngineMap);
        bool CheckRunable(string scriptPath);
        bool StartScript(string scriptPath, string outputPath);
        bool CloseScript();
        /// <summary>
        /// The runner is passed in on each call so the engine can report errors, log debug output
        /// and format values through it.
        /// </summary>
        bool DoField(IScriptRunner scriptRunner, string command, string type, string fieldId, object value, string format = null, string formatType = null);
    }

    public interface IScriptRunner
    {
        void AddError(string error);
        void AddDebug(string type, string message);
        object Format(object value, string format, string formatType);
    }
}
