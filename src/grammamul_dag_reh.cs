using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// The gram-goods batch look-up: lists the GRAMMAMULDAG rows of the gram product whose code
    /// is in gramid and hands the chosen row's SIRANO (the batch of a GM line) back through gramid,
    /// answering Yes.
    /// </summary>
    public partial class grammamul_dag_reh : Form
    {
        public static string gramid = "";

        public grammamul_dag_reh()
        {
            InitializeComponent();
        }

        private void grammamul_dag_reh_Load(object sender, EventArgs e)
        {
            SqlCommand cm = new SqlCommand("Select SIRANO,KOD,GRAM,ADET,ISCILIK,ISDOVIZ,ETIKETFIY,DOVIZ From GRAMMAMULDAG Where KOD=@kod order by SIRANO", ANAMENUForm.baglanti);
            cm.Parameters.AddWithValue("@kod", gramid ?? "");
            DataTable dt = new DataTable();
            new SqlDataAdapter(cm).Fill(dt);
            grid.DataSource = dt;
        }

        private void Sec_Click(object sender, EventArgs e)
        {
            if (grid.CurrentRow == null) return;
            gramid = ((DataRowView)grid.CurrentRow.DataBoundItem)["SIRANO"].ToString();
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { e.Handled = true; Sec_Click(sender, e); }
        }
    }
}
