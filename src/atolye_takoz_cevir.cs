/*
 * Lets the user choose a workshop or cash code, tick rows of per-workshop metal balances and write
 * the ticked TGRAM amounts back to the ATOLYE ledger. Load fills the grid with net grams per
 * workshop and code. Every cell or row exit and every edit end re-checks that TGRAM stays within
 * GRAM for the row held in the static Row. The code in atolyetxt is typed or picked from a lookup
 * dialog, and on leaving the box it is checked against ATOLYE_TANIMI or KASA, depending on the
 * radio mode. After confirmation, Virman writes one REFERANS row and two ATOLYE rows per ticked
 * row over the shared ANAMENUForm.baglanti connection.
 */
using System;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class atolye_takoz_cevir : Form
    {
        /// <summary>
        /// Static, so shared by all open instances. CellEnter sets them, and Row picks the row that
        /// the TGRAM check validates, since that check ignores its event arguments.
        /// </summary>
        static int Col, Row;

        public atolye_takoz_cevir()
        {
            InitializeComponent();
        }

        private void atolye_takoz_cevir_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys first. Outside the grid, Enter and Down move
            // focus forward and Up moves it back. Escape closes the form from anywhere.
            if (!(this.ActiveControl == havuzgrid))
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
                    this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);

                if (e.KeyCode == Keys.Up)
                    this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            };

            if (e.KeyCode == Keys.Escape) Close();
        }

        private void atolye_takoz_cevir_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys are upper-cased. A comma is swallowed and a dot is sent instead, so decimals
            // are typed with a dot.
            char[] ss = e.KeyChar.ToString().ToUpper().ToCharArray();
            e.KeyChar = ss[0];

            if (e.KeyChar == ',')
            {
                e.Handled = true;
                SendKeys.Send(".");
            }
        }

        private void atolye_takoz_cevir_Load(object sender, EventArgs e)
        {
            // Closing and then opening leaves the shared connection open, whatever state earlier
            // code left it in.
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
            System.Data.DataTable satirtablosu;
            satirtablosu = new System.Data.DataTable();
            // Gives the net GIREN minus CIKAN per workshop and code, duplicated as the editable
            // TGRAM; SEC 'N' matches the checkbox FalseValue. Entries of 10 in/3 out and 5 in/0
            // out for one pair give GRAM and TGRAM of 12.
            System.Data.SqlClient.SqlCommand komut; komut = new System.Data.SqlClient.SqlCommand("Select ATOLYE,ATOLYE.KOD,SUM(GIREN-CIKAN) as GRAM,SUM(GIREN-CIKAN) as TGRAM,SEC ='N' From ATOLYE Where IPTAL <> 'Y' and MILYEM=1 and DURUM= 'MADEN' group by ATOLYE,ATOLYE.KOD order by ATOLYE,KOD", ANAMENUForm.baglanti);
            System.Data.SqlClient.SqlDataAdapter sqlada; sqlada = new System.Data.SqlClient.SqlDataAdapter(komut);
            sqlada.Fill(satirtablosu); havuzgrid.DataSource = satirtablosu;
            havuzgrid.Focus();
        }
        private void havuzgrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Example: GRAM 12.500 with TGRAM 15 shows a warning, resets TGRAM to 12.500 and
                // returns focus to that cell. A value that cannot be parsed falls to the catch and
                // becomes "0.00".
                if (Convert.ToDouble(havuzgrid.Rows[Row].Cells["TGRAM"].Value) > Convert.ToDouble(havuzgrid.Rows[Row].Cells["GRAM"].Value))
                {
                    MessageBox.Show("Gramdan büyük takoz gramı girilemez, kontrol edniz");
                    // Row is copied because the posted delegate runs after CellEnter may have
                    // changed it. BeginInvoke moves the CurrentCell change out of the grid's own
                    // cell event, where it can throw a reentrancy error. Cells[3] is TGRAM in
                    // designer order.
                    int r = Row;
                    havuzgrid.BeginInvoke(new MethodInvoker(() => havuzgrid.CurrentCell = havuzgrid.Rows[r].Cells[3]));
                    havuzgrid.Rows[Row].Cells["TGRAM"].Value = havuzgrid.Rows[Row].Cells["GRAM"].Value;
                    return;
                }
            }
            catch { havuzgrid.Rows[Row].Cells["TGRAM"].Value = "0.00"; }
        }

        private void havuzgrid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            Col = havuzgrid.CurrentCellAddress.X;
            Row = havuzgrid.CurrentCellAddress.Y;
        }

        private void havuzgrid_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Leave events fire before the next cell's CellEnter, so Row still names the row being
            // left. RowLeave and CellEndEdit rerun the same check.
            havuzgrid_CellContentClick(sender, e);
        }

        private void havuzgrid_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            havuzgrid_CellContentClick(sender, e);
        }

        private void havuzgrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            havuzgrid_CellContentClick(sender, e);
        }
        private void virmanbtn_Click(object sender, EventArgs e)
        {
            if (atolyetxt.Text == "")
            { MessageBox.Show("atölye seçilmemiş, kontrol ediniz"); atolyetxt.Focus(); }
            else if (atolye_virman.Checked)
            {
                // RowCount counts loaded rows, not ticked ones; if no row is ticked, the loop
                // writes nothing.
                if (havuzgrid.RowCount == 0) {
                    MessageBox.Show("seçili kayıt yok, kontrol ediniz");
                    atolyetxt.Focus(); 
                }
                else if (MessageBox.Show("işlemi onaylıyormusunuz?", "ONAY", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Any exception ends the loop and its message is shown. Inserts already executed stay,
                    // because no transaction wraps them.
                    try
                    {
                        System.Data.SqlClient.SqlCommand KOMUT = new System.Data.SqlClient.SqlCommand();
                        KOMUT.CommandType = System.Data.CommandType.Text;
                        KOMUT.Connection = ANAMENUForm.baglanti;
                        ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
                        // These parameters are added once and serve every CommandText assigned to
                        // KOMUT in the loop.
                        KOMUT.Parameters.AddWithValue("@ATOLYE", atolyetxt.Text);
                        KOMUT.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
                        for (int x = 0; x < havuzgrid.RowCount; x++)
                        {
                            if (havuzgrid.Rows[x].Cells["SEC"].Value.ToString() == "Y")
                            {
                                // Counts are re-queried for each ticked row, so they include rows
                                // just inserted. fs, one past this workshop's ATOLYE rows, becomes
                                // FISNO. It grows by 2 per ticked row because both inserts use
                                // @ATOLYE: 40, 42, 44.
                                KOMUT.CommandText = "Select Count(*)+1 From ATOLYE Where ATOLYE = @ATOLYE";
                                int fs = (int)KOMUT.ExecuteScalar();
                                string FIS; FIS = DateTime.Now.Date.ToString("yyMMdd");
                                // DEVIRNO, one past the row count of the whole ATOLYE table, is
                                // stored as the REFERANS KAYNAK.
                                KOMUT.CommandText = "Select Count(*)+1 From ATOLYE";
                                int DEVIRNO = (int)KOMUT.ExecuteScalar();
                                // FNO is one past today's REFERANS rows and is appended to the
                                // yyMMdd date to form FIS. With 4 rows today FNO is 5, and the
                                // insert below makes it 6 for the next ticked row.
                                KOMUT.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
                                int FNO = (int)KOMUT.ExecuteScalar();
                                FIS = FIS + FNO.ToString();
                                KOMUT.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)values (@USERID,'" + FIS + "','" + FNO.ToString() + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','ATOLYE','ATÖLYE İŞLEMLERİ','" + DEVIRNO.ToString() + "')";
                                KOMUT.ExecuteNonQuery();
                                // GIREN is 0, CIKAN is TGRAM to three decimals and CIKANCT is five
                                // times TGRAM to four decimals: TGRAM 2.5 gives 2.500 and 12.5000.
                                // ATOLYE is the code in atolyetxt, not the row's own workshop.
                                System.Data.SqlClient.SqlCommand SQLCOMUT1 = new System.Data.SqlClient.SqlCommand("INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,GIREN,CIKAN,GIRENCT,CIKANCT,DURUM,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,KAYNAK)values (@USERID,@ATOLYE,@KOD,'1','" + 0.ToString() + "','" + string.Format("{0:F3}", Convert.ToDouble(havuzgrid.Rows[x].Cells["TGRAM"].Value.ToString())) + "','0','" + string.Format("{0:F4}", Convert.ToDouble(havuzgrid.Rows[x].Cells["TGRAM"].Value.ToString()) * 5) + "','MADEN','TAKOZ DÖNÜŞÜM İŞEMİ',@USERID,'" + DateTime.Now.Date.ToString("yyyyMMdd") + "','" + DateTime.Now.ToShortTimeString() + "','ANA','ATOLYE','" + fs.ToString() + "','" + FIS + "','TAKOZ')", ANAMENUForm.baglanti);
                                SQLCOMUT1.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
                                SQLCOMUT1.Parameters.AddWithValue("@ATOLYE", atolyetxt.Text);
                                SQLCOMUT1.Parameters.AddWithValue("@KOD", havuzgrid.Rows[x].Cells["KOD"].Value.ToString());
                                SQLCOMUT1.ExecuteNonQuery();
                                // Same as the first row except for ACIKLAMA, with MILYEM passed as
                                // a parameter.
                                System.Data.SqlClient.SqlCommand SQLCOMUT2 = new System.Data.SqlClient.SqlCommand("INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,GIREN,CIKAN,GIRENCT,CIKANCT,DURUM,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,KAYNAK)values (@USERID,@ATOLYE,@KOD,@MILYEM,'" + 0.ToString() + "','" + string.Format("{0:F3}", Convert.ToDouble(havuzgrid.Rows[x].Cells["TGRAM"].Value.ToString())) + "','" + 0.ToString() + "','" + string.Format("{0:F4}", Convert.ToDouble(havuzgrid.Rows[x].Cells["TGRAM"].Value.ToString()) * 5) + "','MADEN','TAKOZ İŞEMİ',@USERID,'" + DateTime.Now.Date.ToString("yyyyMMdd") + "','" + DateTime.Now.ToShortTimeString() + "','ANA','ATOLYE','" + fs.ToString() + "','" + FIS + "','TAKOZ')", ANAMENUForm.baglanti);
                                SQLCOMUT2.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
                                SQLCOMUT2.Parameters.AddWithValue("@ATOLYE", atolyetxt.Text);
                                SQLCOMUT2.Parameters.AddWithValue("@KOD", havuzgrid.Rows[x].Cells["KOD"].Value.ToString());
                                SQLCOMUT2.Parameters.AddWithValue("@MILYEM", "1");
                                SQLCOMUT2.ExecuteNonQuery();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        private void hesapsec_Click(object sender, EventArgs e)
        {
            if (atolye_virman.Checked)
            {
                FENSAZO.atolyerehform atolyeref = new FENSAZO.atolyerehform();
                // Tagdegeri is set before ShowDialog. The chosen code comes back in the static
                // akod and is copied only when it is non-empty.
                FENSAZO.atolyerehform.Tagdegeri = 2;
                if (atolyeref.ShowDialog() == DialogResult.Yes)
                {
                    if (FENSAZO.atolyerehform.akod != "")
                    {
                        atolyetxt.Text = FENSAZO.atolyerehform.akod;
                    }
                }
            }
            else
            {
                // The cash lookup returns the code and currency through the static kasakod and
                // kasadoviz.
                kasareh Kasa_Form = new kasareh(); if (Kasa_Form.ShowDialog() == DialogResult.Yes) { atolyetxt.Text = FENSAZO.kasareh.kasakod; DOVIZTXT.Text = FENSAZO.kasareh.kasadoviz; }
            }
            // Refocusing means the box's Leave validation runs again when the user moves on.
            atolyetxt.Focus();
        }

        /// <summary>
        /// Runs on both check and uncheck, and sets the label without reading Checked.
        /// </summary>
        private void atolye_virman_CheckedChanged(object sender, EventArgs e)
        {
            virmanlbl.Text = "atölye virman";
        }

        private void kasa_virman_CheckedChanged(object sender, EventArgs e)
        {
            virmanlbl.Text = "kasa virman";
        }

        private void atolyetxt_Leave(object sender, EventArgs e)
        {
            // A blank box skips validation. Otherwise a zero count in ATOLYE_TANIMI or KASA,
            // chosen by mode, shows a warning and refocuses the box.
            atolyetxt.Text = atolyetxt.Text.Trim();
            if (atolyetxt.Text != "")
            {
                if (atolye_virman.Checked)
                {
                    ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
                    System.Data.SqlClient.SqlCommand KOMUT = new System.Data.SqlClient.SqlCommand("Select Count(*) From ATOLYE_TANIMI Where KOD = @KOD", ANAMENUForm.baglanti);
                    KOMUT.Parameters.AddWithValue("@KOD", atolyetxt.Text);
                    int vs = (int)KOMUT.ExecuteScalar();
                    if (!(vs > 0))
                    {
                        MessageBox.Show("'" + atolyetxt.Text + "' kodlu atölye bulunamadı, kontrol ediniz");
                        atolyetxt.Focus();
                    }
                    ANAMENUForm.baglanti.Close();
                }
                else
                {
                    ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
                    System.Data.SqlClient.SqlCommand KOMUT = new System.Data.SqlClient.SqlCommand("Select Count(*) From KASA Where KOD = @KOD", ANAMENUForm.baglanti);
                    KOMUT.Parameters.AddWithValue("@KOD", atolyetxt.Text);
                    int vs = (int)KOMUT.ExecuteScalar();
                    if (!(vs > 0))
                    {
                        MessageBox.Show("'" + atolyetxt.Text + "' kasa kodu bulunamadı, kontrol ediniz");
                        atolyetxt.Focus();
                    }
                    ANAMENUForm.baglanti.Close();
                }
            }
        }
    }
}
