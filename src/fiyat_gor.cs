/*
 * Looks up every lot of the code typed into kodtxt and shows its label price, currency and that
 * price converted to TL. Pressing Enter in kodtxt runs goster(), which fills the grid from
 * URUNMAMUL using the shared connection and ANAMENUForm's USD and EUR rates.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Price check: the lots of the product code (or barcode) typed in, with their label price and
    /// currency, and that price in TL at the day's rates.
    /// </summary>
    public class fiyat_gor : Form
    {
        public TextBox kodtxt = new TextBox { Dock = DockStyle.Top, Font = new Font("Arial", 14) };
        public DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public fiyat_gor()
        {
            Text = "FİYAT GÖR";
            Width = 640; Height = 360;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(grid);
            Controls.Add(kodtxt);
            // Enter is the only trigger, so a scanner that ends its input with Enter runs the
            // lookup without a button.
            kodtxt.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) goster(); };
        }

        public void goster()
        {
            // Fill opens a closed connection itself and closes it again afterwards, so closing
            // first leaves the shared connection closed when the lookup ends.
            ANAMENUForm.baglanti.Close();
            // The first condition matches every lot of a code; the second matches code and lot
            // written together. For KOD "AB" with lots 7 and 8, typing "AB" lists both lots, while
            // "AB7" lists lot 7 only. The TL column multiplies ETIKET by the rate for its
            // currency: ETIKET 10 in USD at a rate of 30 gives 300, and any other currency keeps
            // the factor 1.
            SqlDataAdapter da = new SqlDataAdapter("Select KOD,PARTI,ACIKLAMA1,BITMISGRAM,ETIKET,DOVIZ, " +
                "ETIKET * (CASE DOVIZ WHEN 'USD' THEN @usd WHEN 'EUR' THEN @eur ELSE 1 END) as TL From URUNMAMUL " +
                "Where KOD=@kod or KOD + CAST(PARTI as varchar(10))=@kod order by PARTI", ANAMENUForm.baglanti);
            da.SelectCommand.Parameters.AddWithValue("@kod", kodtxt.Text.Trim());
            da.SelectCommand.Parameters.AddWithValue("@usd", ANAMENUForm.USD);
            da.SelectCommand.Parameters.AddWithValue("@eur", ANAMENUForm.EUR);
            DataTable dt = new DataTable();
            da.Fill(dt);
            grid.DataSource = dt;
            // The empty table is still bound, so the previous result is cleared before the message
            // appears.
            if (dt.Rows.Count == 0) MessageBox.Show(ANAMENUForm.kayityokmesaji);
            // Selecting the text lets the next code typed or scanned replace the current one.
            kodtxt.SelectAll();
        }
    }
}
