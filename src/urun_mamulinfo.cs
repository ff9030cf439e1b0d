namespace FENSAZO
{
    /// <summary>Product information report (embedded urun_mamulinfo.rpt): urunmamul_infoform fills it with the products, and its subreports urunmamul_maden and urunmamul_tas with their metals and stones.</summary>
    public class urun_mamulinfo : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName { get { return "urun_mamulinfo.rpt"; } set { } }
        public override string FullResourceName { get { return "FENSAZO.urun_mamulinfo.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
    }
}
