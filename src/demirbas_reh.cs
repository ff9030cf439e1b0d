/*
 * Shows DEMIRBAS codes and descriptions in a read-only grid and narrows them to codes containing
 * the text typed in bul. On Seç or Enter it stores the chosen code in the static kod and closes
 * with DialogResult.Yes. All queries use the shared ANAMENUForm.baglanti connection, which Load
 * closes and reopens first. Callers read kod after the form closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using System.Media;

namespace FENSAZO
{
    public partial class demirbas_reh : Form
    {
        public demirbas_reh()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Static, so it outlives the form and is shared by every instance. Sec_Click overwrites
        /// it, and otherwise it keeps its previous value.
        /// </summary>
        public static string kod="";

        private void demirbas_reh_Load(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();ANAMENUForm.baglanti.Open();
            DataTable tablo = new DataTable();
            // Only KOD and ACIKLAMA are read, so the designer's YETKILI and DEPARTMAN columns stay
            // empty.
            SqlCommand cmd = new SqlCommand("Select KOD,ACIKLAMA From DEMIRBAS order by KOD ", ANAMENUForm.baglanti);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(tablo);
            grid.DataSource = tablo;
        }

        private void demirbas_reh_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so this handler sees keys before the focused control. Inside the
            // grid, arrow keys are left to move between rows.
            if (this.ActiveControl != grid)
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                    this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
                if (e.KeyCode == Keys.Up)
                    this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            }
            if (e.KeyCode == Keys.Escape)
                Close();

        }

        private void demirbas_reh_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Upper-cases every typed character with the current culture before the focused
            // control receives it.
            string dd = e.KeyChar.ToString().ToUpper();
            char[] Ch = dd.ToCharArray();
            e.KeyChar = Ch[0];
        }

        private void bul_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.Sec_Click(sender, e);
        }

        private void bul_TextChanged(object sender, EventArgs e)
        {
            // Matches KOD anywhere in its text, so typing 01 finds both 0100 and A01. An empty box
            // runs no query, so the grid keeps its current rows.
            if (bul.Text != "")
            {
                DataSet ds = new DataSet();
                SqlCommand cmd = new SqlCommand("Select * From DEMIRBAS Where KOD LIKE('%' + @bul + '%')", ANAMENUForm.baglanti);
                cmd.Parameters.AddWithValue("@bul", bul.Text);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds, "KOD");
                grid.DataSource = ds.Tables["KOD"];
            }
        }


        private void Sec_Click(object sender, EventArgs e)
        {
            if (grid.CurrentRow == null)
                return;
            grid.AutoGenerateColumns = false;
            DialogResult = DialogResult.Yes;
            DataSet ds = new DataSet();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = ANAMENUForm.baglanti;
            cmd.CommandType = System.Data.CommandType.Text;
            cmd.CommandText = "Select KOD,ACIKLAMA From DEMIRBAS";
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds);
            // Single quotes are doubled because the value sits inside a DataTable filter
            // expression. If no row matches, kod is left unchanged.
            DataRow[] rows = ds.Tables[0].Select("KOD = '" + grid.CurrentRow.Cells["KOD"].Value.ToString().Replace("'", "''") + "'");
            // Only the selected code matches, and kod ends up as that code.
            foreach (DataRow row in rows)
            {
                kod=row[0].ToString();
            }
            Close();
        }
    }
}
