using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// The labour/expense look-up: lists the ISCILIK rows, filters them by code or description as
    /// the search box is typed in, and hands the chosen code back through iscilikhareket,
    /// answering Yes.
    /// </summary>
    public class iscilikform : rehberform
    {
        public static string iscilikhareket = "";

        public iscilikform() : base("İşçilik/Masraf Rehberi",
            "Select KOD,ACIKLAMA,FIYAT,DOVIZ,TAKIP from ISCILIK Where KOD like @bul or ACIKLAMA like @bul order by KOD", 560, 300) { }

        protected override void Secildi(DataGridViewRow satir) { iscilikhareket = satir.Cells["KOD"].Value.ToString(); }
    }
}
