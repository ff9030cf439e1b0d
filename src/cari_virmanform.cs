/*
 * Records a transfer between two accounts. The constructor stacks labelled boxes top-down and adds
 * a look-up to each account code. On load, the source account comes from carihareketfoyu's current
 * account and the date box gets today's date. Saving validates the input, inserts a REFERANS row
 * numbered per day, then writes two CARIHAR lines under that reference. The source line is a debit
 * and the target line is a credit, and each line names the other account as its counterpart.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
    // Transfers an amount from one account to another: the source is debited (HARTIP 'B') and the
    // target credited (HARTIP 'A'), both lines under one reference, each naming the other account.
    public class cari_virmanform : Form
    {
        private TextBox kaynakkodtxt, kaynakaditxt, hedefkodtxt, hedefaditxt, doviztxt, tutartxt, aciklamatxt;
        private MaskedTextBox tarihtxt;

        public cari_virmanform()
        {
            // y is the running top edge; each Alan call moves it down by 28 pixels.
            int y = 10;
            kaynakkodtxt = Alan("kaynakkodtxt", "Çıkan Hesap", ref y, 120);
            // An empty caption adds no label, so the name box sits alone under its code box.
            kaynakaditxt = Alan("kaynakaditxt", "", ref y, 300);
            hedefkodtxt = Alan("hedefkodtxt", "Giren Hesap", ref y, 120);
            hedefaditxt = Alan("hedefaditxt", "", ref y, 300);
            doviztxt = Alan("doviztxt", "Döviz", ref y, 80);
            tutartxt = Alan("tutartxt", "Tutar", ref y, 120);
            aciklamatxt = Alan("aciklamatxt", "Açıklama", ref y, 300);
            tarihtxt = new MaskedTextBox { Name = "tarihtxt", Mask = "00/00/0000", ValidatingType = typeof(DateTime), Location = new Point(110, y), Size = new Size(90, 22) };
            Controls.Add(new Label { Text = "Tarih", Location = new Point(8, y + 3), Size = new Size(100, 18) });
            Controls.Add(tarihtxt);
            // Sec runs after the boxes exist, because it places its button from the code box's
            // Right and Top.
            Sec(kaynakkodtxt, kaynakaditxt);
            Sec(hedefkodtxt, hedefaditxt);
            Button kaydet = new Button { Name = "kaydet", Text = "Kaydet", Location = new Point(250, y + 34), Size = new Size(76, 26) };
            Button kapat = new Button { Name = "kapat", Text = "Kapat", Location = new Point(334, y + 34), Size = new Size(76, 26), DialogResult = DialogResult.Cancel };
            kaydet.Click += kaydet_Click;
            Controls.Add(kaydet);
            Controls.Add(kapat);
            CancelButton = kapat;
            ClientSize = new Size(420, y + 68);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "cari_virmanform";
            Text = "Cari Virman";
            Load += (s, e) =>
            {
                // The digits are written in day, month, year order so they fill the dd/MM/yyyy
                // mask.
                tarihtxt.Text = DateTime.Now.ToString("ddMMyyyy");
                kaynakkodtxt.Text = carihareketfoyu.carifirmakod;
                kaynakaditxt.Text = carihareketfoyu.carifirmaadi;
            };
        }

        private TextBox Alan(string ad, string yazi, ref int y, int en)
        {
            // The label is offset by 3 pixels to line up with the text inside the box.
            if (yazi != "") Controls.Add(new Label { Text = yazi, Location = new Point(8, y + 3), Size = new Size(100, 18) });
            TextBox t = new TextBox { Name = ad, Location = new Point(110, y), Size = new Size(en, 22) };
            Controls.Add(t);
            y += 28;
            return t;
        }

        // A look-up button beside the code box, and the name filled when the code is left.
        private void Sec(TextBox kod, TextBox ad)
        {
            Button b = new Button { Text = "...", Location = new Point(kod.Right + 4, kod.Top - 1), Size = new Size(30, 24) };
            b.Click += (s, e) =>
            {
                // The picked account is copied only when the picker returns Yes; any other result
                // leaves both boxes as they were.
                if (new musteri_reh().ShowDialog() == DialogResult.Yes)
                {
                    kod.Text = musteri_reh.musterihesapno;
                    ad.Text = musteri_reh.musterikisaunvan;
                }
            };
            Controls.Add(b);
            ad.ReadOnly = true;
            // Looks up the short title for the typed code. An unknown code returns null, which
            // Convert.ToString turns into an empty name, and the save check then reports the
            // account as not chosen.
            kod.Leave += (s, e) =>
            {
                // Closing first means Open succeeds whatever state the shared connection was left
                // in.
                ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
                SqlCommand cmd = new SqlCommand("Select KISAUNVAN From MUSTERI Where CARIKODU = @carikodu", ANAMENUForm.baglanti);
                cmd.Parameters.AddWithValue("@carikodu", kod.Text);
                ad.Text = Convert.ToString(cmd.ExecuteScalar());
                ANAMENUForm.baglanti.Close();
            };
        }

        private void kaydet_Click(object sender, EventArgs e)
        {
            decimal tutar = 0;
            // The checks run in order and only the first failure is shown. tutar is set only by
            // TryParse, so reaching the save means tutar is greater than 0 and the date mask is
            // full.
            string hata = kaynakaditxt.Text == "" ? "çıkan hesap seçilmemiş" : hedefaditxt.Text == "" ? "giren hesap seçilmemiş"
                : kaynakkodtxt.Text == hedefkodtxt.Text ? "çıkan hesap ile giren hesap aynı olamaz" : doviztxt.Text == "" ? "döviz seçilmemiş"
                : !decimal.TryParse(tutartxt.Text, out tutar) || tutar <= 0 ? "tutar girilmemiş" : !tarihtxt.MaskCompleted ? "tarih girilmemiş" : "";
            if (hata != "")
            {
                MessageBox.Show(hata + ", kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                return;
            }
            // Rebuilds the entered dd/MM/yyyy text as yyyyMMdd from characters 6–9, 3–4 and 0–1.
            // The ledger lines use this date, while the REFERANS row uses today (bugun).
            string t = tarihtxt.Text, tarih = t.Substring(6, 4) + t.Substring(3, 2) + t.Substring(0, 2), bugun = DateTime.Now.ToString("yyyyMMdd");
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
            // The slip number is one more than the count of today's references: with 3 existing it
            // is 4, and refno becomes today's yyMMdd followed by "4".
            SqlCommand cmd = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = @tarih", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@tarih", bugun);
            int fisno = (int)cmd.ExecuteScalar();
            string refno = DateTime.Now.ToString("yyMMdd") + fisno;
            cmd = new SqlCommand("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@user,@refno,@fisno,@tarih,'CARİ VİRMAN','CARİ VİRMAN FİŞİ')", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
            cmd.Parameters.AddWithValue("@refno", refno);
            cmd.Parameters.AddWithValue("@fisno", fisno.ToString());
            cmd.Parameters.AddWithValue("@tarih", bugun);
            cmd.ExecuteNonQuery();
            // The source account is debited in BORCTUTAR and names the target as its counterpart;
            // the next line mirrors this for the target.
            satir_yaz("B", "BORCTUTAR", kaynakkodtxt.Text, kaynakaditxt.Text, hedefkodtxt.Text, hedefaditxt.Text, tarih, tutar, refno);
            satir_yaz("A", "ALACAKTUTAR", hedefkodtxt.Text, hedefaditxt.Text, kaynakkodtxt.Text, kaynakaditxt.Text, tarih, tutar, refno);
            ANAMENUForm.baglanti.Close();
            MessageBox.Show("virman kaydedildi.", "bilgi", MessageBoxButtons.OK);
            // Only the amount is cleared, so another transfer between the same accounts can be
            // entered straight away.
            tutartxt.Text = "";
        }

        private void satir_yaz(string hartip, string tutarkolonu, string kod, string ad, string karsikod, string karsiad, string tarih, decimal tutar, string refno)
        {
            // The column name is joined into the statement to choose which side gets the amount;
            // here the only callers pass BORCTUTAR or ALACAKTUTAR. @tutar fills both FIYAT and
            // that column.
            SqlCommand cmd = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT," + tutarkolonu + ",DEPARTMAN,REFNO,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN)values (@kod,@ad,@sube,'ANA','ANA',@doviz,@hartip,@tarih,'T',@aciklama,'CARİ VİRMAN',@tutar,@tutar,'GUNLUK_ISLEMLER',@refno,@user,@zaman,@karsikod,@karsiad)", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@kod", kod);
            cmd.Parameters.AddWithValue("@ad", ad);
            cmd.Parameters.AddWithValue("@sube", carihareketfoyu.sube ?? "");
            cmd.Parameters.AddWithValue("@doviz", doviztxt.Text);
            cmd.Parameters.AddWithValue("@hartip", hartip);
            cmd.Parameters.AddWithValue("@tarih", tarih);
            cmd.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
            cmd.Parameters.AddWithValue("@tutar", tutar);
            cmd.Parameters.AddWithValue("@refno", refno);
            cmd.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
            // FIRSTTIME is stored as text, as date followed by time.
            cmd.Parameters.AddWithValue("@zaman", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
            cmd.Parameters.AddWithValue("@karsikod", karsikod);
            cmd.Parameters.AddWithValue("@karsiad", karsiad);
            cmd.ExecuteNonQuery();
        }
    }
}
