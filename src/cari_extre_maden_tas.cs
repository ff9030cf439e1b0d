namespace FENSAZO
{
    /// <summary>Account statement report with metals and stones (embedded cari_extre_maden_tas.rpt), the report that Cachedcari_extre_maden_tas makes.</summary>
    public class cari_extre_maden_tas : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName { get { return "cari_extre_maden_tas.rpt"; } set { } }
        public override string FullResourceName { get { return "FENSAZO.cari_extre_maden_tas.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
    }
}
