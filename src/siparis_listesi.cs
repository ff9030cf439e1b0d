namespace FENSAZO
{
    /// <summary>Order list report (embedded siparis_listesi.rpt): siparis_liste fills it with the orders, and its subreports siparis_stok, siparis_listesi_kalip, siparis_listesi_ihtiyac and kalip_detay with the stock, mould and need rows.</summary>
    public class siparis_listesi : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName { get { return "siparis_listesi.rpt"; } set { } }
        public override string FullResourceName { get { return "FENSAZO.siparis_listesi.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
    }
}
