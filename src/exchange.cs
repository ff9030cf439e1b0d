using System;
using System.Windows.Forms;

namespace FENSAZO
{
    // The currency exchange slip of an account: a CARIBASLIK header (HARTIP 'EX') and its CARIHAR
    // lines (HARTIP 'EX', TUR 'DV'), each exchange written by exchange_ekleform as an outgoing and
    // an incoming line with their cash rows.
    public class exchange : cari_fisi
    {
        // SIRANO of a line that exchange_ekleform loads when opened with Tag 1.
        public static string sirano = "";

        public exchange() : base("Exchange Fişi", "EX", "Select SIRANO,DOVIZ,MADEN,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,ALACAKTUTAR,KASA,TARIH,SUBE,REFNO From CARIHAR Where EVRAKNO = @evrakno and HARTIP='EX'")
        {
            Name = "exchange";
            Dugme("Yeni Exchange", Yeni_Click);
            Dugme("Sil", Sil_Click);
            Dugme("<< Önceki", (s, e) => kayit_gez(true));
            Dugme("Sonraki >>", (s, e) => kayit_gez(false));
            Dugme("Yazdır", yazdir_Click);
            Dugme("Çıkış", (s, e) => Close());
        }

        private void Yeni_Click(object sender, EventArgs e)
        {
            if (!alanlar_tamam(2)) return;
            baslik_kayit();
            exchange_ekleform.exevrakno = evraknotxt.Text;
            exchange_ekleform.exbelgeno = belgenotxt.Text;
            exchange_ekleform.excarikodu = hesapnotxt.Text;
            exchange_ekleform.excariadi = kisaunvantxt.Text;
            exchange_ekleform.extarih = tarihtxt.Text;
            exchange_ekleform.exsube = subetxt.Text;
            exchange_ekleform.exbolum = "ANA";
            exchange_ekleform.exbanko = "ANA";
            new exchange_ekleform().ShowDialog();
            data_yukle();
        }

        // Deletes the current line and the cash rows written under its REFNO.
        private void Sil_Click(object sender, EventArgs e)
        {
            ANAMENUForm.yetkiler(8, 2, 3);
            if (ANAMENUForm.sonuc == "0" || fisgrid.CurrentRow == null) return;
            if (MessageBox.Show(ANAMENUForm.silmeonay, "Onay Mesajı", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            komut("Delete From KASAHAR Where REFNO = @p0 and REFNO!=''", satir("REFNO"));
            komut("Delete From CARIHAR Where SIRANO = @p0", satir("SIRANO"));
            data_yukle();
        }
    }
}
