/*
 * Starts the editor only after verifying that two folders and six files exist. It then reads nine
 * boolean options from the settings XML into static fields and opens MainForm with the
 * command-line arguments. CheckAllFiles must run first and return true, because LoadSettings loads
 * the settings file without checking that it exists. A missing item shows one German error dialog
 * and ends Main without opening a window. The settings values are in place before MainForm is
 * constructed, so the form can read them as it starts.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;

using ModdingStudio.application;

namespace ModdingStudio
{
    internal static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // A false result means a dialog has already been shown for the first missing item, so
            // the else branch only has to leave.
            if (CheckAllFiles())
            {
                // Settings are loaded before the form exists and before the message loop starts,
                // so an exception here ends the program before any window opens.
                LoadSettings();
                // Visual styles and the text rendering default are both set before the first
                // window is created, because SetCompatibleTextRenderingDefault throws once a
                // window exists.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Run blocks on the message loop until MainForm closes, and args are handed to the
                // form unchanged.
                Application.Run(new MainForm(args));
            }
            else
            {
                Application.Exit();
            }
        }
        //------------------------------------------------------
        static private bool CheckAllFiles()
        {
            // Checks run in a fixed order and stop at the first missing item, so only one missing
            // component is reported per start even if several are absent. Folders are tested with
            // Directory.Exists and files with File.Exists, so a file sitting where a folder is
            // expected counts as missing.
            if ( !Directory.Exists (system.TemplateFolder) )
            {
                // The message names only the last path segment, taken with Path.GetFileName, not
                // the full path.
                MessageBox.Show ( "\"Modding Studio 2010 - Lite\" oder eine der Komponente wurde nicht gefunden!"+
                                 "\n\nEine Neuinstallation des Programms könnte das Problem beheben." +
                                 "\nError: " + Path.GetFileName(system.TemplateFolder) + " not found", 
                                  "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand
                                 );
                return false;
            }
            //-------------------------------------------
            if ( !Directory.Exists (system.SDKFolder) )
            {
                MessageBox.Show ( "\"Modding Studio 2010 - Lite\" oder eine der Komponente wurde nicht gefunden!"+
                                 "\n\nEine Neuinstallation des Programms könnte das Problem beheben." +
                                 "\nError: " + Path.GetFileName (system.SDKFolder) + " not found" ,
                                  "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand
                                 );
                return false;
            }
            //-------------------------------------------
            if ( !File.Exists (system.ApplicationFile1) )
            {
                MessageBox.Show ( "\"Modding Studio 2010 - Lite\" oder eine der Komponente wurde nicht gefunden!"+
                                 "\n\nEine Neuinstallation des Programms könnte das Problem beheben." +
                                 "\nError: " + Path.GetFileName (system.ApplicationFile1) + " not found" ,
                                  "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand
                                 );
                return false;
            }
            //-------------------------------------------
            if ( !File.Exists (system.ApplicationFile2) )
            {
                MessageBox.Show ( "\"Modding Studio 2010 - Lite\" oder eine der Komponente wurde nicht gefunden!"+
                                 "\n\nEine Neuinstallation des Programms könnte das Problem beheben." +
                                 "\nError: " + Path.GetFileName (system.ApplicationFile2) + " not found" ,
                                  "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand
                                 );
                return false;
            }
            //-------------------------------------------
            if ( !File.Exists (system.ApplicationFile3) )
            {
                MessageBox.Show ( "\"Modding Studio 2010 - Lite\" oder eine der Komponente wurde nicht gefunden!"+
                                 "\n\nEine Neuinstallation des Programms könnte das Problem beheben." +
                                 "\nError: " + Path.GetFileName (system.ApplicationFile3) + " not found" ,
                                  "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand
                                 );
                return false;
            }
            //-------------------------------------------
            if ( !File.Exists (system.HistoryFile) )
            {
                MessageBox.Show ( "\"Modding Studio 2010 - Lite\" oder eine der Komponente wurde nicht gefunden!"+
                                 "\n\nEine Neuinstallation des Programms könnte das Problem beheben." +
                                 "\nError: " + Path.GetFileName (system.HistoryFile) + " not found" ,
                                  "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand
                                 );
                return false;
            }
            //-------------------------------------------
            if ( !File.Exists (system.SettingsFile) )
            {
                MessageBox.Show ( "\"Modding Studio 2010 - Lite\" oder eine der Komponente wurde nicht gefunden!"+
                                 "\n\nEine Neuinstallation des Programms könnte das Problem beheben." +
                                 "\nError: " + Path.GetFileName (system.SettingsFile) + " not found" ,
                                  "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand
                                 );
                return false;
            }
            //-------------------------------------------
            if ( !File.Exists (system.IcoFile) )
            {
                MessageBox.Show ( "\"Modding Studio 2010 - Lite\" oder eine der Komponente wurde nicht gefunden!"+
                                 "\n\nEine Neuinstallation des Programms könnte das Problem beheben." +
                                 "\nError: " + Path.GetFileName (system.IcoFile) + " not found" ,
                                  "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand
                                 );
                return false;
            }
            // Reached only when both folders and all six files were found.
            return true;
        }
        //------------------------------------------------------
        static private void LoadSettings()
        {
            XmlDocument doc = new XmlDocument();
            // Load parses the whole file, and malformed XML throws an XmlException that is not
            // caught here.
            doc.Load ( system.SettingsFile );
            //---------------------
            XmlNode start = doc.SelectSingleNode ("/settings/start");
            // Each option is a direct child of the settings root. SelectSingleNode returns null
            // for a missing element, and the InnerText reads below then throw a
            // NullReferenceException.
            XmlNode absatz = doc.SelectSingleNode ("/settings/absatz");
            XmlNode highlightline = doc.SelectSingleNode ("/settings/highlightline");
            XmlNode leer_tab = doc.SelectSingleNode ("/settings/leer_tab");
            XmlNode zeilen_num = doc.SelectSingleNode ("/settings/zeilen_num");
            XmlNode automatischeinrucken = doc.SelectSingleNode ("/settings/automatischeinrucken");
            XmlNode klammer1 = doc.SelectSingleNode ("/settings/klammer1");
            XmlNode klammer2 = doc.SelectSingleNode ("/settings/klammer2");
            XmlNode klammer3 = doc.SelectSingleNode ("/settings/klammer3");
            //---------------------
            settings.start = false;
            // Every option is reset to false first, so any text other than the exact match below
            // leaves that option off.
            settings.absatz = false;
            settings.highlightline = false;
            settings.leer_tab = false;
            settings.zeilen_num = false;
            settings.automatischeinrucken = false;
            settings.klammer1 = false;
            settings.klammer2 = false;
            settings.klammer3 = false;
            //---------------------
            if (start.InnerText == true.ToString()) settings.start = true;
            // true.ToString() yields "True", and string == compares ordinally and
            // case-sensitively. An element holding True turns the option on, while true, TRUE, 1,
            // or True with surrounding spaces all leave it false.
            if (absatz.InnerText == true.ToString()) settings.absatz = true;
            if (highlightline.InnerText == true.ToString()) settings.highlightline = true;
            if (leer_tab.InnerText == true.ToString()) settings.leer_tab = true;
            if (zeilen_num.InnerText == true.ToString()) settings.zeilen_num = true;
            if (automatischeinrucken.InnerText == true.ToString()) settings.automatischeinrucken = true;
            if (klammer1.InnerText == true.ToString()) settings.klammer1 = true;
            if (klammer2.InnerText == true.ToString()) settings.klammer2 = true;
            if (klammer3.InnerText == true.ToString()) settings.klammer3 = true;
        }
    }
}
