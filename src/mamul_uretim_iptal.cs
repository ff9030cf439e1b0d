using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Cancels produced pieces of the lot urunmamul.urunmamulkod/urunmamulparti in the branch
    /// urunmamul.urunmmaulsube: the pieces leave that branch's stock, and urunmamul.uretildi and
    /// iptaledildi tell the card how many went back so it can return their metal to the pool.
    /// </summary>
    public class mamul_uretim_iptal : Form
    {
        public Label bilgilbl = new Label { Dock = DockStyle.Top, Height = 40 };
        public NumericUpDown adettxt = new NumericUpDown { Dock = DockStyle.Top, Minimum = 1, Maximum = 100000, Value = 1 };
        public Button iptalbtn = new Button { Text = "ÜRETİMİ İPTAL ET", Dock = DockStyle.Bottom };
        int mevcut;
        decimal gram;

        public mamul_uretim_iptal()
        {
            Text = "ÜRETİM İPTALİ";
            Width = 320; Height = 160;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(adettxt);
            Controls.Add(bilgilbl);
            Controls.Add(iptalbtn);
            Load += (s, e) => oku();
            iptalbtn.Click += (s, e) => { if (iptal((int)adettxt.Value)) Close(); };
        }

        SqlCommand komut(string sql)
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed) ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand(sql, ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@kod", urunmamul.urunmamulkod ?? "");
            cmd.Parameters.AddWithValue("@parti", urunmamul.urunmamulparti ?? "");
            cmd.Parameters.AddWithValue("@sube", urunmamul.urunmmaulsube ?? "");
            return cmd;
        }

        /// <summary>Pieces in stock in the branch, and the finished weight of one piece.</summary>
        public void oku()
        {
            object a = komut("Select SUM(AGIREN-ACIKAN) From STOKDUR Where URUNKOD=@kod and PARTI=@parti and SUBE=@sube and TUR='UM'").ExecuteScalar();
            mevcut = a == null || a == DBNull.Value ? 0 : Convert.ToInt32(a);
            object g = komut("Select BITMISGRAM From URUNMAMUL Where KOD=@kod and PARTI=@parti").ExecuteScalar();
            gram = g == null || g == DBNull.Value ? 0 : Convert.ToDecimal(g);
            bilgilbl.Text = urunmamul.urunmamulkod + "." + urunmamul.urunmamulparti + "  " + urunmamul.urunmmaulsube + "  STOK: " + mevcut;
        }

        /// <summary>Takes adet pieces out of the branch; more than the branch holds is refused.</summary>
        public bool iptal(int adet)
        {
            oku();
            if (adet <= 0 || adet > mevcut)
            {
                MessageBox.Show("iptal adedi stoktan fazla olamaz, kontrol ediniz..!", "HATA", MessageBoxButtons.OK);
                return false;
            }
            ANAMENUForm.stok_guncelle(adet, gram, urunmamul.urunmmaulsube, "", "UM", 1, urunmamul.urunmamulkod, urunmamul.urunmamulparti);
            urunmamul.uretildi = 1;
            urunmamul.iptaledildi = adet;
            return true;
        }
    }
}
