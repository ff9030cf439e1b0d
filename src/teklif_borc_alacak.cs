using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Debits or credits the quote chosen in teklifform: a SIPARIS row of type B (the amount in
    /// TUTAR) or A (the amount in ALACAKTUTAR), in the quote's currency, so that the quote's total
    /// (the sum of ALACAKTUTAR - TUTAR) moves by the amount.
    /// </summary>
    public partial class teklif_borc_alacak : Form
    {
        public teklif_borc_alacak()
        {
            InitializeComponent();
        }

        private void sakla_Click(object sender, EventArgs e)
        {
            double tutar;
            if (string.IsNullOrEmpty(teklifform.siparisno))
            {
                MessageBox.Show("teklif seçilmemiş, kontrol ediniz..!");
                return;
            }
            if (!double.TryParse(tutartxt.Text, out tutar) || tutar == 0)
            {
                MessageBox.Show(ANAMENUForm.bosgecilemezmesaji);
                tutartxt.Focus();
                return;
            }
            bool borc = borctxt.Checked;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cm = new SqlCommand("INSERT INTO SIPARIS (SIPARISNO,TUR,CARIKOD,CARIADI,KOD,PARTI,ADET,GRAM,MILYEM,ACIKLA1,TARIH,FIYAT,TUTAR,ALACAKTUTAR,DOVIZ) values (@siparisno,@tur,@carikod,@cariadi,'',0,0,0,0,@acikla1,@tarih,0,@tutar,@alacaktutar,@doviz)", ANAMENUForm.baglanti);
            cm.Parameters.AddWithValue("@siparisno", teklifform.siparisno);
            cm.Parameters.AddWithValue("@tur", borc ? "B" : "A");
            cm.Parameters.AddWithValue("@carikod", teklifform.wishfirmakod ?? "");
            cm.Parameters.AddWithValue("@cariadi", teklifform.wishfirmaadi ?? "");
            cm.Parameters.AddWithValue("@acikla1", aciklamatxt.Text);
            cm.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
            cm.Parameters.AddWithValue("@tutar", borc ? tutar : 0);
            cm.Parameters.AddWithValue("@alacaktutar", borc ? 0 : tutar);
            cm.Parameters.AddWithValue("@doviz", teklifform.wishlistdoviz ?? "");
            cm.ExecuteNonQuery();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
