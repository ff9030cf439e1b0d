/*
 * Creates a quote header. On load it fills the customer and currency lists and preloads the newest
 * ounce prices. sakla_Click checks the input, looks up the customer's account code, picks the next
 * number and inserts the ONS row. The number space is shared with SIPARIS, so the new number is
 * one above the highest SIPARISNO in either table. On success the caller's teklifsiparisno holds
 * "name;number" and DialogResult is OK.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// A new quote: writes its ONS row (the customer, the ounce prices, parity, the gram labour
    /// ratio and product multiplier used to price its lines, and its currency) under the next
    /// number, and hands "FIRMAADI;SIPARISNO" back to teklifform through teklifsiparisno.
    /// </summary>
    public partial class teklif_newform : Form
    {
        public teklif_newform()
        {
            InitializeComponent();
        }

        private void teklif_newform_Load(object sender, EventArgs e)
        {
            // Cleared first, so a dialog closed with KAPAT leaves teklifform nothing to pick up.
            teklifform.teklifsiparisno = "";
            DataTable dt = new DataTable();
            // Customers in the PERSONEL category are left out of the list, which is sorted by
            // short name.
            new SqlDataAdapter("Select KISAUNVAN From MUSTERI Where KATAGORI <> 'PERSONEL' order by KISAUNVAN", ANAMENUForm.baglanti).Fill(dt);
            foreach (DataRow r in dt.Rows) firmatxt.Items.Add(r[0].ToString());
            dt = new DataTable();
            new SqlDataAdapter("Select KOD From DOVCINS", ANAMENUForm.baglanti).Fill(dt);
            foreach (DataRow r in dt.Rows) doviztxt.Items.Add(r[0].ToString());
            dt = new DataTable();
            // Only the newest KURLAR row is read. With no rows, the boxes keep their designer
            // defaults of 0.
            new SqlDataAdapter("Select TOP 1 ONS_GOLD,ONS_SILVER From KURLAR order by TARIH desc", ANAMENUForm.baglanti).Fill(dt);
            if (dt.Rows.Count > 0)
            {
                onsaltintxt.Text = dt.Rows[0][0].ToString();
                onsgumustxt.Text = dt.Rows[0][1].ToString();
            }
        }

        private void sakla_Click(object sender, EventArgs e)
        {
            if (firmatxt.Text.Trim() == "")
            {
                MessageBox.Show(ANAMENUForm.bosgecilemezmesaji);
                firmatxt.Focus();
                return;
            }
            double onsaltin, onsgumus, parita, altoran, mamoran;
            // Parsing follows the current culture, so the decimal separator the user must type
            // depends on it.
            if (!double.TryParse(onsaltintxt.Text, out onsaltin) || !double.TryParse(onsgumustxt.Text, out onsgumus) || !double.TryParse(paritatxt.Text, out parita)
                || !double.TryParse(altorantxt.Text, out altoran) || !double.TryParse(mamorantxt.Text, out mamoran))
            {
                MessageBox.Show(ANAMENUForm.eksikmesaji);
                return;
            }
            // Close then Open puts the shared connection in a fresh open state before the scalar
            // queries below run on it.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cm = new SqlCommand("Select CARIKODU From MUSTERI Where KISAUNVAN=@kisaunvan", ANAMENUForm.baglanti);
            cm.Parameters.AddWithValue("@kisaunvan", firmatxt.Text);
            // A name not found in MUSTERI gives null, which Convert.ToString turns into an empty
            // account code, and the row is still inserted.
            string firmakod = Convert.ToString(cm.ExecuteScalar());
            int no = 0;
            foreach (string t in new[] { "ONS", "SIPARIS" })
            {
                object o = new SqlCommand("Select MAX(SIPARISNO) From " + t, ANAMENUForm.baglanti).ExecuteScalar();
                // MAX over an empty table returns NULL, so no stays 0 and the first quote becomes
                // 1. With a highest ONS number of 12 and a highest SIPARIS number of 15, the new
                // quote is 16.
                if (o != null && !(o is DBNull)) no = Math.Max(no, Convert.ToInt32(o));
            }
            no++;
            cm = new SqlCommand("INSERT INTO ONS (SIPARISNO,TARIH,FIRMAKOD,FIRMAADI,ONSALTIN,ONSGUMUS,PARITA,ALTORAN,MAMORAN,DETAY,DOVIZ,TEKLIFNOTE) values (@siparisno,@tarih,@firmakod,@firmaadi,@onsaltin,@onsgumus,@parita,@altoran,@mamoran,@detay,@doviz,@teklifnote)", ANAMENUForm.baglanti);
            cm.Parameters.AddWithValue("@siparisno", no);
            // TARIH is stored as yyyyMMdd text, so sorting by it as text, as the quote list in
            // teklifform does, is chronological.
            cm.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
            cm.Parameters.AddWithValue("@firmakod", firmakod);
            cm.Parameters.AddWithValue("@firmaadi", firmatxt.Text);
            cm.Parameters.AddWithValue("@onsaltin", onsaltin);
            cm.Parameters.AddWithValue("@onsgumus", onsgumus);
            cm.Parameters.AddWithValue("@parita", parita);
            cm.Parameters.AddWithValue("@altoran", altoran);
            cm.Parameters.AddWithValue("@mamoran", mamoran);
            cm.Parameters.AddWithValue("@detay", detaytxt.Text);
            cm.Parameters.AddWithValue("@doviz", doviztxt.Text);
            cm.Parameters.AddWithValue("@teklifnote", notetxt.Text);
            cm.ExecuteNonQuery();
            teklifform.teklifsiparisno = firmatxt.Text + ";" + no;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
