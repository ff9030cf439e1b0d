/*
 * Wraps an embedded Crystal report. The getters fix the resource names used to load it, and the
 * setters ignore any value.
 */
namespace FENSAZO
{
    /// <summary>Order proforma list report (embedded Siparis_Proforma_Listesi.rpt), filled by siparis_liste.</summary>
    public class Siparis_Proforma_Listesi : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName { get { return "Siparis_Proforma_Listesi.rpt"; } set { } }
        /// <summary>
        /// This is the namespace-qualified name, FENSAZO plus the file name, under which the report
        /// is embedded.
        /// </summary>
        public override string FullResourceName { get { return "FENSAZO.Siparis_Proforma_Listesi.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
    }
}
