using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ICSharpCode.TextEditor.Document;
using ModdingStudio.application;
using ModdingStudio.tools;
using ModdingStudio.Windows.Forms;
using Xunit;

namespace ModdingStudio.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Reads a private designer field by its name; renaming the field makes GetField return
        /// null and the test throws.
        /// </summary>
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        internal static MainForm ShowMainForm(params string[] files)
        {
            // Settings are static and shared; start is off so the Explorer does not open and
            // MdiChildren holds only documents.
            settings.start = false;
            MainForm main = new MainForm(files);
            // Show raises Load, which opens the start files.
            main.Show();
            return main;
        }

        [Fact]
        public void StartFilesOpenInDocumentsWithTheSettings()
        {
            string folder = StartTests.TempFolder();
            string cs = Path.Combine(folder, "a.cs");
            string xml = Path.Combine(folder, "b.xml");
            File.WriteAllText(cs, "class A { }");
            File.WriteAllText(xml, "<root/>");
            settings.zeilen_num = true;
            settings.leer_tab = false;

            using (MainForm main = ShowMainForm(cs, xml))
            {
                // Sorted by title so the test does not rely on the order of MdiChildren.
                EditorWindow[] documents = main.MdiChildren.OfType<EditorWindow>().OrderBy(w => w.Text).ToArray();
                Assert.Equal(new[] { "a.cs", "b.xml" }, documents.Select(w => w.Text));
                Assert.Equal("class A { }", documents[0].Editor.Text);
                Assert.Equal("<root/>", documents[1].Editor.Text);
                Assert.Equal("C#", documents[0].Editor.Highlighting);
                Assert.Equal("XML", documents[1].Editor.Highlighting);
                Assert.True(documents[1].Editor.ShowLineNumbers);
                // leer_tab drives both ShowSpaces and ShowTabs.
                Assert.False(documents[1].Editor.ShowSpaces);
                Assert.False(documents[1].Editor.ShowTabs);

                documents[1].Editor.Text = "<neu/>";
                // Save acts on ActiveMdiChild, so the xml document is activated first.
                documents[1].Activate();
                Field<ToolStripMenuItem>(main, "speichernToolStripMenuItem").PerformClick();
                Assert.Equal("<neu/>", File.ReadAllText(xml));
            }
        }

        [Fact]
        public void ExplorerOpensOnceAndAgainAfterItIsClosed()
        {
            using (MainForm main = ShowMainForm())
            {
                ToolStripMenuItem explorerItem = Field<ToolStripMenuItem>(main, "explorerToolStripMenuItem");
                explorerItem.PerformClick();
                Explorer first = system.ExplorerWindow;
                Assert.NotNull(first);
                Assert.True(system.publicExplorerWindow);
                explorerItem.PerformClick();
                // A second click reuses the same window instead of making another.
                Assert.Same(first, system.ExplorerWindow);

                // Closing clears both the reference and the flag, so the next click builds a new
                // window.
                first.Close();
                Assert.Null(system.ExplorerWindow);
                Assert.False(system.publicExplorerWindow);
                explorerItem.PerformClick();
                Assert.NotSame(first, system.ExplorerWindow);
                Assert.Contains(system.ExplorerWindow, main.MdiChildren);
            }
        }

        [Fact]
        public void EnumerateDirectoryListsFoldersThenFilesWithTheirIcons()
        {
            string folder = StartTests.TempFolder();
            Directory.CreateDirectory(Path.Combine(folder, "ordner"));
            File.WriteAllText(Path.Combine(folder, "daten.xml"), "");
            File.WriteAllText(Path.Combine(folder, "daten.xyz"), "");
            TreeNode node = new TreeNode(folder);
            // An empty child node is the placeholder that marks a folder which is not yet read.
            node.Nodes.Add("");
            TreeNode unreadable = new TreeNode(Path.Combine(folder, "fehlt"));
            unreadable.Nodes.Add("");

            using (Explorer explorer = new Explorer())
            using (TreeView treeView = new TreeView())
            {
                treeView.Nodes.Add(node);
                treeView.Nodes.Add(unreadable);
                explorer.EnumerateDirectory(node);
                explorer.EnumerateDirectory(unreadable);
            }

            // A folder that cannot be read keeps its placeholder and is read again on the next expand.
            Assert.Equal(new[] { "" }, unreadable.Nodes.Cast<TreeNode>().Select(n => n.Text));

            Assert.Equal("ordner", node.Nodes[0].Text);
            // Folders come before files and get image 1; .xml gets 9 and an unknown extension gets
            // 0.
            Assert.Equal(1, node.Nodes[0].ImageIndex);
            Assert.Equal("", node.Nodes[0].Nodes[0].Text);
            // Only the files are sorted, since their order among each other is not asserted.
            TreeNode[] files = node.Nodes.Cast<TreeNode>().Skip(1).OrderBy(n => n.Text).ToArray();
            Assert.Equal(new[] { "daten.xml", "daten.xyz" }, files.Select(n => n.Text));
            Assert.Equal(new[] { 9, 0 }, files.Select(n => n.ImageIndex));
        }
    }
}
