using CrystalDecisions.Windows.Forms;

namespace FENSAZO
{
    /// <summary>The exchange-rate printout preview: kurlarform sets the kurlar_yazici report on kurlar_ReportViewer and shows this form.</summary>
    public class kurlaryaziciform : previewform
    {
        public CrystalReportViewer kurlar_ReportViewer => ReportViewer;
    }
}
