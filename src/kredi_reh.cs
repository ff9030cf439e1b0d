using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// The credit look-up: lists the KREDI rows, filters them by code or description as
    /// the search box is typed in, and hands the chosen code back through kredikod,
    /// answering Yes.
    /// </summary>
    public class kredi_reh : rehberform
    {
        public static string kredikod = "";

        public kredi_reh() : base("Kredi Rehberi",
            "Select KOD,ACIKLAMA,BANKA,DOVIZ,TARIH,TUTAR,TAKSIT from KREDI Where KOD like @bul or ACIKLAMA like @bul order by KOD", 560, 300) { }

        protected override void Secildi(DataGridViewRow satir) { kredikod = satir.Cells["KOD"].Value.ToString(); }
    }
}
