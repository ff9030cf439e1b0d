/*
 * Typed Crystal Reports class for the embedded siparis_listesi_ozet.rpt. The names must match the
 * embedded resource, and the setters ignore any assignment.
 */
namespace FENSAZO
{
    /// <summary>Order summary report (embedded siparis_listesi_ozet.rpt), filled by siparis_liste.</summary>
    public class siparis_listesi_ozet : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName { get { return "siparis_listesi_ozet.rpt"; } set { } }
        public override string FullResourceName { get { return "FENSAZO.siparis_listesi_ozet.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
    }
}
