/*
 * Lists the product codes that have no JPEG under resimpath\MODEL and keeps the count at the
 * bottom. Load and every return from a product card re-run the listing. A double-click passes the
 * row's code and lot to urunmamul through its static fields, then opens that card modally.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Lists the product codes that have no photo (resimpath\MODEL\KOD.jpg); double-clicking a row
    /// opens its product card.
    /// </summary>
    public class fotoyok : Form
    {
        public DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        public Label sayilbl = new Label { Dock = DockStyle.Bottom, Height = 20 };

        public fotoyok()
        {
            Text = "FOTOSU OLMAYAN ÜRÜNLER";
            Width = 640; Height = 480;
            StartPosition = FormStartPosition.CenterParent;
            // KeyPreview lets Escape close the form even while the grid has focus.
            KeyPreview = true;
            Controls.Add(grid);
            Controls.Add(sayilbl);
            Load += (s, e) => listele();
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            grid.CellDoubleClick += (s, e) =>
            {
                // A double-click on the column header gives row index -1, which is ignored here.
                if (e.RowIndex < 0) return;
                urunmamul.urunmamulkod = Convert.ToString(grid.Rows[e.RowIndex].Cells["KOD"].Value);
                urunmamul.urunmamulparti = Convert.ToString(grid.Rows[e.RowIndex].Cells["PARTI"].Value);
                // The code, lot and Tagdegeri 2 are set before the card is constructed.
                urunmamul.urunmamul_Tagdegeri = 2;
                ANAMENUForm.anatur = urunmamul.anatur_getir(urunmamul.urunmamulkod, urunmamul.urunmamulparti);
                new urunmamul().ShowDialog();
                // Listing again after the card closes drops any code whose photo file now exists.
                listele();
            };
        }

        public void listele()
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed) ANAMENUForm.baglanti.Open();
            DataTable dt = new DataTable();
            // Grouping by KOD gives one row per code. Each MAX is taken on its own column, so
            // PARTI, MODEL and ACIKLAMA1 can come from different lots of the same code.
            new SqlDataAdapter("Select KOD,MAX(PARTI) as PARTI,MAX(MODEL) as MODEL,MAX(ACIKLAMA1) as ACIKLAMA1 From URUNMAMUL group by KOD order by KOD", ANAMENUForm.baglanti).Fill(dt);
            // Select() returns a separate array, so deleting rows inside the loop does not disturb
            // the enumeration.
            foreach (DataRow r in dt.Select())
                if (File.Exists(ANAMENUForm.resimpath + @"\MODEL\" + r["KOD"] + ".jpg")) r.Delete();
            // AcceptChanges removes the deleted rows for good, so the grid and Rows.Count show
            // only the codes without a photo.
            dt.AcceptChanges();
            grid.DataSource = dt;
            sayilbl.Text = dt.Rows.Count + " ürün";
        }
    }
}
