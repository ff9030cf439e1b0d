namespace FENSAZO
{
    /// <summary>Order label report (embedded siparis_etiket.rpt): siparis_liste fills it with one row per label.</summary>
    public class siparis_etiket : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName { get { return "siparis_etiket.rpt"; } set { } }
        public override string FullResourceName { get { return "FENSAZO.siparis_etiket.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
    }
}
