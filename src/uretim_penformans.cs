/*
 * Builds a per-person production performance report and shows it in a Crystal Reports preview. The
 * printer button runs one of two query paths, chosen by urunmamulchk. Each path starts a wait
 * dialog on a second thread and turns the optional dd/mm/yyyy date fields into a yyyymmdd range
 * filter. It then totals a GRAM figure per person into the session temp table #URETIM and hands
 * that table, sorted by GRAM, to the uretimpenformans report with the title from raportxt. All
 * database work goes through the shared connection ANAMENUForm.baglanti, and Load fills the
 * customer combo box.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Data.SqlClient;
using System.Threading;

namespace FENSAZO
{
    public partial class uretim_penformans : Form
    {
        /// <summary>
        /// Wait-dialog thread started by both report paths; it is aborted once the report data is
        /// bound, or in yazicibtn_Click when a step throws.
        /// </summary>
        Thread thread1;
        public uretim_penformans()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs on thread1. ShowDialog gives the wait form its own message loop on that thread, so
        /// it stays responsive while the UI thread is blocked in the queries.
        /// </summary>
        void islem()
        {
            bekleyinfrom p = new bekleyinfrom();
            p.ShowDialog();
        }

        /// <summary>
        /// Counts REFERANS rows per user for the URUNMAMUL department, or for URUNMAMUL and
        /// URUNMAMULDETAY when mamuldetaychk is checked. The count is reported under the PERSONEL
        /// and GRAM names so the same #URETIM table and report layout serve both paths.
        /// </summary>
        void data_getir2()
        {
            thread1 = new Thread(new ThreadStart(islem));
            thread1.Start();              
            ParameterFields baslikparam = new ParameterFields();
            ParameterField baslik = new ParameterField();
            ParameterDiscreteValue bas = new ParameterDiscreteValue();
           
            baslik.ParameterFieldName = "raporbaslik";
            bas.Value = raportxt.Text;
            baslik.CurrentValues.Add(bas);
            
            baslikparam.Add(baslik);
            
            DataTable raporlamatablo = new DataTable();
            string tarihfiltre = "";
            string tarih1 = tarih1txt.Text;
            string tarih2 = tarih2txt.Text;
            string tarih1deger = "";
            string tarih2deger = "";

            // Text equal to the bare mask separators counts as an empty field and leaves this
            // bound out. A filled dd/mm/yyyy value is reordered to yyyymmdd. A partly typed date
            // shorter than ten characters makes Substring throw, which reaches the catch in
            // yazicibtn_Click.
            if (tarih1txt.Text != "  /  /") {
                tarih1deger = tarih1.Substring(6, 4) + tarih1.Substring(3, 2) + tarih1.Substring(0, 2);
                // Each part starts with " and " because it is appended after the fixed DEPARTMAN
                // condition; with both dates the filter is an inclusive range on the yyyymmdd
                // text.
                if (tarihfiltre == "")
                 { tarihfiltre = " and TARIH >= @tarih1"; }
                else
                  { tarihfiltre = tarihfiltre + " and TARIH >= @tarih1"; }
            }

            if (tarih2txt.Text != "  /  /")
            {
                tarih2deger = tarih2.Substring(6, 4) + tarih2.Substring(3, 2) + tarih2.Substring(0, 2);
                if (tarihfiltre == "")
                { tarihfiltre = " and TARIH <= @tarih2"; }
                else
                { tarihfiltre = tarihfiltre + " and TARIH <= @tarih2"; }
            }
            
            
            // SqlConnection.Open throws on a connection that is already open, so the shared
            // connection is closed first, whatever state another form left it in.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();                                  
            raporlamatablo.Clear();
            previewform raporpre = new previewform();
            uretimpenformans ozelrapor;
            if (!mamuldetaychk.Checked)
            {
                SqlDataAdapter raporlamadr = new SqlDataAdapter("Select USERID as  PERSONEL,COUNT(*) as GRAM  from REFERANS  Where DEPARTMAN ='URUNMAMUL'  " + tarihfiltre + "  group by USERID order by USERID ", ANAMENUForm.baglanti);
                // Both parameters are always added; when a bound was left empty, its placeholder
                // is absent from the SQL and the empty value goes unused.
                raporlamadr.SelectCommand.Parameters.AddWithValue("@tarih1", tarih1deger);
                raporlamadr.SelectCommand.Parameters.AddWithValue("@tarih2", tarih2deger);
                raporlamadr.Fill(raporlamatablo);
            }
            else
            {
                SqlDataAdapter raporlamadr = new SqlDataAdapter("Select USERID as  PERSONEL,COUNT(*) as GRAM  from REFERANS  Where DEPARTMAN IN('URUNMAMUL','URUNMAMULDETAY')  " + tarihfiltre + "  group by USERID order by USERID ", ANAMENUForm.baglanti);
                raporlamadr.SelectCommand.Parameters.AddWithValue("@tarih1", tarih1deger);
                raporlamadr.SelectCommand.Parameters.AddWithValue("@tarih2", tarih2deger);
                raporlamadr.Fill(raporlamatablo);
            }
            ozelrapor = new uretimpenformans();
            // Must run on the open connection before the merge loop, because #URETIM exists only
            // in this connection's session.
            temp_olustur();

            // Merges rows into #URETIM by PERSONEL: the first row for a name inserts it, and later
            // rows add their GRAM to it. The GROUP BY above already yields one row per USERID.
            foreach (DataRow arow in raporlamatablo.Rows)
            {
                SqlCommand cmdchs = new SqlCommand("Select Count(*) From #URETIM Where PERSONEL = @personel", ANAMENUForm.baglanti);
                cmdchs.Parameters.AddWithValue("@personel", arow["PERSONEL"].ToString());
                Int32 countchs = (Int32)cmdchs.ExecuteScalar();
                if (countchs == 0)
                {
                    SqlCommand cmdinsert = new SqlCommand("INSERT INTO #URETIM(PERSONEL,GRAM) values(@personel,@gram)", ANAMENUForm.baglanti);
                    cmdinsert.Parameters.AddWithValue("@personel", arow["PERSONEL"].ToString());
                    cmdinsert.Parameters.AddWithValue("@gram", arow["GRAM"]);
                    cmdinsert.ExecuteNonQuery();
                }
                else
                {
                    SqlCommand cmdup = new SqlCommand("UPDATE #URETIM SET GRAM = GRAM + @gram Where PERSONEL = @personel", ANAMENUForm.baglanti);
                    cmdup.Parameters.AddWithValue("@gram", arow["GRAM"]);
                    cmdup.Parameters.AddWithValue("@personel", arow["PERSONEL"].ToString());
                    cmdup.ExecuteNonQuery();
                }
            }
            // The same DataTable is cleared and refilled from #URETIM sorted by GRAM descending,
            // so the highest total is listed first.
            raporlamatablo.Clear();
            SqlDataAdapter raporlamada2 = new SqlDataAdapter("select * from #URETIM order by GRAM desc ", ANAMENUForm.baglanti);
            raporlamada2.Fill(raporlamatablo);
                     ozelrapor.SetDataSource(raporlamatablo);
                     thread1.Abort();
            raporpre.ReportViewer.ParameterFieldInfo = baslikparam;
            raporpre.ReportViewer.ReportSource = ozelrapor;
            raporpre.ShowDialog();
            
        }
        /// <summary>
        /// Sums three positive amount columns of HAVUZDETAY, each credited to a different person
        /// column: PSADE to PERSONEL, PMIHLAMA to MIHLAMA and PCILA to CILA. UNION ALL keeps the
        /// first select's column names, so every row reads as PERSONEL and GRAM.
        /// </summary>
        void data_getir()
        {
            thread1 = new Thread(new ThreadStart(islem));
            thread1.Start();
            ParameterFields baslikparam = new ParameterFields();
            ParameterField baslik = new ParameterField();
            ParameterDiscreteValue bas = new ParameterDiscreteValue();

            baslik.ParameterFieldName = "raporbaslik";
            bas.Value = raportxt.Text;
            baslik.CurrentValues.Add(bas);

            baslikparam.Add(baslik);

            DataTable raporlamatablo = new DataTable();
            string tarihfiltre = "";
            string tarih1 = tarih1txt.Text;
            string tarih2 = tarih2txt.Text;

            // Dates go straight into the SQL as quoted yyyymmdd text, with the same reordering as
            // data_getir2, and the filter repeats in each of the three unioned selects.
            if (tarih1txt.Text != "  /  /")
            {
                if (tarihfiltre == "")
                { tarihfiltre = " and TARIH >= '" + tarih1.Substring(6, 4) + tarih1.Substring(3, 2) + tarih1.Substring(0, 2) + "'"; }
                else
                { tarihfiltre = tarihfiltre + " and TARIH >= '" + tarih1.Substring(6, 4) + tarih1.Substring(3, 2) + tarih1.Substring(0, 2) + "'"; }
            }

            if (tarih2txt.Text != "  /  /")
            {
                if (tarihfiltre == "")
                { tarihfiltre = " and TARIH <= '" + tarih2.Substring(6, 4) + tarih2.Substring(3, 2) + tarih2.Substring(0, 2) + "'"; }
                else
                { tarihfiltre = tarihfiltre + " and TARIH <= '" + tarih2.Substring(6, 4) + tarih2.Substring(3, 2) + tarih2.Substring(0, 2) + "'"; }
            }


            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            raporlamatablo.Clear();
            previewform raporpre = new previewform();           
            SqlDataAdapter raporlamadr = new SqlDataAdapter("Select PERSONEL,SUM(PSADE)as GRAM From HAVUZDETAY Where PSADE > 0" + tarihfiltre + " Group by PERSONEL union all Select MIHLAMA,SUM(PMIHLAMA) as GRAM From HAVUZDETAY Where PMIHLAMA > 0" + tarihfiltre + " Group by MIHLAMA union all Select CILA,SUM(PCILA) as GRAM From HAVUZDETAY Where PCILA > 0" + tarihfiltre + " Group by CILA", ANAMENUForm.baglanti);
            uretimpenformans ozelrapor = new uretimpenformans();
            raporlamadr.Fill(raporlamatablo);
            temp_olustur();
          
            // A name can arrive once per unioned column, so the merge adds the amounts up: for
            // example, 5 from PSADE and 3 from PCILA first insert 5 and then update the row to 8.
            foreach (DataRow arow in raporlamatablo.Rows)
            {
                SqlCommand cmdchs = new SqlCommand("Select Count(*) From #URETIM Where PERSONEL = @personel", ANAMENUForm.baglanti);
                cmdchs.Parameters.AddWithValue("@personel", arow["PERSONEL"].ToString());
                Int32 countchs = (Int32)cmdchs.ExecuteScalar();
                if (countchs == 0)
                {
                    SqlCommand cmdinsert = new SqlCommand("INSERT INTO #URETIM(PERSONEL,GRAM) values(@personel,@gram)", ANAMENUForm.baglanti);
                    cmdinsert.Parameters.AddWithValue("@personel", arow["PERSONEL"].ToString());
                    cmdinsert.Parameters.AddWithValue("@gram", arow["GRAM"]);
                    cmdinsert.ExecuteNonQuery();
                }
                else
                {
                    SqlCommand cmdup = new SqlCommand("UPDATE #URETIM SET GRAM = GRAM + @gram Where PERSONEL = @personel", ANAMENUForm.baglanti);
                    cmdup.Parameters.AddWithValue("@gram", arow["GRAM"]);
                    cmdup.Parameters.AddWithValue("@personel", arow["PERSONEL"].ToString());
                    cmdup.ExecuteNonQuery();
                }
            }
            raporlamatablo.Clear();
            SqlDataAdapter raporlamada2 = new SqlDataAdapter("select * from #URETIM order by GRAM desc ", ANAMENUForm.baglanti);
            raporlamada2.Fill(raporlamatablo);
            ozelrapor.SetDataSource(raporlamatablo);
            thread1.Abort();
            raporpre.ReportViewer.ParameterFieldInfo = baslikparam;                  
            raporpre.ReportViewer.ReportSource = ozelrapor;
            raporpre.ShowDialog(); 
        }

        /// <summary>
        /// Prepares an empty #URETIM. If the table already exists in this session, CREATE throws
        /// and the empty catch ignores it; the DELETE then clears rows left by an earlier run.
        /// </summary>
        void temp_olustur()
        {         
            try
            {
                SqlCommand dtempolustur = new SqlCommand(" Create Table #URETIM (PERSONEL varchar(20),GRAM FLOAT) ", ANAMENUForm.baglanti);
                dtempolustur.ExecuteNonQuery();
            }
            catch
            {

            }
            try
            {
                SqlCommand deltemp = new SqlCommand(" delete from #URETIM  ", ANAMENUForm.baglanti);
                deltemp.ExecuteNonQuery();
            }
            catch
            {
            }

        }
            /// <summary>
            /// Fills the customer combo box with short titles of MUSTERI rows whose KATAGORI starts
            /// with MUSTERI, ALICI or SATICI, sorted by name; the combo's suggest-append completion
            /// draws on these items.
            /// </summary>
            private void uretim_penforman_Load(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();

            DataTable gelencarilertablo = new DataTable();
            SqlCommand gelencarilercmd = new SqlCommand();
            gelencarilercmd.Connection = ANAMENUForm.baglanti;
            gelencarilercmd.CommandType = CommandType.Text;
            gelencarilercmd.CommandText = "Select KISAUNVAN From MUSTERI Where KATAGORI LIKE('MUSTERI%') or KATAGORI LIKE('ALICI%') or KATAGORI LIKE('SATICI%')  order by KISAUNVAN";
            ANAMENUForm.baglanti.Open();
            SqlDataAdapter gelencarilerada = new SqlDataAdapter(gelencarilercmd);
            gelencarilerada.Fill(gelencarilertablo);
            foreach (DataRow drw3 in gelencarilertablo.Rows)
            {
                cariaditxt.Items.Add(drw3[0].ToString());
            }
            gelencarilertablo.Clear();
            ANAMENUForm.baglanti.Close();
       
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys first. Enter and Down move to the next
        /// control in tab order and Up to the previous one, both wrapping at the ends.
        /// </summary>
        private void uretim_penforman_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape) Close();
        }

        /// <summary>
        /// ToUpper without a culture argument follows the current culture's casing rules.
        /// </summary>
        private void uretim_penforman_KeyPress(object sender, KeyPressEventArgs e)
        {
            string upcase = e.KeyChar.ToString().ToUpper();
            char[] letters = upcase.ToCharArray();
            e.KeyChar = letters[0];
        }

        private void yazicibtn_Click(object sender, EventArgs e)
        {
            try
            {
            if (urunmamulchk.Checked)
            {
                data_getir2();
            }
            else 
            {
                data_getir();            
            }
            }
            catch
            {
                // The wait dialog is ended when a query or a date fails before its Abort.
                thread1.Abort();
                // Rethrown after the wait dialog is stopped, so the failure still surfaces.
                throw;
            }
        }

        /// <summary>
        /// Hiding mamuldetaychk keeps its Checked value, but only data_getir2 reads it, and that
        /// path runs only while urunmamulchk is checked.
        /// </summary>
        private void urunmamulchk_CheckedChanged(object sender, EventArgs e)
        {
            if (urunmamulchk.Checked)
            {
                mamuldetaychk.Visible = true;
            }
            else
            {
                mamuldetaychk.Visible = false;
            }
        }
    }
}
