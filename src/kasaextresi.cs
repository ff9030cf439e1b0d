namespace FENSAZO {
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// The cash statement report (embedded "kasaextresi.rpt") that kasa_listesi fills with the
    /// cash rows, and whose subreports "kasa_toplam" and "kasa_toplam_liste" take the totals.
    /// </summary>
    public class kasaextresi : ReportClass {

        public override string ResourceName {
            get { return "kasaextresi.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FENSAZO.kasaextresi.rpt"; }
            set { }
        }
    }
}
