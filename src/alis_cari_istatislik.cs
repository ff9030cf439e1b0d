/*
 * Wraps an embedded Crystal report. The getters fix the resource names used to load it, and the
 * setters ignore any value.
 */
namespace FENSAZO
{
    /// <summary>Purchases-by-account statistics report (embedded alis_cari_istatislik.rpt), filled by satis_istatislik.</summary>
    public class alis_cari_istatislik : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName { get { return "alis_cari_istatislik.rpt"; } set { } }
        /// <summary>
        /// This is the namespace-qualified name, FENSAZO plus the file name, under which the report
        /// is embedded.
        /// </summary>
        public override string FullResourceName { get { return "FENSAZO.alis_cari_istatislik.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
    }
}
