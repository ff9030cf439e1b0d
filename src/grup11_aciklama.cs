/*
 * Dialog for editing the ACIKLAMA2 text of one GRUP11 row. The caller fills aciklama2txt and the
 * static aciklama key before showing it, and SAKLA writes the text back.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace FENSAZO
{
    public partial class grup11_aciklama : Form
    {
       public static string aciklama ="";
        public grup11_aciklama()
        {
            InitializeComponent();
        }

        private void sakla_Click(object sender, EventArgs e)
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }

            // Every GRUP11 row whose ACIKLAMA equals the static key gets the box's text.
            SqlCommand cmd1 =new SqlCommand("UPDATE  GRUP11 SET  ACIKLAMA2= @aciklama2 Where ACIKLAMA = @aciklama", ANAMENUForm.baglanti);
            cmd1.Parameters.AddWithValue("@aciklama2", aciklama2txt.Text);
            cmd1.Parameters.AddWithValue("@aciklama", aciklama);
             cmd1.ExecuteNonQuery();

            this.Close();

        }
    } }
