/*
 * Records a note for the selected account. On button click it checks the first text box, then
 * builds a reference number from today's date and the count of today's REFERANS rows. It inserts a
 * REFERANS row and a CARIHAR row that share that reference number, using the shared connection
 * ANAMENUForm.baglanti, and then closes the form. The key handlers turn typed letters to upper
 * case, move focus with Enter, Down and Up, and close the form on Escape.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace FENSAZO
{
    public partial class carinoteform : Form
    {
        string refno = "";
        public carinoteform()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (aciklama1txt.Text=="")
            {
                MessageBox.Show("açikla girilmemiş kontrol ediniz..");
                aciklama1txt.Focus();
            }
            else
            {
                // Example: if REFERANS already has 4 rows for today, the count query returns 5, so
                // refno becomes the six yyMMdd digits followed by 5.
                refno = DateTime.Now.Date.ToString("yyMMdd");
                SqlCommand emrirefernanssay;
                emrirefernanssay = new SqlCommand();
                emrirefernanssay.CommandType = CommandType.Text;
                emrirefernanssay.Connection = ANAMENUForm.baglanti;
                // Closing first lets Open succeed even when the shared connection is already open,
                // because Open throws on an open connection.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                emrirefernanssay.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
                // COUNT(*)+1 comes back as a SQL int, so the cast to Int32 holds.
                Int32 emrisayac = (Int32)emrirefernanssay.ExecuteScalar();
                refno = refno + emrisayac;
                emrirefernanssay.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)" +
                               "values (@user,'" + refno + "','" + emrisayac + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','SATIŞ HAREKETLERİ','SATIŞ HAREKET FİŞİ')";
                emrirefernanssay.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
                emrirefernanssay.ExecuteNonQuery();
                SqlCommand carihar;
                carihar = new SqlCommand();
                carihar.CommandType = CommandType.Text;
                carihar.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // Every column except account, notes, refno and user gets a fixed value: branch
                // ANA, today's date, zero amounts and weights, the short current time, department
                // GUNLUK_ISLEMLER and a full timestamp in FIRSTTIME.
                carihar.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,MILYEM,SAAT,ISCILIK,ISCILIKDOVIZ,URUNTUR,URUNCINS,URUNAILE,DEPARTMAN,KOMISYON1,KOMISYON2,REFNO,FIRSTUSER,FIRSTTIME)" +
                "values ( @carikod,@cariadi,'ANA','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','','','','','N','N','','','" + 0 +"','" + 0 + "',@aciklama1,@aciklama2," + 0 + "," + 0 + ",'" + 0 + "'," +
                   "'" + DateTime.Now.ToShortTimeString() + "'" + ",'" + 0 + "','','N','N','','GUNLUK_ISLEMLER','','',@refno,@user,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "')";
                carihar.Parameters.AddWithValue("@carikod", carihareketfoyu.carifirmakod ?? "");
                carihar.Parameters.AddWithValue("@cariadi", carihareketfoyu.carifirmaadi ?? "");
                carihar.Parameters.AddWithValue("@aciklama1", aciklama1txt.Text);
                carihar.Parameters.AddWithValue("@aciklama2", aciklama2txt.Text);
                // Gives the CARIHAR row the same refno as the REFERANS row inserted above, which
                // links the two.
                carihar.Parameters.AddWithValue("@refno", refno);
                carihar.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
                carihar.ExecuteNonQuery();
                ANAMENUForm.baglanti.Close();
                this.Close();
            }
        }

        private void carinoteform_KeyPress(object sender, KeyPressEventArgs e)
        {
            // ToUpper follows the current culture, so under a Turkish culture i becomes İ.
            string value = e.KeyChar.ToString().ToUpper();
            char[] c = value.ToCharArray();
            e.KeyChar = c[0];
        }

        private void carinoteform_KeyDown(object sender, KeyEventArgs e)
        {
            // Moves forward through tab-stop controls, wrapping from the last control back to the
            // first.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape) this.Close();

        }
    }
}
