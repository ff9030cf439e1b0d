namespace FENSAZO
{
    /// <summary>Best-sellers report (embedded satisistatislik.rpt): satis_istatislik fills it with the items sold and their quantities.</summary>
    public class satisistatislik : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName { get { return "satisistatislik.rpt"; } set { } }
        public override string FullResourceName { get { return "FENSAZO.satisistatislik.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
    }
}
