using System;
using System.Windows.Forms;

namespace FENSAZO
{
    // The collection slip of an account: a CARIBASLIK header (HARTIP 'T') and its CARIHAR lines
    // (TUR 'T': NA cash, CT cheque, ST bill, KT card, A credit; TUR 'O': scrap gold), added through
    // tahsil_yeniform and cari_takoz_tahsil. The counterpart of tediyefisiform.
    public class tahsilfisiform : cari_fisi
    {
        // SIRANO of the line being edited (read by tahsil_yeniform and cari_takoz_tahsil).
        public static string sirano;
        // Set before the form is shown to focus the line with that REFNO; used once.
        public static string refno = "";

        public tahsilfisiform() : base("Tahsilat Fişi", "T", "Select SIRANO,TUR = CASE TUR WHEN 'T' THEN 'TAHSİLAT' WHEN 'O' THEN 'TAKOZ' end,HARTIP,ISLEM = CASE HARTIP WHEN 'NA' THEN 'NAKİT' WHEN 'CT' THEN 'ÇEK' WHEN 'ST' THEN 'SENET' WHEN 'KT' THEN 'KREDİ KARTI' WHEN 'A' THEN 'ALACAKLANDIR' ELSE HARTIP end,ACIKLAMA,ACIKLAMA2,KASA,DOVIZ,ALACAKTUTAR,GRAM,TARIH,SUBE,REFNO,REFERANS,KARSIHESAPID,KASAID From CARIHAR Where EVRAKNO = @evrakno")
        {
            Name = "tahsilfisiform";
            Dugme("Yeni Tahsilat", Yeni_Click);
            Dugme("Takoz", takoz_Click);
            Dugme("Düzelt", duzelt_Click);
            Dugme("Sil", Sil_Click);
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
            if (!alanlar_tamam(3)) return;
            baslik_kayit();
            tahsil_yeniform.tahsilevrakno = evraknotxt.Text;
            tahsil_yeniform.tahsilbelgeno = belgenotxt.Text;
            tahsil_yeniform.tahsilcarikodu = hesapnotxt.Text;
            tahsil_yeniform.tahsilcariadi = kisaunvantxt.Text;
            tahsil_yeniform.tahsiltarih = tarihtxt.Text;
            tahsil_yeniform.tahsilsube = subetxt.Text;
            tahsil_yeniform.tahsilbolum = "ANA";
            tahsil_yeniform.tahsilbanko = "ANA";
            new tahsil_yeniform().ShowDialog();
            data_yukle();
        }

        private void takoz_Click(object sender, EventArgs e)
        {
            if (!alanlar_tamam(3)) return;
            baslik_kayit();
            cari_takoz_tahsil.odemeevrakno = evraknotxt.Text;
            cari_takoz_tahsil.odemebelgeno = belgenotxt.Text;
            cari_takoz_tahsil.odemecarikodu = hesapnotxt.Text;
            cari_takoz_tahsil.odemecariadi = kisaunvantxt.Text;
            cari_takoz_tahsil.odemetarih = tarihtxt.Text;
            cari_takoz_tahsil.odemesube = subetxt.Text;
            new cari_takoz_tahsil().ShowDialog();
            data_yukle();
        }

        // Opens the current line for editing in the screen that wrote it (Tag 1).
        private void duzelt_Click(object sender, EventArgs e)
        {
            if (fisgrid.CurrentRow == null) return;
            ANAMENUForm.yetkiler(11, 0, 1);
            if (ANAMENUForm.sonuc == "0") return;
            if (tarihtxt.Text != DateTime.Now.ToString("dd/MM/yyyy"))
            {
                ANAMENUForm.yetkiler(11, 1, 1);
                if (ANAMENUForm.sonuc == "0") return;
            }
            sirano = satir("SIRANO");
            Form frm;
            if (satir("TUR") == "TAKOZ")
            {
                cari_takoz_tahsil.odemeevrakno = evraknotxt.Text;
                cari_takoz_tahsil.odemetarih = tarihtxt.Text;
                cari_takoz_tahsil.odemesube = subetxt.Text;
                frm = new cari_takoz_tahsil();
            }
            else
            {
                tahsil_yeniform.tahsilevrakno = evraknotxt.Text;
                tahsil_yeniform.tahsiltarih = tarihtxt.Text;
                tahsil_yeniform.tahsilsube = subetxt.Text;
                frm = new tahsil_yeniform();
            }
            frm.Tag = 1;
            frm.ShowDialog();
            data_yukle();
        }

        // Deletes the current line with the rows linked to it by REFNO and its cash row.
        private void Sil_Click(object sender, EventArgs e)
        {
            ANAMENUForm.yetkiler(8, 3, 3);
            if (ANAMENUForm.sonuc == "0" || fisgrid.CurrentRow == null) return;
            if (satir("KARSIHESAPID") != "")
            {
                MessageBox.Show("karşı hesaptan işlem görmüştür, buradan silinemez");
                return;
            }
            if (MessageBox.Show("SEÇİLİ SATIR ve KARŞI CARİ İŞLEMİ VAR İSE  SİLİNECEK, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel) != DialogResult.Yes) return;
            string hartip = satir("HARTIP"), kasaid = satir("KASAID");
            komut("Delete From CARIHAR Where SIRANO = @p0", satir("SIRANO"));
            komut("Delete From CARIHAR Where REFNO = @p0 and REFNO!=''", satir("REFNO"));
            if (hartip != "KT" && hartip != "A" && kasaid != "") komut("Delete From KASAHAR Where FISNO = @p0", kasaid);
            data_yukle();
        }
    }
}
