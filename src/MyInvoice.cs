using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// The e-archive invoice dialog that pos opens for a sale: it shows the account and amount that
    /// the caller sets in the static fields before ShowDialog. No e-archive service is reachable
    /// here, so it sends nothing and hands back no invoice number.
    /// </summary>
    public partial class MyInvoice : Form
    {
        /// <summary>Which screen opened the dialog (2: pos).</summary>
        public static int gelisyeri;
        public static string carikodu = "";
        public static decimal tutar;

        public MyInvoice()
        {
            InitializeComponent();
        }

        private void MyInvoice_Load(object sender, EventArgs e)
        {
            string unvan = "";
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
            carilbl.Text = (carikodu ?? "") + " " + unvan;
            tutarlbl.Text = tutar.ToString("N2");
        }

        private void kapatbtn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
