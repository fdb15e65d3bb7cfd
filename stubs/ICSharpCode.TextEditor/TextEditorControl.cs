// Stand-in for the ICSharpCode.TextEditor component, which no registry serves: a plain multi-line
// text box. It loads and saves the file and stores the highlighting mode and the view options,
// but it neither highlights nor draws markers, line numbers or bracket matches.
using System.IO;
using System.Windows.Forms;
using ICSharpCode.TextEditor.Document;

namespace ICSharpCode.TextEditor
{
    public class TextEditorControl : TextBox
    {
        public TextEditorControl()
        {
            Multiline = true;
            AcceptsTab = true;
            WordWrap = false;
            ScrollBars = ScrollBars.Both;
        }

        /// <summary>
        /// The name of the mode last given to SetHighlighting.
        /// </summary>
        public string Highlighting { get; private set; }

        public bool ShowEOLMarkers { get; set; }
        public bool ShowSpaces { get; set; }
        public bool ShowTabs { get; set; }
        public bool ShowLineNumbers { get; set; }
        public bool ShowMatchingBracket { get; set; }
        public LineViewerStyle LineViewerStyle { get; set; }
        public IndentStyle IndentStyle { get; set; }
        public BracketMatchingStyle BracketMatchingStyle { get; set; }

        public void LoadFile(string fileName)
        {
            Text = File.ReadAllText(fileName);
            Select(0, 0);
        }

        public void SaveFile(string fileName)
        {
            File.WriteAllText(fileName, Text);
        }

        public void SetHighlighting(string name)
        {
            Highlighting = name;
        }
    }
}
