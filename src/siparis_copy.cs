/*
 * Lets the user choose a customer from the current company's customers in one KATAGORI, and hands
 * its CARIKODU and short title to siparis_gecisleri through that class's static fields. Load fills
 * the list, leaving the box looks up the code over ANAMENUForm.baglanti, and SAKLA publishes the
 * values, sets tamam to "Y" and closes.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class siparis_copy : Form
    {
        /// <summary>
        /// Set to "Y" by SAKLA and to "N" by KAPAT when a title is typed; being static, it keeps
        /// its value after the form closes.
        /// </summary>
        public static string tamam = "N";
        public siparis_copy()
        {
            InitializeComponent();
        }

        private void kisaunvantxt_Leave(object sender, EventArgs e)
        {
            if (kisaunvantxt.Text.Trim() != "")
            {
                // Closing first lets Open succeed whatever state the shared connection was in.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                try
                {
                    SqlCommand komut = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@kisaunvan", kisaunvantxt.Text.Trim());
                    int sonuc = (int)komut.ExecuteScalar();
                    if (sonuc == 0)
                    {
                        carikodtxt.Text = "";
                        MessageBox.Show("cari kart bulunamadı, kontrol ediniz");
                        // This early return skips the Close at the end of the method, so the
                        // connection stays open in this case.
                        kisaunvantxt.Focus(); return;
                    }
                    SqlCommand komut1 = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti);
                    komut1.Parameters.AddWithValue("@kisaunvan", kisaunvantxt.Text);
                    SqlDataReader dr = komut1.ExecuteReader();
                    if (dr.Read())
                    {
                        carikodtxt.Text = dr["CARIKODU"].ToString();
                    }
                    dr.Close();
                }
                catch
                {
                    carikodtxt.Text = "";
                }
            }
            ANAMENUForm.baglanti.Close();
        }

        private void siparis_copy_Load(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable tablo = new DataTable();
            // Only customers in this single KATAGORI are listed, sorted by short title.
            SqlDataAdapter adapter = new SqlDataAdapter(" Select KISAUNVAN From MUSTERI Where KATAGORI ='MUSTERI - hem ALINIR hem SATILIR-mal ve hizmet'  order by KISAUNVAN ", ANAMENUForm.baglanti);
            adapter.Fill(tablo);
            foreach (DataRow row in tablo.Rows)
            {
                kisaunvantxt.Items.Add(row[0].ToString());
            }
            tablo.Clear();
            ANAMENUForm.baglanti.Close();
        }

        private void siparis_copy_KeyPress(object sender, KeyPressEventArgs e)
        {

            string Mu = e.KeyChar.ToString().ToUpper();
            char[] Mu1 = Mu.ToCharArray();
            e.KeyChar = Mu1[0];
        }

        private void siparis_copy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);

            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);


        }

        /// <summary>
        /// The values are published without checking that a code was found, so an empty carikodtxt
        /// is passed on as is.
        /// </summary>
        private void sakla_Click(object sender, EventArgs e)
        {
            tamam = "Y";
           siparis_gecisleri.carikod=carikodtxt.Text;
           siparis_gecisleri.kisaunvan= kisaunvantxt.Text;
           Close();
        }

        private void kapat_Click(object sender, EventArgs e)
        {
            // The designer sets DialogResult Cancel on this button, so a form shown with
            // ShowDialog closes after this handler runs.
            kisaunvantxt_Leave(sender, e);
            if (kisaunvantxt.Text != "")
            {
                tamam = "N";

            }
        }
    }
}
