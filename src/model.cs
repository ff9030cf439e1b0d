/*
 * Maintenance screen for MODEL rows keyed by KOD. Clicking a grid row copies it into the two text
 * boxes. KAYDET inserts or updates by code, and SİL deletes by code after confirmation; both then
 * reload the list. The shared connection is closed, and reopened where needed, before each
 * database step.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Model definitions: lists MODEL (KOD, ACIKLAMA), which modelreh looks up, adds or changes the
    /// typed model and deletes the selected one.
    /// </summary>
    public class model : Form
    {
        public TextBox kodtxt = new TextBox { Dock = DockStyle.Top };
        public TextBox aciklamatxt = new TextBox { Dock = DockStyle.Top };
        public DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        public Button kaydet = new Button { Text = "KAYDET", Dock = DockStyle.Left };
        public Button sil = new Button { Text = "SİL", Dock = DockStyle.Right };

        public model()
        {
            Text = "MODEL TANIMLARI";
            Width = 420; Height = 460;
            StartPosition = FormStartPosition.CenterParent;
            Panel alt = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            alt.Controls.Add(kaydet);
            alt.Controls.Add(sil);
            Controls.Add(grid);
            Controls.Add(aciklamatxt);
            Controls.Add(kodtxt);
            Controls.Add(alt);
            kaydet.Click += kaydet_Click;
            sil.Click += sil_Click;
            // Copying the clicked row into the boxes is how an existing model is picked for change
            // or deletion.
            grid.CellClick += (s, e) =>
            {
                if (grid.CurrentRow == null) return;
                kodtxt.Text = Convert.ToString(grid.CurrentRow.Cells["KOD"].Value);
                aciklamatxt.Text = Convert.ToString(grid.CurrentRow.Cells["ACIKLAMA"].Value);
            };
            Load += (s, e) => listele();
        }

        void listele()
        {
            // Closing first lets Fill open and close the connection itself, since a write just
            // left it open.
            ANAMENUForm.baglanti.Close();
            DataTable dt = new DataTable();
            new SqlDataAdapter("Select KOD,ACIKLAMA From MODEL order by KOD", ANAMENUForm.baglanti).Fill(dt);
            grid.DataSource = dt;
        }

        public void kaydet_Click(object sender, EventArgs e)
        {
            // Only the code is required. An empty description is stored as given.
            if (kodtxt.Text.Trim() == "")
            {
                MessageBox.Show(ANAMENUForm.kodyokmesaji);
                return;
            }
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("Select Count(*) From MODEL Where KOD=@kod", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@kod", kodtxt.Text.Trim());
            // Both parameters are bound before the count. The count ignores @aciklama, but the
            // insert or update that reuses this command needs it.
            cmd.Parameters.AddWithValue("@aciklama", aciklamatxt.Text.Trim());
            // A count of 0 inserts the row. Otherwise only the description changes, so KOD is
            // never renamed here.
            cmd.CommandText = (int)cmd.ExecuteScalar() == 0 ? "Insert into MODEL (KOD,ACIKLAMA) values (@kod,@aciklama)" : "Update MODEL set ACIKLAMA=@aciklama Where KOD=@kod";
            cmd.ExecuteNonQuery();
            listele();
        }

        public void sil_Click(object sender, EventArgs e)
        {
            // Deletes by the code in the box, which may differ from the selected row if it was
            // edited after clicking. Any answer but Yes stops.
            if (kodtxt.Text.Trim() == "" || MessageBox.Show(ANAMENUForm.silmeonay, "ONAY", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("Delete From MODEL Where KOD=@kod", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@kod", kodtxt.Text.Trim());
            cmd.ExecuteNonQuery();
            listele();
        }
    }
}
