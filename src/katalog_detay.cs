namespace FENSAZO
{
    /// <summary>Catalogue detail report (embedded katalog_detay.rpt): katalog2 fills it with the products, and its subreports katalog_maden_detay, katalog_tas_detay and katalog_detay2 with their metals, stones and details.</summary>
    public class katalog_detay : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName { get { return "katalog_detay.rpt"; } set { } }
        public override string FullResourceName { get { return "FENSAZO.katalog_detay.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
    }
}
