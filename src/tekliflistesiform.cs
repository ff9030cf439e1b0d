/*
 * Builds and shows a Crystal Reports quote listing for one order number, optionally narrowed by
 * account code and a date range, and keeps the filter fields in step with each other. The Leave
 * handlers and the musteri_reh and teklif_reh pickers fill hesapnotxt, cariaditxt and siparisnotxt
 * from MUSTERI and ONS through the shared ANAMENUForm.baglanti connection, which each handler
 * closes and reopens before use. yazicibtn_Click is the main path: it reads the order's note,
 * builds one WHERE clause from the filled filters, loads the .rpt file, fills five DataTables,
 * adds a picture and stock figure to each order row, binds everything to the report and its
 * subreports, and opens previewform. A wait dialog runs on thread1 during that work and is aborted
 * on every exit. Shown loads the name list into the combo box and Load prefills the order number
 * from teklifform.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using System.IO;
using System.Threading;

namespace FENSAZO
{
    public partial class tekliflistesiform : Form
    {
        
        /// <summary>
        /// Thread that runs the wait dialog for the current print; each print replaces it with a
        /// new one.
        /// </summary>
        Thread thread1;
        public tekliflistesiform()
        {
            
            InitializeComponent();
        }

        /// <summary>
        /// Filled by siparisnotxt_Leave from the ONS row; being static, the values are shared by
        /// every instance of this form and outlive it.
        /// </summary>
        private static string detay = "";
        private static string teklifnotu = "";
        /// <summary>
        /// Entry point for thread1: it blocks inside ShowDialog until the thread is aborted.
        /// </summary>
        private void islem()
        {
            bekleyinfrom bekle = new bekleyinfrom();
            bekle.ShowDialog();
        }
        /// <summary>
        /// Runs before the focused control's own handler because KeyPreview is on; Return and Down
        /// move focus forward and Up moves it back, through nested controls and wrapping at the
        /// ends.
        /// </summary>
        private void tekliflistesi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Upper-cases every typed character before the control sees it, using the current culture,
        /// e.g. 'a' arrives as 'A'; a single-character string stays one character, so index 0
        /// always exists.
        /// </summary>
        private void tekliflistesi_KeyPress(object sender, KeyPressEventArgs e)
        {
            string str = e.KeyChar.ToString().ToUpper();
            char[] ch = str.ToCharArray();
            e.KeyChar = ch[0];
        }

        /// <summary>
        /// musteri_reh reports its choice through static fields; an empty musterihesapno means
        /// nothing was picked, so both fields keep their text.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            musteri_reh musteri = new musteri_reh();
            musteri.ShowDialog();
            if (musteri_reh.musterihesapno != "")
            {
                hesapnotxt.Text = musteri_reh.musterihesapno;
                cariaditxt.Text = musteri_reh.musterikisaunvan;
            }
            hesapnotxt.Focus();
        }

        private void hesapnotxt_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 in the account code field opens the same picker as the button.
            if (e.KeyCode == Keys.F2)
                hesapsec_Click(sender, e);
        }

        /// <summary>
        /// Binds all four filter parameters whether or not the WHERE clause built in
        /// yazicibtn_Click uses them; the date values are "yyyymmdd" text, or "" for a date left
        /// empty.
        /// </summary>
        private void filtreparametreleri(SqlCommand kom, string tarih1deger, string tarih2deger)
        {
            kom.Parameters.AddWithValue("@carikod", hesapnotxt.Text);
            kom.Parameters.AddWithValue("@siparisno", siparisnotxt.Text);
            kom.Parameters.AddWithValue("@tarih1", tarih1deger);
            kom.Parameters.AddWithValue("@tarih2", tarih2deger);
        }

        private void yazicibtn_Click(object sender, EventArgs e)
        {
            // The shared connection is reset so the reader below can open on it.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // Stays "" if ONS has no row for the order or the query fails, and is passed to the
            // report as the aciklama parameter.
            string teklifnot = "";
            try
            {
                SqlCommand yaz = new SqlCommand(
                    "Select * From ONS Where " +
                    "SIPARISNO = @siparisno"
                    , ANAMENUForm.baglanti);
                yaz.Parameters.AddWithValue("@siparisno", siparisnotxt.Text);
                SqlDataReader oku = yaz.ExecuteReader();
                if (oku.Read())
                {
                    teklifnot = oku["TEKLIFNOTE"].ToString();
                }
            }
            catch
            {
                hesapnotxt.Text = "";
            }
            CrystalDecisions.Shared.ParameterFields objpfs;
            CrystalDecisions.Shared.ParameterField objpf1, objpf2;
            CrystalDecisions.Shared.ParameterDiscreteValue objdiscreteval, objdiscreteval1;

            objpfs = new CrystalDecisions.Shared.ParameterFields();
            objpf1 = new CrystalDecisions.Shared.ParameterField();
            objpf2 = new CrystalDecisions.Shared.ParameterField();
            objdiscreteval = new CrystalDecisions.Shared.ParameterDiscreteValue();
            objdiscreteval1 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            objpf1.ParameterFieldName = "raporbaslik";
            objpf2.ParameterFieldName = "aciklama";

            // Title and order number are joined with '#', so the default title gives "QUOTE#"
            // followed by the order number.
            objdiscreteval.Value = raportxt.Text + "#" + siparisnotxt.Text;
            objdiscreteval1.Value = teklifnot;

            objpf1.CurrentValues.Add(objdiscreteval);
            objpf2.CurrentValues.Add(objdiscreteval1);

            objpfs.Add(objpf1);
            objpfs.Add(objpf2);

            // An empty order number stops here, before the wait dialog or any report query starts.
            if (siparisnotxt.Text == "")
            {
                MessageBox.Show("sipariş no girilmemiş, kontrol ediniz..!!", "bilgi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                hesapnotxt.Focus();
            }
            else
            {
                // The wait dialog runs ShowDialog on its own thread so it keeps painting while
                // this thread fills the tables. Every exit below ends it with Abort.
                thread1 = new Thread(new ThreadStart(islem));
                thread1.Start();
                try
                {
                DataTable dtsp = new DataTable();
                DataTable tas = new DataTable();
                DataTable maden = new DataTable();
                DataTable uruntur = new DataTable();
                DataTable toplamlar = new DataTable();
                string hesapsiparis = "";
                // hesapsiparis collects the WHERE clause: the first filled filter opens it with "
                // Where", later ones add " and". The order number is never empty here, so with
                // account code and start date filled the result is " Where CARIKOD= @carikod and
                // SIPARISNO = @siparisno and TARIH >= @tarih1".
                if (hesapnotxt.Text != "")
                {
                    hesapsiparis = " Where CARIKOD= @carikod";
                }
                if (siparisnotxt.Text != "")
                {
                    if (hesapsiparis == "")
                    {
                        hesapsiparis = " Where SIPARISNO= @siparisno";
                    }
                    else
                    {
                        hesapsiparis = hesapsiparis + " and SIPARISNO = @siparisno";
                    }
                }
                string tarih1 = tarih1txt.Text;
                string tarih2 = tarih2txt.Text;
                string tarih1deger = "";
                string tarih2deger = "";
                // Only text other than "  /  /" counts as an entered start date; anything else
                // leaves tarih1deger empty and adds no date condition.
                if (tarih1txt.Text != "  /  /")
                {
                    // The mask gives "dd/mm/yyyy", so characters 6–9 are the year, 3–4 the month
                    // and 0–1 the day. The parameter is sent as "yyyymmdd" text, e.g. "dd/mm/yyyy"
                    // becomes "yyyymmdd". A partly typed date is rejected before Substring.
                    if (tarih1.Replace(" ", "").Length != 10)
                    {
                        thread1.Abort();
                        MessageBox.Show("tarih eksik girilmiş, kontrol ediniz..!!", "bilgi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    tarih1deger = tarih1.Substring(6, 4) + tarih1.Substring(3, 2) + tarih1.Substring(0, 2);
                    if (hesapsiparis == "")
                    {
                        hesapsiparis = " Where TARIH >= @tarih1";
                    }
                    else
                    {
                        hesapsiparis = hesapsiparis + " and TARIH >= @tarih1";
                    }
                }
                // The end date gets the same completeness check and "yyyymmdd" conversion as the
                // start date.
                if (tarih2txt.Text != "  /  /")
                {
                    if (tarih2.Replace(" ", "").Length != 10)
                    {
                        thread1.Abort();
                        MessageBox.Show("tarih eksik girilmiş, kontrol ediniz..!!", "bilgi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    tarih2deger = tarih2.Substring(6, 4) + tarih2.Substring(3, 2) + tarih2.Substring(0, 2);
                    if (hesapsiparis == "")
                    {
                        hesapsiparis = " Where TARIH <= @tarih2";
                    }
                    else
                    {
                        hesapsiparis = hesapsiparis + " and TARIH <= @tarih2";
                    }
                }
                // Reset again so the data adapters below run on a freshly opened connection.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                dtsp.Clear();
                tas.Clear();
                maden.Clear();
                uruntur.Clear();
                toplamlar.Clear();

                previewform prev = new previewform();
                // URUNKOD is KOD, a dot and PARTI for TUR 'UM' and plain KOD for 'GM', otherwise
                // NULL; e.g. KOD 'A1' with PARTI 3 gives 'A1.3'. TUTAR is FIYAT times ADET, and
                // all SIPARIS columns follow.
                SqlDataAdapter rapsp = new SqlDataAdapter(
                "Select " +
                "URUNKOD = Case TUR When 'UM' Then KOD+'.'+CAST(PARTI as VARCHAR) else case TUR When 'GM' Then KOD end end," +
                "TUTAR =(FIYAT*ADET)," +
                "* from SIPARIS "
                + hesapsiparis,
                ANAMENUForm.baglanti);
                filtreparametreleri(rapsp.SelectCommand, tarih1deger, tarih2deger);

                CrystalDecisions.Web.CrystalReportViewer rep = new CrystalDecisions.Web.CrystalReportViewer();
                
                // The report file is looked up under ANAMENUForm.resimpath; if it is missing, the
                // wait dialog ends and the method returns before any table is filled.
                string reportPath1 = ANAMENUForm.resimpath + "\\RAPORLAR\\teklif_listesi.rpt";
                ReportDocument crystalReport1 = new ReportDocument();
                if (System.IO.File.Exists(reportPath1))
                {
                    crystalReport1.Load(reportPath1);
                }
                else
                {
                    thread1.Abort();
                    MessageBox.Show("rapor dosyası bulunamadı kontrol ediniz.. belirtilen konum => "+ reportPath1, "hata mesajı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                
                rapsp.Fill(dtsp);
                // Both URUNMAMULDETAY queries take every row of their ISLEMTIP with no order
                // filter, and the whole table goes to the matching subreport.
                SqlDataAdapter rapt = new SqlDataAdapter(
                    "Select * from URUNMAMULDETAY Where ISLEMTIP = 'MADEN' ",
                    ANAMENUForm.baglanti
                    );
                rapt.Fill(maden);
                SqlDataAdapter raps = new SqlDataAdapter(
                    "Select * from URUNMAMULDETAY Where ISLEMTIP = 'STOK' ",
                    ANAMENUForm.baglanti
                    );
                raps.Fill(tas);
                // One balance per currency, SUM(ALACAKTUTAR-TUTAR) grouped by DOVIZ, under the
                // same WHERE clause and parameters as the order rows.
                SqlDataAdapter tplm = new SqlDataAdapter(
                "select DOVIZ, SUM(ALACAKTUTAR-TUTAR) as BAKIYE from SIPARIS " + hesapsiparis + " group by DOVIZ",
                ANAMENUForm.baglanti
                );
                filtreparametreleri(tplm.SelectCommand, tarih1deger, tarih2deger);
                tplm.Fill(toplamlar);
                // Only with detaylar checked: ADET totals per URUNTUR for the order number alone,
                // ignoring account and date filters.
                if (detaylar.Checked)
                {
                    SqlDataAdapter ut = new SqlDataAdapter(
                        "select URUNTUR,SUM(ADET) as ADET " +
                        "from SIPARIS " + " Where SIPARISNO=@siparisno " +
                        " group by URUNTUR " + " ",
                        ANAMENUForm.baglanti
                        );
                    ut.SelectCommand.Parameters.AddWithValue("@siparisno", siparisnotxt.Text);
                    ut.Fill(uruntur);
                }
                // Each row gets picture bytes in RESIM and a stock figure in STOK. A row with a
                // KOD and no MODEL picture keeps its database values; a row with an empty KOD gets
                // note.jpg and stock 0 if that file exists.
                foreach (DataRow row in dtsp.Rows)
                {
                    if (row["KOD"].ToString() != "")
                    {
                        
                        string modelresim = ANAMENUForm.resimpath + "\\MODEL\\" + row["KOD"].ToString() + ".jpg";
                        
                        if (System.IO.File.Exists(modelresim))
                        {
                            // With resimchck on, the picture is copied into the chosen folder as
                            // KOD.jpg; File.Copy does not overwrite, so an existing file, an empty
                            // folder path or any other copy error is ignored and the report still
                            // runs.
                            if (resimchck.Checked)
                            {
                                try
                                {
                                    File.Copy(modelresim, resimpath.Text + "\\" + row["KOD"].ToString() + ".jpg");
                                }
                                catch
                                {

                                }
                            }
                            Byte[] img = File.ReadAllBytes(modelresim);
                            row["RESIM"] = img;
                            try
                            {
                                // Stock is the sum of AGIREN-ACIKAN in STOKDUR for the code; when
                                // no rows match, the scalar is DBNull, the double cast throws and
                                // the catch stores 0, as it does for any other failure.
                                SqlCommand komstok = new SqlCommand("select SUM(AGIREN-ACIKAN) from STOKDUR Where URUNKOD=@urunkod", ANAMENUForm.baglanti);
                                komstok.Parameters.AddWithValue("@urunkod", row["KOD"].ToString());
                                double drmk = (double)komstok.ExecuteScalar();
                                row["STOK"] = drmk;
                            }
                            catch
                            {
                                row["STOK"] = 0;
                            }
                        }
                    }
                    else
                    {
                        string modelresim = ANAMENUForm.resimpath + "\\MODEL\\note.jpg";
                        if (System.IO.File.Exists(modelresim))
                        {
                            Byte[] img = File.ReadAllBytes(modelresim);
                            row["RESIM"] = img;
                            row["STOK"] = 0;
                        }
                    }
                }

                // Report parameters are handed to the viewer's ParameterFieldInfo rather than set
                // on the ReportDocument.
                prev.ReportViewer.ParameterFieldInfo = objpfs;
                crystalReport1.SetDataSource(dtsp);
                // The subreport names must match subreports inside teklif_listesi.rpt.
                crystalReport1.Subreports["siparis_tas_detay"].SetDataSource(tas);
                crystalReport1.Subreports["siparis_maden_detay"].SetDataSource(maden);
                crystalReport1.Subreports["toplamlar"].SetDataSource(toplamlar);

                // siparis_uruntur gets data only when its table was filled above.
                if (detaylar.Checked)
                {
                    crystalReport1.Subreports["siparis_uruntur"].SetDataSource(uruntur);
                }

                // The wait dialog ends before the preview opens modally on this thread.
                thread1.Abort();
                prev.ReportViewer.ReportSource = crystalReport1;
                prev.ShowDialog();
                }
                catch
                {
                    // Any failure ends the wait dialog and the exception is rethrown to the click
                    // handler's caller.
                    thread1.Abort();
                    throw;
                }
                
            }

        }

        /// <summary>
        /// Setting Text does not raise Leave, so account code and name stay empty until the user
        /// leaves the order field.
        /// </summary>
        private void tekliflistesiform_Load(object sender, EventArgs e)
        {
            siparisnotxt.Text = teklifform.siparisno;
        }

        /// <summary>
        /// When a quote is picked in teklif_reh, its order number, firm code and firm name fill all
        /// three fields.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            teklif_reh teklif = new teklif_reh();
            teklif.ShowDialog();
            if (teklif_reh.siparisno != "")
            {
                siparisnotxt.Text = teklif_reh.siparisno;
                hesapnotxt.Text = teklif_reh.firmakod;
                cariaditxt.Text = teklif_reh.firmaadi;
            }
            siparisnotxt.Focus();
        }

        /// <summary>
        /// Looks up KISAUNVAN for the typed code; an unknown code leaves the name unchanged, a
        /// failed query clears it, and the connection is closed afterwards.
        /// </summary>
        private void hesapnotxt_Leave(object sender, EventArgs e)
        {
            if (hesapnotxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                try
                {
                    SqlCommand yaz = new SqlCommand(
                        "Select * From MUSTERI Where " +
                        "CARIKODU = @carikodu",
                        ANAMENUForm.baglanti);
                    yaz.Parameters.AddWithValue("@carikodu", hesapnotxt.Text);
                    SqlDataReader oku = yaz.ExecuteReader();
                    if (oku.Read())
                    {
                        cariaditxt.Text = oku["KISAUNVAN"].ToString();
                    }
                }
                catch
                {
                    cariaditxt.Text = "";
                }
                ANAMENUForm.baglanti.Close();
            }
        }

        private void siparisnotxt_Leave(object sender, EventArgs e)
        {
            // An empty order number clears only the name; the account code is kept.
            if (siparisnotxt.Text == "")
            {
                
                cariaditxt.Text = "";
               
            }
            else
            {
                // The shared connection is reopened first, as in the other handlers. Any
                // failure leaves the fields unchanged.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                try
                {
                    SqlCommand yaz = new SqlCommand(
                        "Select * From ONS Where " +
                        "SIPARISNO = @siparisno"
                        , ANAMENUForm.baglanti);
                    yaz.Parameters.AddWithValue("@siparisno", siparisnotxt.Text);
                    SqlDataReader oku = yaz.ExecuteReader();
                    if (oku.Read())
                    {
                        // A found order overwrites account code and name, and refreshes the static
                        // note and detail values.
                        hesapnotxt.Text = oku["FIRMAKOD"].ToString();
                        cariaditxt.Text = oku["FIRMAADI"].ToString();
                        teklifnotu = oku["TEKLIFNOTE"].ToString();
                        detay = oku["DETAY"].ToString();
                    }
                }
                catch
                {
                }
                
            }
        }

        /// <summary>
        /// The folder field and its browse button are shown only while picture copying is on; the
        /// path text is kept when they are hidden.
        /// </summary>
        private void resimchck_CheckedChanged(object sender, EventArgs e)
        {
            if (resimchck.Checked)
            {
                resimpath.Visible = true;
                button2.Visible = true;
            }
            else
            {
                resimpath.Visible = false;
                button2.Visible = false;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // The chosen folder becomes the copy target that yazicibtn_Click reads from
                // resimpath.
                resimpath.Text = folderBrowserDialog1.SelectedPath;
                FileInfo dir = new FileInfo(resimpath.Text);
            }
        }

        /// <summary>
        /// Fills the combo box with KISAUNVAN of every MUSTERI row whose KATAGORI starts with
        /// MUSTERI, ALICI or SATICI, sorted by name; items are appended to whatever the list
        /// already holds.
        /// </summary>
        private void tekliflistesiform_Shown(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            DataTable dtcariadlist = new DataTable();
            SqlCommand kom = new SqlCommand();
            kom.Connection = ANAMENUForm.baglanti;
            kom.CommandType = CommandType.Text;
            kom.CommandText = "Select KISAUNVAN From MUSTERI Where " +
                "KATAGORI LIKE('MUSTERI%') or KATAGORI LIKE('ALICI%') or KATAGORI LIKE('SATICI%') " +
                " order by KISAUNVAN";
            ANAMENUForm.baglanti.Open();
            SqlDataAdapter ad = new SqlDataAdapter(kom);
            ad.Fill(dtcariadlist);
            foreach (DataRow row in dtcariadlist.Rows)
            {
                cariaditxt.Items.Add(row[0].ToString());
            }
            dtcariadlist.Clear();
            ANAMENUForm.baglanti.Close();
        }

        private void cariaditxt_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reverse of hesapnotxt_Leave: finds CARIKODU by short name and takes the first matching
        /// row if several share the name; a failed query clears the code.
        /// </summary>
        private void cariaditxt_Leave(object sender, EventArgs e)
        {
            if (cariaditxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                try
                {
                    SqlCommand yaz = new SqlCommand(
                        "Select * From MUSTERI Where " +
                        "KISAUNVAN = @kisaunvan",
                        ANAMENUForm.baglanti);
                    yaz.Parameters.AddWithValue("@kisaunvan", cariaditxt.Text);
                    SqlDataReader oku = yaz.ExecuteReader();
                    if (oku.Read())
                    {
                        hesapnotxt.Text = oku["CARIKODU"].ToString();
                    }
                }
                catch
                {
                    hesapnotxt.Text = "";
                }
                
                ANAMENUForm.baglanti.Close();
            }
        }

        /// <summary>
        /// Shows a fresh tooltip with the help text at the combo box for 10000 ms, i.e. 10 seconds.
        /// </summary>
        private void tekliflistesiform_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            ToolTip toolTip1 = new ToolTip();
            
            toolTip1.Show(
                "tekliflerde (quote) yapılan işlemleri listeler, buradan istenilen kriterler girilerek liste alınması sağlanabilir..", cariaditxt, 10000);
        }
    }
}
