/*
 * Finds every line of every file under the SDK folder that contains a search word, ignoring case,
 * and lists the hits in a details view. The button, and Enter in the text box, run Search and
 * rebuild the list, tagging each row with its ResultInformation. A double click hands that
 * result's path to the MainForm that is its MDI parent, which opens it as a document. Closing
 * clears the static SDK fields in system.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace ModdingStudio.tools
{
    /// <summary>
    /// Searches the documents in the sdk folder; each line that holds the word is one hit.
    /// </summary>
    public partial class SDK : DockContent
    {
        public SDK()
        {
            InitializeComponent();
        }

        // Durchsucht alle Dateien im SDK-Ordner und seinen Unterordnern Zeile für Zeile
        public List<ResultInformation> Search(string word)
        {
            List<ResultInformation> results = new List<ResultInformation>();
            // An empty word returns an empty list instead of matching every line.
            if (word == "") return results;

            // Files in all subfolders are read, whatever their extension.
            foreach (string file in Directory.GetFiles(application.system.SDKFolder, "*", SearchOption.AllDirectories))
            {
                string name = Path.GetFileName(file);
                string folder = Path.GetDirectoryName(file);
                // Dateien direkt im SDK-Ordner haben keine Kategorie
                string kategory = folder == application.system.SDKFolder ? "" : Path.GetFileName(folder);
                foreach (string line in File.ReadAllLines(file))
                {
                    // "SETHEALTH" finds both "SetHealth" and "sethealth"; a line holding the word
                    // twice still gives one result.
                    if (line.IndexOf(word, StringComparison.OrdinalIgnoreCase) < 0) continue;

                    ResultInformation result = new ResultInformation();
                    result.Name = name;
                    result.FullName = file;
                    // "   sethealth(int wert)  " is shown as "sethealth(int wert)".
                    result.Descr = line.Trim();
                    result.Kategory = kategory;
                    results.Add(result);
                }
            }
            return results;
        }

        private void suchenButton_Click(object sender, EventArgs e)
        {
            listView1.Items.Clear();
            foreach (ResultInformation result in Search(suchenTextBox.Text))
            {
                ListViewItem item = new ListViewItem(new string[] { result.Name, result.Kategory, result.Descr });
                // The double-click handler reads the full path back from this tag.
                item.Tag = result;
                listView1.Items.Add(item);
            }
        }

        private void suchenTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) suchenButton_Click(sender, e);
        }

        //Datei im Editor öffnen bei doppelklick
        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (listView1.SelectedItems.Count == 0) return;
            // MultiSelect is off, so index 0 is the only selected row.
            ResultInformation result = (ResultInformation)listView1.SelectedItems[0].Tag;
            ((MainForm)MdiParent).OpenFile(result.FullName);
        }

        private void SDK_FormClosed(object sender, FormClosedEventArgs e)
        {
            //SDK wurde geschlossen
            application.system.publicSDKWindow = false;
            // Null here makes the next SDK menu click build a new window instead of showing the
            // closed one.
            application.system.SDKWindow = null;
        }
    }
}
