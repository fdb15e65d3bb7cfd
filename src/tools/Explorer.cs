/*
 * Shows every drive and its folders and files as a tree that is read lazily, one folder at a time.
 * CreateTree adds one node per drive, each with an empty-text placeholder child so the tree draws
 * an expand sign. When a node with that placeholder is expanded, BeforeExpand calls
 * EnumerateDirectory, which swaps the placeholder for real child nodes. Node selection is shared
 * by the mouse handlers, the context menu and the actions that open a path or copy it, which all
 * read SelectedNode.FullPath.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace ModdingStudio.tools
{
    public partial class Explorer : DockContent
    {
        public Explorer()
        {
            InitializeComponent();
        }

        private void Explorer_Load(object sender, EventArgs e)
        {
            CreateTree(treeView1);
        }

        private void treeView1_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Selecting the node here makes the node being expanded the target of the context menu
            // and of double-click actions.
            treeView1.SelectedNode = e.Node;
            // An empty first child means the folder has not been read yet. Once it has been read,
            // the first child holds a real name, so expanding again does not read the folder a
            // second time.
            if (e.Node.Nodes[0].Text == "")
            {
                EnumerateDirectory(e.Node);
                // A placeholder that is still there after enumeration means the read threw an
                // exception. Cancelling keeps the node closed, and the next expand tries the read
                // again.
                if (e.Node.Nodes.Count > 0 && e.Node.Nodes[0].Text == "")
                {
                    e.Cancel = true;
                    MessageBox.Show("Der Ordner konnte nicht gelesen werden!" +
                                    "\nError: " + e.Node.Text,
                                    "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        // Diese Methode erstellt die Baumansicht der Laufwerke
        public bool CreateTree(TreeView treeView)
        {
            // The result is true only if at least one drive was added and no exception ended the
            // loop. It is false when there are no drives or when DriveInfo throws, even though
            // nodes added before the throw stay in the tree.
            bool result = false;

            try
            {
                foreach (DriveInfo driveInfo in DriveInfo.GetDrives())
                {
                    TreeNode driveTreeNode = new TreeNode();

                    // The numbers are positions in imageList1 as filled by the designer. Drive
                    // types without their own case, such as Ram or Unknown, get position 5.
                    switch (driveInfo.DriveType)
                    {
                        case DriveType.Fixed:
                            driveTreeNode.ImageIndex = 2;
                            driveTreeNode.SelectedImageIndex = 2;
                            break;

                        case DriveType.CDRom:
                            driveTreeNode.ImageIndex = 3;
                            driveTreeNode.SelectedImageIndex = 3;
                            break;

                        case DriveType.Removable:
                            driveTreeNode.ImageIndex = 4;
                            driveTreeNode.SelectedImageIndex = 4;
                            break;

                        case DriveType.Network:
                            driveTreeNode.ImageIndex = 6;
                            driveTreeNode.SelectedImageIndex = 6;
                            break;

                        default:
                            driveTreeNode.ImageIndex = 5;
                            driveTreeNode.SelectedImageIndex = 5;
                            break;
                    }

                    driveTreeNode.Text = driveInfo.Name;
                    // This is the placeholder child that BeforeExpand looks for.
                    driveTreeNode.Nodes.Add("");
                    treeView.Nodes.Add(driveTreeNode);

                    result = true;
                }
            }
            catch
            {
                result = false;
            }

            return result;
        }

        // Diese Methode aktualisiert den Verzeichniss-Baum
        public TreeNode EnumerateDirectory(TreeNode parentNode)
        {
            // Any exception is swallowed, so the caller learns of a failure only by checking
            // whether the placeholder remains.
            try
            {
                // Übergeordnetes Verzeichnis
                DirectoryInfo parentDirectoryInfo;

                // Übergeordnetes Verzeichnis festlegen
                parentDirectoryInfo = new DirectoryInfo(parentNode.FullPath + "\\");

                // Erst lesen, dann den Platzhalter entfernen: scheitert das Lesen, bleibt er stehen
                DirectoryInfo[] childDirectoryInfos = parentDirectoryInfo.GetDirectories();
                // Both lists are read before anything in the tree changes, so a read that fails
                // leaves the node exactly as it was.
                FileInfo[] fileInfos = parentDirectoryInfo.GetFiles();

                // Platzhalterknoten entfernen
                parentNode.Nodes[0].Remove();

                // Unterverzeichnisse Verarbeiten
                foreach (DirectoryInfo childDirectoryInfo in childDirectoryInfos)
                {
                    // Neuen Knoten erstellen
                    TreeNode childNode = new TreeNode();

                    childNode.Text = childDirectoryInfo.Name;

                    childNode.ImageIndex = 1;
                    childNode.SelectedImageIndex = 1;

                    // Each subfolder also gets a placeholder, so it is read only when it is first
                    // expanded.
                    childNode.Nodes.Add("");

                    // zum Baum hinzufügen
                    parentNode.Nodes.Add(childNode);
                }

                // Dateien Verarbeiten
                foreach (FileInfo fileInfo in fileInfos)
                {
                    // Neuen Dateinknoten erstellen
                    TreeNode childNodeFile = new TreeNode();

                    childNodeFile.Text = fileInfo.Name;

                    // The icon depends on the extension. GetIcon is called twice with the same
                    // input, once for the normal image and once for the selected image.
                    childNodeFile.ImageIndex = GetIcon(fileInfo.Extension);
                    childNodeFile.SelectedImageIndex = GetIcon(fileInfo.Extension);

                    parentNode.Nodes.Add(childNodeFile);
                }
            }
            catch
            { }

            // A folder that cannot be read keeps its placeholder, so BeforeExpand reports it and
            // reads it again on the next expand.
            return parentNode;
        }

        private void Explorer_FormClosed(object sender, FormClosedEventArgs e)
        {
            //Explorer wurde geschlossen
            application.system.publicExplorerWindow = false;
            // Clears both application.system fields so they no longer refer to this closed window.
            application.system.ExplorerWindow = null;
        }

        //Prüft die Dateiendung und gibt den expsprechenden index für den Icon zurück
        int GetIcon(string extension)
        {
            // C# string switches are case-sensitive, so "notes.TXT" has the extension ".TXT",
            // matches no case and gets 0.
            switch (extension)
            {
                case ".script":
                    return 18;
                case ".info":
                    return 18;

                case ".wav":
                    return 17;

                case ".xml":
                    return 9;

                case ".txt":
                    return 16;

                case ".exe":
                    return 8;

                case ".pdf":
                    return 10;

                case ".c":
                    return 11;
                case ".h":
                    return 11;
                case ".cc":
                    return 11;
                case ".cpp":
                    return 11;
                case ".hpp":
                    return 11;

                case ".cs":
                    return 12;

                case ".xls":
                    return 13;
                case ".xlsx":
                    return 13;

                case ".ppt":
                    return 14;
                case ".pptx":
                    return 14;
                case ".pps":
                    return 14;

                case ".doc":
                    return 15;
                case ".docx":
                    return 15;

                default:
					return 0;
            }
        }

        #region Kontexmenu Methoden

        //Klick auf Aktuallisieren
        private void aktualisierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rebuilding from scratch drops every loaded and expanded folder. Folders are read
            // again only when they are expanded again.
            treeView1.Nodes.Clear();
            CreateTree(treeView1);
        }

        //Datei Öffnen bei doppelklick
        private void treeView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            TreeNode node = treeView1.SelectedNode;
            // A node with no children is a file, or a folder that was read and found empty. Either
            // one is passed to Process.Start. A folder that has not been read still has its
            // placeholder, so it is skipped.
            if (node != null && node.Nodes.Count == 0)
            {
                try
                {
                    System.Diagnostics.Process.Start(node.FullPath);
                }
                catch
                { }
            }
        }

        //Öffnen/Ausführen
        private void öffnenAusführenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedNode is not null here, because the Opening handler disables this item
                // when no leaf node is selected.
                System.Diagnostics.Process.Start(treeView1.SelectedNode.FullPath);
            }
            catch
            { }
        }

        //Dateipfad kopieren
        private void dateipfadKopierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passing true keeps the text on the clipboard after the application exits.
            Clipboard.SetDataObject(treeView1.SelectedNode.FullPath, true);
            MessageBox.Show("Dateipfad wurde in die Zwischenablage kopiert.");
        }

        //Kontexmenü wird angezeigt
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            TreeNode node = treeView1.SelectedNode;
            // Only the open and copy items depend on the selection. The refresh item always stays
            // enabled.
            if (node != null && node.Nodes.Count == 0)
            {
                öffnenAusführenToolStripMenuItem.Enabled = true;
                dateipfadKopierenToolStripMenuItem.Enabled = true;
            }
            else
            {
                öffnenAusführenToolStripMenuItem.Enabled = false;
                dateipfadKopierenToolStripMenuItem.Enabled = false;
            }
        }
        #endregion

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Right-clicking a node does not select it by default. Setting the selection here lets
            // the context menu act on the node under the cursor.
            treeView1.SelectedNode = e.Node;
        }
    }
}
