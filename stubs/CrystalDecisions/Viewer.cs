// Stand-in for the CrystalDecisions report viewers (namespaces CrystalDecisions.Windows.Forms and
// CrystalDecisions.Web). The Windows Forms viewer writes its report, with the viewer's parameter
// values, to the report's text file when it is shown or printed, and shows that text.
using System;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType { None, GroupTree, ParameterPanel }

    public class CrystalReportViewer : UserControl
    {
        readonly TextBox page = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };
        object source;

        public CrystalReportViewer()
        {
            Controls.Add(page);
        }

        /// <summary>The ReportDocument shown.</summary>
        public object ReportSource
        {
            get { return source; }
            set
            {
                source = value;
                if (IsHandleCreated) ShowReport();
            }
        }

        public ParameterFields ParameterFieldInfo { get; set; }
        public int ActiveViewIndex { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowGroupTreeButton { get; set; }
        public bool ShowLogo { get; set; }
        public ToolPanelViewType ToolPanelView { get; set; }

        /// <summary>Prints: writes the report's text file.</summary>
        public void PrintReport()
        {
            ShowReport();
        }

        /// <summary>Closes the shown report: the viewer shows nothing afterwards.</summary>
        public void CloseView(object report)
        {
            if (report == null || report == source) { source = null; page.Text = ""; }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ShowReport();
        }

        void ShowReport()
        {
            if (source is ReportDocument report)
                page.Text = File.ReadAllText(report.WriteReport(null, ParameterFieldInfo));
        }
    }
}

namespace CrystalDecisions.Web
{
    /// <summary>The web viewer; the program only creates it.</summary>
    public class CrystalReportViewer
    {
    }
}

namespace CrystalDecisions.CrystalReports.ViewerObjectModel
{
    /// <summary>The program imports this namespace but uses nothing from it; this keeps the import valid.</summary>
    internal static class NamespaceMarker
    {
    }
}
