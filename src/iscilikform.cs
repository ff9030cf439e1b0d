using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// The labour/expense look-up: lists the ISCILIK rows, filters them by code or description as
    /// the search box is typed in, and hands the chosen code back through iscilikhareket,
    /// answering Yes.
    /// </summary>
    public partial class iscilikform : Form
    {
        public static string iscilikhareket = "";

        public iscilikform()
        {
            InitializeComponent();
        }

        private void listele()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("Select KOD,ACIKLAMA,FIYAT,DOVIZ,TAKIP from ISCILIK Where KOD like @bul or ACIKLAMA like @bul order by KOD", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@bul", "%" + bul.Text + "%");
            DataTable dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            ANAMENUForm.baglanti.Close();
            iscilikgrid.DataSource = dt;
        }

        private void iscilikform_Load(object sender, EventArgs e) { listele(); }

        private void bul_TextChanged(object sender, EventArgs e) { listele(); }

        private void Sec_Click(object sender, EventArgs e)
        {
            if (iscilikgrid.CurrentRow == null) return;
            iscilikhareket = iscilikgrid.CurrentRow.Cells["KOD"].Value.ToString();
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void iscilikgrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { e.Handled = true; Sec_Click(sender, e); }
        }

        private void bul_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down) { e.Handled = true; iscilikgrid.Focus(); }
        }
    }
}
