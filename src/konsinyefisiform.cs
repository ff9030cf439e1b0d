using System;
using System.Windows.Forms;

namespace FENSAZO
{
    // The consignment slip of an account: a CARIBASLIK header (HARTIP 'K') and its CARIHAR lines
    // (HARTIP KS: goods given on consignment, KA: goods taken back), added through
    // konsinye_ekleform.
    public class konsinyefisiform : cari_fisi
    {
        // Set before the form is shown to focus the line with that REFNO; used once.
        public static string refno = "";
        // The account's discount rate, which konsinye_ekleform starts from.
        public static decimal indirimoran = 0;

        public konsinyefisiform() : base("Konsinye Fişi", "K", "Select SIRANO,HARTIP,ISLEM = CASE HARTIP WHEN 'KS' THEN 'KONSİNYE SATIŞ' WHEN 'KA' THEN 'KONSİNYE ALIŞ' ELSE HARTIP end,TUR,MADEN,PARTI,ADET,GRAM,ACIKLAMA,ACIKLAMA2,DOVIZ,FIYAT,BORCTUTAR,ALACAKTUTAR,TARIH,SUBE,REFNO From CARIHAR Where EVRAKNO = @evrakno")
        {
            Name = "konsinyefisiform";
            Load += (s, e) => indirimoran = carihareketfoyu.indirinoran;
            Dugme("Yeni Satır", Yeni_Click);
            Dugme("<< Önceki", (s, e) => kayit_gez(true));
            Dugme("Sonraki >>", (s, e) => kayit_gez(false));
            Dugme("Yazdır", yazdir_Click);
            Dugme("Çıkış", (s, e) => Close());
        }

        protected override string odak_al()
        {
            string r = refno ?? "";
            refno = "";
            return r;
        }

        private void Yeni_Click(object sender, EventArgs e)
        {
            if (!alanlar_tamam(6)) return;
            baslik_kayit();
            konsinye_ekleform.konsinyeevrakno = evraknotxt.Text;
            konsinye_ekleform.konsinyebelgeno = belgenotxt.Text;
            konsinye_ekleform.konsinyecarikodu = hesapnotxt.Text;
            konsinye_ekleform.konsinyecariadi = kisaunvantxt.Text;
            konsinye_ekleform.konsinyetarih = tarihtxt.Text;
            konsinye_ekleform.konsinyesube = subetxt.Text;
            new konsinye_ekleform().ShowDialog();
            data_yukle();
        }
    }
}
