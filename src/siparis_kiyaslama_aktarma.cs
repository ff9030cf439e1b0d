/*
 * Shows one order's lines next to their summed stock movements and lets the user set how many of
 * each line must still be ordered. On load, data_getir computes each line's shortfall and stores
 * it in SIPARISSTOK before filling the grid. An edit is saved by grd_CellValueChanged, which then
 * reloads through data_getir2 so the stored values are not recomputed. The send button passes the
 * same order keys on to siparis_firma.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FENSAZO
{
    public partial class siparis_kiyaslama_aktarma : Form
    {
        /// <summary>
        /// These are static, so every instance reads the same order keys, which the caller sets
        /// before the form is shown; the queries send an empty string when a key is null.
        /// </summary>
        public static string siparisno = "";
        public static string siparisparti = "";
        public siparis_kiyaslama_aktarma()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Recomputes and stores every line's shortfall, then reloads the grid. The first query
        /// returns ADET - SUM(AGIREN-ACIKAN): 10 ordered with 3 in stock stores 7, and 5 ordered
        /// with 8 in stock stores -3.
        /// </summary>
        void data_getir()
        {

            DataTable dt2 = new DataTable();
            DataTable dt1 = new DataTable();

            SqlCommand kmt1 = new SqlCommand(" Select SIPARISNO,SIPARISPARTI,CARIKOD,CARIADI,KOD,SIPARIS.PARTI,ACIKLAMA,ADET,GRAM,FIYAT,TUTAR,SIPARIS.TARIH,ORIJINALDOVIZ,ORIJINALTUTAR, SUM(AGIREN-ACIKAN) as STOK,DOVIZ,SIPARISSTOK= ADET -SUM(AGIREN-ACIKAN),SIRANO From SIPARIS LEFT OUTER JOIN STOKDUR on KOD = URUNKOD and SIPARIS.PARTI= STOKDUR.PARTI Where SIPARISNO=@siparisno and SIPARISPARTI=@siparisparti GROUP by SIPARISNO,SIPARISPARTI,CARIKOD,CARIADI,KOD,SIPARIS.PARTI,ACIKLAMA,ADET,GRAM,FIYAT,TUTAR,SIPARIS.TARIH,ORIJINALDOVIZ,ORIJINALTUTAR,SIRANO,DOVIZ,SIPARISSTOK  ORDER BY SIRANO ",ANAMENUForm.baglanti);
            kmt1.Parameters.AddWithValue("@siparisno", siparisno ?? "");
            kmt1.Parameters.AddWithValue("@siparisparti", siparisparti ?? "");
            SqlDataAdapter da1 = new SqlDataAdapter(kmt1);
            da1.Fill(dt2);

            int miktar = 0;
            foreach (DataRow da in dt2.Rows)
            {
                try
                {
                    // If no STOKDUR rows match, the sum and the difference are NULL and
                    // Convert.ToInt32 throws on DBNull, so the catch stores the full ADET instead.
                    miktar = Convert.ToInt32(da["SIPARISSTOK"]);

                }
                catch
                {
                    miktar = Convert.ToInt32(da["ADET"]);
                }
                SqlCommand cmt = new SqlCommand(" UPDATE SIPARIS  SET SIPARISSTOK=@miktar Where SIRANO=@sirano ",ANAMENUForm.baglanti);
                cmt.Parameters.AddWithValue("@miktar", miktar.ToString());
                cmt.Parameters.AddWithValue("@sirano", da["SIRANO"].ToString());
                cmt.ExecuteNonQuery();
            }


            // This is the same query, but it reads the stored SIPARISSTOK, so the grid shows the
            // values just written.
            kmt1 = new SqlCommand(" Select SIPARISNO,SIPARISPARTI,CARIKOD,CARIADI,KOD,SIPARIS.PARTI,ACIKLAMA,ADET,GRAM,FIYAT,TUTAR,SIPARIS.TARIH,ORIJINALDOVIZ,ORIJINALTUTAR, SUM(AGIREN-ACIKAN) as STOK,DOVIZ,SIPARISSTOK,SIRANO From SIPARIS LEFT OUTER JOIN STOKDUR on KOD = URUNKOD and SIPARIS.PARTI= STOKDUR.PARTI Where SIPARISNO=@siparisno and SIPARISPARTI=@siparisparti GROUP by SIPARISNO,SIPARISPARTI,CARIKOD,CARIADI,KOD,SIPARIS.PARTI,ACIKLAMA,ADET,GRAM,FIYAT,TUTAR,SIPARIS.TARIH,ORIJINALDOVIZ,ORIJINALTUTAR,SIRANO,DOVIZ,SIPARISSTOK  ORDER BY SIRANO ", ANAMENUForm.baglanti);
            kmt1.Parameters.AddWithValue("@siparisno", siparisno ?? "");
            kmt1.Parameters.AddWithValue("@siparisparti", siparisparti ?? "");
            da1 = new SqlDataAdapter(kmt1);
            da1.Fill(dt1);

            anagrid.DataSource = dt1;
            anagrid.Refresh();
            anagrid.RefreshDataSource();

        }

        /// <summary>
        /// Reloads without recomputing, so values the user saved in SIPARISSTOK are kept.
        /// </summary>
        void data_getir2()
        {
            DataTable dt1 = new DataTable();
            SqlCommand kmt1 = new SqlCommand(" Select SIPARISNO,SIPARISPARTI,CARIKOD,CARIADI,KOD,SIPARIS.PARTI,ACIKLAMA,ADET,GRAM,FIYAT,TUTAR,SIPARIS.TARIH,ORIJINALDOVIZ,ORIJINALTUTAR, SUM(AGIREN-ACIKAN) as STOK,DOVIZ,SIPARISSTOK,SIRANO From SIPARIS LEFT OUTER JOIN STOKDUR on KOD = URUNKOD and SIPARIS.PARTI= STOKDUR.PARTI Where SIPARISNO=@siparisno and SIPARISPARTI=@siparisparti GROUP by SIPARISNO,SIPARISPARTI,CARIKOD,CARIADI,KOD,SIPARIS.PARTI,ACIKLAMA,ADET,GRAM,FIYAT,TUTAR,SIPARIS.TARIH,ORIJINALDOVIZ,ORIJINALTUTAR,SIRANO,DOVIZ,SIPARISSTOK  ORDER BY SIRANO ",ANAMENUForm.baglanti);
            kmt1.Parameters.AddWithValue("@siparisno", siparisno ?? "");
            kmt1.Parameters.AddWithValue("@siparisparti", siparisparti ?? "");
            SqlDataAdapter da1 = new SqlDataAdapter(kmt1);
            da1.Fill(dt1);

            anagrid.DataSource = dt1;
            anagrid.Refresh();
            anagrid.RefreshDataSource();

        }



        private void simpleButton2_Click(object sender, EventArgs e)
        {
            siparis_firma syf = new siparis_firma();
            // The order keys reach siparis_firma through its static fields, set before the dialog
            // opens.
            siparis_firma.siparisno = siparisno;
            siparis_firma.siparisparti = siparisparti;
            syf.ShowDialog();
        }

        /// <summary>
        /// KeyPreview lets the form handle these keys first: Enter and Down move focus forward, Up
        /// moves it back, and Escape closes the form.
        /// </summary>
        private void siparis_kiyaslama_aktarma_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)

                this.SelectNextControl(this.ActiveControl, true, true, true, true);

            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, true, true, true);

            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Upper-cases each typed character using the current culture, so under a Turkish culture
        /// 'i' becomes 'İ'.
        /// </summary>
        private void siparis_kiyaslama_aktarma_KeyPress(object sender, KeyPressEventArgs e)
        {
            string text = e.KeyChar.ToString().ToUpper();
            char[] c = text.ToCharArray();
            e.KeyChar = c[0];
        }

        /// <summary>
        /// Reads SIPARISSTOK from the focused row, whichever cell changed. Only values above zero
        /// are saved, together with the user and a yyyyMMdd HH:mm:ss time; zero or a negative value
        /// stays in the grid unsaved. A non-integer value or a database error ends in the message
        /// box.
        /// </summary>
        private void grd_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

            try
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                     ANAMENUForm.baglanti.Open();
                }

                if (Convert.ToInt32(grd.GetFocusedRowCellValue("SIPARISSTOK").ToString()) > 0)
                {
                    SqlCommand cmt = new SqlCommand("UPDATE SIPARIS SET SIPARISSTOK=@siparisstok,LASTUSER=@lastuser,LASTDATE=@lastdate  Where SIRANO = @sirano",ANAMENUForm.baglanti);
                    cmt.Parameters.AddWithValue("@siparisstok", grd.GetFocusedRowCellValue("SIPARISSTOK").ToString());
                    cmt.Parameters.AddWithValue("@lastuser", ANAMENUForm.user ?? "");
                    cmt.Parameters.AddWithValue("@lastdate", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                    cmt.Parameters.AddWithValue("@sirano", grd.GetFocusedRowCellValue("SIRANO").ToString());
                    cmt.ExecuteNonQuery();


                    // Rebinding resets focus, so the handle is saved and restored. Rows return
                    // ordered by SIRANO, so the same handle points at the same line.
                    int position = grd.FocusedRowHandle;
                    data_getir2();
                    grd.FocusedRowHandle = position;
                    grd.SelectRow(position);
                }
            }
            catch (Exception ex)
            { MessageBox.Show(" HATA : " +ex); }

        }

        private void siparis_kiyaslama_aktarma_Load(object sender, EventArgs e)
        {

            // The connection is opened first because data_getir runs UPDATE commands, which need
            // an open connection.
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                 ANAMENUForm.baglanti.Open();
            }
            data_getir();

        }
    }
}
