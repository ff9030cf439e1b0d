using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// The section look-up: lists the BOLUM rows, filters them by code as the search box is typed in,
    /// and hands the chosen code back through bolumkod, answering Yes.
    /// </summary>
    public class bolumrehform : rehberform
    {
        public static string bolumkod = "";

        public bolumrehform() : base("Bölüm Rehberi", "Select KOD from BOLUM Where KOD like @bul order by KOD", 260, 280) { }

        protected override void Secildi(DataGridViewRow satir) { bolumkod = satir.Cells["KOD"].Value.ToString(); }
    }
}
