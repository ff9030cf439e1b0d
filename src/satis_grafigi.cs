namespace FENSAZO
{
    /// <summary>Sales chart report (embedded satis_grafigi.rpt), filled by satis_istatislik with the sales rows.</summary>
    public class satis_grafigi : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName { get { return "satis_grafigi.rpt"; } set { } }
        public override string FullResourceName { get { return "FENSAZO.satis_grafigi.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
    }
}
