namespace FENSAZO
{
    /// <summary>Daily turnover list report (embedded ciro_listesi.rpt): gunlukciro fills it with the reservations, and its subreport rezhareket_detay with their sale lines.</summary>
    public class ciro_listesi : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName { get { return "ciro_listesi.rpt"; } set { } }
        public override string FullResourceName { get { return "FENSAZO.ciro_listesi.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
    }
}
