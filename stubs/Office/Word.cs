// Stand-in for Word's interop (Microsoft.Office.Interop.Word), written for this project: the members the Word add-in calls,
// working over an in-memory document whose stories (body, headers, footers) are plain text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Word
{
    public enum WdViewType { wdNormalView = 1, wdOutlineView = 2, wdPrintView = 3, wdPrintPreview = 4, wdMasterView = 5, wdWebView = 6, wdReadingView = 7 }
    public enum WdColorIndex { wdAuto = 0, wdBlack = 1, wdBlue = 2, wdTurquoise = 3, wdBrightGreen = 4, wdPink = 5, wdRed = 6 }
    public enum WdSaveFormat { wdFormatDocument = 0, wdFormatText = 2, wdFormatXMLDocument = 12 }
    public enum WdHeaderFooterIndex { wdHeaderFooterPrimary = 1, wdHeaderFooterFirstPage = 2, wdHeaderFooterEvenPages = 3 }

    public class Application
    {
        private Document activeDocument;

        public Application()
        {
            Selection = new Selection();
        }

        /// <summary>Settable here: the host opens the document.</summary>
        public Document ActiveDocument
        {
            get { return activeDocument; }
            // Setting a document also collapses the selection to the start of its body.
            set { activeDocument = value; value.Application = this; value.Content.SetRange(0, 0); value.Content.Select(); }
        }

        public Selection Selection { get; }
        public Window ActiveWindow { get; } = new Window();
    }

    public class Window
    {
        public View View { get; } = new View();
    }

    public class View
    {
        public WdViewType Type { get; set; } = WdViewType.wdPrintView;
    }

    /// <summary>One story of the document (the body, a header or a footer).</summary>
    internal class Story
    {
        public string Text = "";
    }

    public class Document
    {
        private readonly Story body = new Story();

        public Document()
        {
            Sections = new Sections(this);
        }

        public Application Application { get; internal set; }
        public Sections Sections { get; }
        public string FullName { get; private set; }

        /// <summary>The whole body.</summary>
        public Range Content
        {
            get { return new Range(this, body, 0, body.Text.Length); }
        }

        public Range Range(int Start, int End)
        {
            return new Range(this, body, Start, End);
        }

        /// <summary>Writes the text of the headers, the body and the footers to the file.</summary>
        public void SaveAs2(object FileName, object FileFormat = null)
        {
            // FileFormat is ignored; the file is always plain text, unlike Word, which writes the
            // format asked for.
            StringBuilder sb = new StringBuilder();
            foreach (Section section in Sections)
                foreach (HeaderFooter hf in section.Headers)
                    if (hf.Exists && hf.Range.Text.Length > 0) sb.AppendLine(hf.Range.Text);
            sb.AppendLine(body.Text);
            foreach (Section section in Sections)
                foreach (HeaderFooter hf in section.Footers)
                    if (hf.Exists && hf.Range.Text.Length > 0) sb.AppendLine(hf.Range.Text);
            File.WriteAllText((string)FileName, sb.ToString());
            FullName = (string)FileName;
        }
    }

    /// <summary>The document's sections (one here), indexed from 1.</summary>
    public class Sections : IEnumerable
    {
        private readonly List<Section> items = new List<Section>();

        internal Sections(Document doc)
        {
            items.Add(new Section(doc));
        }

        public int Count { get { return items.Count; } }
        public Section this[int index] { get { return items[index - 1]; } }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class Section
    {
        internal Section(Document doc)
        {
            Headers = new HeaderFooters(doc);
            Footers = new HeaderFooters(doc);
        }

        public HeaderFooters Headers { get; }
        public HeaderFooters Footers { get; }
    }

    /// <summary>Primary, first-page and even-page header (or footer); the primary one exists.</summary>
    public class HeaderFooters : IEnumerable
    {
        private readonly List<HeaderFooter> items = new List<HeaderFooter>();

        internal HeaderFooters(Document doc)
        {
            for (int i = 0; i < 3; i++) items.Add(new HeaderFooter(doc, i == 0));
        }

        public HeaderFooter this[WdHeaderFooterIndex index] { get { return items[(int)index - 1]; } }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class HeaderFooter
    {
        private readonly Document doc;
        private readonly Story story = new Story();

        internal HeaderFooter(Document doc, bool exists)
        {
            this.doc = doc;
            Exists = exists;
        }

        public bool Exists { get; set; }

        /// <summary>A new range over the whole header or footer on each read, as in Word.</summary>
        public Range Range { get { return new Range(doc, story, 0, story.Text.Length); } }
    }

    public class Range
    {
        internal readonly Document doc;
        internal readonly Story story;

        internal Range(Document doc, Story story, int start, int end)
        {
            this.doc = doc;
            this.story = story;
            SetRange(start, end);
        }

        public int Start { get; private set; }
        public int End { get; private set; }

        public string Text
        {
            get { return story.Text.Substring(Start, End - Start); }
            // Other Range objects over the same story keep their Start and End after this edit,
            // unlike Word, which shifts them.
            set { story.Text = story.Text.Substring(0, Start) + value + story.Text.Substring(End); End = Start + value.Length; }
        }

        public void SetRange(int Start, int End)
        {
            this.Start = Math.Max(0, Math.Min(Start, story.Text.Length));
            this.End = Math.Max(this.Start, Math.Min(End, story.Text.Length));
        }

        public void Select()
        {
            doc.Application.Selection.range = new Range(doc, story, Start, End);
        }
    }

    public class Selection
    {
        internal Range range;

        internal Selection()
        {
            Find = new Find(this);
        }

        public Find Find { get; }
        public Font Font { get; } = new Font();
        public int Start { get { return range.Start; } }
        public int End { get { return range.End; } }

        /// <summary>Replaces the selected text; the selection then covers the new text.</summary>
        public string Text
        {
            get { return range.Text; }
            set { range.Text = value; }
        }

        /// <summary>Puts the file's text in place of the selection.</summary>
        public void InsertFile(string FileName, ref object Range, ref object ConfirmConversions, ref object Link, ref object Attachment)
        {
            Text = File.ReadAllText(FileName);
        }
    }

    public class Font
    {
        public WdColorIndex ColorIndex { get; set; }
    }

    public class Find
    {
        private readonly Selection selection;

        internal Find(Selection selection)
        {
            this.selection = selection;
        }

        public void ClearFormatting() { }

        /// <summary>Searches the selection (to the story's end when it is collapsed) and selects the first match.</summary>
        public bool Execute(object FindText = null, object MatchCase = null, object MatchWholeWord = null, object MatchWildcards = null)
        {
            Range r = selection.range;
            string pattern = true.Equals(MatchWildcards) ? Wildcards((string)FindText) : Regex.Escape((string)FindText);
            if (true.Equals(MatchWholeWord)) pattern = @"\b" + pattern + @"\b";
            int end = r.End > r.Start ? r.End : r.story.Text.Length;
            Match m = new Regex(pattern, true.Equals(MatchCase) ? RegexOptions.None : RegexOptions.IgnoreCase).Match(r.story.Text.Substring(0, end), r.Start);
            if (!m.Success)
                return false;
            selection.range = new Range(r.doc, r.story, m.Index, m.Index + m.Length);
            return true;
        }

        /// <summary>Word wildcards as a .NET pattern: [..] a character set, * the shortest run of any characters, ? one character.</summary>
        private static string Wildcards(string text)
        {
            StringBuilder sb = new StringBuilder();
            // Other Word wildcards such as <, >, @ and {n,m} are matched as literal characters
            // here.
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                int close = c == '[' ? text.IndexOf(']', i + 1) : -1;
                if (close > i)
                {
                    string set = text.Substring(i + 1, close - i - 1);
                    sb.Append('[').Append(Regex.Escape(set)).Append(']');
                    i = close;
                }
                else if (c == '*') sb.Append(@"[\s\S]*?");
                else if (c == '?') sb.Append('.');
                else sb.Append(Regex.Escape(c.ToString()));
            }
            return sb.ToString();
        }
    }
}
