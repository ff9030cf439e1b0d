using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// The counter look-up: lists the BANKO rows, filters them by code as the search box is typed in,
    /// and hands the chosen code back through bankokod, answering Yes.
    /// </summary>
    public partial class bankorehform : Form
    {
        public static string bankokod = "";

        public bankorehform()
        {
            InitializeComponent();
        }

        private void listele()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("Select KOD from BANKO Where KOD like @bul order by KOD", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@bul", "%" + bul.Text + "%");
            DataTable dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            grid.DataSource = dt;
        }

        private void bankorehform_Load(object sender, EventArgs e) { listele(); }

        private void bul_TextChanged(object sender, EventArgs e) { listele(); }

        private void Sec_Click(object sender, EventArgs e)
        {
            if (grid.CurrentRow == null) return;
            bankokod = grid.CurrentRow.Cells["KOD"].Value.ToString();
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { e.Handled = true; Sec_Click(sender, e); }
        }

        private void bul_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down) { e.Handled = true; grid.Focus(); }
        }
    }
}
