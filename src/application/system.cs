/*
 * Holds shared static state: file and folder paths all built from the executable's startup folder,
 * plus window references and flags for the Explorer and SDK tools.
 */
using System;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace ModdingStudio.application {
    class system {
        public static String ApplicationFolder = Application.StartupPath;
        public static String TemplateFolder = Path.Combine(Application.StartupPath,"Vorlagen");
        public static String SDKFolder = Path.Combine(Application.StartupPath, "sdk");
        /// <summary>
        /// Static initializers run in declaration order, so TemplateFolder and ApplicationFolder
        /// must stay declared above their users; otherwise they would still be null here and
        /// Path.Combine would throw.
        /// </summary>
        public static String TemplateIndexFile = Path.Combine(TemplateFolder, "index.vorlage");
        public static String HistoryFile = Path.Combine(ApplicationFolder,"histroy.xml");
        public static String SettingsFile = Path.Combine(ApplicationFolder, "settings.xml");
        public static String TmpFile = Path.Combine(ApplicationFolder, "ModdingStudio 2010 - Lite.tmp");
        public static String IcoFile = Path.Combine(ApplicationFolder,"ms_file.ico");
        /// <summary>
        /// These are only path strings; nothing here checks that the files exist.
        /// </summary>
        public static String ApplicationFile1 = Path.Combine(ApplicationFolder,"ICSharpCode.TextEditor.dll");
        public static String ApplicationFile2 = Path.Combine(ApplicationFolder,"WeifenLuo.WinFormsUI.Docking.dll");
        public static String ApplicationFile3 = Path.Combine(ApplicationFolder,"ModdingStudio.Windows.Forms.dll");

        // - MODDINGSTUDIO TOOLS -
        public static tools.Explorer ExplorerWindow = null;
        public static bool publicExplorerWindow = false;

        public static tools.SDK SDKWindow = null;
        public static bool publicSDKWindow = false;
        
    }
}
