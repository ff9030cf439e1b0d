using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// The shape of the small look-ups (kasareh, iscilikform, kredi_reh, bolumrehform, bankorehform,
    /// banka_evrak_listesi, hammadderehform): lists the rows of the given query, run again with @bul
    /// as the search box is typed in; Down in the box goes to the grid, Enter or a double click on
    /// the grid or Seç hands the current row to Secildi and answers Yes, Vazgeç or Esc cancels.
    /// </summary>
    public partial class rehberform : Form
    {
        readonly string sorgu;

        protected rehberform(string baslik, string sorgu, int genislik, int yukseklik)
        {
            InitializeComponent();
            this.sorgu = sorgu;
            Name = GetType().Name;
            Text = baslik;
            grid.Size = new Size(genislik, yukseklik);
            Sec.Location = new Point(genislik - 144, yukseklik + 48);
            Vazgec.Location = new Point(genislik - 63, yukseklik + 48);
            ClientSize = new Size(genislik + 24, yukseklik + 82);
        }

        /// <summary>Hands the chosen row back through the look-up's static fields.</summary>
        protected virtual void Secildi(DataGridViewRow satir) { }

        private void listele()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand(sorgu, ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@bul", "%" + bul.Text + "%");
            DataTable dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            grid.DataSource = dt;
        }

        private void rehberform_Load(object sender, EventArgs e) { listele(); }

        private void bul_TextChanged(object sender, EventArgs e) { listele(); }

        private void Sec_Click(object sender, EventArgs e)
        {
            if (grid.CurrentRow == null) return;
            Secildi(grid.CurrentRow);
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
