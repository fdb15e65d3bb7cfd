/*
 * Hosts the editor documents and the two tool windows as MDI children of this form. The
 * constructor keeps the command-line paths, and Load opens them after showing the explorer when
 * settings.start is set. OpenFile builds an EditorWindow, which reads the file in its constructor,
 * then copies the editor options from the static settings onto it before showing it. The
 * tool-window menu handlers reuse one instance each, kept in static fields of system, and set a
 * matching flag; the SDK window clears its fields on close, so the next click builds a new one.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ModdingStudio.application;
using ModdingStudio.Windows.Forms;
using ICSharpCode.TextEditor.Document;

namespace ModdingStudio
{
    /// <summary>
    /// The main window: an MDI container for the editor documents and the tool windows.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Paths from the command line, opened later in MainForm_Load.
        /// </summary>
        readonly string[] startFiles;

        public MainForm(string[] args)
        {
            InitializeComponent();
            startFiles = args;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The explorer is shown before the files, so the documents open after it.
            if (settings.start) explorerToolStripMenuItem_Click(this, EventArgs.Empty);
            foreach (string file in startFiles)
            {
                // Each path goes through OpenFile on its own, so a path that fails shows its
                // message box and the loop goes on with the next.
                OpenFile(file);
            }
        }

        // Öffnet eine Datei in einem neuen Dokument mit den Editor-Einstellungen
        public void OpenFile(string path)
        {
            EditorWindow window;
            try
            {
                // The constructor loads the file; any exception from it ends here with a message
                // box and no window.
                window = new EditorWindow(path);
            }
            catch (Exception)
            {
                MessageBox.Show("Die Datei konnte nicht geöffnet werden!" +
                                "\nError: " + Path.GetFileName(path) + " not found",
                                "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // A new TextEditor maps the path's extension to a mode name; "main.hpp" gives
            // "C++.NET" and an unknown extension gives "".
            window.Editor.SetHighlighting(new TextEditor().HighlightingName(path));
            window.Editor.ShowEOLMarkers = settings.absatz;
            window.Editor.LineViewerStyle = settings.highlightline ? LineViewerStyle.FullRow : LineViewerStyle.None;
            window.Editor.ShowSpaces = settings.leer_tab;
            window.Editor.ShowTabs = settings.leer_tab;
            window.Editor.ShowLineNumbers = settings.zeilen_num;
            window.Editor.IndentStyle = settings.automatischeinrucken ? IndentStyle.Auto : IndentStyle.None;
            window.Editor.ShowMatchingBracket = settings.klammer1;
            // klammer2 and klammer3 are checked in order, so with both true the style ends as
            // After; with neither, the editor keeps its default.
            if (settings.klammer2) window.Editor.BracketMatchingStyle = BracketMatchingStyle.Before;
            if (settings.klammer3) window.Editor.BracketMatchingStyle = BracketMatchingStyle.After;
            ShowChild(window);
        }

        // DockPanelSuite zeigt ein DockContent nur mit einem Theme im DockPanel, daher als MDI-Fenster
        void ShowChild(Form window)
        {
            // MdiParent is set before Show so the form opens inside this container.
            window.MdiParent = this;
            window.Show();
            window.Activate();
        }

        #region Menü Methoden

        private void öffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                OpenFile(openFileDialog1.FileName);
            }
        }

        private void speichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The active child can be a tool window; the as cast then gives null and nothing is
            // saved.
            EditorWindow window = ActiveMdiChild as EditorWindow;
            if (window != null) window.Save();
        }

        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void explorerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the first click creates the window; later clicks show the same instance again.
            if (system.ExplorerWindow == null) system.ExplorerWindow = new tools.Explorer();
            system.publicExplorerWindow = true;
            ShowChild(system.ExplorerWindow);
        }

        private void sDKToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (system.SDKWindow == null) system.SDKWindow = new tools.SDK();
            system.publicSDKWindow = true;
            ShowChild(system.SDKWindow);
        }

        #endregion
    }
}
