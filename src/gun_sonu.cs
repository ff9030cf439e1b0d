using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    // The day-end account report (main menu "Hesap Raporu"): for each cash box and bank account,
    // and for the accounts' totals per currency, the balance carried in before the first date,
    // the money in and out between the two dates and the balance at the end, for one branch or
    // for all when the branch box is empty.
    public partial class gun_sonu : Form
    {
        public gun_sonu()
        {
            InitializeComponent();
        }

        private void gun_sonu_Load(object sender, EventArgs e)
        {
            tarih1txt.Text = DateTime.Now.Date.ToString("dd/MM/yyyy");
            tarih2txt.Text = DateTime.Now.Date.ToString("dd/MM/yyyy");
            subetxt.Text = ANAMENUForm.musterisube ?? "";
        }

        private static string Tarih(MaskedTextBox t)
        {
            return t.MaskCompleted ? t.Text.Substring(6, 4) + t.Text.Substring(3, 2) + t.Text.Substring(0, 2) : "";
        }

        private void gosterbtn_Click(object sender, EventArgs e)
        {
            string tarih1 = Tarih(tarih1txt), tarih2 = Tarih(tarih2txt);
            if (tarih1 == "" || tarih2 == "")
            {
                MessageBox.Show("tarih girilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                (tarih1 == "" ? tarih1txt : tarih2txt).Focus();
                return;
            }
            // One block per source; ALACAK is money in and BORC money out, as the cash and bank
            // screens book them.
            string blok = "Select HESAP = '{0}', KOD = {1}, DOVIZ, DEVIR = SUM(CASE WHEN TARIH < @tarih1 THEN ISNULL({2},0) - ISNULL({3},0) ELSE 0 END), GIRIS = SUM(CASE WHEN TARIH >= @tarih1 THEN ISNULL({2},0) ELSE 0 END), CIKIS = SUM(CASE WHEN TARIH >= @tarih1 THEN ISNULL({3},0) ELSE 0 END), BAKIYE = SUM(ISNULL({2},0) - ISNULL({3},0)) From {4} Where TARIH < DATEADD(day, 1, @tarih2) and (@sube = '' or SUBE = @sube) {5} Group By {1}, DOVIZ";
            string sql = string.Format(blok, "KASA", "KASA", "ALACAK", "BORC", "KASAHAR", "and HARTIP = 'N'")
                + " union all " + string.Format(blok, "BANKA", "BANKA", "ALACAK", "BORC", "BANKAHAR", "and HARTIP IN('N','K')")
                + " union all " + string.Format(blok, "CARİ", "''", "ALACAKTUTAR", "BORCTUTAR", "CARIHAR", "and CARIKOD <> ''")
                + " order by HESAP, KOD, DOVIZ";
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sql, ANAMENUForm.baglanti);
            da.SelectCommand.Parameters.AddWithValue("@tarih1", tarih1);
            da.SelectCommand.Parameters.AddWithValue("@tarih2", tarih2);
            da.SelectCommand.Parameters.AddWithValue("@sube", subetxt.Text.Trim());
            ANAMENUForm.baglanti.Close();
            da.Fill(dt);
            ANAMENUForm.baglanti.Close();
            hesapgrid.DataSource = dt;
        }

        private void yazdirbtn_Click(object sender, EventArgs e)
        {
            grd.ShowPrintPreview();
        }

        private void gun_sonu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
