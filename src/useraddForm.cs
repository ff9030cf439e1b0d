/*
 * Saves a typed user code and title as a new user in MUSTERI through the shared
 * ANAMENUForm.baglanti connection, after checking that the code is not already in use.
 */
using DevExpress.XtraEditors;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class useraddForm : Form
    {
        public useraddForm()
        {
            InitializeComponent();
        }

      

        private void useraddForm_Load(object sender, EventArgs e)
        {
           
        }

        private void cikis_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void kaydet_Click(object sender, EventArgs e)
        {
            // A new user: a PERSONEL account in MUSTERI with the code and title typed, active, with
            // an empty password until it is changed.
            if (textBox1.Text.Trim() == "" || textBox2.Text.Trim() == "")
            {
                MessageBox.Show(ANAMENUForm.bosgecilemezmesaji, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Closing first keeps Open from throwing if another form left the shared connection
            // open.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand say = new SqlCommand("Select Count(*) From MUSTERI Where CARIKODU = @kod", ANAMENUForm.baglanti);
            say.Parameters.AddWithValue("@kod", textBox1.Text.Trim());
            // Any existing MUSTERI record with the code blocks it, not only PERSONEL ones; the
            // check and the insert both use the trimmed code.
            if ((int)say.ExecuteScalar() > 0)
            {
                ANAMENUForm.baglanti.Close();
                MessageBox.Show("bu kod başka bir kartta kullanılıyor, kontrol ediniz...!", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            SqlCommand ekle = new SqlCommand("INSERT INTO MUSTERI(CARIKODU,KISAUNVAN,KATAGORI,ACTIVE,SIFRE,SUBE) values (@kod,@unvan,'PERSONEL','Y','','')", ANAMENUForm.baglanti);
            ekle.Parameters.AddWithValue("@kod", textBox1.Text.Trim());
            ekle.Parameters.AddWithValue("@unvan", textBox2.Text.Trim());
            ekle.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
            // Both boxes are cleared so the next user can be entered.
            textBox1.Text = textBox2.Text = "";
        }
    }
}
