namespace FENSAZO
{
    /// <summary>Tour-centre turnover report (embedded center_ciro_raporu.rpt): centerraporu fills it with the reservations, and its subreports center_ciro_detay and center_ciro_detay2 with their sale lines.</summary>
    public class center_ciro_raporu : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName { get { return "center_ciro_raporu.rpt"; } set { } }
        public override string FullResourceName { get { return "FENSAZO.center_ciro_raporu.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
    }
}
