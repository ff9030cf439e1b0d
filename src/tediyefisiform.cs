/*
 * Maintains payment vouchers for one current account: a header row in CARIBASLIK with HARTIP 'O'
 * and its lines in CARIHAR, listed in the grid. On load the account, branch and today's date are
 * seeded from carihareketfoyu. After the form is shown, and after each line dialog closes,
 * data_yukle refills the header fields and the grid from the voucher number in evraknotxt. The two
 * add buttons first create the header through baslik_kayit if none exists, pass header values to a
 * line dialog through its static fields, then reload. Edit, delete and browse act on the grid's
 * current row or on the account's neighbouring vouchers, and most steps close and reopen the
 * shared ANAMENUForm.baglanti before each command.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class tediyefisiform : Form
    {
        /// <summary>
        /// Voucher number found by the browse methods; each browse resets it to 0, and it stays 0
        /// when no neighbouring voucher exists.
        /// </summary>
        public static int evraknosu = 0;
        /// <summary>
        /// SIRANO of the grid row chosen for editing, set by button7_Click just before
        /// tediye_yeniform is opened with Tag 1.
        /// </summary>
        public static string sirano;
        /// <summary>
        /// When non-empty at the time data_yukle runs, the grid row whose REFNO equals it becomes
        /// the current row; data_yukle then clears it, so it acts for one load only.
        /// </summary>
        public static string refno = "";
        
        public tediyefisiform()
        {
            InitializeComponent();
        }
    
        /// <summary>
        /// Steps back to the account's previous payment voucher. With no voucher on screen it takes
        /// the highest EVRAKNO; otherwise it takes the highest one below the current number. For
        /// example, with vouchers 3, 7 and 12 and 7 on screen, it picks 3.
        /// </summary>
        private void onceki_kayit()
        {
            evraknosu = 0;
            // Reopening the shared connection lets the next command run even though the reader
            // from a previous command was left open.
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
            if (evraknotxt.Text == "")
            {
                SqlCommand al = new SqlCommand("Select TOP 1 EVRAKNO From CARIBASLIK Where HARTIP ='O' and KOD = @kod order by EVRAKNO desc ", ANAMENUForm.baglanti);
                al.Parameters.AddWithValue("@kod", hesapnotxt.Text);
                SqlDataReader _path = al.ExecuteReader();
                if (_path.Read())
                {
                    // With no row found, evraknosu stays 0 and the header and line queries below
                    // run with 0.
                    evraknosu = Convert.ToInt32(_path["EVRAKNO"].ToString());
                }
            }
            else
            {
                SqlCommand al = new SqlCommand("Select TOP 1 EVRAKNO From CARIBASLIK Where EVRAKNO < @evrakno and HARTIP ='O' and KOD = @kod order by EVRAKNO desc ", ANAMENUForm.baglanti);
                al.Parameters.AddWithValue("@evrakno", evraknotxt.Text);
                al.Parameters.AddWithValue("@kod", hesapnotxt.Text);
                SqlDataReader _path = al.ExecuteReader();
                if (_path.Read())
                {
                    evraknosu = Convert.ToInt32(_path["EVRAKNO"].ToString());
                }
            }
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
            SqlCommand komut = new SqlCommand("Select EVRAKNO,BELGENO,KOD,KISAUNVAN,SUBE,TARIH From CARIBASLIK Where EVRAKNO = @evrakno and HARTIP ='O' and KOD = @kod  order by EVRAKNO desc ", ANAMENUForm.baglanti);
            komut.Parameters.AddWithValue("@evrakno", evraknosu.ToString());
            komut.Parameters.AddWithValue("@kod", hesapnotxt.Text);
            SqlDataReader dr = komut.ExecuteReader();
            // Fields change only when a header is found, so at the first voucher they keep their
            // old values.
            if (dr.Read())
            {
                evraknotxt.Text = dr["EVRAKNO"].ToString();
                belgenotxt.Text = dr["BELGENO"].ToString();
                hesapnotxt.Text = dr["KOD"].ToString();
                kisaunvantxt.Text = dr["KISAUNVAN"].ToString();
                tarihtxt.Text = dr["TARIH"].ToString();
                subetxt.Text = dr["SUBE"].ToString();
                // Updates evraknosu from the header read, so the line query below uses the same
                // number.
                evraknosu = Convert.ToInt32(dr["EVRAKNO"].ToString());
            }
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
            System.Data.DataSet ds = new System.Data.DataSet();
            SqlCommand cmd21 = new SqlCommand();
            cmd21.Connection = ANAMENUForm.baglanti;
            cmd21.CommandType = System.Data.CommandType.Text;
            // The nested CASE turns the stored codes into display text, for example HARTIP 'CO'
            // into 'ÇEK ÖDEME'. Codes not listed come back as NULL.
            cmd21.CommandText = "Select SIRANO,TUR = CASE TUR WHEN 'O' THEN 'ÖDEME'end,HARTIP = CASE HARTIP WHEN 'NO' THEN 'NAKİT' ELSE ";
            cmd21.CommandText = cmd21.CommandText + " case HARTIP When 'CO' then 'ÇEK ÖDEME'ELSE case HARTIP When 'SO' then 'SENET ÖDEME' ";
            cmd21.CommandText = cmd21.CommandText + " else case HARTIP When 'KO' then 'KREDİ KARTI ' else case HARTIP When 'B' then 'BORÇLANDIR' end end end end end,DOVIZ,ACIKLAMA,ACIKLAMA2,BORCTUTAR,TARIH,SUBE,REFNO,REFERANS,KARSIHESAPID,KASAID From CARIHAR ";
            // Unlike data_yukle, the lines are filtered by account code as well as by voucher
            // number.
            cmd21.CommandText = cmd21.CommandText + "Where EVRAKNO =@evrakno and CARIKOD=@carikod";
            cmd21.Parameters.AddWithValue("@evrakno", evraknosu.ToString());
            cmd21.Parameters.AddWithValue("@carikod", hesapnotxt.Text);
            SqlDataAdapter adp21 = new SqlDataAdapter(cmd21);
            adp21.Fill(ds);
            // This result also carries KASAID and KARSIHESAPID, so those grid columns are filled
            // as in data_yukle.
            tediyegrid.DataSource = ds.Tables[0];
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Mirror of onceki_kayit that moves forward: with no voucher on screen it takes the lowest
        /// EVRAKNO, otherwise the lowest one above the current number. With vouchers 3, 7 and 12
        /// and 7 on screen, it picks 12.
        /// </summary>
        private void sonraki_kayit()
        {
            evraknosu = 0;
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
            if (evraknotxt.Text == "")
            {
                SqlCommand al = new SqlCommand("Select TOP 1 EVRAKNO From CARIBASLIK Where HARTIP ='O' and KOD = @kod order by EVRAKNO ", ANAMENUForm.baglanti);
                al.Parameters.AddWithValue("@kod", hesapnotxt.Text);
                SqlDataReader _path = al.ExecuteReader();
                if (_path.Read())
                {
                    evraknosu = Convert.ToInt32(_path["EVRAKNO"].ToString());
                }
            }
            else
            {
                SqlCommand al = new SqlCommand("Select TOP 1 EVRAKNO From CARIBASLIK Where EVRAKNO > @evrakno and HARTIP ='O' and KOD = @kod order by EVRAKNO ", ANAMENUForm.baglanti);
                al.Parameters.AddWithValue("@evrakno", evraknotxt.Text);
                al.Parameters.AddWithValue("@kod", hesapnotxt.Text);
                SqlDataReader _path = al.ExecuteReader();
                if (_path.Read())
                {
                    evraknosu = Convert.ToInt32(_path["EVRAKNO"].ToString());
                }
            }
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
            // This header lookup matches on voucher number and account code only.
            SqlCommand komut = new SqlCommand("Select EVRAKNO,BELGENO,KOD,KISAUNVAN,SUBE,TARIH From CARIBASLIK Where EVRAKNO = @evrakno and KOD = @kod order by EVRAKNO", ANAMENUForm.baglanti);
            komut.Parameters.AddWithValue("@evrakno", evraknosu.ToString());
            komut.Parameters.AddWithValue("@kod", hesapnotxt.Text);
            SqlDataReader dr = komut.ExecuteReader();
            if (dr.Read())
            {
                evraknotxt.Text = dr["EVRAKNO"].ToString();
                belgenotxt.Text = dr["BELGENO"].ToString();
                hesapnotxt.Text = dr["KOD"].ToString();
                kisaunvantxt.Text = dr["KISAUNVAN"].ToString();
                tarihtxt.Text = dr["TARIH"].ToString();
                subetxt.Text = dr["SUBE"].ToString();
                evraknosu = Convert.ToInt32(dr["EVRAKNO"].ToString());
            }
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
            System.Data.DataSet ds = new System.Data.DataSet();
            SqlCommand cmd21 = new SqlCommand();
            cmd21.Connection = ANAMENUForm.baglanti;
            cmd21.CommandType = System.Data.CommandType.Text;
            cmd21.CommandText = "Select SIRANO,TUR = CASE TUR WHEN 'O' THEN 'ÖDEME'end,HARTIP = CASE HARTIP WHEN 'NO' THEN 'NAKİT' ELSE ";
            cmd21.CommandText = cmd21.CommandText + " case HARTIP When 'CO' then 'ÇEK ÖDEME'ELSE case HARTIP When 'SO' then 'SENET ÖDEME' ";
            // Besides the columns in onceki_kayit's query, this one also returns KASA for the
            // grid's KASA column.
            cmd21.CommandText = cmd21.CommandText + " else case HARTIP When 'KO' then 'KREDİ KARTI' else case HARTIP When 'B' then 'BORÇLANDIR' end end end end end,DOVIZ,ACIKLAMA,ACIKLAMA2,BORCTUTAR,TARIH,SUBE,KASA,REFNO,REFERANS,KARSIHESAPID,KASAID From CARIHAR ";
            cmd21.CommandText = cmd21.CommandText + "Where EVRAKNO =@evrakno and CARIKOD=@carikod";
            cmd21.Parameters.AddWithValue("@evrakno", evraknosu.ToString());
            cmd21.Parameters.AddWithValue("@carikod", hesapnotxt.Text);
            SqlDataAdapter adp21 = new SqlDataAdapter(cmd21);
            adp21.Fill(ds);
            tediyegrid.DataSource = ds.Tables[0];
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Creates the voucher header only while evraknotxt is empty. Once a number is shown, later
        /// calls do nothing, so further add clicks put their lines under the same header.
        /// </summary>
        private void baslik_kayit()
        {
            if (evraknotxt.Text == "")
            {
                SqlCommand komut = new SqlCommand();
                komut.CommandType = CommandType.Text;
                komut.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
                String tari;
                tari = tarihtxt.Text;
                // Reorders the masked day/month/year text into year, month, day by fixed
                // positions: year from index 6 (four characters), month from index 3, day from
                // index 0. Text shorter than ten characters makes Substring throw, which the
                // callers' catch shows as a message.
                tari = tari.Substring(6,4) + tari.Substring(3 ,2) + tari.Substring(0, 2);
                // HARTIP is fixed to 'O' so the browse queries, which filter on HARTIP 'O', find
                // this header. The trailing SELECT returns the new identity value as the scalar
                // result.
                komut.CommandText = "INSERT INTO CARIBASLIK(BELGENO,KOD,KISAUNVAN,TARIH,SAAT,HARTIP,SUBE)values ( @belgeno,@kod,@kisaunvan,@tarih,@saat,'O',@sube); SELECT CAST(SCOPE_IDENTITY() AS int)";
                komut.Parameters.AddWithValue("@belgeno", belgenotxt.Text);
                komut.Parameters.AddWithValue("@kod", hesapnotxt.Text);
                komut.Parameters.AddWithValue("@kisaunvan", kisaunvantxt.Text);
                komut.Parameters.AddWithValue("@tarih", tari);
                // The time comes from the client clock as a short time string in the current
                // culture.
                komut.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
                komut.Parameters.AddWithValue("@sube", subetxt.Text);
                evraknotxt.Text = Convert.ToString(komut.ExecuteScalar());
                // The new voucher number is read back from the identity value of the row just
                // inserted by this command.
                SqlCommand al = new SqlCommand("Select EVRAKNO From CARIBASLIK Where EVRAKNO = @evrakno", ANAMENUForm.baglanti);
                al.Parameters.AddWithValue("@evrakno", evraknotxt.Text);
                SqlDataReader _path = al.ExecuteReader();
                if (_path.Read())
                {
                    evraknotxt.Text = _path["EVRAKNO"].ToString();
                }
                // The reader is closed here because callers go on to use the connection without
                // reopening it.
                _path.Close();
            }
        }

        /// <summary>
        /// Adds lines to the voucher with tediye_yeniform. The permission check must not return
        /// "0"; then the account, code, branch and date are checked in that order, and the first
        /// missing one stops the click with a message.
        /// </summary>
        private void Yeni_Click(object sender, EventArgs e)
        {
            try
            {
                ANAMENUForm.yetkiler(8,4, 2);
                if (ANAMENUForm.sonuc != "0")
                {
                    if (kisaunvantxt.Text == "")
                    {
                        MessageBox.Show("cari,firma,müşteri seçilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                        kisaunvantxt.Focus();
                        return;
                    }
                    if (hesapnotxt.Text == "")
                    {
                        MessageBox.Show("cari,firma,müşteri seçilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                        hesapnotxt.Focus();
                        return;
                    }
                    if (subetxt.Text == "")
                    {
                        MessageBox.Show("şube seçilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                        subetxt.Focus();
                        return;
                    }
                    // An untouched mask reads "  /  /". A partly typed date passes this check and
                    // only fails when parsed further on, where the catch ends the click with an
                    // error message.
                    if (tarihtxt.Text == "  /  /")
                    {
                        MessageBox.Show("tarih girilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                        subetxt.Focus();
                        return;
                    }
                    // The header must exist before the dialog opens, because the dialog receives
                    // its voucher number through odemeevrakno.
                    baslik_kayit();
                    tediye_yeniform.odemeevrakno = evraknotxt.Text;
                    tediye_yeniform.odemebelgeno = belgenotxt.Text;
                    tediye_yeniform.odemecarikodu = hesapnotxt.Text;
                    tediye_yeniform.odemecariadi = kisaunvantxt.Text;
                    // Convert.ToDateTime parses the masked text with the current culture; a
                    // failure lands in the catch below.
                    tediye_yeniform.odemetarih = Convert.ToDateTime(tarihtxt.Text);
                    tediye_yeniform.odemesube = subetxt.Text;
                    tediye_yeniform frm = new tediye_yeniform();
                    frm.ShowDialog();
                    // Reloads header and lines so that rows saved in the dialog appear in the
                    // grid.
                    data_yukle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "fensazo hata mesajı", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Deletes the grid's current line after a permission check and a Yes answer; No or Cancel
        /// leave everything as it is.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            ANAMENUForm.yetkiler(8, 4, 3);
            if (ANAMENUForm.sonuc != "0")
            {
                if (tediyegrid.RowCount > 0)
                {
                    // A NULL cell becomes "" through DBNull.ToString, so only rows with a value in
                    // KARSIHESAPID are refused.
                    if (tediyegrid.CurrentRow.Cells["KARSIHESAPID"].Value.ToString() != "")
                    {
                        MessageBox.Show("karşı hesaptan işlem görmüştür, buradan silinemez");
                        return;
                    }
                    if (MessageBox.Show("SEÇİLİ SATIR ve KARŞI CARİ İŞLEMİ VAR İSE  SİLİNECEK, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                    {
                        SqlCommand komut = new SqlCommand();
                        komut.CommandType = CommandType.Text;
                        komut.Connection = ANAMENUForm.baglanti;
                        ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
                        komut.CommandText = "Delete From CARIHAR Where SIRANO = @sirano";
                        // Grid cells are read by column name, and column ID holds the SIRANO
                        // field.
                        komut.Parameters.AddWithValue("@sirano", tediyegrid.CurrentRow.Cells["ID"].Value.ToString());
                        komut.ExecuteNonQuery();
                        komut.Parameters.Clear();
                        // Removes every other CARIHAR row that shares this row's REFNO. The
                        // REFNO!='' condition keeps an empty reference from matching all
                        // unreferenced rows.
                        komut.CommandText = "Delete From CARIHAR Where REFNO = @refno and REFNO!=''";
                        komut.Parameters.AddWithValue("@refno", tediyegrid.CurrentRow.Cells["REFNUMARASI"].Value.ToString());
                        komut.ExecuteNonQuery();

                        // Unless the HARTIP cell text is "KO", the cash-book row whose FISNO
                        // equals this line's KASAID is deleted as well.
                        if (tediyegrid.CurrentRow.Cells["HARTIP"].Value.ToString() != "KO")
                        {
                            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
                            komut.Parameters.Clear();
                            komut.CommandText = "Delete From KASAHAR Where FISNO = @fisno";
                            komut.Parameters.AddWithValue("@fisno", tediyegrid.CurrentRow.Cells["KASAID"].Value.ToString());
                            komut.ExecuteNonQuery();
                        }
                        data_yukle();
                    }

                }
            }
        }

        /// <summary>
        /// Opens the account picker; only a Yes result copies the picked account's code and short
        /// title from musteri_reh's static fields.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            musteri_reh frm = new musteri_reh();
            if( frm.ShowDialog()==DialogResult.Yes)
            {
                hesapnotxt.Text = musteri_reh.musterihesapno;
                kisaunvantxt.Text = musteri_reh.musterikisaunvan;
            }
            hesapnotxt.Focus();
        }

        private void hesapnotxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // Focus then moves to kisaunvantxt, overriding the focus hesapsec_Click gives to
                // hesapnotxt.
                hesapsec_Click(sender, e);
                kisaunvantxt.Focus();
            }
        }

        private void kisaunvantxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                hesapsec_Click(sender, e);
            }
            // Runs for every key, not just F2, so the short title box keeps focus after the picker
            // closes.
            kisaunvantxt.Focus();
        }

        /// <summary>
        /// Branch picker: a Yes result copies suberehber.subekod into subetxt, and focus returns to
        /// subetxt either way.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            suberehber frm = new suberehber();
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                subetxt.Text = suberehber.subekod;
            }
            subetxt.Focus();
        }

        /// <summary>
        /// KeyPreview is set, so the form handles these keys before the focused control does. Enter
        /// and Down move forward, Up moves back, and Escape closes the form. Because this.Enabled
        /// is passed as tabStopOnly, controls with TabStop off, such as hesapsec and evraknotxt,
        /// are skipped.
        /// </summary>
        private void odemefisiform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape) Close();
        }

        /// <summary>
        /// Uppercases every typed character in every control, since KeyPreview routes the key to
        /// the form first. ToUpper follows the current culture.
        /// </summary>
        private void odemefisiform_KeyPress(object sender, KeyPressEventArgs e)
        {
            string sVal = e.KeyChar.ToString().ToUpper();
            char[] cVal = sVal.ToCharArray();
            e.KeyChar = cVal[0];
        }

        private void button5_Click(object sender, EventArgs e)
        {
            onceki_kayit();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            sonraki_kayit();
        }

        private void odemefisiform_Load(object sender, EventArgs e)
        {
            // Only the digits are given; the masked box places them into its editable positions,
            // so the field shows day, month and year.
            tarihtxt.Text = DateTime.Now.Date.ToString("ddMMyyyy");
            // Account and branch default to the ones carihareketfoyu holds; the shown voucher is
            // loaded later, in the Shown handler.
            hesapnotxt.Text = carihareketfoyu.carifirmakod;
            kisaunvantxt.Text = carihareketfoyu.carifirmaadi;
            subetxt.Text =carihareketfoyu.sube;
        }

        private void cikis_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Edits the current grid line in tediye_yeniform with Tag set to 1. Permission (11,0,1) is
        /// always needed, and permission (11,1,1) is needed too when the voucher date is not today.
        /// Both dates are compared as yyyyMMdd strings.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            if (tediyegrid.RowCount > 0)
            {
                String tarif, tarifs;
                tarif = tarihtxt.Text;
                // Uses the same position-based reordering as baslik_kayit, so a partly filled date
                // makes Substring throw here, with no catch in this handler.
                tarif = tarif.Substring(6, 4) + tarif.Substring(3, 2) + tarif.Substring(0, 2);
                tarifs = DateTime.Now.Date.ToString("yyyyMMdd");
                ANAMENUForm.yetkiler(11, 0, 1);
                if (ANAMENUForm.sonuc != "0")
                {
                    if (tarif != tarifs)
                    {
                        ANAMENUForm.yetkiler(11, 1, 1);
                        if (ANAMENUForm.sonuc != "0")
                        {
                            // The chosen line reaches the dialog only through the static sirano;
                            // no header values other than date and branch are passed.
                            sirano = tediyegrid.CurrentRow.Cells["ID"].Value.ToString();
                            tediye_yeniform.odemetarih = Convert.ToDateTime(tarihtxt.Text);
                            tediye_yeniform.odemesube = subetxt.Text;
                            tediye_yeniform frm = new tediye_yeniform();
                            frm.Tag = 1;
                            frm.ShowDialog();
                            data_yukle();
                        }
                    }
                    else
                    {
                        sirano = tediyegrid.CurrentRow.Cells["ID"].Value.ToString();
                        tediye_yeniform.odemetarih = Convert.ToDateTime(tarihtxt.Text);
                        tediye_yeniform.odemesube = subetxt.Text;
                        tediye_yeniform frm = new tediye_yeniform();
                        frm.Tag = 1;
                        frm.ShowDialog();
                        data_yukle();
                   }
                }
            }
        }

        /// <summary>
        /// Refills the header fields and the grid for the number in evraknotxt; with an empty
        /// number nothing happens. The line query filters by voucher number alone and uses longer
        /// display texts than the browse methods.
        /// </summary>
        private void data_yukle()
        {
            if (evraknotxt.Text != "")
            {
                ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
                SqlCommand path = new SqlCommand("Select * from CARIBASLIK Where EVRAKNO = @evrakno", ANAMENUForm.baglanti);
                path.Parameters.AddWithValue("@evrakno", evraknotxt.Text);
                SqlDataReader dra = path.ExecuteReader();
                if (dra.Read())
                {
                    subetxt.Text = dra["SUBE"].ToString();
                    belgenotxt.Text = dra["BELGENO"].ToString();
                    hesapnotxt.Text = dra["KOD"].ToString();
                    kisaunvantxt.Text = dra["KISAUNVAN"].ToString();
                    // The date column's text is put into the masked box as read; how it fits the
                    // mask depends on the stored format.
                    tarihtxt.Text = dra["TARIH"].ToString();
                }
                dra.Close();
                ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
                System.Data.DataTable dt = new System.Data.DataTable();
                SqlCommand cmd = new SqlCommand("Select SIRANO,TUR = CASE TUR WHEN 'O' THEN 'ÖDEME' end,HARTIP = CASE HARTIP WHEN 'NO' THEN 'NAKİT' ELSE case HARTIP When 'CO' then 'ÇEK İLE ÖDEME' ELSE case HARTIP When 'SO' then 'SENETLE ÖDEME' ELSE case HARTIP When 'KO' then 'KREDİ KARTI İLE ÖDEME' else case HARTIP When 'B' then 'BORÇLANDIR' end end end end end,DOVIZ,ACIKLAMA,ACIKLAMA2,BORCTUTAR,TARIH,SUBE,KASA,REFNO,REFERANS,KARSIHESAPID,KASAID From CARIHAR "
                + " Where EVRAKNO =@evrakno", ANAMENUForm.baglanti);
                cmd.Parameters.AddWithValue("@evrakno", evraknotxt.Text);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(dt);
                tediyegrid.DataSource = dt;
                ANAMENUForm.baglanti.Close();
                string _rf;
                _rf = refno;
                if (refno != "")
                {
                    int rowNumber = -1;
                    foreach (DataGridViewRow row in tediyegrid.Rows)
                    {
                        // Compares the REFNUMARASI cell, which holds the REFNO field, as text; the
                        // first match wins.
                        if (row.Cells["REFNUMARASI"].Value.ToString().Equals(_rf))
                        {
                            rowNumber = row.Index;
                            break;
                        }
                    }
                    if (rowNumber >= 0)
                    {
                        tediyegrid.Rows[rowNumber].Selected = true; 
                        tediyegrid.Refresh();
                        tediyegrid.Rows[rowNumber].Selected = true;
                        // Setting CurrentCell makes this the CurrentRow that the delete and edit
                        // buttons use, and scrolls the grid to it.
                        tediyegrid.CurrentCell = tediyegrid.Rows[rowNumber].Cells[1];
                    }
                    ANAMENUForm.baglanti.Close();
                }
                // Cleared after every load with a voucher number, whether or not a row matched.
                refno = "";
            }
        }

        /// <summary>
        /// Runs after Load, so it sees the voucher number placed in evraknotxt before the form is
        /// shown. That text box is the form's one public control. Any error during this first load
        /// is silently ignored.
        /// </summary>
        private void tediyefisiform_Shown(object sender, EventArgs e)
        {
            try
            {
                data_yukle();
            }
            catch
            {
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
           // The account code comes from carihareketfoyu, not from hesapnotxt.
           ANAMENUForm.fis_yazdir(evraknotxt.Text, carihareketfoyu.carifirmakod);
        }

        /// <summary>
        /// Same checks and header creation as Yeni_Click, but the lines are entered in
        /// cari_takoz_tediye. That dialog receives the date as the raw masked text instead of a
        /// DateTime.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            try
            {
                ANAMENUForm.yetkiler(8, 4, 2);
                if (ANAMENUForm.sonuc != "0")
                {
                    if (kisaunvantxt.Text == "")
                    {
                        MessageBox.Show("cari,firma,müşteri seçilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                        kisaunvantxt.Focus();
                        return;
                    }
                    if (hesapnotxt.Text == "")
                    {
                        MessageBox.Show("cari,firma,müşteri seçilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                        hesapnotxt.Focus();
                        return;
                    }
                    if (subetxt.Text == "")
                    {
                        MessageBox.Show("şube seçilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                        subetxt.Focus();
                        return;
                    }
                    if (tarihtxt.Text == "  /  /")
                    {
                        MessageBox.Show("tarih girilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                        subetxt.Focus();
                        return;
                    }
                    baslik_kayit();
                    cari_takoz_tediye.odemeevrakno = evraknotxt.Text;
                    cari_takoz_tediye.odemebelgeno = belgenotxt.Text;
                    cari_takoz_tediye.odemecarikodu = hesapnotxt.Text;
                    cari_takoz_tediye.odemecariadi = kisaunvantxt.Text;
                    cari_takoz_tediye.odemetarih = tarihtxt.Text;
                    cari_takoz_tediye.odemesube = subetxt.Text;
                    cari_takoz_tediye frm = new cari_takoz_tediye();
                    frm.ShowDialog();
                    data_yukle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "fensazo hata mesajı", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Also wired to Enter, so clicking or tabbing into the date selects all of it and typing
        /// replaces the whole date.
        /// </summary>
        private void tarihtxt_Click(object sender, EventArgs e)
        {
            ((MaskedTextBox)sender).Focus();
            ((MaskedTextBox)sender).SelectAll();
        }

        private void tarihtxt_TabIndexChanged(object sender, EventArgs e)
        {
            ((MaskedTextBox)sender).Focus();
            ((MaskedTextBox)sender).SelectAll();
        }
    }
}
