using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// The list of cheques and bonds lodged at the bank and not yet collected (BANKAHAR rows with
    /// HARTIP 'S' or 'C', not transferred or paid), searched by account, bank or description; the
    /// chosen row's FISNO goes back to banka_evrak_tahsili through fisno, answering Yes.
    /// </summary>
    public partial class banka_evrak_listesi : Form
    {
        public static string fisno = "";

        public banka_evrak_listesi()
        {
            InitializeComponent();
        }

        private void listele()
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed) ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("Select FISNO,TARIH,VADETARIH,CARIKOD,CARIADI,BANKA,KASA,DOVIZ,ALACAK,HARTIP,ACIKLAMA From BANKAHAR " +
                "Where (HARTIP = 'S' or HARTIP = 'C') and VIRMAN<>'Y' and ODENDI<>'Y' " +
                "and (CARIKOD like @bul or CARIADI like @bul or BANKA like @bul or ACIKLAMA like @bul) order by VADETARIH,FISNO", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@bul", "%" + bul.Text + "%");
            DataTable dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            evrakgrid.DataSource = dt;
        }

        private void banka_evrak_listesi_Load(object sender, EventArgs e) { listele(); }

        private void bul_TextChanged(object sender, EventArgs e) { listele(); }

        private void Sec_Click(object sender, EventArgs e)
        {
            if (evrakgrid.CurrentRow == null) return;
            fisno = evrakgrid.CurrentRow.Cells["FISNO"].Value.ToString();
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void evrakgrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { e.Handled = true; Sec_Click(sender, e); }
        }
    }
}
