using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>The report preview: callers set a report (and its parameter values) on ReportViewer, then show this form to preview it or call ReportViewer.PrintReport to print it without showing it.</summary>
    public partial class previewform : Form
    {
        public previewform()
        {
            InitializeComponent();
        }
    }
}
