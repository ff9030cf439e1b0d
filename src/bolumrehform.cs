using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// The section look-up: lists the BOLUM rows, filters them by code as the search box is typed in,
    /// and hands the chosen code back through bolumkod, answering Yes. The counter look-up
    /// bankorehform is the same over BANKO.
    /// </summary>
    public partial class bolumrehform : Form
    {
        public static string bolumkod = "";

        readonly string tablo = "BOLUM";

        public bolumrehform()
        {
            InitializeComponent();
        }

        protected bolumrehform(string tablo, string baslik) : this()
        {
            this.tablo = tablo;
            Text = baslik;
        }

        protected virtual void Secildi(string kod) { bolumkod = kod; }

        private void listele()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("Select KOD from " + tablo + " Where KOD like @bul order by KOD", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@bul", "%" + bul.Text + "%");
            DataTable dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            grid.DataSource = dt;
        }

        private void bolumrehform_Load(object sender, EventArgs e) { listele(); }

        private void bul_TextChanged(object sender, EventArgs e) { listele(); }

        private void Sec_Click(object sender, EventArgs e)
        {
            if (grid.CurrentRow == null) return;
            Secildi(grid.CurrentRow.Cells["KOD"].Value.ToString());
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
