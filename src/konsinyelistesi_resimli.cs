/*
 * Points Crystal Reports at the embedded picture consignment list by name; each setter discards
 * its value, so these fixed resource names and NewGenerator cannot be changed.
 */
namespace FENSAZO
{
    /// <summary>Consignment list report with pictures (embedded konsinyelistesi_resimli.rpt), filled by konsinye_listesiform.</summary>
    public class konsinyelistesi_resimli : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName { get { return "konsinyelistesi_resimli.rpt"; } set { } }
        public override string FullResourceName { get { return "FENSAZO.konsinyelistesi_resimli.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
    }
}
