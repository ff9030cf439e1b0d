/*
 * Builds order report data from the SIPARISBASLIK, SIPARIS, URUNMAMUL, URUNMAMULDETAY and KALIP
 * tables for one SIPARISNO, optionally narrowed to one SIPARISPARTI and one KISAUNVAN. It attaches
 * JPEG images from disk to the rows and then shows the data in a report preview, or copies the
 * images into a chosen folder. yazicibtn_Click drives every run. It starts a wait dialog on a
 * second thread, clears the form's shared DataTables, calls one of the rapor_hazirla methods or
 * etiket_print, binds the filled tables to a report and its subreports, and ends the wait thread.
 * All database work uses the shared ANAMENUForm.baglanti connection, which the preparing methods
 * close and reopen. The #SIPARIS and #ETIKET temporary tables exist only while that connection
 * stays open. The other handlers fill the customer combo box, look up the account code, move focus
 * with the keyboard and show or hide the export-folder controls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Threading;

namespace FENSAZO
{
    public partial class siparis_liste : Form
    {
        /// <summary>
        /// Each handler below reads controls that only exist after InitializeComponent has run.
        /// </summary>
        public siparis_liste()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs islem, so the wait dialog lives on its own thread while the UI thread queries the
        /// database. yazicibtn_Click creates a new one on every click and ends it with Abort.
        /// </summary>
        System.Threading.Thread thread1;
        public static string proforma = "";

      /// <summary>
      /// Thread body: ShowDialog blocks this thread until the dialog closes or the thread is
      /// aborted, and aborting it is how yazicibtn_Click removes the dialog.
      /// </summary>
      void  islem()
        {
            bekleyinfrom bekle = new bekleyinfrom();
            bekle.ShowDialog();
        }

      /// <summary>
      /// Shared result tables. DataAdapter.Fill adds rows to whatever a table already holds, so
      /// yazicibtn_Click clears the relevant tables before each preparation; otherwise a second
      /// click would show the earlier rows again. siparis_table feeds the list, summary, proforma
      /// and production reports, siparis_table_detay feeds the detailed report, and most of the
      /// others feed subreports.
      /// </summary>
      DataTable siparis_table = new DataTable();
      DataTable siparis_table_detay = new DataTable();
      DataTable siparis_tempory = new DataTable();
      DataTable detay_table = new DataTable();
      DataTable kalip_table = new DataTable();
      DataTable kalip_table_ozet = new DataTable();
      DataTable stok_table = new DataTable();
      DataTable toplam_stok_table = new DataTable();
      DataTable etiket_table = new DataTable();
      /// <summary>
      /// WHERE clauses built by rapor_hazirla: filtre for the query that starts at SIPARISBASLIK,
      /// filtre2 for the queries that start at SIPARIS. rapor_hazirla_uretim reuses filtre only for
      /// the KAPALI condition, which begins with ' and '.
      /// </summary>
      string filtre = "";
      string filtre2 = "";
      /// <summary>
      /// ORDER BY text chosen in yazicibtn_Click from siralama_sec and appended by
      /// rapor_hazirla_uretim.
      /// </summary>
      string siralama = "";
      /// <summary>
      /// Available stock gram for the current material in rapor_hazirla's stock loop. On every row
      /// it is set either from the query or to 0 by the catch.
      /// </summary>
      double gram = 0;

      /// <summary>
      /// Prepares #SIPARIS for rapor_hazirla_detay. The CREATE fails when the table already exists
      /// in this connection's session, and that error is swallowed. The DELETE then removes
      /// leftover rows, so a fresh session and a reused one both end with an empty table.
      /// </summary>
      void temp_olustur()
        {
            try
            {
                SqlCommand sql = new SqlCommand(" Create Table #SIPARIS (FISNOSU varchar(20),KISAUNVAN varchar(200) ,URETICI varchar(20),ADET int,GRAM float,TUTAR float,MALIYET float,TARIH datetime,TESLIMTARIHI datetime, SIPARISNO varchar(20), KOD varchar (20), DOVIZ varchar(6), URETICIFIRMA varchar(200),ACIKLA1 varchar(300),ACIKLAMA varchar(300), RESIM varbinary (max),CINS VARCHAR(20),KALEM VARCHAR(20) ) ", ANAMENUForm.baglanti);
                sql.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand copy = new SqlCommand(" delete from #SIPARIS  ", ANAMENUForm.baglanti);
                copy.ExecuteNonQuery();
            }
            catch { }
        }
        /// <summary>
        /// Same create-or-empty pattern as temp_olustur, for the #ETIKET table that etiket_print
        /// fills.
        /// </summary>
        void temp_ETIKET()
        {
            try
            {
                SqlCommand sql = new SqlCommand(" Create Table #ETIKET (FISNOSU VARCHAR (20),RFID INT ,KOD varchar(20),PARTI int,ADET INT,BITMISGRAM float,MALIYET float,ETIKET float,ACIKLAMA1 varchar(300),ACIKLAMA2 varchar(300), ACIKLAMA3 varchar(300),ACIKLAMA4 varchar(300) ) ", ANAMENUForm.baglanti);
                sql.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand copy = new SqlCommand(" delete from #ETIKET  ", ANAMENUForm.baglanti);
                copy.ExecuteNonQuery();
            }
            catch { }
        }


        /// <summary>
        /// Prepares the detailed report (raporsekli 4). It reads the order lines for one SIPARISNO
        /// and SIPARISPARTI, numbers them per producer firm through #SIPARIS, attaches images, and
        /// fills kalip_table and stok_table for the subreports. The caller clears
        /// siparis_table_detay, kalip_table and stok_table beforehand; siparis_tempory is cleared
        /// after the report closes.
        /// </summary>
        void rapor_hazirla_detay()
        {
            // Close comes before Open because Open throws on a connection that is already open,
            // while Close on a closed one does nothing. The pair therefore always leaves a freshly
            // opened connection.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            // Extra conditions appended after the fixed SIPARISNO and SIPARISPARTI filter. Each
            // begins with ' and ', so either one, both or neither can be chained.
            string whereeklet="";
            if (cariaditxt.Text.Trim() != "")
            {
                whereeklet = " and URUNMAMUL.KISAUNVAN =@KISAUNVAN";
            }
            // EditValue holds 'Y' when the box is checked, because the designer sets ValueChecked
            // to 'Y' and ValueUnchecked to 'N'.
            if (aciksiparistxt.EditValue=="Y")
            {
                whereeklet += " and KAPALI ='N' ";
            }


            // FISNOSU puts SIPARISPARTI in front of SIPARISNO with no separator, so parti 2 and
            // order 120 give '2120'. MALIYET is the unit cost times the line's ADET, e.g. 12.5 × 4
            // = 50.
            SqlDataAdapter da = new SqlDataAdapter("Select FISNOSU= CAST(SIPARISBASLIK.SIPARISPARTI as varchar)+CAST(SIPARIS.SIPARISNO as varchar), URUNMAMUL.KISAUNVAN as URETICIFIRMA ,URUNMAMUL.URETICI,SIPARISBASLIK.TARIH,SIPARISBASLIK.TESLIMTARIHI,CONVERT(VARCHAR(20),SIPARIS.SIPARISNO) as SIPARISNO,SIPARIS.ADET,SIPARIS.GRAM,SIPARIS.TUTAR,SIPARIS.KOD,SIPARISBASLIK.KISAUNVAN,SIPARISBASLIK.DOVIZ,ACIKLA1,SIPARIS.RESIM,SIPARISBASLIK.ACIKLAMA,(URUNMAMUL.MALIYET * SIPARIS.ADET) as MALIYET,SIPARIS.KALEM " +
                                                  "From SIPARISBASLIK JOIN SIPARIS on SIPARISBASLIK.SIPARISNO = SIPARIS.SIPARISNO and SIPARISBASLIK.SIPARISPARTI = SIPARIS.SIPARISPARTI " +
                                                  "join URUNMAMUL on SIPARIS.KOD = URUNMAMUL.KOD " +
                                                  "  and SIPARIS.PARTI=URUNMAMUL.PARTI " +
                                                  "Where SIPARISBASLIK.SIPARISNO=@SIPARISNO and SIPARISBASLIK.SIPARISPARTI=@SIPARISPARTI "+ whereeklet + 
                                                  " group by URUNMAMUL.KISAUNVAN,URUNMAMUL.URETICI,SIPARISBASLIK.TARIH,SIPARIS.ADET,SIPARIS.GRAM,SIPARIS.TUTAR,SIPARISBASLIK.TESLIMTARIHI, SIPARIS.SIPARISNO,SIPARIS.KOD,SIPARISBASLIK.KISAUNVAN,SIPARISBASLIK.DOVIZ,ACIKLA1,SIPARIS.RESIM,SIPARISBASLIK.ACIKLAMA,URUNMAMUL.MALIYET,SIPARISBASLIK.SIPARISPARTI,SIPARIS.CINS,SIPARIS.KALEM", ANAMENUForm.baglanti);
            da.SelectCommand.Parameters.AddWithValue("@SIPARISNO", siparisnotxt.Text);
            da.SelectCommand.Parameters.AddWithValue("@SIPARISPARTI", siparispartitxt.Text);
            // @KISAUNVAN is added even when whereeklet does not mention it; SQL Server leaves a
            // declared but unused parameter alone.
            da.SelectCommand.Parameters.AddWithValue("@KISAUNVAN", cariaditxt.Text.Trim());
            // Fill adds to whatever siparis_tempory still holds, so it must be empty on entry.
            da.Fill(siparis_tempory);

            // i numbers the producer groups. It grows whenever URETICIFIRMA differs from the
            // previous row's value and is appended to SIPARISNO. The query has no ORDER BY, so a
            // firm that appears again later gets a new number: firms A, A, B, A give /1, /1, /2,
            // /3.
            int i = 0;
            string sira = "";
            // #SIPARIS must exist and be empty before the inserts, and the connection must stay
            // open until da4 reads the rows back.
            temp_olustur();
            foreach (DataRow row in siparis_tempory.Rows)
            {
                if (sira != row["URETICIFIRMA"].ToString())
                {
                    i++;
                }

                SqlCommand sql = new SqlCommand("INSERT INTO #SIPARIS(FISNOSU,KISAUNVAN,URETICI,TARIH,TESLIMTARIHI,SIPARISNO,KOD,DOVIZ,URETICIFIRMA,ACIKLA1,ADET,GRAM,TUTAR,ACIKLAMA,MALIYET,KALEM) values(@FISNOSU,@KISAUNVAN,@URETICI,@TARIH,@TESLIMTARIHI,@SIPARISNO,@KOD,@DOVIZ,@URETICIFIRMA,@ACIKLA1,@ADET,@GRAM,@TUTAR,@ACIKLAMA,@MALIYET,@KALEM)", ANAMENUForm.baglanti);
                sql.Parameters.AddWithValue("@FISNOSU", row["FISNOSU"].ToString());
                sql.Parameters.AddWithValue("@KISAUNVAN", row["KISAUNVAN"].ToString());
                sql.Parameters.AddWithValue("@URETICI", row["URETICI"].ToString());
                // Rebuilds the date as yyyyMMdd from the row's string form. That string must hold
                // a two-digit day at position 0, a two-digit month at 3 and a four-digit year at
                // 6, so 'dd.MM.yyyy hh:mm:ss' becomes 'yyyyMMdd'. A shorter string makes Substring
                // throw.
                sql.Parameters.AddWithValue("@TARIH", row["TARIH"].ToString().Substring(6, 4) + row["TARIH"].ToString().Substring(3, 2) + row["TARIH"].ToString().Substring(0, 2));
                sql.Parameters.AddWithValue("@TESLIMTARIHI", row["TESLIMTARIHI"].ToString().Substring(6, 4) + row["TESLIMTARIHI"].ToString().Substring(3, 2) + row["TESLIMTARIHI"].ToString().Substring(0, 2));
                // The producer number is appended to the order number, so order 120 in the second
                // producer group is stored as '120/2'.
                sql.Parameters.AddWithValue("@SIPARISNO", row["SIPARISNO"].ToString() + "/" + i.ToString());
                sql.Parameters.AddWithValue("@KOD", row["KOD"].ToString());
                sql.Parameters.AddWithValue("@DOVIZ", row["DOVIZ"].ToString());
                sql.Parameters.AddWithValue("@URETICIFIRMA", row["URETICIFIRMA"].ToString());
                sql.Parameters.AddWithValue("@ACIKLA1", row["ACIKLA1"].ToString());
                sql.Parameters.AddWithValue("@ADET", row["ADET"].ToString());
                sql.Parameters.AddWithValue("@GRAM", string.Format("{0:F}", Convert.ToDouble(row["GRAM"].ToString())));
                sql.Parameters.AddWithValue("@TUTAR", string.Format("{0:F}", Convert.ToDouble(row["TUTAR"].ToString())));
                sql.Parameters.AddWithValue("@ACIKLAMA", row["ACIKLAMA"].ToString());
                sql.Parameters.AddWithValue("@MALIYET", string.Format("{0:F}", Convert.ToDouble(row["MALIYET"].ToString())));
                sql.Parameters.AddWithValue("@KALEM", row["KALEM"].ToString());
                sql.ExecuteNonQuery();

                // Remembered for the next row's comparison.
                sira = row["URETICIFIRMA"].ToString();
            }

            // Reads #SIPARIS back sorted by KOD; these rows are what the detailed report shows.
            SqlDataAdapter da4 = new SqlDataAdapter("Select * from #SIPARIS  order BY KOD ", ANAMENUForm.baglanti);
            da4.Fill(siparis_table_detay);

            foreach (DataRow row in siparis_table_detay.Rows)
            {
                // When eksikfototxt is checked and parametreortak is set, a missing MODEL image is
                // searched for. fotoadi is cleared, altdizinarama runs with the KOD, and the first
                // entry left in fotoadi is copied in as KOD.jpg. Any error during this search is
                // ignored and the row just gets no new file.
                if (eksikfototxt.Checked == true)
                {
                    try
                    {
                        if (ANAMENUForm.parametreortak != "")
                        {
                            if (!File.Exists(ANAMENUForm.resimpath + "\\MODEL\\" + row["KOD"].ToString() + ".jpg"))
                            {
                                ANAMENUForm.fotoadi.Items.Clear();
                                ANAMENUForm.altdizinarama(ANAMENUForm.parametreortak, row["KOD"].ToString());
                                if (ANAMENUForm.fotoadi.Items.Count > 0)
                                {
                                    File.Copy(ANAMENUForm.fotoadi.Items[0].ToString(), ANAMENUForm.resimpath + "\\MODEL\\" + row["KOD"].ToString() + ".jpg");
                                }
                            }
                        }
                    }
                    catch { }
                }
                // Loads MODEL\KOD.jpg under ANAMENUForm.resimpath into RESIM when the file exists.
                // Otherwise RESIM keeps whatever the query returned.
                string path = ANAMENUForm.resimpath + "\\MODEL\\" + row["KOD"].ToString() + ".jpg";
                if (File.Exists(path))
                {
                    Byte[] file = File.ReadAllBytes(path);
                    // The image bytes change only the in-memory row; nothing is written back to
                    // #SIPARIS.
                    row["RESIM"] = file;
                }
            }

            // All SIPARIS lines of the selected order and parti, ordered by SIRANO.
            SqlDataAdapter da2 = new SqlDataAdapter("Select * From SIPARIS Where SIPARISNO=@SIPARISNO and SIPARISPARTI=@SIPARISPARTI order by SIRANO", ANAMENUForm.baglanti);
            da2.SelectCommand.Parameters.AddWithValue("@SIPARISNO", siparisnotxt.Text);
            da2.SelectCommand.Parameters.AddWithValue("@SIPARISPARTI", siparispartitxt.Text);
            da2.Fill(detay_table);

            // Mould counts per order line: the line's ADET times KALIP.ADET, summed per
            // KALIP.ACIKLAMA, KOD and ACIKLA1. For example, 10 pieces that each need 2 of one
            // mould give 20. These rows feed the siparis_listesi_kalip subreport.
            SqlDataAdapter da3 = new SqlDataAdapter("select KALIP.ACIKLAMA, SIPARIS.KOD,SIPARIS.ACIKLA1,SUM(SIPARIS.ADET*KALIP.ADET) as KALIPADET from SIPARIS JOIN KALIP on SIPARIS.KOD = KALIP.KOD Where SIPARISNO=@SIPARISNO and SIPARISPARTI=@SIPARISPARTI group by KALIP.ACIKLAMA,SIPARIS.KOD,SIPARIS.ACIKLA1", ANAMENUForm.baglanti);
            da3.SelectCommand.Parameters.AddWithValue("@SIPARISNO", siparisnotxt.Text);
            da3.SelectCommand.Parameters.AddWithValue("@SIPARISPARTI", siparispartitxt.Text);
            da3.Fill(kalip_table);

            // Material needs per line: URUNMAMULDETAY MIKTAR and ADET multiplied by the ordered
            // ADET, for ISLEMTIP MADEN or STOK only. These rows feed the siparis_stok subreport.
            SqlDataAdapter da5 = new SqlDataAdapter("Select SIPARIS.KOD,SIPARIS.ACIKLA1,URUNMAMULDETAY.KOD,SUM(URUNMAMULDETAY.MIKTAR*SIPARIS.ADET) as MIKTAR,SUM(URUNMAMULDETAY.ADET*SIPARIS.ADET) as ADET,URUNMAMULDETAY.TAKIP from SIPARIS JOIN URUNMAMUL on(SIPARIS.KOD = URUNMAMUL.KOD and SIPARIS.PARTI = URUNMAMUL.PARTI) JOIN URUNMAMULDETAY on(URUNMAMUL.KOD = URUNMAMULDETAY.URUNKOD and URUNMAMUL.PARTI = URUNMAMULDETAY.PARTI) Where SIPARISNO =@SIPARISNO and SIPARIS.SIPARISPARTI=@SIPARISPARTI and  ISLEMTIP IN('MADEN','STOK') Group by URUNMAMUL.KOD,SIPARIS.KOD,SIPARIS.ACIKLA1,URUNMAMULDETAY.KOD,URUNMAMULDETAY.TAKIP ", ANAMENUForm.baglanti);
            da5.SelectCommand.Parameters.AddWithValue("@SIPARISNO", siparisnotxt.Text);
            da5.SelectCommand.Parameters.AddWithValue("@SIPARISPARTI", siparispartitxt.Text);
            da5.Fill(stok_table);
        }

        /// <summary>
        /// Prepares the main list report (raporsekli 0). It fills siparis_table with the order
        /// lines, mould counts per line and in total, material needs per line, and a per-material
        /// total with a stock check. SIPARISPARTI and KISAUNVAN narrow the result only when their
        /// boxes are filled, so an empty parti box lists every parti of the order.
        /// </summary>
        void rapor_hazirla()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            // Only filtre gets the KAPALI condition; the subreport queries built on filtre2 also
            // include closed lines.
            filtre = "Where SIPARISBASLIK.SIPARISNO=@SIPARISNO";
            if (aciksiparistxt.EditValue == "Y")
            {
                filtre += " and KAPALI ='N' ";
            }
            filtre2 = "Where SIPARIS.SIPARISNO=@SIPARISNO";

            // Both filters get the same customer and parti conditions, so the list and its
            // subreports cover the same lines.
            if (cariaditxt.Text.Trim() != "")
            {
                filtre = filtre + " and URUNMAMUL.KISAUNVAN =@KISAUNVAN";
                filtre2 = filtre2 + " and URUNMAMUL.KISAUNVAN =@KISAUNVAN";
            }

            if (siparispartitxt.Text != "")
            {
                filtre = filtre + " and SIPARISBASLIK.SIPARISPARTI=@SIPARISPARTI";
                filtre2 = filtre2 + " and SIPARIS.SIPARISPARTI=@SIPARISPARTI";
            }

            // FISNOSU here is SIPARISNO, a dot, then SIPARISPARTI: order 120 and parti 2 give
            // '120.2'.
            SqlDataAdapter da = new SqlDataAdapter("Select FISNOSU=  CAST(SIPARISBASLIK.SIPARISNO as VARCHAR)+'.'+CAST(SIPARISBASLIK.SIPARISPARTI as VARCHAR),SIPARIS.KALEM,SIPARISBASLIK.TARIH,SIPARIS.PARTI,SIPARIS.ADET,SIPARIS.FIYAT,SIPARIS.TUTAR,SIPARIS.GRAM,SIPARISBASLIK.TESLIMTARIHI,SIPARISBASLIK.SIPARISNO,SIPARIS.KOD,SIPARISBASLIK.KISAUNVAN,SIPARISBASLIK.DOVIZ,ACIKLA1,SIPARIS.RESIM,SIPARISBASLIK.ACIKLAMA,SIPARIS.SIRANO,SIPARISBASLIK.SIPARISPARTI From SIPARISBASLIK JOIN SIPARIS on SIPARISBASLIK.SIPARISNO = SIPARIS.SIPARISNO and SIPARISBASLIK.SIPARISPARTI = SIPARIS.SIPARISPARTI " +
                                                  " JOIN URUNMAMUL on SIPARIS.KOD = URUNMAMUL.KOD and SIPARIS.PARTI = URUNMAMUL.PARTI " + filtre + " " +
                                                  " group by SIPARISBASLIK.TARIH,SIPARISBASLIK.TESLIMTARIHI, SIPARIS.ADET,SIPARIS.FIYAT,SIPARIS.TUTAR,SIPARIS.GRAM,SIPARISBASLIK.SIPARISNO,SIPARIS.KOD,SIPARISBASLIK.KISAUNVAN,SIPARISBASLIK.DOVIZ,ACIKLA1,SIPARIS.RESIM,SIPARISBASLIK.ACIKLAMA,SIPARISBASLIK.SIPARISPARTI,SIPARIS.PARTI,SIPARIS.KALEM,SIPARIS.SIRANO order BY SIPARIS.KOD ", ANAMENUForm.baglanti);
            // All three parameters are always added. When a filter omits a condition, its
            // parameter is simply unused.
            da.SelectCommand.Parameters.AddWithValue("@SIPARISNO", siparisnotxt.Text);
            da.SelectCommand.Parameters.AddWithValue("@KISAUNVAN", cariaditxt.Text.Trim());
            da.SelectCommand.Parameters.AddWithValue("@SIPARISPARTI", siparispartitxt.Text);
            da.Fill(siparis_table);

            // Same image step as in rapor_hazirla_detay: optionally fetch a missing model image,
            // then load it into RESIM.
            foreach (DataRow row in siparis_table.Rows)
            {
                
                if (eksikfototxt.Checked == true)
                {
                    try
                    {
                        if (ANAMENUForm.parametreortak != "")
                        {
                            if (!File.Exists(ANAMENUForm.resimpath + "\\MODEL\\" + row["KOD"].ToString() + ".jpg"))
                            {
                                ANAMENUForm.fotoadi.Items.Clear();
                                ANAMENUForm.altdizinarama(ANAMENUForm.parametreortak, row["KOD"].ToString());
                                if (ANAMENUForm.fotoadi.Items.Count > 0)
                                {
                                    File.Copy(ANAMENUForm.fotoadi.Items[0].ToString(), ANAMENUForm.resimpath + "\\MODEL\\" + row["KOD"].ToString() + ".jpg");
                                }
                            }
                        }
                    }
                    catch { }
                }
                string path = ANAMENUForm.resimpath + "\\MODEL\\" + row["KOD"].ToString() + ".jpg";
                if (File.Exists(path))
                {
                    Byte[] file = File.ReadAllBytes(path);
                    row["RESIM"] = file;
                }
            }
            // Per-line mould counts limited by filtre2, for the siparis_listesi_kalip subreport.
            SqlDataAdapter da3 = new SqlDataAdapter("select KALIP.ACIKLAMA, SIPARIS.KOD,SIPARIS.ACIKLA1,SUM(SIPARIS.ADET*KALIP.ADET) as KALIPADET from SIPARIS JOIN KALIP on SIPARIS.KOD = KALIP.KOD JOIN URUNMAMUL on SIPARIS.KOD = URUNMAMUL.KOD and SIPARIS.PARTI = URUNMAMUL.PARTI " + filtre2 + " group by KALIP.ACIKLAMA,SIPARIS.KOD,SIPARIS.ACIKLA1", ANAMENUForm.baglanti);
            da3.SelectCommand.Parameters.AddWithValue("@SIPARISNO", siparisnotxt.Text);
            da3.SelectCommand.Parameters.AddWithValue("@KISAUNVAN", cariaditxt.Text.Trim());
            da3.SelectCommand.Parameters.AddWithValue("@SIPARISPARTI", siparispartitxt.Text);

            da3.Fill(kalip_table);
            // Per-line material needs together with SIRANO, for the siparis_stok subreport.
            SqlDataAdapter da4 = new SqlDataAdapter("Select SIPARIS.SIRANO,SIPARIS.KOD,SIPARIS.ACIKLA1,URUNMAMULDETAY.KOD,SUM(URUNMAMULDETAY.MIKTAR*SIPARIS.ADET) as MIKTAR,SUM(URUNMAMULDETAY.ADET*SIPARIS.ADET) as ADET,URUNMAMULDETAY.TAKIP from SIPARIS "+
                                                    "JOIN URUNMAMUL on(SIPARIS.KOD = URUNMAMUL.KOD and  SIPARIS.PARTI = URUNMAMUL.PARTI ) "+
                                                    "JOIN URUNMAMULDETAY on(URUNMAMUL.KOD = URUNMAMULDETAY.URUNKOD and URUNMAMUL.PARTI = URUNMAMULDETAY.PARTI) " + filtre2 +
                                                    " and (URUNMAMULDETAY.ISLEMTIP ='MADEN' or URUNMAMULDETAY.ISLEMTIP ='STOK') Group by URUNMAMUL.KOD,SIPARIS.KOD,SIPARIS.ACIKLA1,URUNMAMULDETAY.KOD,URUNMAMULDETAY.TAKIP,SIPARIS.SIRANO ", ANAMENUForm.baglanti);
            da4.SelectCommand.Parameters.AddWithValue("@SIPARISNO", siparisnotxt.Text);
            da4.SelectCommand.Parameters.AddWithValue("@KISAUNVAN", cariaditxt.Text.Trim());
            da4.SelectCommand.Parameters.AddWithValue("@SIPARISPARTI", siparispartitxt.Text);
            da4.Fill(stok_table);

            // One row per material KOD, TAKIP and ISLEMTIP, with the needed MIKTAR, ADET and GRAM
            // summed over all selected lines. DURUM, TEDARIKCIFIRMA, EKSIK and EBIRIM start as
            // placeholders; the loop below fills them before the siparis_listesi_ihtiyac subreport
            // shows them.
            SqlDataAdapter da5 = new SqlDataAdapter("Select URUNMAMULDETAY.KOD,SUM(URUNMAMULDETAY.MIKTAR*SIPARIS.ADET) as MIKTAR,URUNMAMULDETAY.ISLEMTIP,SUM(URUNMAMULDETAY.ADET*SIPARIS.ADET) as ADET,URUNMAMULDETAY.ISLEMTIP,URUNMAMULDETAY.TAKIP,SUM(URUNMAMULDETAY.GRAM*SIPARIS.ADET) as GRAM,DURUM='',TEDARIKCIFIRMA='',EKSIK=0.00,EBIRIM='' from SIPARIS "+
                                                    "JOIN URUNMAMUL on(SIPARIS.KOD = URUNMAMUL.KOD and SIPARIS.PARTI = URUNMAMUL.PARTI) "+
                                                    "JOIN URUNMAMULDETAY on(URUNMAMUL.KOD = URUNMAMULDETAY.URUNKOD and URUNMAMUL.PARTI = URUNMAMULDETAY.PARTI) " + filtre2 +
                                                    " and  (URUNMAMULDETAY.ISLEMTIP ='MADEN' or URUNMAMULDETAY.ISLEMTIP ='STOK') Group by URUNMAMULDETAY.KOD, URUNMAMULDETAY.TAKIP,URUNMAMULDETAY.ISLEMTIP,URUNMAMULDETAY.ISLEMTIP ", ANAMENUForm.baglanti);
            da5.SelectCommand.Parameters.AddWithValue("@SIPARISNO", siparisnotxt.Text);
            da5.SelectCommand.Parameters.AddWithValue("@KISAUNVAN", cariaditxt.Text.Trim());
            da5.SelectCommand.Parameters.AddWithValue("@SIPARISPARTI", siparispartitxt.Text);
            da5.Fill(toplam_stok_table);

            // Mould totals over the whole selection, one row per KALIP.ACIKLAMA, for the
            // kalip_detay subreport.
            SqlDataAdapter da3_1 = new SqlDataAdapter("Select KALIP.ACIKLAMA, SUM(SIPARIS.ADET * KALIP.ADET) as KALIPADET From SIPARIS JOIN KALIP on SIPARIS.KOD = KALIP.KOD JOIN URUNMAMUL on SIPARIS.KOD = URUNMAMUL.KOD and SIPARIS.PARTI = URUNMAMUL.PARTI " + filtre2 + " Group by KALIP.ACIKLAMA", ANAMENUForm.baglanti);
            da3_1.SelectCommand.Parameters.AddWithValue("@SIPARISNO", siparisnotxt.Text);
            da3_1.SelectCommand.Parameters.AddWithValue("@KISAUNVAN", cariaditxt.Text.Trim());
            da3_1.SelectCommand.Parameters.AddWithValue("@SIPARISPARTI", siparispartitxt.Text);
            da3_1.Fill(kalip_table_ozet);


            // Stock check per material: the available gram is the sum of GGIREN minus GCIKAN in
            // STOKDUR for that code, compared with the needed GRAM.
            foreach (DataRow row5 in toplam_stok_table.Rows)
            {
                try
                {
                    SqlCommand quary_gram = new SqlCommand("Select SUM(GGIREN-GCIKAN) as TOPLAMGRAM From STOKDUR Where URUNKOD =@KOD ",ANAMENUForm.baglanti);
                    quary_gram.Parameters.AddWithValue("@KOD", row5["KOD"].ToString());
                    // A material with no STOKDUR rows gives a null sum. The cast then throws and
                    // the catch sets gram to 0, so the material counts as short whenever any gram
                    // is needed.
                    gram = (double)(quary_gram.ExecuteScalar());
                }
                catch { gram = 0; }

                try
                {

                    // Enough stock, e.g. 60 available against 50 needed, marks the row STOKTA VAR
                    // and leaves the supplier columns empty.
                    if (gram >= Convert.ToDouble(row5["GRAM"]))
                    {
                        row5["DURUM"] = "STOKTA VAR";
                    }
                    else
                    {
                        // Shortage: the needed amount minus the available amount is divided by the
                        // supplier's CARPAN and shown with two decimals. MADEN materials are
                        // looked up in GRAMMAMUL and STOK materials in TAS.
                        row5["DURUM"] = "SİPARİŞ VER";

                        if (row5["ISLEMTIP"].ToString() == "MADEN")
                        {
                            SqlCommand quary_firma = new SqlCommand("select KISAUNVAN,TAKIP,CARPAN from GRAMMAMUL Where KOD =@KOD", ANAMENUForm.baglanti);
                            quary_firma.Parameters.AddWithValue("@KOD", row5["KOD"].ToString());
                            SqlDataReader reader_firma = quary_firma.ExecuteReader();
                            try
                            {
                            if (reader_firma.Read())
                            {
                                row5["TEDARIKCIFIRMA"] = reader_firma["KISAUNVAN"].ToString();

                                row5["EKSIK"] = string.Format("{0:N2}", (Convert.ToDouble(row5["GRAM"]) - gram) / Convert.ToDouble(reader_firma["CARPAN"].ToString()));
                                row5["EBIRIM"] = reader_firma["TAKIP"].ToString();

                            }
                            }
                            finally
                            {
                                // Closed in finally because the next row runs new commands on the
                                // same connection, and by default a SqlConnection runs no other
                                // command while a reader is open on it.
                                reader_firma.Close();
                            }
                        }
                        else if (row5["ISLEMTIP"].ToString() == "STOK")
                        {
                            SqlCommand quary_stok = new SqlCommand("select KISAUNVAN,TAKIPSEKLI,CARPAN from TAS Where KOD =@KOD", ANAMENUForm.baglanti);
                            quary_stok.Parameters.AddWithValue("@KOD", row5["KOD"].ToString());
                            SqlDataReader reader_stok_firma = quary_stok.ExecuteReader();
                            if (reader_stok_firma.Read())
                            {
                                double carpan = 0;
                                // Unlike the MADEN branch, an empty CARPAN counts as 1 here, so
                                // the shortage stays undivided.
                                if (reader_stok_firma["CARPAN"].ToString() == "")
                                {
                                    carpan = 1;
                                }
                                else
                                {
                                    carpan = Convert.ToDouble(reader_stok_firma["CARPAN"].ToString());
                                }
                                row5["TEDARIKCIFIRMA"] = reader_stok_firma["KISAUNVAN"].ToString();
                                row5["EKSIK"] = string.Format("{0:N2}", (Convert.ToDouble(row5["GRAM"]) - gram) / carpan);
                                row5["EBIRIM"] = reader_stok_firma["TAKIPSEKLI"].ToString();
                            }
                            reader_stok_firma.Close();
                        }
                    }
                }
               catch
                {
                    // A conversion error shows this message and leaves the row's remaining columns
                    // as they were; the loop then continues with the next material.
                    MessageBox.Show("stok yada gramlı ürünlerin çarpanlarını kontrol ediniz");
                }
            }
        }

        void rapor_hazirla_ozet()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            string whereeklet = "";
            if (cariaditxt.Text.Trim() != "")
            {
                whereeklet = " and URUNMAMUL.KISAUNVAN =@KISAUNVAN";
            }
            if (aciksiparistxt.EditValue == "Y")
            {
                whereeklet += " and KAPALI ='N' ";
            }

            // FISNOSU puts SIPARISPARTI before SIPARISNO with no separator, as in
            // rapor_hazirla_detay.
            SqlDataAdapter da = new SqlDataAdapter("Select FISNOSU=  CAST(SIPARISBASLIK.SIPARISPARTI as VARCHAR)+CAST(SIPARIS.SIPARISNO as VARCHAR),SIPARIS.KALEM,SIPARISBASLIK.TARIH,SIPARIS.PARTI,SIPARIS.ADET,SIPARIS.TUTAR,SIPARIS.GRAM,SIPARISBASLIK.TESLIMTARIHI,SIPARIS.SIPARISNO,SIPARIS.KOD,SIPARISBASLIK.KISAUNVAN,SIPARISBASLIK.DOVIZ,ACIKLA1,SIPARIS.RESIM,SIPARISBASLIK.ACIKLAMA From SIPARISBASLIK JOIN SIPARIS on SIPARISBASLIK.SIPARISNO = SIPARIS.SIPARISNO and SIPARISBASLIK.SIPARISPARTI = SIPARIS.SIPARISPARTI " +
                                                  "JOIN URUNMAMUL on SIPARIS.KOD = URUNMAMUL.KOD and SIPARIS.PARTI = URUNMAMUL.PARTI Where SIPARISBASLIK.SIPARISNO=@SIPARISNO  and  SIPARISBASLIK.SIPARISPARTI=@SIPARISPARTI "+ whereeklet + " " +
                                                  " group by SIPARISBASLIK.TARIH,SIPARISBASLIK.TESLIMTARIHI, SIPARIS.ADET,SIPARIS.TUTAR,SIPARIS.GRAM,SIPARIS.SIPARISNO,SIPARIS.KOD,SIPARISBASLIK.KISAUNVAN,SIPARISBASLIK.DOVIZ,ACIKLA1,SIPARIS.RESIM,SIPARISBASLIK.ACIKLAMA,SIPARISBASLIK.SIPARISPARTI,SIPARIS.PARTI,SIPARIS.KALEM order BY SIPARIS.KOD ", ANAMENUForm.baglanti);
            da.SelectCommand.Parameters.AddWithValue("@SIPARISNO", siparisnotxt.Text);
            da.SelectCommand.Parameters.AddWithValue("@SIPARISPARTI", siparispartitxt.Text);
            da.SelectCommand.Parameters.AddWithValue("@KISAUNVAN", cariaditxt.Text.Trim());
            da.Fill(siparis_table);

            foreach (DataRow row in siparis_table.Rows)
            {

                // Same optional image fetch and RESIM load as in the other preparing methods.
                if (eksikfototxt.Checked == true)
                {
                    try
                    {
                        if (ANAMENUForm.parametreortak != "")
                        {
                            if (!File.Exists(ANAMENUForm.resimpath + "\\MODEL\\" + row["KOD"].ToString() + ".jpg"))
                            {
                                ANAMENUForm.fotoadi.Items.Clear();
                                ANAMENUForm.altdizinarama(ANAMENUForm.parametreortak, row["KOD"].ToString());
                                if (ANAMENUForm.fotoadi.Items.Count > 0)
                                {
                                    File.Copy(ANAMENUForm.fotoadi.Items[0].ToString(), ANAMENUForm.resimpath + "\\MODEL\\" + row["KOD"].ToString() + ".jpg");
                                }
                            }
                        }
                    }
                    catch { }
                }
                string path = ANAMENUForm.resimpath + "\\MODEL\\" + row["KOD"].ToString() + ".jpg";
                if (File.Exists(path))
                {
                    Byte[] file = File.ReadAllBytes(path);
                    row["RESIM"] = file;
                }
            }

        }

        /// <summary>
        /// Prepares siparis_table for the production report (raporsekli 2) and for the image
        /// export. With the parti box empty it reads every parti of the order, line by line in
        /// siralama order, or grouped and ordered by KOD when kodbirlestirtxt is checked. With a
        /// parti given it reads only that parti. stok_table then receives every MADEN and STOK row
        /// of URUNMAMULDETAY, not only the rows for this order.
        /// </summary>
        void rapor_hazirla_uretim()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            // Placeholder adapter; each branch below replaces it before Fill.
            SqlDataAdapter da = new SqlDataAdapter("", ANAMENUForm.baglanti);



            filtre = "";
            if (aciksiparistxt.EditValue == "Y")
            {
                filtre = " and KAPALI ='N' ";
            }

            if (siparispartitxt.Text == "")
            {
                if (kodbirlestirtxt.Checked == false)
                {
                     // KODU joins KOD and PARTI with a dot, e.g. 'AB12.3', and FISNOSU again puts
                     // SIPARISPARTI before SIPARISNO.
                     da = new SqlDataAdapter("Select  KODU=  CAST(SIPARIS.KOD as VARCHAR)+'.'+CAST(SIPARIS.PARTI as VARCHAR), FISNOSU=  CAST(SIPARISBASLIK.SIPARISPARTI as VARCHAR)+CAST(SIPARIS.SIPARISNO as VARCHAR),SIPARIS.REFNO,SIPARISBASLIK.TARIH,SIPARIS.PARTI,SIPARIS.ADET,SIPARIS.TUTAR,SIPARIS.GRAM,SIPARISBASLIK.TESLIMTARIHI,SIPARIS.SIPARISNO,SIPARIS.KOD,SIPARISBASLIK.KISAUNVAN,SIPARISBASLIK.DOVIZ,ACIKLA1,RESIM,SIPARISBASLIK.ACIKLAMA,SIPARIS.AYAR,NEWAYAR,NEWGRAM,NEWTAS,NEWMADEN=(NEWGRAM-NEWTAS),SIPARIS.FIYAT,OLCU,SIPARIS.MUSTERIKODU,SIPARIS.CINS " +
                                                  "From SIPARISBASLIK JOIN SIPARIS on SIPARISBASLIK.SIPARISNO = SIPARIS.SIPARISNO and SIPARISBASLIK.SIPARISPARTI = SIPARIS.SIPARISPARTI Where SIPARISBASLIK.SIPARISNO=@SIPARISNO   " + filtre + "  " + siralama, ANAMENUForm.baglanti);
                }
                else
                {
                    // The sums merge only rows that are equal in every GROUP BY column, and that
                    // list includes ADET, TUTAR and GRAM themselves. FISNOSU is just SIPARISNO
                    // here, and rows are ordered by KOD rather than by siralama.
                    da = new SqlDataAdapter("Select  KODU=  CAST(SIPARIS.KOD as VARCHAR)+'.'+CAST(SIPARIS.PARTI as VARCHAR), FISNOSU=  CAST(SIPARIS.SIPARISNO as VARCHAR),SIPARIS.REFNO,SIPARISBASLIK.TARIH,SIPARIS.PARTI, SUM(SIPARIS.ADET) as ADET,SUM(SIPARIS.TUTAR) as TUTAR, SUM(SIPARIS.GRAM) as GRAM, SIPARISBASLIK.TESLIMTARIHI, SIPARIS.SIPARISNO, SIPARIS.KOD, SIPARISBASLIK.KISAUNVAN, SIPARISBASLIK.DOVIZ, ACIKLA1, RESIM,SIPARISBASLIK.ACIKLAMA, SIPARIS.AYAR, NEWAYAR, NEWGRAM, NEWTAS, NEWMADEN = (NEWGRAM - NEWTAS), SIPARIS.FIYAT,OLCU,SIPARIS.MUSTERIKODU,SIPARIS.ISCILIKFIYAT,SIPARIS.ISCILIKKODU,SIPARIS.CINS " +
                                                  "From SIPARISBASLIK JOIN SIPARIS on SIPARISBASLIK.SIPARISNO = SIPARIS.SIPARISNO and SIPARISBASLIK.SIPARISPARTI = SIPARIS.SIPARISPARTI Where SIPARISBASLIK.SIPARISNO=@SIPARISNO" + filtre + "  group by SIPARIS.KOD, SIPARIS.PARTI, SIPARIS.REFNO, SIPARISBASLIK.TARIH,SIPARIS.PARTI, SIPARIS.ADET, SIPARIS.TUTAR, SIPARIS.GRAM, SIPARISBASLIK.TESLIMTARIHI, SIPARIS.SIPARISNO, SIPARIS.KOD, SIPARISBASLIK.KISAUNVAN, SIPARISBASLIK.DOVIZ, ACIKLA1, RESIM,SIPARISBASLIK.ACIKLAMA, SIPARIS.AYAR, NEWAYAR, NEWGRAM, NEWTAS, SIPARIS.FIYAT,OLCU,SIPARIS.MUSTERIKODU,ISCILIKFIYAT,ISCILIKKODU,SIPARIS.CINS   order by KOD ", ANAMENUForm.baglanti);
                }
                da.SelectCommand.Parameters.AddWithValue("@SIPARISNO", siparisnotxt.Text);

                da.Fill(siparis_table);
            }
            else
            {
                // Unlike the first branch, this query selects no MUSTERIKODU column.
                da = new SqlDataAdapter("Select  KODU=  CAST(SIPARIS.KOD as VARCHAR)+'.'+CAST(SIPARIS.PARTI as VARCHAR), FISNOSU=  CAST(SIPARISBASLIK.SIPARISPARTI as VARCHAR)+CAST(SIPARIS.SIPARISNO as VARCHAR),SIPARIS.REFNO,SIPARISBASLIK.TARIH,SIPARIS.PARTI,SIPARIS.ADET,SIPARIS.TUTAR,SIPARIS.GRAM,SIPARISBASLIK.TESLIMTARIHI,SIPARIS.SIPARISNO,SIPARIS.KOD,SIPARISBASLIK.KISAUNVAN,SIPARISBASLIK.DOVIZ,ACIKLA1,RESIM,SIPARISBASLIK.ACIKLAMA,SIPARIS.AYAR,NEWAYAR,NEWGRAM,NEWTAS,NEWMADEN=(NEWGRAM-NEWTAS),SIPARIS.FIYAT,OLCU,SIPARIS.ISCILIKFIYAT,SIPARIS.ISCILIKKODU,SIPARIS.CINS " +
                                                      "From SIPARISBASLIK JOIN SIPARIS on SIPARISBASLIK.SIPARISNO = SIPARIS.SIPARISNO and SIPARISBASLIK.SIPARISPARTI = SIPARIS.SIPARISPARTI Where SIPARISBASLIK.SIPARISNO=@SIPARISNO  and  SIPARISBASLIK.SIPARISPARTI=@SIPARISPARTI  " + filtre +"  " + siralama, ANAMENUForm.baglanti);
                da.SelectCommand.Parameters.AddWithValue("@SIPARISNO", siparisnotxt.Text);
                da.SelectCommand.Parameters.AddWithValue("@SIPARISPARTI", siparispartitxt.Text);
                da.Fill(siparis_table);
            }

            foreach (DataRow row in siparis_table.Rows)
            {
               // Rows without a KOD get no image. A REFERANS image named after REFNO is used in
               // preference to the MODEL image named after KOD.
               if(row["KOD"].ToString()!="")
                { 
                    if (File.Exists(ANAMENUForm.resimpath + "\\REFERANS\\" + row["REFNO"].ToString() + ".jpg"))
                    {
                        byte[] file = File.ReadAllBytes(ANAMENUForm.resimpath + "\\REFERANS\\" + row["REFNO"].ToString() + ".jpg");

                        // The file is decoded and re-encoded through System.Drawing before it is
                        // stored. A file that is not a readable image throws here, and the
                        // exception leaves this method.
                        System.Drawing.Image newImage = System.Drawing.Image.FromStream(new MemoryStream(file));
                        System.Drawing.ImageConverter converter = new System.Drawing.ImageConverter();
                        file = (byte[])converter.ConvertTo(newImage, typeof(byte[]));
                        row["RESIM"] = file;

                    }

                        else if (File.Exists(ANAMENUForm.resimpath + "\\MODEL\\" + row["KOD"].ToString() + ".jpg"))
                        {
                          Byte[] file = File.ReadAllBytes(ANAMENUForm.resimpath + "\\MODEL\\" + row["KOD"].ToString() + ".jpg");
                          System.Drawing.Image newImage = System.Drawing.Image.FromStream(new MemoryStream(file));
                          System.Drawing.ImageConverter converter = new System.Drawing.ImageConverter();
                          file = (byte[])converter.ConvertTo(newImage, typeof(byte[]));
                          row["RESIM"] = file;
                        }
                }
            }


                SqlDataAdapter da4 = new SqlDataAdapter("Select * from URUNMAMULDETAY Where ISLEMTIP IN('MADEN','STOK') ", ANAMENUForm.baglanti);
            da4.Fill(stok_table);
        }

        /// <summary>
        /// Upper-cases every typed character before the focused control receives it; the designer
        /// sets KeyPreview so the form sees keys first. ToUpper follows the current culture, and
        /// only the first character of its result is kept.
        /// </summary>
        private void siparis_liste_KeyPress(object sender, KeyPressEventArgs e)
        {
            string harf = e.KeyChar.ToString().ToUpper();
            char[] harfler = harf.ToCharArray();
            e.KeyChar = harfler[0];
        }
        /// <summary>
        /// Enter and Down move focus to the next control and Up to the previous one, wrapping at
        /// the ends; Escape closes the form.
        /// </summary>
        private void siparis_liste_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Prepares etiket_table for the label report (raporsekli 1). It reads the order's
        /// URUNMAMUL rows, writes each into #ETIKET once per label, and reads #ETIKET back sorted
        /// by KOD, so etiket_table ends with one row per label.
        /// </summary>
        void etiket_print()
        {
            // etiket_table is cleared here rather than by the caller because this method fills it
            // twice.
            etiket_table.Clear();
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlDataAdapter da = new SqlDataAdapter("Select  FISNOSU= CAST(ID as VARCHAR), URUNMAMUL.ID,URUNMAMUL.KOD,URUNMAMUL.PARTI,SIPARIS.ADET,URUNMAMUL.BITMISGRAM,URUNMAMUL.MALIYET,URUNMAMUL.ETIKET,URUNMAMUL.ACIKLAMA1,URUNMAMUL.ACIKLAMA1,URUNMAMUL.ACIKLAMA2,URUNMAMUL.ACIKLAMA3,URUNMAMUL.ACIKLAMA4 from SIPARIS " +
                                                    " INNER JOIN URUNMAMUL on SIPARIS.KOD = URUNMAMUL.KOD and SIPARIS.PARTI = URUNMAMUL.PARTI " +
                                                    " Where SIPARISNO=@SIPARISNO and SIPARISPARTI=@SIPARISPARTI ", ANAMENUForm.baglanti);
            da.SelectCommand.Parameters.AddWithValue("@SIPARISNO", siparisnotxt.Text);
            da.SelectCommand.Parameters.AddWithValue("@SIPARISPARTI", siparispartitxt.Text);
            da.Fill(etiket_table);
            // #ETIKET must be created and emptied on this same open connection before the inserts.
            temp_ETIKET();

            int i = 0;
            foreach (DataRow row in etiket_table.Rows)
            {

                // The label count per row is the smallest whole number not below ADET × 1.2: ADET
                // 5 gives 6 labels (i < 6), ADET 3 gives 4 (i < 3.6), and ADET 0 gives none.
                // Convert.ToInt16 throws for a null ADET or one above 32767.
                i = 0;
                while (i< Convert.ToInt16(row["ADET"])*1.2)
                {
                    i = i + 1;
                    SqlCommand sql = new SqlCommand("INSERT INTO #ETIKET(FISNOSU,RFID,KOD,PARTI,ADET,BITMISGRAM,MALIYET,ETIKET,ACIKLAMA1,ACIKLAMA2,ACIKLAMA3,ACIKLAMA4) values(@FISNOSU,@RFID,@KOD,@PARTI,@ADET,@BITMISGRAM,@MALIYET,@ETIKET,@ACIKLAMA1,@ACIKLAMA2,@ACIKLAMA3,@ACIKLAMA4)", ANAMENUForm.baglanti);
                    sql.Parameters.AddWithValue("@FISNOSU", row["FISNOSU"].ToString());
                    sql.Parameters.AddWithValue("@RFID", row["ID"].ToString());
                    sql.Parameters.AddWithValue("@KOD", row["KOD"].ToString());
                    sql.Parameters.AddWithValue("@PARTI", row["PARTI"].ToString());
                    sql.Parameters.AddWithValue("@ADET", row["ADET"].ToString());
                    sql.Parameters.AddWithValue("@BITMISGRAM", string.Format("{0:F}", Convert.ToDouble(row["BITMISGRAM"].ToString())));
                    sql.Parameters.AddWithValue("@MALIYET", string.Format("{0:F}", Convert.ToDouble(row["MALIYET"].ToString())));
                    sql.Parameters.AddWithValue("@ETIKET", string.Format("{0:F}", Convert.ToDouble(row["ETIKET"].ToString())));
                    sql.Parameters.AddWithValue("@ACIKLAMA1", row["ACIKLAMA1"].ToString());
                    sql.Parameters.AddWithValue("@ACIKLAMA2", row["ACIKLAMA2"].ToString());
                    sql.Parameters.AddWithValue("@ACIKLAMA3", row["ACIKLAMA3"].ToString());
                    sql.Parameters.AddWithValue("@ACIKLAMA4", row["ACIKLAMA4"].ToString());
                    sql.ExecuteNonQuery();
                }
            }
            // Drops the source rows, so only the per-label rows read from #ETIKET remain.
            etiket_table.Clear();
            SqlDataAdapter da2 = new SqlDataAdapter("Select * from #ETIKET  order BY KOD ", ANAMENUForm.baglanti);
            da2.Fill(etiket_table);
        }
        /// <summary>
        /// Runs the chosen output. When resimchck is checked it exports images; otherwise it shows
        /// the report for the raporsekli index: 0 list, 1 labels, 2 production from an .rpt file, 3
        /// summary, 4 detailed, 5 proforma. The wait thread is aborted before each modal preview
        /// opens.
        /// </summary>
        private void yazicibtn_Click(object sender, EventArgs e)
        {
         
            // A new thread is made on every click, because a Thread that has already started
            // cannot be started again.
            thread1 = new Thread(new ThreadStart(islem));
            thread1.Start();
            try
            {

            // Index 0 sorts by SIRANO then KOD, and any other index by KOD then SIRANO. Only
            // rapor_hazirla_uretim appends this text.
            if (siralama_sec.SelectedIndex == 0)
            {
                siralama = " order BY SIPARIS.SIRANO,SIPARIS.KOD ";
            }
            else
            {
                siralama = "order BY SIPARIS.KOD,SIPARIS.SIRANO";
            }
            // Image export: reads the production data, creates the resimpath\SIPARISNO folder if
            // needed, and copies each line's MODEL\KOD.jpg into it. A copy that fails, e.g.
            // because the target file already exists, is skipped silently.
            if (resimchck.Checked == true)
            {
                ANAMENUForm.baglanti.Close();
                siparis_table.Clear();
                detay_table.Clear();
                kalip_table.Clear();
                kalip_table_ozet.Clear();
                stok_table.Clear();
                toplam_stok_table.Clear();
                try
                {
                    siparis_tempory.Clear();
                }
                catch { }
                rapor_hazirla_uretim();

                string yol = resimpath.Text + "\\" + siparisnotxt.Text;
                string txt = resimpath.Text + "\\" + cariaditxt.Text + ".txt";

                if (!Directory.Exists(yol))
                {
                   
                    // CreateDirectory also creates any missing parent folders in the path.
                    Directory.CreateDirectory(yol);
                }


                foreach (DataRow row in siparis_table.Rows)
                {
                    
                    string path = ANAMENUForm.resimpath + "\\MODEL\\" + row["KOD"].ToString() + ".jpg";
                    if (File.Exists(path))
                    {
                        if (resimchck.Checked == true)
                        {
                            try
                            {
                                File.Copy(path, resimpath.Text + "\\" + siparisnotxt.Text + "\\" + row["KOD"].ToString() + ".jpg");
                            }
                            catch { }
                        }
                    }
                }
                thread1.Abort();
                MessageBox.Show("BİLGİ;dosyaları aktarma işlemi başarıyla gerçekleşti");
            }
            else
            {

                if (raporsekli.SelectedIndex == 1)
                {


                    // etiket_print fills etiket_table, which is the only data source of the
                    // siparis_etiket report.
                    etiket_print();
                    previewform pr = new previewform();
                    siparis_etiket det = new siparis_etiket();
                    det.SetDataSource(etiket_table);
                    pr.ReportViewer.ReportSource = det;
                    ANAMENUForm.baglanti.Close();
                    thread1.Abort();
                    // ShowDialog blocks until the user closes the preview; the view, form and
                    // report are released only after that.
                    pr.ShowDialog();
                    pr.ReportViewer.CloseView(det);
                    pr.Refresh();
                    pr.Close();
                    det.Close();
                }
                else if (raporsekli.SelectedIndex == 4)
                {
                    // Detailed report: GOSTER carries the state of diptoplamtxt and GOSTER2 the
                    // state of maliyetgostertxt to the report, each as 'Y' or 'N'.
                    CrystalDecisions.Shared.ParameterFields parametres = new CrystalDecisions.Shared.ParameterFields();
                    CrystalDecisions.Shared.ParameterField pfield = new CrystalDecisions.Shared.ParameterField();
                    CrystalDecisions.Shared.ParameterField pfield2 = new CrystalDecisions.Shared.ParameterField();
                    CrystalDecisions.Shared.ParameterDiscreteValue value = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    CrystalDecisions.Shared.ParameterDiscreteValue value2 = new CrystalDecisions.Shared.ParameterDiscreteValue();

                    pfield.ParameterFieldName = "GOSTER";
                    pfield2.ParameterFieldName = "GOSTER2";
                    if (diptoplamtxt.Checked == false)
                    {
                        value.Value = "N";
                    }
                    else
                    {
                        value.Value = "Y";
                    }
                    if (maliyetgostertxt.Checked == false)
                    {
                        value2.Value = "N";
                    }
                    else
                    {
                        value2.Value = "Y";
                    }

                    pfield.CurrentValues.Add(value);
                    pfield2.CurrentValues.Add(value2);
                    parametres.Add(pfield);
                    parametres.Add(pfield2);
                    ANAMENUForm.baglanti.Close();
                    // Cleared before rapor_hazirla_detay so that Fill does not add to the previous
                    // run's rows.
                    siparis_table_detay.Clear();
                    kalip_table.Clear();
                    stok_table.Clear();
                    toplam_stok_table.Clear();
                    rapor_hazirla_detay();

                    previewform pr = new previewform();

                    siparis_detay_listesi siparis = new siparis_detay_listesi();
                    siparis.SetDataSource(siparis_table_detay);
                    // The subreport names must match those defined in siparis_detay_listesi.
                    siparis.Subreports["siparis_listesi_kalip"].SetDataSource(kalip_table);
                    siparis.Subreports["siparis_stok"].SetDataSource(stok_table);

                    // The GOSTER values reach the report through the viewer's parameter fields,
                    // not through the data source.
                    pr.ReportViewer.ParameterFieldInfo = parametres;
                    pr.ReportViewer.ReportSource = siparis;

                    ANAMENUForm.baglanti.Close();
                    thread1.Abort();
                    pr.ShowDialog();
                    pr.ReportViewer.CloseView(siparis);
                    pr.Refresh();
                    pr.Close();


                    siparis.Close();
                    try
                    {
                        // siparis_tempory holds the raw rows that were copied into #SIPARIS; it is
                        // emptied here, after the report has closed.
                        siparis_tempory.Clear();
                    }
                    catch { }
                }
                else if (raporsekli.SelectedIndex == 0)
                {
                    // Any error while preparing or showing this report ends the wait dialog and is
                    // shown in a message, and the user gets no preview.
                    try
                    {
                        // Every shared table is cleared because rapor_hazirla fills all of them.
                        ANAMENUForm.baglanti.Close();
                        siparis_table.Clear();
                        detay_table.Clear();
                        kalip_table.Clear();
                        kalip_table_ozet.Clear();
                        stok_table.Clear();
                        toplam_stok_table.Clear();
                        try
                        {
                            siparis_tempory.Clear();
                        }
                        catch { }
                        rapor_hazirla();

                        CrystalDecisions.Shared.ParameterFields parametres = new CrystalDecisions.Shared.ParameterFields();
                        CrystalDecisions.Shared.ParameterField pfield = new CrystalDecisions.Shared.ParameterField();
                        CrystalDecisions.Shared.ParameterDiscreteValue value = new CrystalDecisions.Shared.ParameterDiscreteValue();
                        pfield.ParameterFieldName = "GOSTER";

                        if (diptoplamtxt.Checked == false)
                        {
                            value.Value = "N";
                        }
                        else
                        {
                            value.Value = "Y";
                        }

                        pfield.CurrentValues.Add(value);
                        parametres.Add(pfield);

                        // Five data sources: the main table plus four named subreports, each of
                        // which must exist in siparis_listesi.
                        siparis_listesi siparis = new siparis_listesi();
                        siparis.SetDataSource(siparis_table);
                        siparis.Subreports["siparis_listesi_kalip"].SetDataSource(kalip_table);
                        siparis.Subreports["kalip_detay"].SetDataSource(kalip_table_ozet);
                        siparis.Subreports["siparis_stok"].SetDataSource(stok_table);
                        siparis.Subreports["siparis_listesi_ihtiyac"].SetDataSource(toplam_stok_table);
                        ANAMENUForm.baglanti.Close();

                        previewform pr = new previewform();
                        pr.ReportViewer.ParameterFieldInfo = parametres;
                        pr.ReportViewer.ReportSource = siparis;
                        thread1.Abort();
                        pr.ShowDialog();
                        pr.ReportViewer.CloseView(siparis);
                        pr.Refresh();
                        pr.Close();
                        siparis.Close();
                    }
                    catch (Exception ex)
                    {
                        thread1.Abort();
                        MessageBox.Show(ex.Message);
                    }
                }
                else if (raporsekli.SelectedIndex == 2)
                {

                    // Production report: clears the shared tables, then rapor_hazirla_uretim fills
                    // siparis_table and stok_table.
                    ANAMENUForm.baglanti.Close();
                    siparis_table.Clear();
                    detay_table.Clear();
                    kalip_table.Clear();
                    kalip_table_ozet.Clear();
                    stok_table.Clear();
                    toplam_stok_table.Clear();
                    try
                    {
                        siparis_tempory.Clear();
                    }
                    catch { }
                    rapor_hazirla_uretim();

                    CrystalDecisions.Shared.ParameterFields parametres = new CrystalDecisions.Shared.ParameterFields();
                    CrystalDecisions.Shared.ParameterField pfield = new CrystalDecisions.Shared.ParameterField();
                    CrystalDecisions.Shared.ParameterDiscreteValue value = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    pfield.ParameterFieldName = "GOSTER";

                    if (diptoplamtxt.Checked == false)
                    {
                        value.Value = "N";
                    }
                    else
                    {
                        value.Value = "Y";
                    }

                    pfield.CurrentValues.Add(value);
                    parametres.Add(pfield);

                    previewform pr = new previewform();
                    CrystalDecisions.Web.CrystalReportViewer report_viewer = new CrystalDecisions.Web.CrystalReportViewer();
                    // The layout is loaded at run time from the RAPORLAR folder under
                    // ANAMENUForm.resimpath. The file must contain a subreport named
                    // siparis_nk_detay.
                    string _ReportPathAndFileName = ANAMENUForm.resimpath + "\\RAPORLAR\\" + "siparis_listesi2.rpt";
                    CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                    if (File.Exists(_ReportPathAndFileName))
                    {
                        report.Load(_ReportPathAndFileName);
                    }
                    else
                    {
                        // When the file is missing, the wait dialog is ended, the expected path is
                        // shown and the method returns; the finally block still runs.
                        thread1.Abort();
                        MessageBox.Show("rapor dosyası bulunamadı kontrol ediniz.. belirtilen konum => " + _ReportPathAndFileName, "hata mesajı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    report.SetDataSource(siparis_table);
                    report.Subreports["siparis_nk_detay"].SetDataSource(stok_table);
                    pr.ReportViewer.ParameterFieldInfo = parametres;
                    pr.ReportViewer.ReportSource = report;
                    ANAMENUForm.baglanti.Close();
                    thread1.Abort();
                    pr.ShowDialog();
                    pr.ReportViewer.CloseView(report);
                    pr.Refresh();
                    pr.Close();
                    report.Close();

                }
                else if (raporsekli.SelectedIndex == 3)
                {
                    // Summary report. Any exception in this block is swallowed, so a failure shows
                    // nothing and the finally block ends the wait dialog.
                    try
                    {
                        ANAMENUForm.baglanti.Close();
                        siparis_table.Clear();

                        try
                        {
                            siparis_tempory.Clear();
                        }
                        catch { }
                        rapor_hazirla_ozet();

                        previewform pr = new previewform();
                        siparis_listesi_ozet siparisozet = new siparis_listesi_ozet();
                        siparisozet.SetDataSource(siparis_table);
                        pr.ReportViewer.ReportSource = siparisozet;


                        ANAMENUForm.baglanti.Close();
                        thread1.Abort();
                        pr.ShowDialog();
                        pr.ReportViewer.CloseView(siparisozet);
                        pr.Refresh();
                        pr.Close();
                        siparisozet.Close();
                    }
                    catch { }
                }
                else if (raporsekli.SelectedIndex == 5)
                {
                    // Proforma report: the same data as the summary report, bound to
                    // Siparis_Proforma_Listesi, with the same swallowing catch.
                    try
                    {
                        ANAMENUForm.baglanti.Close();
                        siparis_table.Clear();

                        try
                        {
                            siparis_tempory.Clear();
                        }
                        catch { }
                        rapor_hazirla_ozet();

                        previewform pr = new previewform();
                        Siparis_Proforma_Listesi det = new Siparis_Proforma_Listesi();
                        det.SetDataSource(siparis_table);
                        pr.ReportViewer.ReportSource = det;
                        ANAMENUForm.baglanti.Close();
                        thread1.Abort();
                        pr.ShowDialog();
                        pr.ReportViewer.CloseView(det);
                        pr.Refresh();
                        pr.Close();
                        det.Close();
                    }
                    catch { }
                }
            }
            }
            finally
            {
                // Ends the wait dialog on any path that did not end it above.
                thread1.Abort();
            }
        }

        /// <summary>
        /// Puts into hesapnotxt the CARIKODU of the MUSTERI row whose KISAUNVAN equals the text in
        /// the box. No match leaves hesapnotxt as it was, a query error clears it, and an empty box
        /// skips the lookup.
        /// </summary>
        private void cariaditxt_Leave(object sender, EventArgs e)
        {
            if (cariaditxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                try
                {
                    SqlCommand quary = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @KISAUNVAN", ANAMENUForm.baglanti);
                    quary.Parameters.AddWithValue("@KISAUNVAN", cariaditxt.Text);
                    SqlDataReader reader = quary.ExecuteReader();
                    if (reader.Read())
                    {
                        hesapnotxt.Text = reader["CARIKODU"].ToString();

                    }
                    reader.Close();
                }
                catch
                {
                    hesapnotxt.Text = "";
                }
                ANAMENUForm.baglanti.Close();
            }
        }



        /// <summary>
        /// Loads the names for cariaditxt: the KISAUNVAN of MUSTERI rows whose KATAGORI starts with
        /// MUSTERI, ALICI or SATICI, sorted by name. The combo box uses its own items as the
        /// autocomplete source, so typing suggests these names. The connection is left open
        /// afterwards.
        /// </summary>
        private void siparis_liste_Load(object sender, EventArgs e)
        {
          
            // Closed first so that the Open below cannot throw on an already open connection.
            ANAMENUForm.baglanti.Close();
            DataTable records = new DataTable();
            SqlCommand komut = new SqlCommand("Select KISAUNVAN From MUSTERI Where KATAGORI LIKE('MUSTERI%') or KATAGORI LIKE('ALICI%') or KATAGORI LIKE('SATICI%')  order by KISAUNVAN", ANAMENUForm.baglanti);
            ANAMENUForm.baglanti.Open();
            SqlDataAdapter da = new SqlDataAdapter(komut);
            da.Fill(records);
            foreach (DataRow row in records.Rows)
            {
                cariaditxt.Items.Add(row[0].ToString());
            }
            records.Clear();
        }

        /// <summary>
        /// Lets the user pick the export folder; the image export builds its target path from
        /// resimpath.Text.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {


                resimpath.Text = folderBrowserDialog1.SelectedPath;
                FileInfo info = new FileInfo(resimpath.Text);

            }
        }

        /// <summary>
        /// The folder box and its browse button are visible only while image export is selected.
        /// </summary>
        private void resimchck_CheckedChanged(object sender, EventArgs e)
        {
            if (resimchck.Checked == true)
            {
                resimpath.Visible = true;
                button3.Visible = true;
            }
            else
            {
                resimpath.Visible = false;
                button3.Visible = false;
            }
        }

        /// <summary>
        /// Closes the form; the designer also gives this button a DialogResult of Cancel.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
