/*
 * Drives the SDK window through its controls against a temporary SDK folder holding one file at
 * the top and one in a subfolder. The Search helper types the word, clicks the button and reads
 * the results back from the row tags, reaching the private controls through MainFormTests.Field.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ModdingStudio.application;
using ModdingStudio.tools;
using Xunit;

namespace ModdingStudio.Tests
{
    public class SDKTests
    {
        static ResultInformation[] Search(string word)
        {
            // The helper reads system.SDKWindow, so the SDK menu item must be clicked before it is
            // called.
            MainFormTests.Field<TextBox>(system.SDKWindow, "suchenTextBox").Text = word;
            MainFormTests.Field<Button>(system.SDKWindow, "suchenButton").PerformClick();
            return MainFormTests.Field<ListView>(system.SDKWindow, "listView1").Items.Cast<ListViewItem>()
                .Select(item => (ResultInformation)item.Tag).ToArray();
        }

        [Fact]
        public void SearchListsEveryMatchingLineOfTheSdkFolder()
        {
            // A fresh folder keeps files from other runs out of the search.
            system.SDKFolder = StartTests.TempFolder();
            string top = Path.Combine(system.SDKFolder, "liesmich.txt");
            string inner = Path.Combine(Directory.CreateDirectory(Path.Combine(system.SDKFolder, "Skripte")).FullName, "funktionen.txt");
            File.WriteAllLines(top, new[] { "SetHealth setzt die Gesundheit", "anderes" });
            File.WriteAllLines(inner, new[] { "Erste Zeile", "   sethealth(int wert)  " });

            using (MainForm main = MainFormTests.ShowMainForm())
            {
                MainFormTests.Field<ToolStripMenuItem>(main, "sDKToolStripMenuItem").PerformClick();
                Assert.True(system.publicSDKWindow);

                // Sorted by name, since the order of files from the folder listing is not fixed;
                // "funktionen.txt" then comes first.
                ResultInformation[] hits = Search("SETHEALTH").OrderBy(h => h.Name).ToArray();
                // Two hits: the lines "anderes" and "Erste Zeile" lack the word.
                Assert.Equal(2, hits.Length);
                Assert.Equal(new[] { "funktionen.txt", inner, "sethealth(int wert)", "Skripte" },
                             new[] { hits[0].Name, hits[0].FullName, hits[0].Descr, hits[0].Kategory });
                Assert.Equal(new[] { "liesmich.txt", top, "SetHealth setzt die Gesundheit", "" },
                             new[] { hits[1].Name, hits[1].FullName, hits[1].Descr, hits[1].Kategory });

                // An empty word clears the list and adds nothing.
                Assert.Empty(Search(""));
            }
        }
    }
}
