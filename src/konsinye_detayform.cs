/*
 * Read-only view of the consignment held by the account in carihareketfoyu.carifirmakod. The
 * constructor stacks two grids, each under its own label. Load fills the top grid with per-group
 * balances and the bottom one with the individual KS and KA lines. Both are read from CARIHAR
 * through getir, which binds the account code.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
    // What the account (carihareketfoyu.carifirmakod) holds on consignment: per product and lot,
    // the pieces and grams given (KS) less those taken back (KA), with the consignment lines.
    public class konsinye_detayform : Form
    {
        private DataGridView ozetgrid, hareketgrid;

        public konsinye_detayform()
        {
            ozetgrid = Grid("ozetgrid", 8, 200);
            hareketgrid = Grid("hareketgrid", 236, 200);
            Controls.Add(new Label { Text = "Konsinyede kalanlar", Location = new Point(8, 12), Size = new Size(300, 18) });
            Controls.Add(new Label { Text = "Konsinye hareketleri", Location = new Point(8, 216), Size = new Size(300, 18) });
            ClientSize = new Size(800, 444);
            KeyPreview = true;
            StartPosition = FormStartPosition.CenterParent;
            Name = "konsinye_detayform";
            Text = "Konsinye Detayı";
            Load += konsinye_detayform_Load;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }

        /// <summary>
        /// y is the top of a section, and the grid starts 24 pixels lower under its label. For y 8
        /// and boy 200, the grid spans 32 to 208. For y 236 it spans 260 to 436, inside the
        /// 444-pixel client height.
        /// </summary>
        private DataGridView Grid(string ad, int y, int boy)
        {
            DataGridView g = new DataGridView { Name = ad, Location = new Point(8, y + 24), Size = new Size(784, boy - 24), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right, AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            Controls.Add(g);
            return g;
        }

        private DataTable getir(string sql)
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sql, ANAMENUForm.baglanti);
            // A null account code is sent as an empty string.
            da.SelectCommand.Parameters.AddWithValue("@carikod", carihareketfoyu.carifirmakod ?? "");
            da.Fill(dt);
            return dt;
        }

        private void konsinye_detayform_Load(object sender, EventArgs e)
        {
            // With the connection closed, each Fill opens and closes it itself.
            ANAMENUForm.baglanti.Close();
            // KS adds pieces and grams, and every other type here (only KA) subtracts them. For 5
            // pieces given and 3 taken back, ADET shows 2. Having hides groups whose piece balance
            // is zero, even when grams or amount remain.
            ozetgrid.DataSource = getir("Select TUR,MADEN,PARTI,DOVIZ,SUM(CASE HARTIP WHEN 'KS' THEN ADET ELSE -ADET END) as ADET,SUM(CASE HARTIP WHEN 'KS' THEN GRAM ELSE -GRAM END) as GRAM,SUM(BORCTUTAR)-SUM(ALACAKTUTAR) as TUTAR From CARIHAR Where CARIKOD = @carikod and HARTIP IN('KS','KA') Group By TUR,MADEN,PARTI,DOVIZ Having SUM(CASE HARTIP WHEN 'KS' THEN ADET ELSE -ADET END) <> 0 Order By MADEN,PARTI");
            hareketgrid.DataSource = getir("Select SIRANO,TARIH,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,DOVIZ,FIYAT,BORCTUTAR,ALACAKTUTAR,ACIKLAMA,EVRAKNO,REFNO From CARIHAR Where CARIKOD = @carikod and HARTIP IN('KS','KA') Order By SIRANO");
            ANAMENUForm.baglanti.Close();
        }
    }
}
