/*
 * A search dialog over URUNMAMUL fills its grid on load and refills it on every change of the
 * search box, then returns the highlighted lot. The search text starts from the static bul, which
 * sec empties after a choice so the next opening starts blank. A choice is made through sec, from
 * the button, a double-click on a data row or the Enter key. The chosen lot's fields are copied to
 * static strings before the Yes result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Product look-up: lists the URUNMAMUL lots whose code, model or description holds the
    /// searched text, and hands the chosen lot back through the static fields below; the dialog
    /// then closes with DialogResult.Yes. The caller may seed the search through bul.
    /// </summary>
    public class urunmamul_reh : Form
    {
        public static string bul = "";
        public static string mamulkod, mamulparti, mamulcins, mamulaciklama, mamulbitmisgram, mamuletiketfiyati, mamuldoviz;
        public TextBox aratxt = new TextBox { Dock = DockStyle.Top };
        public DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
        public Button secbtn = new Button { Text = "SEÇ", Dock = DockStyle.Bottom };

        public urunmamul_reh()
        {
            Text = "ÜRÜN MAMUL REHBERİ";
            Width = 760; Height = 480;
            StartPosition = FormStartPosition.CenterParent;
            // KeyPreview lets the form see Escape, Enter and Down before the focused box or grid
            // does.
            KeyPreview = true;
            Controls.Add(grid);
            Controls.Add(aratxt);
            Controls.Add(secbtn);
            // The text is set before the TextChanged handler is attached, so no query runs here;
            // Load then lists once.
            aratxt.Text = bul ?? "";
            aratxt.TextChanged += (s, e) => listele();
            secbtn.Click += (s, e) => sec();
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) sec(); };
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape) Close();
                if (e.KeyCode == Keys.Return) { e.Handled = true; sec(); }
                // Down in the search box moves focus into the grid, so the arrow keys then move
                // through rows.
                if (e.KeyCode == Keys.Down && ActiveControl == aratxt) grid.Focus();
            };
            Load += (s, e) => listele();
        }

        public void listele()
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed) ANAMENUForm.baglanti.Open();
            // The code matches only at its start, while model and description match anywhere. For
            // example, 'AB' finds KOD 'AB12' but not KOD 'XAB1', though a model 'XAB1' would
            // match. An empty search lists every row with a code.
            SqlDataAdapter da = new SqlDataAdapter("Select KOD,PARTI,MODEL,ACIKLAMA1,MARKA,AILE,TUR,CINS,BITMISGRAM,ETIKET,DOVIZ From URUNMAMUL " +
                "Where KOD LIKE @ara + '%' or MODEL LIKE '%' + @ara + '%' or ACIKLAMA1 LIKE '%' + @ara + '%' order by KOD,PARTI", ANAMENUForm.baglanti);
            da.SelectCommand.Parameters.AddWithValue("@ara", aratxt.Text.Trim());
            DataTable dt = new DataTable();
            da.Fill(dt);
            grid.DataSource = dt;
        }

        /// <summary>Hands the selected lot back; with no row selected nothing is chosen.</summary>
        public void sec()
        {
            if (grid.CurrentRow == null) return;
            DataRowView r = (DataRowView)grid.CurrentRow.DataBoundItem;
            mamulkod = r["KOD"].ToString();
            mamulparti = r["PARTI"].ToString();
            mamulcins = r["CINS"].ToString();
            mamulaciklama = r["ACIKLAMA1"].ToString();
            mamulbitmisgram = r["BITMISGRAM"].ToString();
            // A missing label price comes back as "0"; other missing values become empty strings
            // through DBNull's ToString.
            mamuletiketfiyati = r["ETIKET"] == DBNull.Value ? "0" : r["ETIKET"].ToString();
            mamuldoviz = r["DOVIZ"].ToString();
            bul = "";
            // Setting DialogResult closes the dialog when it was shown modally.
            DialogResult = DialogResult.Yes;
        }
    }
}
