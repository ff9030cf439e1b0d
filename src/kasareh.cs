using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// The cash box look-up: lists the KASA rows, filters them by code as the search box is typed
    /// in, and hands the chosen box's code and currency back through kasakod and kasadoviz,
    /// answering Yes.
    /// </summary>
    public class kasareh : rehberform
    {
        public static string kasakod = "", kasadoviz = "";

        public kasareh() : base("Kasa Rehberi", "Select * from KASA Where KOD like @bul order by KOD", 420, 280) { }

        protected override void Secildi(DataGridViewRow satir)
        {
            kasakod = satir.Cells["KOD"].Value.ToString();
            kasadoviz = satir.Cells["DOVIZ"].Value.ToString();
        }
    }
}
