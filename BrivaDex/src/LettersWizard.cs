using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using TXTextControl;
using ValbeRia;
using ValreRo;

namespace BrivaDex
{
    /// <summary>
    /// The letter and note editor: a text control with OK and Cancel, and for letters the
    /// "printed" and "mark to print" flags. A letter comes and goes as bytes in the text control's
    /// format (m_TxData; m_WordData is the same text for Word), a note as RTF text (m_RtfText).
    /// </summary>
    public class LettersWizard : Form
    {
        public bool m_LetterChanged;
        public byte[] m_TxData = new byte[0];
        public byte[] m_WordData = new byte[0];
        public bool m_Printed;
        public string m_RtfText = "";
        public bool MarkedToPrint;

        protected Globals globals;
        protected IDataInterface di;
        protected int recordID;
        protected TextControl textControl = new TextControl { Dock = DockStyle.Fill };
        protected CheckBox printedCheck = new CheckBox { Text = "Printed", AutoSize = true };
        protected CheckBox markToPrintCheck = new CheckBox { Text = "Mark to print", AutoSize = true };

        public LettersWizard(Globals globals, byte[] letter, bool printed, string notesPath, bool clientNotes, int recordID, IDataInterface di)
            : this(globals, letter.Length > 0 ? Encoding.UTF8.GetString(letter) : "", printed, true, notesPath, recordID, di)
        {
        }

        public LettersWizard(Globals globals, string rtfText, bool printed, bool letter, string notesPath, int recordID, IDataInterface di)
        {
            this.globals = globals;
            this.recordID = recordID;
            this.di = di;
            m_Printed = printed;
            Text = notesPath.Length > 0 ? notesPath : "Letter";
            Size = new System.Drawing.Size(700, 600);
            if (rtfText.StartsWith("{\\rtf"))
            {
                textControl.Load(rtfText, StringStreamType.RichTextFormat, new LoadSettings());
            }
            else
            {
                textControl.Load(rtfText, StringStreamType.PlainText, new LoadSettings());
            }
            textControl.Modified = false;
            textControl.ReadOnly = DatabaseConnectionInfo.ReadOnlyLicense;
            printedCheck.Checked = printed;
            printedCheck.Visible = markToPrintCheck.Visible = letter;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { cancel, ok, markToPrintCheck, printedCheck });
            Controls.Add(textControl);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            m_RtfText = rtfText;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                m_Printed = printedCheck.Checked;
                MarkedToPrint = markToPrintCheck.Checked;
                if (textControl.Modified && !DatabaseConnectionInfo.ReadOnlyLicense)
                {
                    m_LetterChanged = true;
                    m_RtfText = textControl.Rtf;
                    m_TxData = m_WordData = Encoding.UTF8.GetBytes(m_RtfText);
                }
            }
            base.OnFormClosed(e);
        }
    }

    /// <summary>
    /// The letter editing the views ask of their host: notes, and letters kept as files.
    /// </summary>
    public class LetterInterface : ILetterInterface
    {
        /// <summary>
        /// Opens a letter (from the letters path) as a new letter and saves it in the user's
        /// document view folder, with its Word copy (.doc) beside it; savedName is its name there
        /// without the extension.
        /// </summary>
        public bool AddLetter(out string savedName, out string selectedLetter, out bool markedToPrint)
        {
            savedName = selectedLetter = "";
            markedToPrint = false;
            string path;
            using (OpenFileDialog dialog = new OpenFileDialog { InitialDirectory = DatabaseConnectionInfo.LettersPath, Filter = "Letters (*.blw;*.rtf)|*.blw;*.rtf|All files (*.*)|*.*" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                selectedLetter = Path.GetFileNameWithoutExtension(dialog.FileName);
                Directory.CreateDirectory(DatabaseConnectionInfo.UserDataPath + "\\DocView");
                savedName = BaseTime.Now.ToString("yyyy-MM-dd HH-mm-ss");
                path = DatabaseConnectionInfo.UserDataPath + "\\DocView\\" + savedName + ".blw";
                File.Copy(dialog.FileName, path);
                File.Copy(dialog.FileName, Path.ChangeExtension(path, ".doc"));
            }
            string name;
            bool saved = EditLetter(path, out name, out markedToPrint);
            return saved || File.Exists(path);
        }

        /// <summary>
        /// Edits a letter in the user's document view folder, keeping its Word copy (.doc) beside
        /// it; savedName is its name there without the extension.
        /// </summary>
        public bool EditLetter(string filePath, out string savedName, out bool markedToPrint)
        {
            savedName = Path.GetFileNameWithoutExtension(filePath);
            byte[] letter = File.ReadAllBytes(filePath);
            using (LettersWizard wizard = new LettersWizard(Globals.GetInstance(), letter, false, Path.GetFileName(filePath), false, 0, DataInterface.Instance))
            {
                wizard.ShowDialog();
                markedToPrint = wizard.MarkedToPrint;
                if (wizard.m_LetterChanged)
                {
                    File.WriteAllBytes(filePath, wizard.m_TxData);
                    File.WriteAllBytes(Path.ChangeExtension(filePath, ".doc"), wizard.m_WordData);
                }
                return wizard.m_LetterChanged;
            }
        }

        public bool EditNote(ref byte[] letter, bool printed, string NotesPath, bool ClientNotes, int currentRecordID, IDataInterface di)
        {
            using (LettersWizard wizard = new LettersWizard(Globals.GetInstance(), letter ?? new byte[0], printed, NotesPath, ClientNotes, currentRecordID, di))
            {
                wizard.ShowDialog();
                if (wizard.m_LetterChanged)
                {
                    letter = wizard.m_TxData;
                }
                return wizard.m_LetterChanged;
            }
        }
    }
}
