/*
 * Moves metal out of one workshop's stock and into another workshop as a takoz operation. Load
 * fills both workshop combo boxes with the codes from ATOLYE_TANIMI. Leaving the source combo
 * checks the code and loads its per-code net balances into havuzgrid. The user ticks rows in SEC
 * and may lower TGRAM, while the grid handlers cap TGRAM at GRAM and recompute THAS using the
 * static Row. button2 then works on the shared connection ANAMENUForm.baglanti inside one T-SQL
 * transaction. It writes an outflow ATOLYE row for each ticked row and totals those rows into the
 * temp table #TAKOZ. It then writes one inflow row per #TAKOZ total to the target workshop.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace FENSAZO
{
    public partial class atolye_takoz : Form
    {
        public atolye_takoz()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Row holds the grid row index recorded by havuzgrid_CellEnter. The grid handlers below
        /// read it instead of their event arguments, so it must be set before they run. Being
        /// static, it is shared by every open instance of this form.
        /// </summary>
        private static int Col = 0, Row = 0;
        /// <summary>
        /// KeyPreview is set on the form, so this runs before the focused control sees the key.
        /// Outside the grid, Return and Down move focus forward and Up moves it back. Inside the
        /// grid, the grid keeps its own navigation. Escape closes the form wherever focus is.
        /// </summary>
        private void atolye_takoz_KeyDown(object sender, KeyEventArgs e)
        {
            if (ActiveControl != havuzgrid)
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                    this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
                if (e.KeyCode == Keys.Up)
                    this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            }
            if (e.KeyCode == Keys.Escape) Close();
        }
        private void atolye_takoz_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Every typed character is replaced by its upper-case form before it reaches the
            // control, so codes typed into the combo boxes arrive in capitals.
            string k = Convert.ToString((e.KeyChar));

            String k1 = k.ToUpper();
            char[] charArr1 = k1.ToCharArray();
            e.KeyChar = charArr1[0];

            // In the grid, letters are swallowed, so only digits, signs and separators can be
            // typed into the editable TGRAM cells.
            if (ActiveControl == havuzgrid)
            {
                e.Handled = char.IsLetter(e.KeyChar);

            }

            // A comma is swallowed and a period is sent in its place, so typing 1,5 enters 1.5.
            // The period raises a new KeyPress that is not a comma, so this does not repeat.
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                SendKeys.Send(".");
            }



        }

        /// <summary>
        /// Opens the workshop picker modally. Only a Yes result with a non-empty static akod
        /// changes atolyetxt, but focus returns to atolyetxt in every case, which also triggers its
        /// Leave check later.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            atolyerehform form = new atolyerehform();
            if (form.ShowDialog() == DialogResult.Yes)
            {

                if (atolyerehform.akod != "")
                {
                    atolyetxt.Text = atolyerehform.akod;

                }
            }
            atolyetxt.Focus();
        }

        private void atolyetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // F2 opens the same picker as the button next to the field.
                hesapsec_Click(sender, e);
            }

        }

        /// <summary>
        /// An empty box is skipped without a message. Otherwise the code must exist in
        /// ATOLYE_TANIMI before its stock is loaded into the grid.
        /// </summary>
        private void atolyetxt_Leave(object sender, EventArgs e)
        {

            if (atolyetxt.Text != "")
            {
                // The shared connection is closed and reopened before each use in this form. Close
                // on an already closed SqlConnection does nothing, so this leaves it open either
                // way.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand komut = new SqlCommand("Select Count(*) From ATOLYE_TANIMI Where KOD=@KOD", ANAMENUForm.baglanti);
                komut.Parameters.AddWithValue("@KOD", atolyetxt.Text);

                Int32 bulunannumara = (Int32)komut.ExecuteScalar();
                if (bulunannumara > 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand cmd = new SqlCommand();
                    DataTable dr = new DataTable();
                    // When parametretakoz is "N", codes come from GRAM_MILYEM with its DOVIZ.
                    // Otherwise they come from GRAMMAMUL, limited to BARKODSUZ = 'Y', with STKBRM
                    // aliased as DOVIZ, so TBIRIM binds in both cases. Both queries set GRAM and
                    // TGRAM to SUM(GIREN-CIKAN), set HAS and THAS to that sum times MILYEM, and
                    // set SEC to 'N'. For example, movements of 10 in and 4 out at MILYEM 0.585
                    // give GRAM 6 and HAS 3.51. Rows whose IPTAL is 'Y' or NULL fail the <> test
                    // and are left out.
                    if (ANAMENUForm.parametretakoz == "N")
                        cmd = new SqlCommand("Select ATOLYE,ATOLYE.KOD,ATOLYE.MILYEM,TUR,SUM(GIREN-CIKAN) as GRAM,SUM(GIREN-CIKAN) as TGRAM,((SUM(GIREN-CIKAN))*ATOLYE.MILYEM) as HAS,((SUM(GIREN-CIKAN))*ATOLYE.MILYEM) as THAS,GRAM_MILYEM.DOVIZ,SEC ='N' From ATOLYE INNER JOIN  GRAM_MILYEM on ATOLYE.KOD = GRAM_MILYEM.KOD Where IPTAL <> 'Y'and ATOLYE=@ATOLYE Group by ATOLYE,ATOLYE.KOD,ATOLYE.MILYEM,TUR,GRAM_MILYEM.DOVIZ Order by ATOLYE,ATOLYE.KOD", ANAMENUForm.baglanti);
                    else
                        cmd = new SqlCommand("Select ATOLYE.ATOLYE,ATOLYE.KOD,ATOLYE.MILYEM,TUR,SUM(GIREN-CIKAN) as GRAM,SUM(GIREN-CIKAN) as TGRAM,((SUM(GIREN-CIKAN))*ATOLYE.MILYEM) as HAS,((SUM(GIREN-CIKAN))*ATOLYE.MILYEM) as THAS,DOVIZ=GRAMMAMUL.STKBRM,SEC ='N' From ATOLYE INNER JOIN  GRAMMAMUL on ATOLYE.KOD = GRAMMAMUL.KOD Where IPTAL <> 'Y'and GRAMMAMUL.BARKODSUZ='Y' and  ATOLYE.ATOLYE=@ATOLYE Group by ATOLYE.ATOLYE,ATOLYE.KOD,ATOLYE.MILYEM,TUR,GRAMMAMUL.STKBRM Order by ATOLYE.ATOLYE,ATOLYE.KOD ", ANAMENUForm.baglanti);
                    cmd.Parameters.AddWithValue("@ATOLYE", atolyetxt.Text);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dr);
                    // The grid columns bind by DataPropertyName, so the query's column aliases
                    // must keep these names.
                    havuzgrid.DataSource = dr;
                    havuzgrid.Focus();
                }
                else
                {
                    // An unknown code leaves the grid as it was and returns focus so the user can
                    // correct it.
                    MessageBox.Show("atölye bulunamadı");
                    atolyetxt.Focus();
                }
            }
        }

        /// <summary>
        /// Both combo boxes list the same workshop codes. They are read with two separate queries,
        /// each on a freshly reopened connection.
        /// </summary>
        private void atolye_takoz_Load(object sender, EventArgs e)
        {

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            DataTable atolye_takozdt = new DataTable();
            SqlCommand atolye_takoztext = new SqlCommand("Select KOD From ATOLYE_TANIMI ", ANAMENUForm.baglanti);
            SqlDataAdapter atolye_takozdataAdap = new SqlDataAdapter(atolye_takoztext);
            atolye_takozdataAdap.Fill(atolye_takozdt);
            foreach (DataRow row in atolye_takozdt.Rows)
            {
                atolyetxt.Items.Add(row[0].ToString());
            }
            atolye_takozdt.Clear();


            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            DataTable takozdt = new DataTable();
            SqlCommand takoztext = new SqlCommand("Select KOD From ATOLYE_TANIMI ", ANAMENUForm.baglanti);
            SqlDataAdapter catdataAdap = new SqlDataAdapter(takoztext);
            catdataAdap.Fill(takozdt);

            foreach (DataRow row in takozdt.Rows)
            {
                takozatolyetxt.Items.Add(row[0].ToString());
            }
            takozdt.Clear();
        }

        /// <summary>
        /// Caps the entered TGRAM at the row's GRAM and keeps THAS = TGRAM × MILYEM, for the row in
        /// the static Row. For example, with GRAM 6 and MILYEM 0.585, entering 8 resets TGRAM to 6
        /// and THAS to 3.51, while entering 2 gives THAS 1.17.
        /// </summary>
        private void havuzgrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (Convert.ToDouble(havuzgrid.Rows[Row].Cells["TGRAM"].Value) > Convert.ToDouble(havuzgrid.Rows[Row].Cells["GRAM"].Value))
                {
                    MessageBox.Show("Gramdan büyük takoz gramı girilemez, kontrol edniz");
                    havuzgrid.Rows[Row].Cells["TGRAM"].Value = havuzgrid.Rows[Row].Cells["GRAM"].Value;
                    havuzgrid.Rows[Row].Cells["THAS"].Value = (Convert.ToDouble(havuzgrid.Rows[Row].Cells["TGRAM"].Value) * Convert.ToDouble(havuzgrid.Rows[Row].Cells["MILYEM"].Value));
                }
                else
                    havuzgrid.Rows[Row].Cells["THAS"].Value = (Convert.ToDouble(havuzgrid.Rows[Row].Cells["TGRAM"].Value) * Convert.ToDouble(havuzgrid.Rows[Row].Cells["MILYEM"].Value));

            }
            catch
            {
                havuzgrid.Rows[Row].Cells["THAS"].Value = "0.00";
            }
        }

        /// <summary>
        /// CurrentCellAddress.Y is the row index the other grid handlers use through Row.
        /// </summary>
        private void havuzgrid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            Col = havuzgrid.CurrentCellAddress.X;
            Row = havuzgrid.CurrentCellAddress.Y;
        }

        /// <summary>
        /// The same cap-and-recompute as CellEndEdit, also run from CellLeave and RowLeave, so the
        /// check repeats whenever the user clicks content or moves away. BeginEdit(true) first puts
        /// the current cell into edit mode with its text selected.
        /// </summary>
        private void havuzgrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            havuzgrid.BeginEdit(true);
            try
            {
                if (Convert.ToDouble(havuzgrid.Rows[Row].Cells["TGRAM"].Value) > Convert.ToDouble(havuzgrid.Rows[Row].Cells["GRAM"].Value))
                {
                    MessageBox.Show("Gramdan büyük takoz gramı girilemez, kontrol edniz");
                    // Row is copied into r so the queued delegate uses this row even if CellEnter
                    // changes Row before it runs. BeginInvoke defers moving the current cell to
                    // column 0 until the grid event in progress has finished, since changing
                    // CurrentCell inside a cell event is rejected by the grid.
                    int r = Row;
                    havuzgrid.BeginInvoke(new MethodInvoker(() => havuzgrid.CurrentCell = havuzgrid.Rows[r].Cells[0]));
                    havuzgrid.Rows[Row].Cells["TGRAM"].Value = havuzgrid.Rows[Row].Cells["GRAM"].Value;
                    havuzgrid.Rows[Row].Cells["THAS"].Value = (Convert.ToDouble(havuzgrid.Rows[Row].Cells["TGRAM"].Value) * Convert.ToDouble(havuzgrid.Rows[Row].Cells["MILYEM"].Value));
                }
                else
                    havuzgrid.Rows[Row].Cells["THAS"].Value = (Convert.ToDouble(havuzgrid.Rows[Row].Cells["TGRAM"].Value) * Convert.ToDouble(havuzgrid.Rows[Row].Cells["MILYEM"].Value));
            }
            catch
            {
                havuzgrid.Rows[Row].Cells["THAS"].Value = "0.00";
            }
        }

        private void havuzgrid_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

            // Leaving a cell reruns the limit check for the row held in Row.
            havuzgrid_CellContentClick(sender, e);

        }

        private void havuzgrid_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Leaving a row runs the same check once more before Row moves to the next row.
            havuzgrid_CellContentClick(sender, e);

        }

        /// <summary>
        /// Makes sure the session temp table #TAKOZ exists and is empty. If it already exists on
        /// this connection, the CREATE fails silently and the DELETE clears any totals left over
        /// from an earlier run. If it is new, the DELETE just finds nothing to remove.
        /// </summary>
        private void temp_olustur()
        {

            try
            {
                SqlCommand cmdtemp5 = new SqlCommand(" Create Table #TAKOZ (TUR varchar(10),HAS float,GRAM float) ", ANAMENUForm.baglanti);
                cmdtemp5.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand cmdtemp6 = new SqlCommand(" delete from #TAKOZ ", ANAMENUForm.baglanti);
                cmdtemp6.ExecuteNonQuery();
            }
            catch { }

        }


        /// <summary>
        /// The checks run in order: source workshop, target workshop, a non-empty grid, then
        /// confirmation. Only Yes in the YesNoCancel box goes on, and No or Cancel leave the form
        /// untouched.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (atolyetxt.Text == "")
            {
                MessageBox.Show("atölye seçilmemiş, kontrol ediniz");
                atolyetxt.Focus();
            }
            else if (takozatolyetxt.Text == "")
            {
                MessageBox.Show("atölye seçilmemiş, kontrol ediniz");
                takozatolyetxt.Focus();
            }
            else if (havuzgrid.RowCount == 0)
            {
                MessageBox.Show("seçili kayıt yok, kontrol ediniz");
                atolyetxt.Focus();
            }

            else if (MessageBox.Show("takoz yapılacak, ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question)
             == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    // The temp table is prepared before the transaction starts, so its creation
                    // and clearing are not part of what a rollback undoes.
                    temp_olustur();
                    // The transaction is opened as a T-SQL statement on the connection itself.
                    // Every later command on baglanti runs inside it until the COMMIT or one of
                    // the ROLLBACK statements below.
                    new SqlCommand("BEGIN TRANSACTION", ANAMENUForm.baglanti).ExecuteNonQuery();
                    SqlCommand baglan = new SqlCommand();
                    baglan.CommandType = CommandType.Text;
                    baglan.Connection = ANAMENUForm.baglanti;
                    // Every grid row is visited, but only rows whose SEC cell holds "Y" (the
                    // column's TrueValue) produce writes.
                    for (int x = 0; x < havuzgrid.RowCount; x++)
                    {
                        if (havuzgrid.Rows[x].Cells["SEC"].Value.ToString() == "Y")
                        {
                            // With the box checked, every ticked row is totalled under the single
                            // code typed in takozkodtxt. Unchecked, rows are totalled separately
                            // by their own TBIRIM value.
                            if (takoznewkodtxt.Checked)
                            {
                                // Upsert into #TAKOZ keyed by TUR: an existing total is increased,
                                // otherwise a new row is inserted. For example, ticked rows with
                                // TGRAM 6 / THAS 3.51 and TGRAM 2 / THAS 1.5 under the same key
                                // end as one row with GRAM 8 and HAS 5.01.
                                SqlCommand cmdtemp1 = new SqlCommand("select Count(*) from #TAKOZ Where TUR= @TUR", ANAMENUForm.baglanti);
                                cmdtemp1.Parameters.AddWithValue("@TUR", takozkodtxt.Text);
                                Int32 sayi = (Int32)cmdtemp1.ExecuteScalar();

                                if (sayi > 0)
                                {
                                    SqlCommand cmdtemp3 = new SqlCommand("update #TAKOZ SET GRAM= GRAM+@GRAM,HAS = HAS+@HAS Where TUR= @TUR", ANAMENUForm.baglanti);
                                    cmdtemp3.Parameters.AddWithValue("@GRAM", string.Format("{0:F4}", havuzgrid.Rows[x].Cells["TGRAM"].Value.ToString()));
                                    cmdtemp3.Parameters.AddWithValue("@HAS", string.Format("{0:F3}", Convert.ToDouble(havuzgrid.Rows[x].Cells["THAS"].Value.ToString())));
                                    cmdtemp3.Parameters.AddWithValue("@TUR", takozkodtxt.Text);
                                    cmdtemp3.ExecuteNonQuery();
                                }
                                else
                                {
                                    SqlCommand cmdtemp4 = new SqlCommand("INSERT INTO #TAKOZ(TUR,GRAM,HAS) values(@TUR,@GRAM,@HAS)", ANAMENUForm.baglanti);
                                    cmdtemp4.Parameters.AddWithValue("@TUR", takozkodtxt.Text);
                                    cmdtemp4.Parameters.AddWithValue("@GRAM", string.Format("{0:F}", havuzgrid.Rows[x].Cells["TGRAM"].Value.ToString()));
                                    cmdtemp4.Parameters.AddWithValue("@HAS", string.Format("{0:F}", havuzgrid.Rows[x].Cells["THAS"].Value.ToString()));
                                    cmdtemp4.ExecuteNonQuery();
                                }

                                // These counts run inside the open transaction, so they see rows
                                // this run has already inserted. bulunannumara1 is the source
                                // workshop's ATOLYE row count plus one and becomes FISNO. verino
                                // is the whole ATOLYE count plus one and becomes KAYNAK in
                                // REFERANS. refno is today's REFERANS count plus one.
                                baglan.Parameters.Clear();
                                baglan.CommandText = "Select Count(*)+1 From ATOLYE Where ATOLYE = @ATOLYE";
                                baglan.Parameters.AddWithValue("@ATOLYE", atolyetxt.Text);
                                Int32 bulunannumara1 = (Int32)baglan.ExecuteScalar();
                                string tarih1 = DateTime.Now.Date.ToString("yyMMdd");
                                baglan.CommandText = "Select Count(*)+1 From ATOLYE";
                                Int32 verino = (Int32)baglan.ExecuteScalar();
                                baglan.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
                                Int32 refno = (Int32)baglan.ExecuteScalar();
                                // REFNO is the yyMMdd date followed by refno, so the fifth
                                // reference of a day ends in 5. Because each insert raises the
                                // count, the next ticked row gets the next number.
                                tarih1 = tarih1 + refno.ToString();

                                baglan.Parameters.Clear();
                                // Records the reference row first, with REFNO tarih1, FISNO refno,
                                // TARIH as yyyyMMdd and KAYNAK verino, before the stock movement
                                // that carries the same tarih1.
                                baglan.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)values (@USERID,'" +
                                    tarih1 + "','" + refno.ToString() + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','ATOLYE','ATÖLYE İŞLEMLERİ','" + verino.ToString() + "')";
                                baglan.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
                                baglan.ExecuteNonQuery();

                                // Writes the outflow from the source workshop for this code. GIREN
                                // and GIRENCT are 0, CIKAN is TGRAM, CIKANCT is TGRAM × 5, and
                                // MILYEM is the row's own value. For example, TGRAM 6 gives CIKAN
                                // 6.000 and CIKANCT 30.0000. The user id is stored as both USERID
                                // and CARIKOD.
                                SqlCommand cmd1 = new SqlCommand("INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,GIREN,CIKAN,GIRENCT,CIKANCT,DURUM,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,KAYNAK)values (@USERID,@ATOLYE,@KOD,@MILYEM,'" + 0 +
                                             "',@CIKAN,'" + 0 + "',@CIKANCT" +
                                              ",'MADEN','TAKOZ İŞEMİ',@USERID,'" + DateTime.Now.Date.ToString("yyyyMMdd") + "','" + DateTime.Now.ToShortTimeString() + "','ANA','ATOLYE','" + bulunannumara1 + "','" + tarih1 + "','TAKOZ')", ANAMENUForm.baglanti);
                                cmd1.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
                                cmd1.Parameters.AddWithValue("@ATOLYE", atolyetxt.Text);
                                cmd1.Parameters.AddWithValue("@KOD", havuzgrid.Rows[x].Cells["KOD"].Value.ToString());
                                cmd1.Parameters.AddWithValue("@MILYEM", havuzgrid.Rows[x].Cells["MILYEM"].Value.ToString());
                                cmd1.Parameters.AddWithValue("@CIKAN", string.Format("{0:F3}", Convert.ToDouble(havuzgrid.Rows[x].Cells["TGRAM"].Value.ToString())));
                                cmd1.Parameters.AddWithValue("@CIKANCT", string.Format("{0:F4}", (Convert.ToDouble(havuzgrid.Rows[x].Cells["TGRAM"].Value.ToString()) * 5)));

                                cmd1.ExecuteNonQuery();
                            }
                            else
                            {
                                // Same steps as the checked branch, with the row's TBIRIM as the
                                // #TAKOZ key in place of the typed code.
                                SqlCommand cmdtemp1 = new SqlCommand("select Count(*) from #TAKOZ Where TUR= @TUR", ANAMENUForm.baglanti);
                                cmdtemp1.Parameters.AddWithValue("@TUR", havuzgrid.Rows[x].Cells["TBIRIM"].Value.ToString());
                                Int32 sayi = (Int32)cmdtemp1.ExecuteScalar();

                                if (sayi > 0)
                                {
                                    SqlCommand cmdtemp3 = new SqlCommand("update #TAKOZ SET GRAM= GRAM+@GRAM,HAS = HAS+@HAS Where TUR= @TUR", ANAMENUForm.baglanti);
                                    cmdtemp3.Parameters.AddWithValue("@GRAM", string.Format("{0:F4}", havuzgrid.Rows[x].Cells["TGRAM"].Value.ToString()));
                                    cmdtemp3.Parameters.AddWithValue("@HAS", string.Format("{0:F3}", Convert.ToDouble(havuzgrid.Rows[x].Cells["THAS"].Value.ToString())));
                                    cmdtemp3.Parameters.AddWithValue("@TUR", havuzgrid.Rows[x].Cells["TBIRIM"].Value.ToString());
                                    cmdtemp3.ExecuteNonQuery();
                                }
                                else
                                {
                                    SqlCommand cmdtemp4 = new SqlCommand("INSERT INTO #TAKOZ(TUR,GRAM,HAS) values(@TUR,@GRAM,@HAS)", ANAMENUForm.baglanti);
                                    cmdtemp4.Parameters.AddWithValue("@TUR", havuzgrid.Rows[x].Cells["TBIRIM"].Value.ToString());
                                    cmdtemp4.Parameters.AddWithValue("@GRAM", string.Format("{0:F}", havuzgrid.Rows[x].Cells["TGRAM"].Value.ToString()));
                                    cmdtemp4.Parameters.AddWithValue("@HAS", string.Format("{0:F}", havuzgrid.Rows[x].Cells["THAS"].Value.ToString()));
                                    cmdtemp4.ExecuteNonQuery();
                                }

                                // Numbering and the REFERANS row follow the same scheme as in the
                                // checked branch.
                                baglan.Parameters.Clear();
                                baglan.CommandText = "Select Count(*)+1 From ATOLYE Where ATOLYE = @ATOLYE";
                                baglan.Parameters.AddWithValue("@ATOLYE", atolyetxt.Text);
                                Int32 bulunannumara1 = (Int32)baglan.ExecuteScalar();
                                string tarih1 = DateTime.Now.Date.ToString("yyMMdd");
                                baglan.CommandText = "Select Count(*)+1 From ATOLYE";
                                Int32 verino = (Int32)baglan.ExecuteScalar();
                                baglan.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
                                Int32 refno = (Int32)baglan.ExecuteScalar();
                                tarih1 = tarih1 + refno.ToString();

                                baglan.Parameters.Clear();
                                baglan.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)values (@USERID,'" +
                                    tarih1 + "','" + refno.ToString() + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','ATOLYE','ATÖLYE İŞLEMLERİ','" + verino.ToString() + "')";
                                baglan.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
                                baglan.ExecuteNonQuery();

                                SqlCommand cmd1 = new SqlCommand("INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,GIREN,CIKAN,GIRENCT,CIKANCT,DURUM,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,KAYNAK)values (@USERID,@ATOLYE,@KOD,@MILYEM,'" + 0 +
                                           "',@CIKAN,'" + 0 + "',@CIKANCT" +
                                            ",'MADEN','TAKOZ İŞEMİ',@USERID,'" + DateTime.Now.Date.ToString("yyyyMMdd") + "','" + DateTime.Now.ToShortTimeString() + "','ANA','ATOLYE','" + bulunannumara1 + "','" + tarih1 + "','TAKOZ')", ANAMENUForm.baglanti);
                                cmd1.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
                                cmd1.Parameters.AddWithValue("@ATOLYE", atolyetxt.Text);
                                cmd1.Parameters.AddWithValue("@KOD", havuzgrid.Rows[x].Cells["KOD"].Value.ToString());
                                cmd1.Parameters.AddWithValue("@MILYEM", havuzgrid.Rows[x].Cells["MILYEM"].Value.ToString());
                                cmd1.Parameters.AddWithValue("@CIKAN", string.Format("{0:F3}", Convert.ToDouble(havuzgrid.Rows[x].Cells["TGRAM"].Value.ToString())));
                                cmd1.Parameters.AddWithValue("@CIKANCT", string.Format("{0:F4}", (Convert.ToDouble(havuzgrid.Rows[x].Cells["TGRAM"].Value.ToString()) * 5)));

                                cmd1.ExecuteNonQuery();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure in the outflow phase rolls back if a transaction is open, shows
                    // the error and returns, so no inflow is written. The @@TRANCOUNT test keeps
                    // the rollback harmless if BEGIN TRANSACTION itself never ran.
                    new SqlCommand("IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION", ANAMENUForm.baglanti).ExecuteNonQuery();
                    MessageBox.Show(ex.Message);
                    return;
                }



                // This block runs only when the loop above completed. Both blocks share one
                // transaction, which is committed after the last inflow.
                try
                {
                    // Reads the per-key totals built up in #TAKOZ during the loop above.
                    DataTable takoz = new DataTable();
                    SqlDataAdapter takozda = new SqlDataAdapter("select * from #TAKOZ ", ANAMENUForm.baglanti);
                    takozda.Fill(takoz);

                    SqlCommand baglan = new SqlCommand();
                    baglan.CommandType = CommandType.Text;
                    baglan.Connection = ANAMENUForm.baglanti;
                    // One inflow per #TAKOZ key goes to the target workshop. Numbering uses
                    // takozatolyetxt, so FISNO follows the target's own row count.
                    foreach (DataRow row in takoz.Rows)
                    {
                        baglan.Parameters.Clear();
                        baglan.CommandText = "Select Count(*)+1 From ATOLYE Where ATOLYE = @ATOLYE";
                        baglan.Parameters.AddWithValue("@ATOLYE", takozatolyetxt.Text);
                        Int32 bulunannumara1 = (Int32)baglan.ExecuteScalar();
                        string tarih1 = DateTime.Now.Date.ToString("yyMMdd");
                        baglan.CommandText = "Select Count(*)+1 From ATOLYE";
                        Int32 verino = (Int32)baglan.ExecuteScalar();
                        baglan.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
                        Int32 refno = (Int32)baglan.ExecuteScalar();
                        tarih1 = tarih1 + refno.ToString();

                        baglan.Parameters.Clear();
                        baglan.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)values (@USERID,'" +
                                    tarih1 + "','" + refno.ToString() + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','ATOLYE','ATÖLYE İŞLEMLERİ','" + verino.ToString() + "')";
                        baglan.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
                        baglan.ExecuteNonQuery();

                        // The inflow stores the summed HAS as GIREN with MILYEM fixed at '1', so
                        // the target receives the pure amount rather than the gross grams. For
                        // example, a total HAS of 5.01 gives GIREN 5.010 and GIRENCT 25.0500.
                        // CIKAN and CIKANCT are 0.
                        SqlCommand cmd1 = new SqlCommand("INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,CIKAN,GIREN,CIKANCT,GIRENCT,DURUM,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,KAYNAK)values (@USERID,@ATOLYE,@KOD,'1','" + 0 + "'," +
                                   "@GIREN,'" + 0 + "',@GIRENCT,'MADEN',@ACIKLAMA,@USERID,'" +
                                   DateTime.Now.Date.ToString("yyyyMMdd") + "','" + DateTime.Now.ToShortTimeString() + "','ANA','ATOLYE','" + bulunannumara1 + "','" + tarih1 + "','TAKOZ')", ANAMENUForm.baglanti);
                        cmd1.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
                        cmd1.Parameters.AddWithValue("@ATOLYE", takozatolyetxt.Text);
                        cmd1.Parameters.AddWithValue("@KOD", row["TUR"].ToString());
                        cmd1.Parameters.AddWithValue("@GIREN", string.Format("{0:F3}", Convert.ToDouble(row["HAS"].ToString())));
                        cmd1.Parameters.AddWithValue("@GIRENCT", string.Format("{0:F4}", (Convert.ToDouble(row["HAS"].ToString()) * 5)));
                        // ACIKLAMA names the source workshop, linking the inflow back to where the
                        // metal came from.
                        cmd1.Parameters.AddWithValue("@ACIKLAMA", atolyetxt.Text + " TAKOZ İŞEMİ");

                        cmd1.ExecuteNonQuery();
                    }

                    // The message and Close are reached only if every inflow insert succeeded. Any
                    // exception rolls back the whole run, is shown, and the form stays open.
                    new SqlCommand("COMMIT TRANSACTION", ANAMENUForm.baglanti).ExecuteNonQuery();
                    MessageBox.Show("işlem başarıyla gerçekleştirildi.");
                    Close();


                }
                catch (Exception ex)
                {
                    new SqlCommand("IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION", ANAMENUForm.baglanti).ExecuteNonQuery();
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// The same picker as hesapsec_Click, but it fills the target workshop box.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            atolyerehform form = new atolyerehform();
            if (form.ShowDialog() == DialogResult.Yes)
            {

                if (atolyerehform.akod != "")
                {
                    takozatolyetxt.Text = atolyerehform.akod;

                }
            }
            takozatolyetxt.Focus();
        }

        /// <summary>
        /// Shows the shared-code combo only while the box is checked. When the box is unchecked,
        /// button2 ignores that combo and totals by TBIRIM.
        /// </summary>
        private void takoznewkodtxt_CheckedChanged(object sender, EventArgs e)
        {
            if (takoznewkodtxt.Checked)
            {
                takozkodtxt.Visible = true;
                takozkodtxt.Focus();
            }
            else
                takozkodtxt.Visible = false;
        }

        /// <summary>
        /// Checks only that the target code exists in ATOLYE_TANIMI. Unlike the source box, it
        /// loads nothing into the grid.
        /// </summary>
        private void takozatolyetxt_Leave(object sender, EventArgs e)
        {
            if (takozatolyetxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand komut = new SqlCommand("Select Count(*) From ATOLYE_TANIMI Where KOD=@KOD", ANAMENUForm.baglanti);
                komut.Parameters.AddWithValue("@KOD", takozatolyetxt.Text);

                Int32 bulunannumara = (Int32)komut.ExecuteScalar();

                if (bulunannumara == 0)
                {
                    MessageBox.Show("atölye bulunamadı");
                    takozatolyetxt.Focus();
                }
            }
        }
    }
}
