namespace FENSAZO
{
    /// <summary>Financial summary report (embedded mali_ozet.rpt): mali_sondurum fills its subreports (genel, atolye_durum, isemri_durum, havuz_durum, gram_mamul, urun_mamul, tas_mamul, banka_mali_*, mali_borc_alacak, mali_kasa_*) with the balances.</summary>
    public class mali_ozet : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName { get { return "mali_ozet.rpt"; } set { } }
        public override string FullResourceName { get { return "FENSAZO.mali_ozet.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
    }
}
