/*
 * Adds a free-text note as a line on the quote currently selected in teklifform, reading the quote
 * number, customer and currency from that form's static fields. The click handler checks that a
 * quote is chosen and the note isn't blank, then inserts the row over the shared connection and
 * closes the dialog with OK.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// A note line for the quote chosen in teklifform: a SIPARIS row of type N (shown as NOTE)
    /// that carries only the note text, with zero quantity and amounts.
    /// </summary>
    public partial class teklifnoteform : Form
    {
        public teklifnoteform()
        {
            InitializeComponent();
        }

        private void sakla_Click(object sender, EventArgs e)
        {
            // An empty quote number means no quote is chosen, so nothing is written.
            if (string.IsNullOrEmpty(teklifform.siparisno))
            {
                MessageBox.Show("teklif seçilmemiş, kontrol ediniz..!");
                return;
            }
            // Whitespace-only notes are refused, but the text is stored untrimmed.
            if (notetxt.Text.Trim() == "")
            {
                MessageBox.Show(ANAMENUForm.bosgecilemezmesaji);
                notetxt.Focus();
                return;
            }
            // Closing first lets Open succeed whether the shared connection was open or closed.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cm = new SqlCommand("INSERT INTO SIPARIS (SIPARISNO,TUR,CARIKOD,CARIADI,KOD,PARTI,ADET,GRAM,MILYEM,ACIKLA1,TARIH,FIYAT,TUTAR,ALACAKTUTAR,DOVIZ) values (@siparisno,'N',@carikod,@cariadi,'',0,0,0,0,@acikla1,@tarih,0,0,0,@doviz)", ANAMENUForm.baglanti);
            cm.Parameters.AddWithValue("@siparisno", teklifform.siparisno);
            // Null values become empty strings so that every parameter is still supplied.
            cm.Parameters.AddWithValue("@carikod", teklifform.wishfirmakod ?? "");
            cm.Parameters.AddWithValue("@cariadi", teklifform.wishfirmaadi ?? "");
            cm.Parameters.AddWithValue("@acikla1", notetxt.Text);
            // The date is stored as an eight-digit year-month-day string with no time part.
            cm.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
            cm.Parameters.AddWithValue("@doviz", teklifform.wishlistdoviz ?? "");
            cm.ExecuteNonQuery();
            // OK tells the caller a row was added, while KAPAT returns Cancel.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
