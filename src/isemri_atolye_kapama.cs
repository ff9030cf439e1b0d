namespace FENSAZO
{
    /// <summary>Work-order workshop closing slip (embedded isemri_atolye_kapama.rpt): fire_ekle fills it with the workshop moves, and its subreport isemri_atolye_stok with the stock rows.</summary>
    public class isemri_atolye_kapama : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName { get { return "isemri_atolye_kapama.rpt"; } set { } }
        public override string FullResourceName { get { return "FENSAZO.isemri_atolye_kapama.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
    }
}

// fire_ekle imports FENSAZO.REPORT, the namespace its report was kept in; it holds nothing the files use.
namespace FENSAZO.REPORT
{
}
