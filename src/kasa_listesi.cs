/*
 * Lets the user pick filters for a cash or bank movement statement and shows it in a Crystal
 * Reports preview. Lookup buttons and the F2 key open picker dialogs that fill the code boxes.
 * Leave handlers check each typed code against the database, or each date by parsing it, and put
 * focus back on a bad entry. yazicibtn_Click turns the filled fields into a WHERE clause of named
 * parameters, and parametreEkle binds those parameters from the same fields, so the clause text
 * and the parameter list must use the same names. Every query runs on the connection baglanti,
 * which is not declared in this class and is closed and reopened before use.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using static FENSAZO.ANAMENUForm;

namespace FENSAZO
{
    public partial class kasa_listesi : Form
    {
        /// <summary>
        /// Holds the thread that runs islem while yazicibtn_Click loads report data. Each print
        /// replaces it with a new thread, and Abort is called on it before the preview opens.
        /// </summary>
        Thread thread1;
        public kasa_listesi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows bekleyinfrom modally on whatever thread runs this method, so it blocks that
        /// thread, not the form's own, until it is closed or the thread is stopped.
        /// </summary>
        private void islem()
        {
            bekleyinfrom frm = new bekleyinfrom();
            frm.ShowDialog();
        }

        /// <summary>
        /// Turns masked dd/MM/yyyy text into yyyyMMdd by slicing fixed positions: characters 6 to 9
        /// give the year, 3 to 4 the month and 0 to 1 the day. The text "  /  /" is what this code
        /// treats as an untouched box, and it maps to an empty string. Substring needs all ten
        /// characters, so only a full date or an untouched box can be converted.
        /// </summary>
        private static string tarihCevir(string tarih)
        {
            if (tarih == "  /  /") return "";
            return tarih.Substring(6, 4) + tarih.Substring(3, 2) + tarih.Substring(0, 2);
        }

        private void parametreEkle(SqlCommand cmd)
        {
            cmd.Parameters.AddWithValue("@kasa", kasatxt.Text);
            cmd.Parameters.AddWithValue("@tip", tiptxt.Text);
            // Sends only the first letter of the chosen movement type, so NAKİT, CEK and SENET
            // become N, C and S. These are the codes the report query's CASE turns back into
            // words. The empty first item sends an empty string.
            cmd.Parameters.AddWithValue("@hartip", hartiptxt.Text != "" ? hartiptxt.Text.Substring(0, 1) : "");
            cmd.Parameters.AddWithValue("@masraf", masraftxt.Text);
            cmd.Parameters.AddWithValue("@sube", subetxt.Text);
            // Each date goes in as the eight-digit yyyyMMdd string from tarihCevir, so TARIH and
            // VADETARIH are compared against that string form.
            cmd.Parameters.AddWithValue("@tarih1", tarihCevir(tarih1txt.Text));
            cmd.Parameters.AddWithValue("@tarih2", tarihCevir(tarih2txt.Text));
            cmd.Parameters.AddWithValue("@vtarih1", tarihCevir(vtarih1txt.Text));
            cmd.Parameters.AddWithValue("@vtarih2", tarihCevir(vtarih2txt.Text));
            cmd.Parameters.AddWithValue("@carikod", hesapnotxt.Text);
        }

        /// <summary>
        /// Opens the kasareh picker. Only a Yes result copies its static kasakod into the box.
        /// Focus returns to kasatxt either way, so its Leave check runs when the user moves on.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            kasareh fr = new kasareh();
            if (fr.ShowDialog() == DialogResult.Yes)
            { kasatxt.Text = kasareh.kasakod; }
            kasatxt.Focus();
        }

        /// <summary>
        /// Follows the same pattern for branches: a Yes result from suberehber copies its static
        /// subekod into subetxt. Unlike the kasa picker, this handler does not move focus back.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            suberehber fr = new suberehber();
            if (fr.ShowDialog() == DialogResult.Yes)
            { subetxt.Text = suberehber.subekod; }
        }

        /// <summary>
        /// F2 in the branch box opens the same picker as the button beside it.
        /// </summary>
        private void SUBETXT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button4_Click(sender, e);
            }
        }

         /// <summary>
         /// Checks that a typed kasa code exists by counting KASA rows with that KOD. Closing
         /// before opening leaves the shared connection open for the query, whatever state it was
         /// in. A count of 0 shows an error and puts focus back in the box. An empty box is not
         /// checked, so a blank kasa simply means no kasa filter.
         /// </summary>
         private void kasatxt_Leave(object sender, EventArgs e)
    {
        if (kasatxt.Text != "")
        {
            baglanti.Close();
            baglanti.Open();
            SqlCommand komut = new SqlCommand("select  Count(*) from KASA Where KOD = @kod", baglanti);
            komut.Parameters.AddWithValue("@kod", kasatxt.Text);
            // COUNT(*) comes back from ExecuteScalar as a boxed int, which is why the cast is to
            // Int32.
            int reccount = (Int32)komut.ExecuteScalar();
            baglanti.Close();
            if (reccount == 0)
            {
                          MessageBox.Show("kasa bulunamadı, kontrol ediniz..!", "hata mesajı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                kasatxt.Focus();
            }
        }
    }

           /// <summary>
           /// Runs the same existence check as kasatxt_Leave, but against the SUBE table, and
           /// refocuses subetxt when the count is 0.
           /// </summary>
           private void SUBETXT_Leave(object sender, EventArgs e)
    {
        if (subetxt.Text != "")
        {
            baglanti.Close();
            baglanti.Open();
            SqlCommand komut = new SqlCommand("select  Count(*) from SUBE Where KOD = @kod", baglanti);
            komut.Parameters.AddWithValue("@kod", subetxt.Text);
            int reccount = (Int32)komut.ExecuteScalar();
            baglanti.Close();
            if (reccount == 0)
            {
                          MessageBox.Show("şube bulunamadı, kontrol ediniz..!", "hata mesajı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                subetxt.Focus();
            }
        }
    }

        /// <summary>
        /// Works because the form has KeyPreview set, so keys reach this handler before the focused
        /// control. Enter and Down move to the next control, Up moves to the previous one and
        /// Escape closes the form. The form's own Enabled value is passed as tabStopOnly. While the
        /// form is enabled, controls with TabStop off, such as the lookup buttons and nakli_yekun,
        /// are skipped.
        /// </summary>
        private void kasa_lisesi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) SelectNextControl(ActiveControl, true, Enabled, true, true);
             if (e.KeyCode is Keys.Up) SelectNextControl(ActiveControl, false, Enabled, true, true);             
             if (e.KeyCode is Keys.Escape) Close();
         }

        /// <summary>
        /// Uppercases every typed character with the current culture's rules before the focused
        /// control gets it. KeyChar holds a single character, so only the first character of the
        /// uppercased string is kept.
        /// </summary>
        private void kasa_lisesi_KeyPress(object sender, KeyPressEventArgs e)
        {
            string Buffer = e.KeyChar.ToString().ToUpper();
                char[] Kar = Buffer.ToCharArray();
                e.KeyChar = Kar[0];
        }

        /// <summary>
        /// Skips the untouched mask text. Otherwise Convert.ToDateTime is used only as a check and
        /// its result is thrown away. A failure shows a message and refocuses the box.
        /// </summary>
        private void tarih1txt_Leave(object sender, EventArgs e)
        {
            if (tarih1txt.Text != "  /  /")
            {
                try
                {
                    Convert.ToDateTime(tarih1txt.Text);
                }
                catch
                {
                    MessageBox.Show("hatalı tarih");
                    tarih1txt.Focus();
                }
            }
        }

        /// <summary>
        /// Applies the same parse check as tarih1txt_Leave to the end date.
        /// </summary>
        private void tarih2txt_Leave(object sender, EventArgs e)
        {
            if (tarih2txt.Text != "  /  /")
            {
                try
                {
                    Convert.ToDateTime(tarih2txt.Text);
                }
                catch
                {
                    MessageBox.Show("hatalı tarih");
                    tarih2txt.Focus();
                }
            }
        }

        /// <summary>
        /// F2 in the kasa box opens the kasa picker, the same as the hesapsec button.
        /// </summary>
        private void kasatxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                hesapsec_Click(sender, e);
            }
        }

        /// <summary>
        /// Builds and shows the statement for whichever of nakit_kasa or banka is checked. Each
        /// branch starts the waiting dialog and passes raportxt as the raporbaslik report
        /// parameter. It then fills a detail table and totals tables, hands them to the report and
        /// opens previewform modally.
        /// </summary>
        private void yazicibtn_Click(object sender, EventArgs e)
        {
            if (nakit_kasa.Checked)
            {
                if (nakit_kasa.Checked)
                {

                    thread1 = new Thread(islem);
                    thread1.Start();

                    ParameterFields PF = new ParameterFields();
                    ParameterField PFBaslik = new ParameterField();
                    ParameterDiscreteValue PD = new ParameterDiscreteValue();
                    PFBaslik.ParameterFieldName = "raporbaslik";
                    PD.Value = raportxt.Text;
                    PFBaslik.CurrentValues.Add(PD);
                    PF.Add(PFBaslik);

                    DataTable dt = new DataTable();
                    DataTable dt2 = new DataTable();
                    DataTable dt5 = new DataTable();
                    string sql = "";
                    // sqlt feeds the per-kasa totals list. It always limits rows to HARTIP 'N',
                    // SENETGONDERILDI 'N' and DURUM 'K', and later gets every user filter
                    // appended. sqlttoplam feeds the nakli yekün totals and only gains the branch
                    // filter.
                    string sqlt = "Where HARTIP ='N' and SENETGONDERILDI = 'N' and DURUM='K' ";
                    string sqlttoplam = "Where HARTIP ='N' and SENETGONDERILDI = 'N' and DURUM='K' ";
                    if (subetxt.Text != "")
                    {
                        sqlttoplam += " and SUBE=@sube";
                        sqlt += " and SUBE=@sube";
                    }

                    // Each filled field adds one condition. The first one starts sql and later
                    // ones are joined with " and ", so sql never begins with "and". With kasa and
                    // tip filled, sql becomes "  KASA= @kasa and TIP = @tip".
                    if (kasatxt.Text != "")
                    {
                        sql += "  KASA= @kasa";
                    }

                    var tip = tiptxt.Text;
                    if (tip != "")
                    {
                        if (sql == "")
                        {
                            sql = "  TIP = @tip";
                        }
                        else
                        {
                            sql = sql + " and TIP = @tip";
                        }
                    }

                    if (hartiptxt.Text != "")
                    {
                        if (sql == "")
                        {
                            sql = "  HARTIP = @hartip";
                        }
                        else
                        {
                            sql = sql + " and HARTIP = @hartip";
                        }
                    }

                    if (masraftxt.Text != "")
                    {
                        if (sql == "")
                        {
                            sql = "  MASRAF = @masraf";
                        }
                        else
                        {
                            sql = sql + " and MASRAF = @masraf";
                        }
                    }

                    if (subetxt.Text != "")
                    {
                        if (sql == "")
                        {
                            sql = "  SUBE = @sube";
                        }
                        else
                        {
                            sql = sql + " and SUBE = @sube";
                        }
                    }

                    // A date box counts as set unless it still holds the untouched mask text. Its
                    // value is converted by tarihCevir inside parametreEkle.
                    if (tarih1txt.Text != "  /  /")
                    {
                        if (sql == "")
                        {
                            sql = " TARIH >= @tarih1";
                        }
                        else
                        {
                            sql = sql + " and TARIH >= @tarih1";
                        }
                    }
                    if (tarih2txt.Text != "  /  /")
                    {
                        if (sql == "")
                        {
                            sql = " TARIH <= @tarih2";
                        }
                        else
                        {
                            sql = sql + " and TARIH <= @tarih2";
                        }
                    }

                    if (vtarih1txt.Text != "  /  /")
                    {
                        if (sql == "")
                        {
                            sql = " VADETARIH >= @vtarih1";
                        }
                        else
                        {
                            sql = sql + " and VADETARIH >= @vtarih1";
                        }
                    }
                    if (vtarih2txt.Text != "  /  /")
                    {
                        if (sql == "")
                        {
                            sql = " VADETARIH <= @vtarih2";
                        }
                        else
                        {
                            sql = sql + " and VADETARIH <= @vtarih2";
                        }
                    }

                    if (hesapnotxt.Text != "")
                    {
                        if (sql == "")
                        {
                            sql = " CARIKOD = @carikod";
                        }
                        else
                        {
                            sql = sql + " and CARIKOD = @carikod";
                        }
                    }

                    // Appends the user filters to the fixed conditions. For example, a kasa filter
                    // gives "Where HARTIP ='N' and SENETGONDERILDI = 'N' and DURUM='K'  and
                    // KASA= @kasa".
                    if (sql != "") { sqlt = sqlt + " and " + sql; }

                    // Close then Open makes sure the shared connection is open for the adapters
                    // and for the per-row lookups below.
                    baglanti.Close();
                    baglanti.Open();
                    dt.Clear();
                    dt2.Clear();
                    dt5.Clear();
                    previewform preframe = new previewform();
                    // With any filter set, the detail query uses only the user conditions; with
                    // none, it falls back to DURUM='K'. The CASE expressions turn the one-letter
                    // HARTIP, SENETGONDERILDI and ODENDI codes into words, and rows come back
                    // ordered by FISNO.
                    if (sql != "")
                    {
                        SqlDataAdapter da = new SqlDataAdapter("Select FISNO,ACIKLAMA,CARIKOD,KASA,DOVIZ,TIP,HARTIP = case HARTIP When 'N' Then 'NAKIT' else case HARTIP When 'S' Then 'SENET' else case HARTIP When 'C' Then 'ÇEK' end end end,TARIH,VADETARIH,BANKA,SENETGONDERILDI = case SENETGONDERILDI When 'N' Then 'HAYIR' else case SENETGONDERILDI When 'Y' Then 'EVET' end end,SUBE,ODENDI = case ODENDI When 'N' Then 'HAYIR' else case ODENDI When 'Y' Then 'EVET' end end,BORC,ALACAK,BANKATARIH from KASAHAR   Where  " + sql + " order by FISNO ", baglanti);
                        parametreEkle(da.SelectCommand);
                        da.Fill(dt);
                    }
                    else
                    {
                        // This text has no @names, so it needs no parameters.
                        SqlDataAdapter da = new SqlDataAdapter("Select FISNO,ACIKLAMA,CARIKOD,KASA,DOVIZ,TIP,HARTIP = case HARTIP When 'N' Then 'NAKIT' else case HARTIP When 'S' Then 'SENET' else case HARTIP When 'C' Then 'ÇEK' end end end,TARIH,VADETARIH,BANKA,SENETGONDERILDI = case SENETGONDERILDI When 'N' Then 'HAYIR' else case SENETGONDERILDI When 'Y' Then 'EVET' end end,SUBE,ODENDI = case ODENDI When 'N' Then 'HAYIR' else case ODENDI When 'Y' Then 'EVET' end end,BORC,ALACAK,BANKATARIH from KASAHAR Where DURUM='K'  order by FISNO ", baglanti);
                        da.Fill(dt);
                    }
                    // Sums each kasa's movements under sqlt. BAKIYE is ALACAK minus BORC, so
                    // ALACAK 500 and BORC 200 give a BAKIYE of 300.
                    SqlDataAdapter da2 = new SqlDataAdapter("Select KASA, SUM(ALACAK) as ALACAK,SUM(BORC) as BORC,SUM(ALACAK-BORC) as BAKIYE From KASAHAR  " + sqlt + " group by KASA", baglanti);
                    parametreEkle(da2.SelectCommand);
                    da2.Fill(dt2);


                    // Replaces each non-empty CARIKOD in the loaded rows with CARIKOD:KISAUNVAN
                    // from MUSTERI, running one query per row. A code with no MUSTERI match is
                    // left unchanged. Each reader is closed before the next command runs on the
                    // same connection.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["CARIKOD"].ToString() != "")
                        {
                            SqlCommand cmd = new SqlCommand("Select * from MUSTERI Where CARIKODU = @carikodu", baglanti);
                            cmd.Parameters.AddWithValue("@carikodu", dr["CARIKOD"].ToString());
                            SqlDataReader reader = cmd.ExecuteReader();
                            if (reader.Read())
                            {
                                dr["CARIKOD"] = dr["CARIKOD"].ToString() + ":" + reader["KISAUNVAN"].ToString();
                            }
                            reader.Close();
                        }
                    }

                    // When nakli_yekun is unchecked, dt5 stays empty, so the kasa_toplam subreport
                    // gets an empty table.
                    if (nakli_yekun.Checked)
                    {
                        SqlDataAdapter da5 = new SqlDataAdapter("Select KASA,SUM(ALACAK) as ALACAK,SUM(BORC) as BORC, SUM(ALACAK-BORC) as BAKIYE From KASAHAR   " + sqlttoplam + " group by KASA", baglanti);
                        parametreEkle(da5.SelectCommand);
                        da5.Fill(dt5);
                    }

                    // The names kasa_toplam and kasa_toplam_liste must match subreports defined in
                    // kasaextresi.
                    var cryRpt = new kasaextresi();
                    cryRpt.SetDataSource(dt);
                    cryRpt.Subreports["kasa_toplam"].SetDataSource(dt5);
                    cryRpt.Subreports["kasa_toplam_liste"].SetDataSource(dt2);
                    // Stops the waiting dialog's thread once all data is loaded, just before the
                    // preview opens.
                    thread1.Abort();
                    preframe.ReportViewer.ReportSource = cryRpt;
                    preframe.ReportViewer.ParameterFieldInfo = PF;
                    preframe.ShowDialog();
                }
            }
            else if (banka.Checked)
            {
                // Bank branch: it follows the cash branch's flow but reads BANKAHAR and prints
                // kasa_banka_extre. Its filter list matches the cash branch except that hesapnotxt
                // is not used.
                thread1 = new Thread(islem);
                thread1.Start();

                ParameterFields PF = new ParameterFields();
                ParameterField PFBaslik = new ParameterField();
                ParameterDiscreteValue PD = new ParameterDiscreteValue();
                PFBaslik.ParameterFieldName = "raporbaslik";
                PD.Value = raportxt.Text;
                PFBaslik.CurrentValues.Add(PD);
                PF.Add(PFBaslik);

                DataTable dt = new DataTable();
                DataTable dt2 = new DataTable();
                DataTable dt5 = new DataTable();
                string sql = "";
                // The totals list here starts from SENETGONDERILDI 'Y' and DURUM 'B' rows, and the
                // user filters are appended to it.
                string sqlt = "Where  SENETGONDERILDI = 'Y' and DURUM='B' ";

                if (kasatxt.Text != "")
                {
                    sql += "  KASA= @kasa";
                }

                var tip = tiptxt.Text;
                if (tip != "")
                {
                    if (sql == "")
                    {
                        sql = "  TIP = @tip";
                    }
                    else
                    {
                        sql = sql + " and TIP = @tip";
                    }
                }

                if (hartiptxt.Text != "")
                {
                    if (sql == "")
                    {
                        sql = "  HARTIP = @hartip";
                    }
                    else
                    {
                        sql = sql + " and HARTIP = @hartip";
                    }
                }

                if (masraftxt.Text != "")
                {
                    if (sql == "")
                    {
                        sql = "  MASRAF = @masraf";
                    }
                    else
                    {
                        sql = sql + " and MASRAF = @masraf";
                    }
                }

                if (subetxt.Text != "")
                {
                    if (sql == "")
                    {
                        sql = "  SUBE = @sube";
                    }
                    else
                    {
                        sql = sql + " and SUBE = @sube";
                    }
                }
                
                if (tarih1txt.Text != "  /  /")
                {
                    if (sql == "")
                    {
                        sql = " TARIH >= @tarih1";
                    }
                    else
                    {
                        sql = sql + " and TARIH >= @tarih1";
                    }
                }
                if (tarih2txt.Text != "  /  /")
                {
                    if (sql == "")
                    {
                        sql = " TARIH <= @tarih2";
                    }
                    else
                    {
                        sql = sql + " and TARIH <= @tarih2";
                    }
                }

                if (vtarih1txt.Text != "  /  /")
                {
                    if (sql == "")
                    {
                        sql = " VADETARIH >= @vtarih1";
                    }
                    else
                    {
                        sql = sql + " and VADETARIH >= @vtarih1";
                    }
                }
                if (vtarih2txt.Text != "  /  /")
                {
                    if (sql == "")
                    {
                        sql = " VADETARIH <= @vtarih2";
                    }
                    else
                    {
                        sql = sql + " and VADETARIH <= @vtarih2";
                    }
                }

                if (sql != "") { sqlt = sqlt + " and " + sql; }

                baglanti.Close();
                baglanti.Open();
                dt.Clear();
                dt2.Clear();
                dt5.Clear();
                previewform preframe = new previewform();
                // With no filter set, the detail query falls back to DURUM='B' rows.
                if (sql != "")
                {
                    SqlDataAdapter da = new SqlDataAdapter("Select FISNO,ACIKLAMA,CARIKOD,KASA,DOVIZ,TIP,HARTIP = case HARTIP When 'N' Then 'NAKIT' else case HARTIP When 'S' Then 'SENET' else case HARTIP When 'C' Then 'ÇEK' end end end,TARIH,VADETARIH,BANKA,SENETGONDERILDI = case SENETGONDERILDI When 'N' Then 'HAYIR' else case SENETGONDERILDI When 'Y' Then 'EVET' end end,SUBE,ODENDI = case ODENDI When 'N' Then 'HAYIR' else case ODENDI When 'Y' Then 'EVET' end end,BORC,ALACAK,BANKATARIH from BANKAHAR   Where " + sql + " order by FISNO ", baglanti);
                    parametreEkle(da.SelectCommand);
                    da.Fill(dt);
                }
                else
                {
                    SqlDataAdapter da = new SqlDataAdapter("Select FISNO,ACIKLAMA,CARIKOD,KASA,DOVIZ,TIP,HARTIP = case HARTIP When 'N' Then 'NAKIT' else case HARTIP When 'S' Then 'SENET' else case HARTIP When 'C' Then 'ÇEK' end end end,TARIH,VADETARIH,BANKA,SENETGONDERILDI = case SENETGONDERILDI When 'N' Then 'HAYIR' else case SENETGONDERILDI When 'Y' Then 'EVET' end end,SUBE,ODENDI = case ODENDI When 'N' Then 'HAYIR' else case ODENDI When 'Y' Then 'EVET' end end,BORC,ALACAK,BANKATARIH from BANKAHAR Where DURUM='B'  order by FISNO ", baglanti);
                    da.Fill(dt);
                }
                var cryRpt = new kasa_banka_extre();
                SqlDataAdapter da2 = new SqlDataAdapter("Select KASA, SUM(ALACAK) as ALACAK,SUM(BORC) as BORC,SUM(ALACAK-BORC) as BAKIYE From BANKAHAR  " + sqlt + " group by KASA", baglanti);
                parametreEkle(da2.SelectCommand);
                da2.Fill(dt2);


                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["CARIKOD"].ToString() != "")
                    {
                        SqlCommand cmd = new SqlCommand("Select * from MUSTERI Where CARIKODU = @carikodu", baglanti);
                        cmd.Parameters.AddWithValue("@carikodu", dr["CARIKOD"].ToString());
                        SqlDataReader reader = cmd.ExecuteReader();
                        if (reader.Read())
                        {
                            dr["CARIKOD"] = dr["CARIKOD"].ToString() + ":" + reader["KISAUNVAN"].ToString();
                        }
                        reader.Close();
                    }
                }
                cryRpt.SetDataSource(dt);
                // This carry-over query uses a fixed WHERE with no @names, so parametreEkle is not
                // called for it.
                if (nakli_yekun.Checked)
                {
                    SqlDataAdapter da5 = new SqlDataAdapter("Select KASA,SUM(ALACAK) as ALACAK,SUM(BORC) as BORC, SUM(ALACAK-BORC) as BAKIYE From BANKAHAR   Where HARTIP ='N' and SENETGONDERILDI = 'N'  group by KASA", baglanti);
                    da5.Fill(dt5);
                }

                thread1.Abort();
                preframe.ReportViewer.ReportSource = cryRpt;
                preframe.ReportViewer.ParameterFieldInfo = PF;
                preframe.ShowDialog();
            }
        }

        /// <summary>
        /// Starts both transaction-date boxes at today. The ddMMyyyy digits fill the mask's digit
        /// slots, which gives dd/MM/yyyy text that tarihCevir can slice.
        /// </summary>
        private void kasa_listesiform_Load(object sender, EventArgs e)
        {
            tarih1txt.Text = DateTime.Now.Date.ToString("ddMMyyyy");
            tarih2txt.Text = DateTime.Now.Date.ToString("ddMMyyyy");
        }

        /// <summary>
        /// Opens the musteri_reh picker. A Yes result copies its static musterihesapno into the
        /// account box, and focus returns there either way.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            musteri_reh mr = new musteri_reh();
            if (mr.ShowDialog() == DialogResult.Yes)
            { hesapnotxt.Text = musteri_reh.musterihesapno; }
            hesapnotxt.Focus();
        }

        /// <summary>
        /// Copies hesapreh.akod only on a Yes result and only when it is non-empty, so cancelling
        /// or an empty pick keeps the current masraf code. Focus returns to masraftxt so its Leave
        /// lookup runs next.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            var frm = new hesapreh();
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                if (hesapreh.akod != "")
                {

                    masraftxt.Text = hesapreh.akod;
                }
            }
            masraftxt.Focus();
        }

        /// <summary>
        /// Looks up the masraf code in KASATIP. A match rewrites the box with the stored KOD and
        /// shows its ACIKLAMA in masraflbl. No match shows a message, clears the label and
        /// refocuses the box. An empty box skips the lookup and leaves masraflbl as it was.
        /// </summary>
        private void masraftxt_Leave(object sender, EventArgs e)
        {
            if (masraftxt.Text != "")
            {
                baglanti.Close();
                baglanti.Open();
                SqlCommand cmd = new SqlCommand("select  * from KASATIP Where KOD = @kod", baglanti);
                cmd.Parameters.AddWithValue("@kod", masraftxt.Text);
                SqlDataReader reader = cmd.ExecuteReader();
                if (reader.Read())
                {
                    masraftxt.Text = reader["KOD"].ToString();
                    masraflbl.Text = reader["ACIKLAMA"].ToString();
                }
                else
                {
                    MessageBox.Show("masraf kodu bulunamadı, kontrol ediniz..!", "ONAY");
                    masraflbl.Text = "";
                    masraftxt.Focus();
                }
                
        
            }
        }

        /// <summary>
        /// F2 in the masraf box opens the same picker as button5.
        /// </summary>
        private void masraftxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) button5_Click(sender, e);
        }

        /// <summary>
        /// Applies the same parse check as tarih1txt_Leave to the due-date start.
        /// </summary>
        private void vtarih1txt_Leave(object sender, EventArgs e)
        {
            if (vtarih1txt.Text != "  /  /")
            {
                try
                {
                    Convert.ToDateTime(vtarih1txt.Text);
                }
                catch
                {
                    MessageBox.Show("hatalı tarih");
                    vtarih1txt.Focus();
                }
            }
        }

        /// <summary>
        /// Applies the same parse check as tarih1txt_Leave to the due-date end.
        /// </summary>
        private void vtarih2txt_Leave(object sender, EventArgs e)
        {
            if (vtarih2txt.Text != "  /  /")
            {
                try
                {
                    Convert.ToDateTime(vtarih2txt.Text);
                }
                catch
                {
                    MessageBox.Show("hatalı tarih");
                    vtarih2txt.Focus();
                }
            }
        }

        /// <summary>
        /// Fires both when nakit_kasa becomes checked and when it becomes unchecked. Switching from
        /// it to either other option therefore also resets both transaction dates to today.
        /// </summary>
        private void nakit_kasa_CheckedChanged(object sender, EventArgs e)
        {
            tarih1txt.Text = DateTime.Now.Date.ToString("ddMMyyyy");
            tarih2txt.Text = DateTime.Now.Date.ToString("ddMMyyyy");
        }

        /// <summary>
        /// Sets only the due-date start to today. Like the handler above, it fires when banka is
        /// unchecked as well as when it is checked.
        /// </summary>
        private void banka_CheckedChanged(object sender, EventArgs e)
        {
            vtarih1txt.Text = DateTime.Now.Date.ToString("ddMMyyyy");
        }
    }
}
