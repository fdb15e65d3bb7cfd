/*
 * Plain data holder with four public string fields for name, full name, description and category,
 * all starting null.
 */
using System;
using System.Windows.Forms;
using ModdingStudio.Windows.Forms;

using ICSharpCode.TextEditor;
using ICSharpCode.TextEditor.Document;

namespace ModdingStudio.tools
{
    public class ResultInformation
    {
        public String Name;
        public String FullName;
        public String Descr;
        public String Kategory;
    }
}
