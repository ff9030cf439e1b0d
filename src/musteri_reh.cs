/*
 * Loads every MUSTERI row into a DataView that the grid shows, and narrows it with a RowFilter
 * rebuilt on each change to the search box. On a choice, the row's CARIKODU and KISAUNVAN go into
 * the static fields and the form closes with Yes. The constructor clears those fields first, so a
 * caller that gets no choice reads empty strings. carikartacti is read once on load and reset when
 * the form closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    // The account look-up: lists MUSTERI, filters it as the search box is typed in, and hands the
    // chosen account back through the static fields its callers read after ShowDialog (Yes).
    public partial class musteri_reh : Form
    {
        public static string musterihesapno = "";
        public static string musterikisaunvan = "";
        // "N" hides the new-account button for the next opening.
        public static string carikartacti = "";
        private DataView liste;

        public musteri_reh()
        {
            InitializeComponent();
            musterihesapno = "";
            musterikisaunvan = "";
        }

        private void data_getir()
        {
            DataTable dt = new DataTable();
            ANAMENUForm.baglanti.Close();
            // Fill opens a closed connection itself and closes it again, so the Close before it
            // makes sure it finds a closed connection.
            new SqlDataAdapter("Select CARIKODU,KISAUNVAN,KATAGORI,TEL1,ULKE,GRUP4 From MUSTERI order by KISAUNVAN", ANAMENUForm.baglanti).Fill(dt);
            ANAMENUForm.baglanti.Close();
            liste = dt.DefaultView;
            musterigrid.DataSource = liste;
            // Applies the current search text to the new view, so reloading after a new card keeps
            // the filter.
            bultxt_TextChanged(null, EventArgs.Empty);
        }

        private void musteri_reh_Load(object sender, EventArgs e)
        {
            yenibtn.Visible = carikartacti != "N";
            data_getir();
        }

        private void bultxt_TextChanged(object sender, EventArgs e)
        {
            if (liste == null) return;
            string s = "";
            // The LIKE wildcards '*' and '%' and the brackets are wrapped in brackets, and a quote
            // is doubled; for example "A%B" becomes "A[%]B", giving "KISAUNVAN LIKE '%A[%]B%' OR
            // CARIKODU LIKE '%A[%]B%'".
            foreach (char c in bultxt.Text)
                s += (c == '*' || c == '%' || c == '[' || c == ']') ? "[" + c + "]" : c == '\'' ? "''" : c.ToString();
            liste.RowFilter = s == "" ? "" : "KISAUNVAN LIKE '%" + s + "%' OR CARIKODU LIKE '%" + s + "%'";
        }

        private void sec_Click(object sender, EventArgs e)
        {
            // Stops a second run when one Enter press reaches both the grid's PreviewKeyDown and
            // the form's KeyDown handler.
            if (musterigrid.CurrentRow == null || DialogResult == DialogResult.Yes) return;
            DataRowView r = (DataRowView)musterigrid.CurrentRow.DataBoundItem;
            musterihesapno = r["CARIKODU"].ToString();
            musterikisaunvan = r["KISAUNVAN"].ToString();
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void yenibtn_Click(object sender, EventArgs e)
        {
            new musteriform().ShowDialog();
            // Reloads the list so a card just added can be chosen.
            data_getir();
        }

        private void musteri_reh_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is marked handled and chooses the current row; Up or Down in the search box
            // moves focus to the grid.
            if (e.KeyCode == Keys.Escape) Close();
            else if (e.KeyCode == Keys.Return) { e.Handled = true; sec_Click(sender, e); }
            else if ((e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && ActiveControl == bultxt) musterigrid.Focus();
        }

        private void musteri_reh_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Resetting here makes "N" hide the button for one opening only.
            carikartacti = "";
        }
    }
}
