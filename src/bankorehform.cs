using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// The counter look-up: lists the BANKO rows, filters them by code as the search box is typed in,
    /// and hands the chosen code back through bankokod, answering Yes.
    /// </summary>
    public class bankorehform : rehberform
    {
        public static string bankokod = "";

        public bankorehform() : base("Banko Rehberi", "Select KOD from BANKO Where KOD like @bul order by KOD", 260, 280) { }

        protected override void Secildi(DataGridViewRow satir) { bankokod = satir.Cells["KOD"].Value.ToString(); }
    }
}
