using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// The cash box look-up: lists the KASA rows, filters them by code as the search box is typed
    /// in, and hands the chosen box's code and currency back through kasakod and kasadoviz,
    /// answering Yes.
    /// </summary>
    public partial class kasareh : Form
    {
        public static string kasakod = "", kasadoviz = "";

        public kasareh()
        {
            InitializeComponent();
        }

        private void listele()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("Select * from KASA Where KOD like @bul order by KOD", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@bul", "%" + bul.Text + "%");
            DataTable dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            kasagrid.DataSource = dt;
        }

        private void kasareh_Load(object sender, EventArgs e) { listele(); }

        private void bul_TextChanged(object sender, EventArgs e) { listele(); }

        private void Sec_Click(object sender, EventArgs e)
        {
            if (kasagrid.CurrentRow == null) return;
            kasakod = kasagrid.CurrentRow.Cells["KOD"].Value.ToString();
            kasadoviz = kasagrid.CurrentRow.Cells["DOVIZ"].Value.ToString();
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void kasagrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { e.Handled = true; Sec_Click(sender, e); }
        }

        private void bul_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down) { e.Handled = true; kasagrid.Focus(); }
        }
    }
}
