namespace FENSAZO
{
    /// <summary>Financial detail report (embedded mali_detay.rpt), filled by mali_sondurum with the cash and document rows.</summary>
    public class mali_detay : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName { get { return "mali_detay.rpt"; } set { } }
        public override string FullResourceName { get { return "FENSAZO.mali_detay.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
    }
}
