/*
 * Holds editor option flags as static fields, shared across the whole process without any
 * instance; each starts false until code assigns it.
 */
using System.Windows.Forms;
using ICSharpCode.TextEditor.Document;
using WeifenLuo;

namespace ModdingStudio.application
{
    class settings
    {
        public static bool start;
        public static bool absatz;
        public static bool highlightline;
        public static bool leer_tab;
        public static bool zeilen_num;
        public static bool automatischeinrucken;
        public static bool klammer1;
        public static bool klammer2;
        public static bool klammer3;
    }
}
