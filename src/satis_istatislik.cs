/*
 * Builds the statistics reports of this form from the shared connection ANAMENUForm.baglanti and
 * shows each one in a preview window. The report button calls data_getir for sales per model, or
 * alici_getir when the purchase option is checked. The chart button calls grafik_data_getir. The
 * two sales paths build the same optional WHERE terms from the account, model-range and date
 * boxes, then run a TOP-N grouped query and pass the table to a report object. While they run, a
 * wait form shows on a second thread held in thread1, and that thread is aborted once the data is
 * ready.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class satis_istatislik : Form
    {
        /// <summary>
        /// Holds the thread that shows the wait form. Each of the two sales methods replaces it on
        /// entry and aborts it before showing a report or an error.
        /// </summary>
        Thread thread1;
        public satis_istatislik()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Makes sure the session temp table #ISTATISLIK exists and is empty. The create fails if
        /// the table already exists on this connection; that error is swallowed and the delete then
        /// removes the old rows, so data_getir starts from an empty table in either case.
        /// </summary>
        private void temp_olustur()
        {
            try
            {
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(" Create Table #ISTATISLIK (MADEN varchar(15),MIKTAR int,RESIM varbinary(MAX)) ", ANAMENUForm.baglanti);
                cmd.ExecuteNonQuery();
            }
            catch { }

            try
            {
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(" delete from #ISTATISLIK ", ANAMENUForm.baglanti);
                cmd.ExecuteNonQuery();
            }
            catch { }
        }


        /// <summary>
        /// Runs on thread1. ShowDialog blocks this worker thread with the wait form until the
        /// thread is aborted.
        /// </summary>
        private void islem()
        { // thread - is basladiktan sonra ekranda gösterilen ilk form

            bekleyinfrom k = new bekleyinfrom();

            k.ShowDialog();

        }


        // A date box filled only in part is refused; "  /  /" is the text of an empty box.
        private bool tarih_eksik()
        {
            return (tarih1txt.Text != "  /  /" && tarih1txt.Text.Length < 10) || (tarih2txt.Text != "  /  /" && tarih2txt.Text.Length < 10);
        }

        /// <summary>
        /// Builds the chart data: total ADET per MADEN from CARIHAR rows of type UM or GM. It is
        /// filtered like data_getir, but has no HARTIP limit and no purchase subtraction. The
        /// result is shown with the satis_grafigi report.
        /// </summary>
        private void grafik_data_getir()
        {
            thread1 = new Thread(new ThreadStart(islem));
            thread1.Start();



            DataTable dt = new DataTable();



            // Each non-empty box adds one AND term. With all boxes empty, only the TUR condition
            // remains.
            string filtrele = "";

            if (hesapnotxt.Text != "")
            {
                filtrele = " and CARIKOD= @carikod";
            }
            if (modeltxt.Text != "")
            {
                filtrele = filtrele + " and MADEN >= @model1";
            }
            if (model2txt.Text != "")
            {
                filtrele = filtrele + " and MADEN <= @model2";
            }
            string tarih = tarih1txt.Text; string tarih2 = tarih2txt.Text;
            string tarihdeger = ""; string tarihdeger2 = "";
            // Checked before any date text is cut up, so the Substring calls below only ever see a
            // full 10-character text.
            if (tarih_eksik())
            {
                thread1.Abort();
                MessageBox.Show("hatalı tarih");
                return;
            }

            if (tarih1txt.Text != "  /  /")
            {
                // Reorders the DD/MM/YYYY mask text into YYYYMMDD for comparison with TARIH.
                // Characters 6-9 give the year, 3-4 the month and 0-1 the day.
                tarihdeger = tarih.Substring(6, 4) +
                                        tarih.Substring(3, 2) + tarih.Substring(0, 2);
                filtrele = filtrele + " and TARIH >= @tarih1";
            }
            if (tarih2txt.Text != "  /  /")
            {
                tarihdeger2 = tarih2.Substring(6, 4) +
                                         tarih2.Substring(3, 2) + tarih2.Substring(0, 2);
                filtrele = filtrele + " and TARIH <= @tarih2";
            }
            // Closing and reopening resets the shared connection before the query runs on it.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            dt.Clear();
            previewform from = new previewform();




            // kacadet.Value (0 to 1000, 25 by default) goes straight into TOP, and a value of 0
            // returns no rows. Ties in MIKTAR are ordered by MADEN.
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select TOP " + kacadet.Value.ToString() + " MADEN ,SUM(ADET) as MIKTAR from CARIHAR Where (TUR = 'UM' or TUR ='GM')  "
                + filtrele + " group by MADEN order by MIKTAR DESC,MADEN", ANAMENUForm.baglanti);
            // All five parameters are always added, but only those named in filtrele appear in the
            // SQL text.
            da.SelectCommand.Parameters.AddWithValue("@carikod", hesapnotxt.Text);
            da.SelectCommand.Parameters.AddWithValue("@model1", modeltxt.Text);
            da.SelectCommand.Parameters.AddWithValue("@model2", model2txt.Text);
            da.SelectCommand.Parameters.AddWithValue("@tarih1", tarihdeger);
            da.SelectCommand.Parameters.AddWithValue("@tarih2", tarihdeger2);


            satis_grafigi satisistat = new satis_grafigi();

            da.Fill(dt);

            satisistat.SetDataSource(dt);



            // Ends the wait form before the preview dialog opens on the UI thread.
            thread1.Abort();

            from.ReportViewer.ReportSource = satisistat;

            from.ShowDialog();
        }


        /// <summary>
        /// Lists stock lines from STOKDUR joined to URUNMAMUL whose AGIREN minus ACIKAN is zero or
        /// below, grouped by URETICI, URUNKOD, PARTI and the other listed columns, with summed
        /// pieces and grams. Only the account box is used, here as the URETICI filter; the model,
        /// date and count fields are ignored, and no wait form is shown.
        /// </summary>
        private void alici_getir()
        {
            System.Data.DataTable dt = new System.Data.DataTable();

            dt.Clear();

            string filtrele = "";

            if (hesapnotxt.Text != "")
            {
                filtrele = " and URETICI=@uretici";
            }

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(@"Select URETICI,KISAUNVAN,TEDARIKCIKODU,URUNKOD,STOKDUR.PARTI,SUBE,BOLUM,BANKO,URUNMAMUL.AILE,URUNMAMUL.TUR,URUNMAMUL.MARKA,URUNMAMUL.CINS,GRUP1,GRUP2,GRUP3,GRUP4,GRUP6,GRUP7,GRUP8,GRUP9,GRUP10,ETIKET,DOVIZ,  SUM(AGIREN - ACIKAN) as ADET, SUM(GGIREN - GCIKAN) as GRAM, MALIYET, MALIYET2,Cast(URUNMAMUL.RESIM as Varbinary(MAX)) RESIM  from STOKDUR 
 INNER JOIN URUNMAMUL on URUNKOD = KOD and STOKDUR.PARTI = URUNMAMUL.PARTI Where(STOKDUR.AGIREN - STOKDUR.ACIKAN <= 0) " + filtrele + @"  group by URETICI, KISAUNVAN, TEDARIKCIKODU, URUNKOD, STOKDUR.PARTI, SUBE, BOLUM, BANKO, URUNMAMUL.AILE, URUNMAMUL.TUR, URUNMAMUL.MARKA, URUNMAMUL.CINS, METREKARE, METRETUL, GRUP1, GRUP2, GRUP3, GRUP4, GRUP6, GRUP7, GRUP8, GRUP9, GRUP10, MALIYET, MALIYET2, ETIKET, DOVIZ,Cast(URUNMAMUL.RESIM as Varbinary(MAX)) order by URETICI, KISAUNVAN, URUNKOD, TEDARIKCIKODU, STOKDUR.PARTI, SUBE ", ANAMENUForm.baglanti);
            da.SelectCommand.Parameters.AddWithValue("@uretici", hesapnotxt.Text);


            da.Fill(dt);

            foreach (System.Data.DataRow row in dt.Rows)
            {
                // A picture file named after URUNKOD replaces the RESIM value from the database.
                // Rows with no such file keep the database image.
                string GittigiAdres = ANAMENUForm.resimpath + @"\MODEL\" + row["URUNKOD"].ToString() + ".jpg";

                if (System.IO.File.Exists(GittigiAdres))
                {
                    byte[] images = System.IO.File.ReadAllBytes(GittigiAdres);
                    row["RESIM"] = images;
                }


            }






            previewform from = new previewform(); alis_cari_istatislik sto = new alis_cari_istatislik();

            sto.SetDataSource(dt);
            from.ReportViewer.ReportSource = sto;

            from.ShowDialog();
            // The viewer is released once the preview dialog is closed.
            from.ReportViewer.Dispose();
        }
        /// <summary>
        /// Produces the sales report. Sales (HARTIP S, VS, KS) are summed per model from CARIHAR
        /// and REZHAREKET, and the top kacadet models go into #ISTATISLIK. Each model's purchases
        /// (HARTIP IA, KA) are then subtracted, and the result is shown in satisistatislik with
        /// raportxt as its title.
        /// </summary>
        private void data_getir()
        {
            thread1 = new Thread(new ThreadStart(islem));
            thread1.Start();



            DataTable dt = new DataTable();
            // The title is passed as the report parameter raporbaslik and set on the viewer just
            // before it is shown.
            CrystalDecisions.Shared.ParameterFields prfelds = new CrystalDecisions.Shared.ParameterFields();
            CrystalDecisions.Shared.ParameterField prfeld = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterDiscreteValue prval = new CrystalDecisions.Shared.ParameterDiscreteValue();

            prfeld.ParameterFieldName = "raporbaslik";
            prval.Value = raportxt.Text;
            prfeld.CurrentValues.Add(prval);
            prfelds.Add(prfeld);

            string filtrele = "";

            if (hesapnotxt.Text != "")
            {
                filtrele = " and CARIKOD= @carikod";
            }
            if (modeltxt.Text != "")
            {
                filtrele = filtrele + " and MADEN >= @model1";
            }
            if (model2txt.Text != "")
            {
                filtrele = filtrele + " and MADEN <= @model2";
            }
            string tarih = tarih1txt.Text; string tarih2 = tarih2txt.Text;
            string tarihdeger = ""; string tarihdeger2 = "";
            if (tarih_eksik())
            {
                thread1.Abort();
                MessageBox.Show("hatalı tarih");
                return;
            }

            if (tarih1txt.Text != "  /  /")
            {
                tarihdeger = tarih.Substring(6, 4) +
                                        tarih.Substring(3, 2) + tarih.Substring(0, 2);
                filtrele = filtrele + " and TARIH >= @tarih1";
            }
            if (tarih2txt.Text != "  /  /")
            {
                tarihdeger2 = tarih2.Substring(6, 4) +
                                         tarih2.Substring(3, 2) + tarih2.Substring(0, 2);
                filtrele = filtrele + " and TARIH <= @tarih2";
            }
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            dt.Clear();
            previewform from = new previewform();




            // Sales from both tables are summed per MADEN before TOP is taken, so each model
            // appears once and the result holds at most kacadet rows.
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select TOP " + kacadet.Value.ToString() + " MADEN ,SUM(MIKTAR) as MIKTAR from (select MADEN ,SUM(ADET) as MIKTAR from CARIHAR Where (TUR = 'UM' or TUR ='GM') and (HARTIP = 'S' or HARTIP = 'VS' or HARTIP = 'KS') "
            + filtrele + " group by MADEN  union all select MADEN ,SUM(ADET) as MIKTAR from REZHAREKET Where (TUR = 'UM' or TUR ='GM') and (HARTIP = 'S' or HARTIP = 'VS' or HARTIP = 'KS') "
            + filtrele + " group by MADEN) T group by MADEN order by SUM(MIKTAR) DESC  ", ANAMENUForm.baglanti);
            // filtrele appears in both halves of the union, so one set of parameters serves both.
            da.SelectCommand.Parameters.AddWithValue("@carikod", hesapnotxt.Text);
            da.SelectCommand.Parameters.AddWithValue("@model1", modeltxt.Text);
            da.SelectCommand.Parameters.AddWithValue("@model2", model2txt.Text);
            da.SelectCommand.Parameters.AddWithValue("@tarih1", tarihdeger);
            da.SelectCommand.Parameters.AddWithValue("@tarih2", tarihdeger2);


            satisistatislik satisistat = new satisistatislik();

            da.Fill(dt);

            // Runs after the connection is reopened above, so the temp table lives in the same
            // session as the inserts and reads that follow.
            temp_olustur();

            foreach (System.Data.DataRow row in dt.Rows)
            {
                // One INSERT per row. At this point MIKTAR holds sales before purchases are taken
                // off.
                System.Data.SqlClient.SqlCommand cmdAl = new System.Data.SqlClient.SqlCommand("INSERT INTO #ISTATISLIK(MADEN,MIKTAR) values(@maden,@miktar)", ANAMENUForm.baglanti);
                cmdAl.Parameters.AddWithValue("@maden", row["MADEN"]);
                cmdAl.Parameters.AddWithValue("@miktar", row["MIKTAR"]);
                cmdAl.ExecuteNonQuery();
            }



            // Purchases are grouped over all of CARIHAR, without the form's filters. The update
            // only changes models already in #ISTATISLIK; for example, sales 40 and purchases 15
            // leave MIKTAR 25, and purchases above sales give a negative value.
            System.Data.SqlClient.SqlDataAdapter daalis = new System.Data.SqlClient.SqlDataAdapter("select  MADEN ,SUM(ADET) as MIKTAR from CARIHAR Where (TUR = 'UM' or TUR ='GM') and (HARTIP = 'IA' or HARTIP = 'KA') group by MADEN", ANAMENUForm.baglanti);
            // Clear keeps the columns of dt, so the same table is refilled with the purchase
            // totals.
            dt.Clear();
            daalis.Fill(dt);


            foreach (System.Data.DataRow row in dt.Rows)
            {
                System.Data.SqlClient.SqlCommand cmdAl = new System.Data.SqlClient.SqlCommand("update  #ISTATISLIK set MIKTAR  = MIKTAR - @miktar Where MADEN = @maden ", ANAMENUForm.baglanti);
                cmdAl.Parameters.AddWithValue("@miktar", row["MIKTAR"]);
                cmdAl.Parameters.AddWithValue("@maden", row["MADEN"]);
                cmdAl.ExecuteNonQuery();
            }


            // select * also brings the RESIM column, which the loop fills from MODEL\<MADEN>.jpg
            // where that file exists. Rows are sorted again because the subtraction can change
            // their order.
            System.Data.SqlClient.SqlDataAdapter datamp = new System.Data.SqlClient.SqlDataAdapter("select * from #ISTATISLIK order by MIKTAR DESC", ANAMENUForm.baglanti);
            dt.Clear();
            datamp.Fill(dt);

            foreach (DataRow row in dt.Rows)
            {
                string GittigiAdres = ANAMENUForm.resimpath + "\\MODEL\\" + row["MADEN"].ToString() + ".jpg";

                if (System.IO.File.Exists(GittigiAdres))
                {
                    byte[] images = System.IO.File.ReadAllBytes(GittigiAdres);
                    row["RESIM"] = images;
                }
            }

            satisistat.SetDataSource(dt);



            thread1.Abort();

            from.ReportViewer.ReportSource = satisistat;
            from.ReportViewer.ParameterFieldInfo = prfelds;

            from.ShowDialog();
        }

        private void satis_istatislik_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only the purchase option leads to alici_getir; either sales option leads to data_getir.
        /// </summary>
        private void yazicibtn_Click(object sender, EventArgs e)
        {
            if (alisbtn.Checked == false)
            {
                data_getir();

            }
            else
            {
                alici_getir();
            }

        }

        /// <summary>
        /// With KeyPreview on, the form sees keys first. Enter and Down move focus forward, Up
        /// moves it back, and Escape closes the form. The form's Enabled value is passed as
        /// tabStopOnly, so while the form is enabled only tab stops are visited.
        /// </summary>
        private void satis_istatislik_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return
            || e.KeyCode == Keys.Down)
                this.SelectNextControl(ActiveControl, true, Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(ActiveControl, false, Enabled, true, true);
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void satis_istatislik_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Turns every typed character into upper case using the current culture, in every box
            // of the form.
            string str = e.KeyChar.ToString().ToUpper();
            char[] carr = str.ToCharArray();
            e.KeyChar = carr[0];
        }

        /// <summary>
        /// An empty mask is allowed. Any other text must parse as a date in the current culture;
        /// otherwise a message is shown and focus returns to the box.
        /// </summary>
        private void tarih1txt_Leave(object sender, EventArgs e)
        {
            if (tarih1txt.Text != "  /  /")
            {
                try
                {
                    DateTime dt = Convert.ToDateTime(tarih1txt.Text);
                }
                catch
                {
                    MessageBox.Show("hatalı tarih");
                    tarih1txt.Focus();
                }
            }
        }

        private void tarih2txt_Leave(object sender, EventArgs e)
        {
            if (tarih2txt.Text != "  /  /")
            {
                try
                {
                    DateTime dt = Convert.ToDateTime(tarih2txt.Text);
                }
                catch
                {
                    MessageBox.Show("hatalı tarih");
                    tarih2txt.Focus();
                }
            }
        }

        /// <summary>
        /// Opens the account picker. Only a Yes result copies the static musteri_reh.musterihesapno
        /// into the account box, and focus returns to that box either way.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            musteri_reh form = new musteri_reh();
            if (form.ShowDialog() == DialogResult.Yes)
            {
                hesapnotxt.Text = musteri_reh.musterihesapno;

            }
            hesapnotxt.Focus();
        }

        /// <summary>
        /// F2 in the account box opens the same picker as the button.
        /// </summary>
        private void hesapnotxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                hesapsec_Click(sender, e);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            grafik_data_getir();
        }
    }
}
