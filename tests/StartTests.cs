/*
 * Tests the highlighting-name lookup by extension, and Program's private CheckAllFiles and
 * LoadSettings run against files written to a temporary folder. Tests set static paths in system
 * and read static settings, so the assembly attribute turns off parallel runs to keep tests from
 * overwriting each other's values.
 */
using System.IO;
using System.Reflection;
using ModdingStudio.application;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ModdingStudio.Tests
{
    public class StartTests
    {
        internal static string TempFolder()
        {
            // A random name per call gives each test its own empty folder.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        static object CallProgram(string name)
        {
            // The methods are private and static, so the lookup needs NonPublic and Static; Invoke
            // gets no target and no arguments and returns the result boxed.
            return typeof(Program).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        [Fact]
        public void HighlightingNameFindsTheModeOfTheExtension()
        {
            TextEditor editor = new TextEditor();
            // Only the extension counts: a full path and a bare file name both work, and an
            // unknown extension yields "".
            Assert.Equal("C#", editor.HighlightingName("/tmp/a.cs"));
            Assert.Equal("C++.NET", editor.HighlightingName("main.hpp"));
            Assert.Equal("", editor.HighlightingName("notes.unknown"));
        }

        [Fact]
        public void StartChecksTheSupportFilesAndLoadsTheSettings()
        {
            string folder = TempFolder();
            // Each path in system points into the temp folder, so the check and the loading look
            // there.
            system.TemplateFolder = Directory.CreateDirectory(Path.Combine(folder, "Vorlagen")).FullName;
            system.SDKFolder = Directory.CreateDirectory(Path.Combine(folder, "sdk")).FullName;
            system.ApplicationFile1 = Path.Combine(folder, "ICSharpCode.TextEditor.dll");
            system.ApplicationFile2 = Path.Combine(folder, "WeifenLuo.WinFormsUI.Docking.dll");
            system.ApplicationFile3 = Path.Combine(folder, "ModdingStudio.Windows.Forms.dll");
            system.HistoryFile = Path.Combine(folder, "histroy.xml");
            system.SettingsFile = Path.Combine(folder, "settings.xml");
            system.IcoFile = Path.Combine(folder, "ms_file.ico");
            foreach (string file in new[] { system.ApplicationFile1, system.ApplicationFile2, system.ApplicationFile3, system.HistoryFile, system.IcoFile })
            {
                // Empty content is enough for CheckAllFiles to return true here.
                File.WriteAllText(file, "");
            }
            // Values are written as True, true and 1; the asserts below fix what LoadSettings must
            // give each one.
            File.WriteAllText(system.SettingsFile, "<settings><start>True</start><absatz>true</absatz><highlightline>True</highlightline>" +
                "<leer_tab>False</leer_tab><zeilen_num>True</zeilen_num><automatischeinrucken>1</automatischeinrucken>" +
                "<klammer1>True</klammer1><klammer2>False</klammer2><klammer3>True</klammer3></settings>");

            Assert.True((bool)CallProgram("CheckAllFiles"));
            CallProgram("LoadSettings");

            Assert.True(settings.start);
            // Lower-case "true" is expected to read as false, as is "1" for automatischeinrucken
            // below.
            Assert.False(settings.absatz);
            Assert.True(settings.highlightline);
            Assert.False(settings.leer_tab);
            Assert.True(settings.zeilen_num);
            Assert.False(settings.automatischeinrucken);
            Assert.True(settings.klammer1);
            Assert.False(settings.klammer2);
            Assert.True(settings.klammer3);
        }
    }
}
