using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// The credit look-up: lists the KREDI rows, filters them by code or description as
    /// the search box is typed in, and hands the chosen code back through kredikod,
    /// answering Yes.
    /// </summary>
    public partial class kredi_reh : Form
    {
        public static string kredikod = "";

        public kredi_reh()
        {
            InitializeComponent();
        }

        private void listele()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("Select KOD,ACIKLAMA,BANKA,DOVIZ,TARIH,TUTAR,TAKSIT from KREDI Where KOD like @bul or ACIKLAMA like @bul order by KOD", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@bul", "%" + bul.Text + "%");
            DataTable dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            ANAMENUForm.baglanti.Close();
            kredigrid.DataSource = dt;
        }

        private void kredi_reh_Load(object sender, EventArgs e) { listele(); }

        private void bul_TextChanged(object sender, EventArgs e) { listele(); }

        private void Sec_Click(object sender, EventArgs e)
        {
            if (kredigrid.CurrentRow == null) return;
            kredikod = kredigrid.CurrentRow.Cells["KOD"].Value.ToString();
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void kredigrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { e.Handled = true; Sec_Click(sender, e); }
        }

        private void bul_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down) { e.Handled = true; kredigrid.Focus(); }
        }
    }
}
