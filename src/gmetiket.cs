namespace FENSAZO
{
    /// <summary>Gold product label report (embedded gmetiket.rpt), the report that Cachedgmetiket makes.</summary>
    public class gmetiket : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName { get { return "gmetiket.rpt"; } set { } }
        public override string FullResourceName { get { return "FENSAZO.gmetiket.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
    }
}
