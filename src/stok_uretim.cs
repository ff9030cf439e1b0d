using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Production entry for a stone card: the produced amount, in the card's tracking unit or its
    /// second unit, is added to the card's ANA stock (STOKDUR, TUR 'TA'). Grams go in as they are,
    /// carats as grams (ct / 5), any other unit as pieces, as tas_virman takes them out.
    /// The caller fills kodtxt, birimtxt and carpantxt.
    /// </summary>
    public partial class stok_uretim : Form
    {
        public stok_uretim()
        {
            InitializeComponent();
        }

        /// <summary>Adds adet pieces and gram grams to the ANA stock row of a stone (TAS) code, creating it when missing.</summary>
        internal static void stok_ekle(string kod, double adet, double gram)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("Select Count(*) From STOKDUR Where URUNKOD = @kod and SUBE = 'ANA' and TUR = 'TA'", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@kod", kod);
            bool var = (int)cmd.ExecuteScalar() > 0;
            cmd.CommandText = var
                ? "UPDATE STOKDUR SET AGIREN = AGIREN + @adet, GGIREN = GGIREN + @gram Where URUNKOD = @kod and SUBE = 'ANA' and TUR = 'TA'"
                : "INSERT INTO STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE) select KOD,0,'ANA','ANA','ANA','TA',@gram,0,@adet,0,TUR,CINS,AILE from TAS Where KOD = @kod";
            cmd.Parameters.AddWithValue("@adet", adet);
            cmd.Parameters.AddWithValue("@gram", gram);
            cmd.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
        }

        private void saklabtn_Click(object sender, EventArgs e)
        {
            double miktar;
            if (kodtxt.Text == "") { MessageBox.Show("ürün seçilmemiş, kontrol ediniz..", "HATA!"); return; }
            if (!double.TryParse(miktartxt.Text, out miktar) || miktar <= 0)
            { MessageBox.Show("miktar girilmemiş, kontrol ediniz..", "HATA!"); miktartxt.Focus(); return; }
            string birim = birimtxt.Text;
            if (birim == "GRAM" || birim == "GR") stok_ekle(kodtxt.Text, 0, miktar);
            else if (birim == "CT") stok_ekle(kodtxt.Text, 0, miktar / 5);
            else stok_ekle(kodtxt.Text, miktar, 0);
            Close();
        }

        private void stok_uretim_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
