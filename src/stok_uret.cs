using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Produces stones of the card stokfrm.kodu from the pool (HAVUZSTOK row tedarikcikodutxt):
    /// the carats and pieces go into the card's ANA stock, and the pool code, the carats and
    /// uretildi = 1 go back through stokfrm's statics, where havuz_guncelle takes them off the pool.
    /// </summary>
    public partial class stok_uret : Form
    {
        public stok_uret()
        {
            InitializeComponent();
        }

        double havuz_krat()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("Select SUM(KRAT) From HAVUZSTOK Where KOD = @kod", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@kod", tedarikcikodutxt.Text);
            object o = cmd.ExecuteScalar();
            ANAMENUForm.baglanti.Close();
            return o == null || o == DBNull.Value ? 0 : Convert.ToDouble(o);
        }

        private void stok_uret_Shown(object sender, EventArgs e)
        {
            kodtxt.Text = stokfrm.kodu;
            tedarikcikodutxt_Leave(sender, e);
        }

        private void tedarikcikodutxt_Leave(object sender, EventArgs e)
        {
            havuzlbl.Text = "havuz: " + string.Format("{0:F3}", havuz_krat()) + " ct";
        }

        private void uretbtn_Click(object sender, EventArgs e)
        {
            double krat, adet;
            if (tedarikcikodutxt.Text == "") { MessageBox.Show("havuz kodu girilmemiş, kontrol ediniz..", "HATA!"); tedarikcikodutxt.Focus(); return; }
            if (!double.TryParse(krattxt.Text, out krat) || krat <= 0) { MessageBox.Show("karat girilmemiş, kontrol ediniz..", "HATA!"); krattxt.Focus(); return; }
            if (!double.TryParse(adettxt.Text, out adet)) adet = 0;
            if (havuz_krat() < krat) { MessageBox.Show("havuzda olmayan miktarda üretim yapamazsınız"); krattxt.Focus(); return; }
            stok_uretim.stok_ekle(stokfrm.kodu, adet, krat / 5);
            stokfrm.tedarikcikodu = tedarikcikodutxt.Text;
            stokfrm.uretimgram = (decimal)krat;
            stokfrm.uretildi = 1;
            Close();
        }

        private void stok_uret_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
