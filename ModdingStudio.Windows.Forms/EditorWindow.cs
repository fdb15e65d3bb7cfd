using System.IO;
using System.Windows.Forms;
using ICSharpCode.TextEditor;
using WeifenLuo.WinFormsUI.Docking;

namespace ModdingStudio.Windows.Forms
{
    /// <summary>
    /// An editor document: one file in a text editor that fills the window.
    /// </summary>
    public class EditorWindow : DockContent
    {
        public readonly TextEditorControl Editor = new TextEditorControl();

        public string FileName { get; private set; }

        /// <summary>
        /// Loads the file; a file that cannot be read throws here.
        /// </summary>
        public EditorWindow(string fileName)
        {
            Editor.LoadFile(fileName);
            FileName = fileName;
            Text = Path.GetFileName(fileName);
            TabText = Text;
            Editor.Dock = DockStyle.Fill;
            Controls.Add(Editor);
        }

        public void Save()
        {
            Editor.SaveFile(FileName);
        }
    }
}
