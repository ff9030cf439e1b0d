// Stand-in for DevExpress.XtraPrinting (DevExpress WinForms suite), a renderer: a printing system
// keeps page settings, and a document is written as plain tab-separated text to a file.
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Text;

namespace DevExpress.XtraPrinting
{
    public class XtraPageSettingsBase
    {
        public bool Landscape { get; set; }
        public string PaperName { get; set; } = "A4";
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public float LeftMargin { get; set; } = 100;
        public float RightMargin { get; set; } = 100;
        public float TopMargin { get; set; } = 100;
        public float BottomMargin { get; set; } = 100;
    }

    /// <summary>Lays a document out as text: a title, then lines of tab-separated cells.</summary>
    public class PrintingSystemBase
    {
        /// <summary>Folder for preview and print output; the current directory when not set.</summary>
        public static string OutputFolder { get; set; }
        public XtraPageSettingsBase PageSettings { get; } = new XtraPageSettingsBase();
        internal string Title { get; set; } = "";
        internal List<string[]> Lines { get; } = new List<string[]>();

        /// <summary>Path of the text file for a preview or print of the named document.</summary>
        internal static string PathFor(string name)
        {
            name = name ?? "";
            foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            return Path.Combine(OutputFolder ?? Directory.GetCurrentDirectory(), (name.Length == 0 ? "document" : name) + ".txt");
        }

        string Text()
        {
            var sb = new StringBuilder();
            if (Title.Length > 0) sb.AppendLine(Title);
            sb.AppendLine(PageSettings.Landscape ? "landscape " + PaperName() : PaperName());
            foreach (var l in Lines) sb.AppendLine(string.Join("\t", l));
            return sb.ToString();
        }
        string PaperName() => PageSettings.PaperName ?? PageSettings.PaperKind.ToString();

        /// <summary>Writes the document to the file; returns its path.</summary>
        internal string WriteTo(string path)
        {
            File.WriteAllText(path, Text(), Encoding.UTF8);
            return path;
        }
    }
}
