/*
 * Lists the rows of HAZIRMAMULSTOK in a read-only grid with quantity and amount totals, and can
 * narrow the list to one account picked by short title. When the form is shown, the combo is
 * filled with titles from MUSTERI; leaving the combo looks up that title's CARIKODU, puts it in
 * hidden hesapnotxt and reloads the grid through datalari_getir. After three confirmations, the
 * transfer runs stoklar_aktariliyor and then carihareketler_aktariliyor inside one SqlTransaction
 * held in islem, and both read their rows from the grid rather than the database. All database
 * work uses the shared ANAMENUForm.baglanti connection, which each method closes and reopens
 * itself. Entering a cell shows a product picture from a folder under ANAMENUForm.resimpath.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FENSAZO
{
    public partial class hazirmamul_list : Form
    {
        public hazirmamul_list()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads every waiting row, whatever its account, and sums TUTAR and ADET over the grid.
        /// Any exception, including a null cell or non-numeric text met while summing, is
        /// swallowed, which can leave the total boxes empty while the grid already shows data.
        /// </summary>
        private void hazir_mamul_Load(object sender, EventArgs e)
        {
            try
            {
                // Close on a closed SqlConnection does nothing, so closing first lets Open succeed
                // even if another form left the shared connection open.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataTable dt = new DataTable();
                SqlCommand cmd = new SqlCommand("select * from HAZIRMAMULSTOK", ANAMENUForm.baglanti);
                SqlDataAdapter adr = new SqlDataAdapter(cmd);
                adr.Fill(dt);
                tedarikgrid.DataSource = dt;
                ANAMENUForm.baglanti.Close();

                // The totals come from the grid's rows. AllowUserToAddRows is false, so there is
                // no placeholder row and every grid row is a data row.
                double top = 0;
                int adet = 0;

                foreach (DataGridViewRow row in tedarikgrid.Rows)
                {
                    // Values are parsed from their text using the current culture, and a DBNull
                    // cell becomes "", which throws. For example, TUTAR values of 100.5 and 20
                    // give top = 120.5, which is shown with three decimals under n3.
                    top = top + Convert.ToDouble(row.Cells["TUTAR"].Value.ToString());
                    adet = adet + (Convert.ToInt32(row.Cells["ADET"].Value.ToString()));
                }

                // "{0:0}" prints the count with no group separators, while n3 adds group
                // separators and three decimals.
                adettxt.Text = string.Format("{0:0}", adet);
                toplamtxt.Text = string.Format("{0:n3}", top);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reloads only the rows whose CARIKOD equals hesapnotxt.Text and recomputes both totals
        /// the same way as Load. There is no try here, so a failure reaches the caller.
        /// </summary>
        private void datalari_getir()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable dt = new DataTable();
            SqlCommand cmd = new SqlCommand("select * from HAZIRMAMULSTOK" + "  Where CARIKOD= @carikod", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@carikod", hesapnotxt.Text);
            SqlDataAdapter adr = new SqlDataAdapter(cmd);
            adr.Fill(dt);
            tedarikgrid.DataSource = dt;
            ANAMENUForm.baglanti.Close();

            double top = 0;
            int adet = 0;

            foreach (DataGridViewRow row in tedarikgrid.Rows)
            {
                top = top + Convert.ToDouble(row.Cells["TUTAR"].Value.ToString());
                adet = adet + (Convert.ToInt32(row.Cells["ADET"].Value.ToString()));
            }

            adettxt.Text = string.Format("{0:0}", adet);
            toplamtxt.Text = string.Format("{0:n3}", top);
        }

        /// <summary>
        /// Resolves the chosen or typed short title to an account code and then filters the grid.
        /// Empty text does nothing and the grid keeps its rows.
        /// </summary>
        private void cariaditxt_Leave(object sender, EventArgs e)
        {
            if (cariaditxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                try
                {
                    SqlCommand cmd1 = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti);
                    cmd1.Parameters.AddWithValue("@kisaunvan", cariaditxt.Text);
                    SqlDataReader dr = cmd1.ExecuteReader();

                    // Only the first matching row is read. If no title matches, hesapnotxt keeps
                    // its earlier value and the reload below filters on that previous code.
                    if (dr.Read())
                    {
                        hesapnotxt.Text = dr["CARIKODU"].ToString();
                    }
                }
                catch
                {
                    // A failed lookup clears the code, so the reload step is skipped.
                    hesapnotxt.Text = "";
                }

                ANAMENUForm.baglanti.Close();

                if (hesapnotxt.Text != "")
                {
                    datalari_getir();
                }
            }
        }

        /// <summary>
        /// Fills the combo, whose SuggestAppend completion draws on its own items. Only titles
        /// whose KATAGORI starts with one of the three prefixes are listed, sorted by title, and
        /// new items are appended to any already present.
        /// </summary>
        private void hazir_mamul_Shown(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            DataTable dt = new DataTable();
            SqlCommand cmd = new SqlCommand("Select KISAUNVAN From MUSTERI Where KATAGORI LIKE('MUSTERI%') or KATAGORI LIKE('ALICI%') or KATAGORI LIKE('SATICI%')  order by KISAUNVAN", ANAMENUForm.baglanti);
            ANAMENUForm.baglanti.Open();
            SqlDataAdapter adr = new SqlDataAdapter(cmd);
            adr.Fill(dt);

            foreach (DataRow row in dt.Rows)
            {
                cariaditxt.Items.Add(row[0].ToString());
            }

            // This empties only the local table. The titles have already been copied into the
            // combo.
            dt.Clear();
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys are seen here first. Return and Down move
        /// focus forward, Up moves it back, focus wraps around at the ends, and Escape closes the
        /// form.
        /// </summary>
        private void hazir_mamul_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);

            if (e.KeyCode == Keys.Escape) Close();
        }

        /// <summary>
        /// Every typed character is uppercased with the current culture before the focused control
        /// receives it. If uppercasing yields more than one character, only the first is kept.
        /// </summary>
        private void hazir_mamul_KeyPress(object sender, KeyPressEventArgs e)
        {
            String c = e.KeyChar.ToString().ToUpper();
            char[] charArray = c.ToCharArray();
            e.KeyChar = charArray[0];
        }

        /// <summary>
        /// These static fields are shared by every instance of the form. stoklar_aktariliyor sets
        /// evraknotxt and carihareketler_aktariliyor writes it as EVRAKNO; belgenotxt is never
        /// assigned here, so it is always sent as "".
        /// </summary>
        static string evraknotxt = "";
        static string belgenotxt = "";
        static string refno = "";
        /// <summary>
        /// While this transaction is pending, every command on the shared connection must be given
        /// it, or SqlClient refuses to run the command.
        /// </summary>
        SqlTransaction islem;

        /// <summary>
        /// Does nothing when the grid is empty, and the transfer runs only after three Yes answers.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (tedarikgrid.RowCount > 0)
            {
                if (MessageBox.Show("bu işlem sonucunda cari hesap hareketlerine listelenen ürünler eknenir, ayrıca stoklara yine listelenen ürünler eklenir, bu işlemi ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (MessageBox.Show("işlem sonucunda cariden ve stoklardan geri dönüş olmayacaktır, yinede onaylıyormusunuz?", "ONAY", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (MessageBox.Show("bu onayda 'GÜNAH BENDEN GİTTİ' onayıdır, devam etmek istiyormusunuz ? :) :)", "ONAY", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            try
                            {
                                // Stock goes in first, then account movements, which also delete
                                // the waiting rows, in one transaction. The grid is reloaded only
                                // after both. An exception stops the sequence at that point, takes
                                // back the rows already written and is shown.
                                ANAMENUForm.baglanti.Close();
                                ANAMENUForm.baglanti.Open();
                                islem = ANAMENUForm.baglanti.BeginTransaction();
                                // stoklar_aktariliyor must run first because it sets evraknotxt,
                                // which the account movements use.
                                stoklar_aktariliyor();
                                carihareketler_aktariliyor();
                                islem.Commit();
                                // Once islem is cleared, a failure in the reload below makes the
                                // catch call Rollback on null. The inner catch absorbs that, and
                                // the reload's message is still shown.
                                islem = null;
                                datalari_getir();
                            }
                            catch (Exception ex)
                            {
                                // Rollback has its own try so that a failure while rolling back
                                // cannot hide the original exception's message.
                                try { islem.Rollback(); }
                                catch { }
                                islem = null;
                                MessageBox.Show(ex.Message);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For each grid row, this allocates a reference number, writes one REFERANS row and one
        /// CARIHAR movement, sets ONAY to 'Y' on the matching URUNMAMUL rows, and deletes the
        /// source HAZIRMAMULSTOK row by ID.
        /// </summary>
        private void carihareketler_aktariliyor()
        {
            for (int i = 0; i < tedarikgrid.RowCount; i++)
            {
                refno = "";

                // refno is today's date as yyMMdd followed by a per-day sequence. If four REFERANS
                // rows already exist for today, Count(*)+1 gives 5. Each row inserts its own
                // REFERANS row inside the transaction before the next count, so three rows get 5,
                // 6 and 7.
                DateTime reftar = DateTime.Now;
                reftar = reftar.Date;
                refno = reftar.ToString("yyMMdd");

                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.Text;
                cmd.Connection = ANAMENUForm.baglanti;
                cmd.Transaction = islem;
                cmd.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = @tarih";
                cmd.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                int fisno = (int)cmd.ExecuteScalar();
                refno += fisno.ToString();

                cmd.Parameters.Clear();
                cmd.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@userid,@refno,@fisno,@tarih,'SATIŞ HAREKETLERİ','SATIŞ HAREKET FİŞİ')";
                cmd.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                cmd.Parameters.AddWithValue("@refno", refno);
                cmd.Parameters.AddWithValue("@fisno", fisno.ToString());
                cmd.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                cmd.ExecuteNonQuery();

                SqlCommand cmd1 = new SqlCommand();
                cmd1.CommandType = CommandType.Text;
                cmd1.Connection = ANAMENUForm.baglanti;
                cmd1.Transaction = islem;

                // Reorders the TARIH cell text by character position: characters 6-9, then 3-4,
                // then 0-1. Text laid out as DD.MM.YYYY therefore becomes YYYYMMDD. Text shorter
                // than ten characters throws and rolls back the transfer.
                string tarih = tedarikgrid.Rows[i].Cells["TARIH"].Value.ToString().Substring(6, 4) + tedarikgrid.Rows[i].Cells["TARIH"].Value.ToString().Substring(3, 2) + tedarikgrid.Rows[i].Cells["TARIH"].Value.ToString().Substring(0, 2);

                // KASA receives the same value as DOVIZ, MADEN receives the product code, and
                // ODEMETARIHI repeats the row's own date.
                cmd1.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,MILYEM,KURTARIHI,SAAT,ISCILIK,ISCILIKDOVIZ,DEPARTMAN,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,BOLUM,BANKO)values ( @carikod,@cariadi,@sube,@tarih,@evrakno,@belgeno,@doviz,@doviz,'VA','UM',@urunkod,@parti,@adet,@gram,@aciklama,'HAZIR MAMUL ALIŞ İŞLEMLERİ',@fiyat,@tutar,'0',@kurtarihi,@saat,'','','GUNLUK_ISLEMLER',@refno,@odemetarihi,@firstuser,@firsttime,@bolum,@banko)";
                cmd1.Parameters.AddWithValue("@carikod", tedarikgrid.Rows[i].Cells["CARIKOD"].Value.ToString());
                cmd1.Parameters.AddWithValue("@cariadi", tedarikgrid.Rows[i].Cells["CARIADI"].Value.ToString());
                cmd1.Parameters.AddWithValue("@sube", tedarikgrid.Rows[i].Cells["SUBE"].Value.ToString());
                cmd1.Parameters.AddWithValue("@tarih", tarih);
                cmd1.Parameters.AddWithValue("@evrakno", evraknotxt ?? "");
                cmd1.Parameters.AddWithValue("@belgeno", belgenotxt ?? "");
                cmd1.Parameters.AddWithValue("@doviz", tedarikgrid.Rows[i].Cells["DOVIZ"].Value.ToString());
                cmd1.Parameters.AddWithValue("@urunkod", tedarikgrid.Rows[i].Cells["URUNKOD"].Value.ToString());
                cmd1.Parameters.AddWithValue("@parti", tedarikgrid.Rows[i].Cells["PARTI"].Value.ToString());
                cmd1.Parameters.AddWithValue("@adet", (tedarikgrid.Rows[i].Cells["ADET"].Value.ToString()));
                // The cell is already a string, and a format item applied to a string is ignored,
                // so the text is parsed unrounded and turned back into text. The same holds for
                // FIYAT and TUTAR below.
                cmd1.Parameters.AddWithValue("@gram", Convert.ToDouble(string.Format("{0:F}", tedarikgrid.Rows[i].Cells["GRAM"].Value.ToString())).ToString());
                cmd1.Parameters.AddWithValue("@aciklama", tedarikgrid.Rows[i].Cells["ACIKLAMA"].Value.ToString());
                cmd1.Parameters.AddWithValue("@fiyat", Convert.ToDouble(string.Format("{0:n3}", tedarikgrid.Rows[i].Cells["FIYAT"].Value.ToString())));
                cmd1.Parameters.AddWithValue("@tutar", Convert.ToDouble(string.Format("{0:n3}", tedarikgrid.Rows[i].Cells["TUTAR"].Value.ToString())));
                cmd1.Parameters.AddWithValue("@kurtarihi", ANAMENUForm.kurlarTARIH ?? "");
                cmd1.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
                cmd1.Parameters.AddWithValue("@refno", refno);
                cmd1.Parameters.AddWithValue("@odemetarihi", tarih);
                cmd1.Parameters.AddWithValue("@firstuser", ANAMENUForm.user ?? "");
                cmd1.Parameters.AddWithValue("@firsttime", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                cmd1.Parameters.AddWithValue("@bolum", tedarikgrid.Rows[i].Cells["BOLUM"].Value.ToString());
                cmd1.Parameters.AddWithValue("@banko", tedarikgrid.Rows[i].Cells["BANKO"].Value.ToString());
                cmd1.ExecuteNonQuery();

                cmd1.Parameters.Clear();
                // Every URUNMAMUL row with this code and party is marked, not just one.
                cmd1.CommandText = "UPDATE  URUNMAMUL SET ONAY='Y' Where KOD=@kod and PARTI=@parti";
                cmd1.Parameters.AddWithValue("@kod", tedarikgrid.Rows[i].Cells["URUNKOD"].Value.ToString());
                cmd1.Parameters.AddWithValue("@parti", tedarikgrid.Rows[i].Cells["PARTI"].Value.ToString());
                cmd1.ExecuteNonQuery();

                cmd1.Parameters.Clear();
                // The key comes from the hidden ID column, so that column must stay in the grid
                // even though users never see it.
                cmd1.CommandText = "delete from HAZIRMAMULSTOK Where ID=@id";
                cmd1.Parameters.AddWithValue("@id", tedarikgrid.Rows[i].Cells["ID"].Value.ToString());
                cmd1.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Writes one CARIBASLIK header for the whole transfer. Then, for each row, it adds ADET
        /// and GRAM to STOKDUR's incoming columns for the same product, party and branch, or
        /// inserts a new STOKDUR row whose outgoing columns are zero.
        /// </summary>
        private void stoklar_aktariliyor()
        {
            evraknotxt = "";
            for (int i = 0; i < tedarikgrid.RowCount; i++)
            {
                // evraknotxt is cleared when each transfer starts, so it is empty only for the
                // first row. Only then is a CARIBASLIK header written and its EVRAKNO
                // returned by the insert. Later rows of the same transfer reuse that number.
                if (evraknotxt == "")
                {
                    // The header's account, title and branch come from the first grid row only, so
                    // every row in the transfer shares that header. OUTPUT returns the generated
                    // EVRAKNO in the same statement.
                    SqlCommand cmd = new SqlCommand("INSERT INTO CARIBASLIK(BELGENO,KOD,KISAUNVAN,TARIH,SAAT,HARTIP,SUBE) OUTPUT INSERTED.EVRAKNO values ( @belgeno,@kod,@kisaunvan,@tarih,@saat,'A',@sube)", ANAMENUForm.baglanti, islem);
                    cmd.Parameters.AddWithValue("@belgeno", belgenotxt ?? "");
                    cmd.Parameters.AddWithValue("@kod", Convert.ToString(tedarikgrid.Rows[i].Cells["CARIKOD"].Value));
                    cmd.Parameters.AddWithValue("@kisaunvan", Convert.ToString(tedarikgrid.Rows[i].Cells["CARIADI"].Value));
                    cmd.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                    cmd.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
                    cmd.Parameters.AddWithValue("@sube", Convert.ToString(tedarikgrid.Rows[i].Cells["SUBE"].Value));

                    SqlDataReader dr4 = cmd.ExecuteReader();

                    // If no number comes back, evraknotxt stays empty and the next row tries to
                    // write another header.
                    if (dr4.Read())
                    {
                        evraknotxt = dr4["EVRAKNO"].ToString();
                    }
                    // Without multiple active result sets, the reader must be closed before the
                    // next command runs on this connection.
                    dr4.Close();
                }

                SqlCommand cmd1 = new SqlCommand();
                cmd1.CommandType = CommandType.Text;
                cmd1.Connection = ANAMENUForm.baglanti;
                cmd1.Transaction = islem;

                cmd1.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @urunkod and PARTI=@parti and SUBE=@sube";
                cmd1.Parameters.AddWithValue("@urunkod", Convert.ToString(tedarikgrid.Rows[i].Cells["URUNKOD"].Value));
                cmd1.Parameters.AddWithValue("@parti", Convert.ToString(tedarikgrid.Rows[i].Cells["PARTI"].Value));
                cmd1.Parameters.AddWithValue("@sube", Convert.ToString(tedarikgrid.Rows[i].Cells["SUBE"].Value));
                int kont = (int)cmd1.ExecuteScalar();

                // The update adds to every STOKDUR row with this product, party and branch.
                if (kont > 0)
                {
                    cmd1.Parameters.Clear();
                    cmd1.CommandText = "Update STOKDUR SET AGIREN = AGIREN +@adet, GGIREN = GGIREN +@gram Where URUNKOD=@urunkod and PARTI =@parti and SUBE = @sube";
                    cmd1.Parameters.AddWithValue("@adet", tedarikgrid.Rows[i].Cells["ADET"].Value);
                    // Here the raw cell value is formatted, so a numeric cell is rounded to the
                    // culture's default decimal count. With two digits, 12.3456 becomes 12.35. The
                    // account movement keeps the unrounded text.
                    cmd1.Parameters.AddWithValue("@gram", Convert.ToDouble(string.Format("{0:F}", tedarikgrid.Rows[i].Cells["GRAM"].Value)));
                    cmd1.Parameters.AddWithValue("@urunkod", Convert.ToString(tedarikgrid.Rows[i].Cells["URUNKOD"].Value));
                    cmd1.Parameters.AddWithValue("@parti", Convert.ToString(tedarikgrid.Rows[i].Cells["PARTI"].Value));
                    cmd1.Parameters.AddWithValue("@sube", Convert.ToString(tedarikgrid.Rows[i].Cells["SUBE"].Value));
                    cmd1.ExecuteNonQuery();
                }
                else
                {
                    cmd1.Parameters.Clear();
                    cmd1.CommandText = "insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE)values (@urunkod,@parti,@sube,@bolum,@banko,'UM',@gram,'0',@adet,'0',@tur,@cins,@aile)";
                    cmd1.Parameters.AddWithValue("@urunkod", Convert.ToString(tedarikgrid.Rows[i].Cells["URUNKOD"].Value));
                    cmd1.Parameters.AddWithValue("@parti", Convert.ToString(tedarikgrid.Rows[i].Cells["PARTI"].Value));
                    cmd1.Parameters.AddWithValue("@sube", Convert.ToString(tedarikgrid.Rows[i].Cells["SUBE"].Value));
                    cmd1.Parameters.AddWithValue("@bolum", Convert.ToString(tedarikgrid.Rows[i].Cells["BOLUM"].Value));
                    cmd1.Parameters.AddWithValue("@banko", Convert.ToString(tedarikgrid.Rows[i].Cells["BANKO"].Value));
                    cmd1.Parameters.AddWithValue("@gram", Convert.ToDouble(string.Format("{0:F}", tedarikgrid.Rows[i].Cells["GRAM"].Value)).ToString());
                    cmd1.Parameters.AddWithValue("@adet", Convert.ToString(tedarikgrid.Rows[i].Cells["ADET"].Value));
                    cmd1.Parameters.AddWithValue("@tur", Convert.ToString(tedarikgrid.Rows[i].Cells["TUR"].Value));
                    cmd1.Parameters.AddWithValue("@cins", Convert.ToString(tedarikgrid.Rows[i].Cells["CINS"].Value));
                    cmd1.Parameters.AddWithValue("@aile", Convert.ToString(tedarikgrid.Rows[i].Cells["AILE"].Value));
                    cmd1.ExecuteNonQuery();
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clears the preview, then shows the file &lt;resimpath&gt;\MODEL\&lt;URUNKOD&gt;.jpg for
        /// the current row if that file exists.
        /// </summary>
        private void tedarikgrid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Clearing first means that a product with no code or no file never shows the previous
            // product's picture.
            this.resimprew.Image = (Image)null;
            this.resimprew.Invalidate();

            if (tedarikgrid.CurrentRow.Cells["URUNKOD"].Value.ToString() != "")
            {
                string runURUN = ANAMENUForm.resimpath +@"\MODEL\"+ tedarikgrid.CurrentRow.Cells["URUNKOD"].Value.ToString() + ".jpg";

                if (File.Exists(runURUN))
                {
                    resimprew.Image = Image.FromFile(runURUN);

                }
                else
                {

                    this.resimprew.Image = (Image)null;
                    this.resimprew.Invalidate();
                }
            }
        }
    }
}
