namespace FENSAZO
{
    /// <summary>Exchange-rate printout (embedded kurlar_yazici.rpt), filled by kurlarform with the KURLAR rows of a day.</summary>
    public class kurlar_yazici : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName { get { return "kurlar_yazici.rpt"; } set { } }
        public override string FullResourceName { get { return "FENSAZO.kurlar_yazici.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
    }
}
