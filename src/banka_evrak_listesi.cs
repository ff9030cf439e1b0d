using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// The list of cheques and bonds lodged at the bank and not yet collected (BANKAHAR rows with
    /// HARTIP 'S' or 'C', not transferred or paid), searched by account, bank or description; the
    /// chosen row's FISNO goes back to banka_evrak_tahsili through fisno, answering Yes.
    /// </summary>
    public class banka_evrak_listesi : rehberform
    {
        public static string fisno = "";

        public banka_evrak_listesi() : base("Bankadaki Evraklar",
            "Select FISNO,TARIH,VADETARIH,CARIKOD,CARIADI,BANKA,KASA,DOVIZ,ALACAK,HARTIP,ACIKLAMA From BANKAHAR " +
            "Where (HARTIP = 'S' or HARTIP = 'C') and VIRMAN<>'Y' and ODENDI<>'Y' " +
            "and (CARIKOD like @bul or CARIADI like @bul or BANKA like @bul or ACIKLAMA like @bul) order by VADETARIH,FISNO", 760, 280) { }

        protected override void Secildi(DataGridViewRow satir) { fisno = satir.Cells["FISNO"].Value.ToString(); }
    }
}
