/*
 * Shows, read-only, the order lines tied to one ledger row. It reads the four static fields, which
 * the caller must set before showing the form. On load, one query returns the SIPARIS rows of the
 * given order and part, plus the rows of every order whose header carries the same invoice number
 * and kind, sorted by SIRANO. Escape closes the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
    // The order lines behind a ledger row: the order (siparisid, siparispartiid) and the orders
    // billed on its invoice (faturano of kind baglantitur).
    public class cari_siparis_detaylari : Form
    {
        /// <summary>
        /// These are shared statics, so they keep their values between openings. A null value is
        /// sent to the query as an empty string.
        /// </summary>
        public static string baglantitur = "", siparisid = "", siparispartiid = "", faturano = "";
        private DataGridView siparisgrid;

        public cari_siparis_detaylari()
        {
            siparisgrid = new DataGridView { Name = "siparisgrid", Dock = DockStyle.Fill, AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            Controls.Add(siparisgrid);
            ClientSize = new Size(800, 400);
            KeyPreview = true;
            StartPosition = FormStartPosition.CenterParent;
            Name = "cari_siparis_detaylari";
            Text = "Sipariş Detayları";
            Load += cari_siparis_detaylari_Load;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }

        private void cari_siparis_detaylari_Load(object sender, EventArgs e)
        {
            // Leaving the shared connection closed lets Fill open it for the query and close it
            // again afterwards.
            ANAMENUForm.baglanti.Close();
            DataTable dt = new DataTable();
            // The CAST lets the text parameters be compared with the order and part columns. The
            // FATURANO <> '' test stops an empty faturano from matching headers that have no
            // invoice number.
            SqlDataAdapter da = new SqlDataAdapter("Select SIPARISNO,SIPARISPARTI,KOD,PARTI,AYAR,ADET,GRAM,FIYAT,TUTAR,TUR,URUNTUR,ACIKLA1 From SIPARIS Where (CAST(SIPARISNO as VARCHAR) = @siparisid and CAST(SIPARISPARTI as VARCHAR) = @siparisparti) or SIPARISNO IN (Select SIPARISNO From SIPARISBASLIK Where FATURANO = @faturano and FATURANO <> '' and TUR = @tur) Order By SIRANO", ANAMENUForm.baglanti);
            da.SelectCommand.Parameters.AddWithValue("@siparisid", siparisid ?? "");
            da.SelectCommand.Parameters.AddWithValue("@siparisparti", siparispartiid ?? "");
            da.SelectCommand.Parameters.AddWithValue("@faturano", faturano ?? "");
            da.SelectCommand.Parameters.AddWithValue("@tur", baglantitur ?? "");
            da.Fill(dt);
            ANAMENUForm.baglanti.Close();
            siparisgrid.DataSource = dt;
        }
    }
}
