using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Globalization;
using System.Net;
using System.Text;
using System.Web;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// The e-archive invoice dialog that pos opens for a sale: it shows the account and amount that
    /// the caller sets in the static fields before ShowDialog (for pos, the saved slip's amount).
    /// Gönder posts the invoice (account, title, amount, the slip's document number) as form fields
    /// to the e-archive service at the address in txtEArchiveWebAddress ("sistem": the EARSIVADRES
    /// setting) and hands the answer's invoice ID, number and barcode back to the screen that opened
    /// it; a refusal or an unreachable service is shown and hands back nothing.
    /// </summary>
    public partial class MyInvoice : Form
    {
        /// <summary>Which screen opened the dialog (2: pos).</summary>
        public static int gelisyeri;
        public static string carikodu = "";
        public static decimal tutar;
        string unvan = "", evrakno = "";
        pos kaynak;

        public MyInvoice()
        {
            InitializeComponent();
        }

        private void MyInvoice_Load(object sender, EventArgs e)
        {
            if (ANAMENUForm.baglanti.State == System.Data.ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            SqlCommand komut = new SqlCommand("Select KISAUNVAN from MUSTERI Where CARIKODU = @carikodu", ANAMENUForm.baglanti);
            komut.Parameters.AddWithValue("@carikodu", carikodu ?? "");
            object sonuc = komut.ExecuteScalar();
            if (sonuc != null && sonuc != DBNull.Value)
            {
                unvan = sonuc.ToString();
            }
            if (gelisyeri == 2)
            {
                // The pos hands its payment total, which saving the slip has already cleared: the
                // invoice is of the saved slip, so its amount is the slip's sales.
                kaynak = Application.OpenForms["pos"] as pos;
                evrakno = kaynak.evraknotxt.Text;
                SqlCommand toplam = new SqlCommand("Select SUM(BORCTUTAR) from CARIHAR Where EVRAKNO = @evrakno and HARTIP in ('VS','S')", ANAMENUForm.baglanti);
                toplam.Parameters.AddWithValue("@evrakno", evrakno);
                sonuc = toplam.ExecuteScalar();
                tutar = sonuc == null || sonuc == DBNull.Value ? 0 : Convert.ToDecimal(sonuc);
            }
            carilbl.Text = (carikodu ?? "") + " " + unvan;
            tutarlbl.Text = tutar.ToString("N2");
        }

        public void gonderbtn_Click(object sender, EventArgs e)
        {
            string adres = txtEArchiveWebAddress.Text == "sistem" ? ANAMENUForm.ayar_oku("EARSIVADRES") : txtEArchiveWebAddress.Text;
            NameValueCollection cevap;
            try
            {
                using (WebClient web = new WebClient { Encoding = Encoding.UTF8 })
                {
                    cevap = HttpUtility.ParseQueryString(Encoding.UTF8.GetString(web.UploadValues(adres, "POST", new NameValueCollection {
                        { "carikodu", carikodu ?? "" }, { "unvan", unvan }, { "tutar", tutar.ToString("0.00", CultureInfo.InvariantCulture) }, { "evrakno", evrakno } })));
                }
            }
            catch (Exception ex)
            {
                cevap = new NameValueCollection { { "hata", ex.Message } };
            }
            if (cevap["sonuc"] != "1")
            {
                durumlbl.Text = "fatura gönderilmedi : " + cevap["hata"];
                MessageBox.Show(durumlbl.Text, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (gelisyeri == 2)
            {
                kaynak.E_FATURA_ID = cevap["id"];
                kaynak.E_FATURA_NO = cevap["no"];
                kaynak.E_FATURA_BARCODE = cevap["barkod"];
            }
            durumlbl.Text = "fatura gönderildi : " + cevap["no"];
            MessageBox.Show(durumlbl.Text);
            Close();
        }

        private void kapatbtn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
