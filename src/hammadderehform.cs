using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Raw material look-up: lists the unbarcoded metals of GRAMMAMUL (the codes the workshop
    /// screens accept as raw material), filtered by code or description as the search box is typed
    /// in. The chosen row goes back through akod, atanim (MADEN) and amilyem, with DialogResult.Yes.
    /// </summary>
    public class hammadderehform : rehberform
    {
        public static string akod = "", atanim = "", amilyem = "";

        public hammadderehform() : base("hammadde rehberi", "Select KOD,ACIKLAMA,MILYEM,'MADEN' as TANIM From GRAMMAMUL " +
            "Where BARKODSUZ='Y' and SARRAFIYE='N' and (KOD like @bul or ACIKLAMA like @bul) order by KOD", 600, 380)
        {
            akod = atanim = amilyem = "";
        }

        protected override void Secildi(DataGridViewRow satir)
        {
            akod = satir.Cells["KOD"].Value.ToString();
            atanim = satir.Cells["TANIM"].Value.ToString();
            amilyem = satir.Cells["MILYEM"].Value.ToString();
        }
    }
}
