/*
 * Points Crystal Reports at the embedded labour report by name; each property setter discards its
 * value, so the getters' fixed answers stand.
 */
namespace FENSAZO
{
    /// <summary>Labour report (embedded iscilikraporu.rpt), the report that Cachediscilikraporu makes.</summary>
    public class iscilikraporu : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName { get { return "iscilikraporu.rpt"; } set { } }
        public override string FullResourceName { get { return "FENSAZO.iscilikraporu.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
    }
}
