/*
 * Finds the highlighting mode name for a file path by scanning the text editor library's embedded
 * SyntaxModes.xml and matching the path's extension against each Mode element's extensions list.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Xml;
using ICSharpCode.TextEditor.Document;
using WeifenLuo;

namespace ModdingStudio.application
{
    class TextEditor
    {
        public string HighlightingName(string path)
        {
            string name = "";
            // GetExtension keeps the dot, so "a.xml" gives ".xml"; the match against the listed
            // extensions is exact and case-sensitive.
            string ext = Path.GetExtension(path);
            ArrayList extensions = new ArrayList();
            Assembly assembly = typeof(SyntaxMode).Assembly;
            XmlTextReader reader = new XmlTextReader(assembly.GetManifestResourceStream("ICSharpCode.TextEditor.Resources.SyntaxModes.xml"));
            while (reader.Read())
            {
                if (reader.NodeType != XmlNodeType.Element || reader.Name != "Mode")
                {
                    continue;
                }
                // Cleared for each Mode so only that element's list is tested; a later match
                // overwrites an earlier name, and no match returns the empty string.
                extensions.Clear();
                extensions.AddRange(reader.GetAttribute("extensions").Split(new char[] { ';', '|' }));
                if (extensions.Contains(ext))
                {
                    name = reader.GetAttribute("name");
                }
            }
            reader.Close();
            return name;
        }
    }
}
