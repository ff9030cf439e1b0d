/*
 * Loads the rows of the ISCILIK table that belong to the account in iscilikcarikodu, or that have
 * no account, into a grid where the user ticks rows. Each ticked row's TUTAR1 is worked out from
 * its FIYAT and either gramtxt or adettxt. For GRAM rows, the discount percentage oran is applied
 * when it is above zero. On save, one CARIBASLIK header is written if none is set yet. Then a
 * REFERANS row and a CARIHAR row are written for each ticked row. The caller sets the static
 * fields (tur, account, branch, date) before the form opens; Load fills the grid and Shown reads
 * oran, both before any edit. The grid handlers share the static Row, Col and i fields and the
 * totals.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class iscilik_alsat : Form
    {
        public iscilik_alsat()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Running sums over ticked rows, rebuilt by odeme_toplamlar: toplam adds FIYAT and tutar
        /// adds TUTAR1. Being static, they are shared by every open instance of the form.
        /// </summary>
        static double toplam = 0.0;
        /// <summary>
        /// Discount percentage read in Shown. When it is above zero, a GRAM row's amount is
        /// multiplied by (100 - oran) / 100.
        /// </summary>
        static double oran = 0.0;
        static double tutar = 0.0;
        /// <summary>
        /// Rebuilt in data_yaz for each ticked row, then read by hareket_parametreleri for that
        /// row's movement.
        /// </summary>
        string refno;

        /// <summary>
        /// Static inputs set by the caller before the form opens, and read by Load, Shown,
        /// baslik_kayit and hareket_parametreleri. isciliktarih must be laid out as dd?MM?yyyy with
        /// at least ten characters, because it is sliced by position.
        /// </summary>
        public static string iscilikdoviz;
        public static string iscilikcarikodu;
        public static string iscilikcariadi;
        public static string isciliksube;
        public static string isciliktarih;
        public static string iscilikbanko;
        public static string iscilikbolum;
        public static string iscilikkasa;

        /// <summary>
        /// Writes the records for the grid row at the static index i: first a REFERANS row, then
        /// one CARIHAR movement. button3_Click calls it once for each ticked row.
        /// </summary>
        private void data_yaz()
        {
            // Closing first lets Open succeed whether or not an earlier handler left the shared
            // connection open.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand memo = new SqlCommand();
            memo.CommandType = CommandType.Text;
            memo.Connection = ANAMENUForm.baglanti;

            // The reference number is yyMMdd followed by today's REFERANS count plus one. With
            // four rows already dated today, evrakno is 5, so refno ends in "5" and FISNO is "5".
            // The row inserted for the previous ticked row is counted too, so each later ticked
            // row gets the next number.
            refno = DateTime.Now.Date.ToString("yyMMdd");
            memo.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
            int evrakno = (int)memo.ExecuteScalar();
            refno = refno + evrakno.ToString();

            memo.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@USERID,@REFNO,@FISNO,'" + DateTime.Now.Date.ToString("yyyyMMdd") + "','TEDİYE HAREKETLERİ','TEDİYE HAREKET FİŞİ')";
            memo.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
            memo.Parameters.AddWithValue("@REFNO", refno ?? "");
            memo.Parameters.AddWithValue("@FISNO", evrakno.ToString());
            memo.ExecuteNonQuery();

            SqlCommand memo1 = new SqlCommand();
            memo1.CommandType = CommandType.Text;
            memo1.Connection = ANAMENUForm.baglanti;

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
           
            // tur picks the side of the movement. "A" stores the amount in ALACAKTUTAR with HARTIP
            // 'ISA', and "S" stores it in BORCTUTAR with 'IS'. Any other value writes no movement,
            // although the REFERANS row above is already inserted.
            if (tur == "A")
            {
                // @TUTAR fills both FIYAT and the amount column. @KOD fills ACIKLAMA and MASRAF,
                // and @DOVIZ fills DOVIZ and KASA.
                memo1.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,MASRAF)values ( @CARIKOD,@CARIADI,@SUBE,@DOVIZ,'ISA','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','O',@KOD,@ACIKLAMA,@TUTAR,@TUTAR,'GUNLUK_ISLEMLER',@DOVIZ,'N',@EVRAKNO,@BELGENO,'',@REFNO,@ODEMETARIHI,@FIRSTUSER,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "',@KOD)";
                hareket_parametreleri(memo1);
                memo1.ExecuteNonQuery();
            }
            if (tur == "S")
            {
                memo1.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,MASRAF)values ( @CARIKOD,@CARIADI,@SUBE,@DOVIZ,'IS','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','O',@KOD,@ACIKLAMA,@TUTAR,@TUTAR,'GUNLUK_ISLEMLER',@DOVIZ,'N',@EVRAKNO,@BELGENO,'',@REFNO,@ODEMETARIHI,@FIRSTUSER,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "',@KOD)";
                hareket_parametreleri(memo1);
                memo1.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Binds the movement parameters from the static inputs and from grid row i, so it is only
        /// meaningful inside the save loop, after i is set.
        /// </summary>
        private void hareket_parametreleri(SqlCommand cmd)
        {
            cmd.Parameters.AddWithValue("@CARIKOD", iscilikcarikodu ?? "");
            cmd.Parameters.AddWithValue("@CARIADI", iscilikcariadi ?? "");
            cmd.Parameters.AddWithValue("@SUBE", isciliksube ?? "");
            cmd.Parameters.AddWithValue("@DOVIZ", iscilikgrid.Rows[i].Cells["DOVIZ"].Value?.ToString() ?? "");
            cmd.Parameters.AddWithValue("@KOD", iscilikgrid.Rows[i].Cells["KOD"].Value?.ToString() ?? "");
            cmd.Parameters.AddWithValue("@ACIKLAMA", iscilikgrid.Rows[i].Cells["ACIKLAMA"].Value?.ToString() ?? "");
            // The amount is rounded to two decimals, with halves away from zero: 12.345 becomes
            // 12.35. A null cell converts to 0.
            cmd.Parameters.AddWithValue("@TUTAR", Math.Round(Convert.ToDouble(iscilikgrid.Rows[i].Cells["TUTAR1"].Value), 2, MidpointRounding.AwayFromZero));
            cmd.Parameters.AddWithValue("@EVRAKNO", iscilikevrakno ?? "");
            cmd.Parameters.AddWithValue("@BELGENO", iscilikbelgeno ?? "");
            cmd.Parameters.AddWithValue("@REFNO", refno ?? "");
            // Reorders the date by position into yyyyMMdd, so a dd.MM.yyyy value becomes year,
            // month, day with the separators dropped.
            cmd.Parameters.AddWithValue("@ODEMETARIHI", isciliktarih.Substring(6, 4) + isciliktarih.Substring(3, 2) + isciliktarih.Substring(0, 2));
            cmd.Parameters.AddWithValue("@FIRSTUSER", ANAMENUForm.user ?? "");
        }

        /// <summary>
        /// Keeps the current cell's position. CellEndEdit and CellContentClick read the row from
        /// here rather than from their event arguments.
        /// </summary>
        private void iscilikgrid_CurrentCellChanged(object sender, EventArgs e)
        {
            Col = iscilikgrid.CurrentCellAddress.X;
            Row = iscilikgrid.CurrentCellAddress.Y;
        }
        public static string iscilikevrakno = "";
        public static string iscilikbelgeno = "";
        private static int Col = 0;
        private static int Row = 0;
        /// <summary>
        /// The save loop's index. It is static so that hareket_parametreleri can read the row being
        /// saved.
        /// </summary>
        private static int i = 0;

        /// <summary>
        /// Recomputes both totals over the ticked rows and shows them with three decimals. Each
        /// value is formatted as N3 and parsed back, so 1.23456 counts as 1.235. An empty cell
        /// formats to an empty string, which fails to parse; the catch then leaves both text boxes
        /// unchanged.
        /// </summary>
        private void odeme_toplamlar()
        {
            try
            {
                toplam = 0.0;
                tutar = 0.0;
                foreach (DataGridViewRow rowx in iscilikgrid.Rows)
                {
                    if (Secili(rowx))
                    {

                        toplam += Convert.ToDouble(string.Format("{0:N3}", rowx.Cells["FIYAT"].Value));
                        tutar += Convert.ToDouble(string.Format("{0:N3}", rowx.Cells["TUTAR1"].Value));
                    }

                }
                toplamtxt.Text = string.Format("{0:N3}", toplam);
                isciliktoplamtxt.Text = string.Format("{0:N3}", tutar);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Direction flag set by the caller; data_yaz acts only on "A" or "S".
        /// </summary>
        public static string tur = "";

        // A row is ticked when SEC holds "Y", or true: under Mono the check box column commits a
        // ticked box as the Boolean true rather than its TrueValue "Y" once the cell is left.
        private static bool Secili(DataGridViewRow row)
        {
            object v = row.Cells["SEC"].Value;
            // A null or DBNull cell converts to an empty string, so that row counts as not ticked.
            return v is bool b ? b : Convert.ToString(v) == "Y";
        }
        /// <summary>
        /// Binds the query result to the grid, whose columns match fields through DataPropertyName.
        /// Ordering by KOD fixes the row order that the save loop walks.
        /// </summary>
        private void iscilik_satisi_Load(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable rtablo2 = new DataTable();
            SqlCommand stx = new SqlCommand("Select * From ISCILIK  Where CARIKOD=@CARIKOD or CARIKOD=''  order by KOD", ANAMENUForm.baglanti);
            stx.Parameters.AddWithValue("@CARIKOD", iscilikcarikodu ?? "");
            SqlDataAdapter adp = new SqlDataAdapter(stx);
            adp.Fill(rtablo2);
            iscilikgrid.DataSource = rtablo2;
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Saving needs at least one ticked row; otherwise a message is shown and focus returns to
        /// the grid.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (!iscilikgrid.Rows.Cast<DataGridViewRow>().Any(r => Secili(r)))
            {
                MessageBox.Show("işçilik seçilmemiş, kontrolediniz..!!!");
                iscilikgrid.Focus();
            }
            else
            {
                try
                {
                    if (iscilikgrid.RowCount > 0)
                    {
                        // The header runs first so that iscilikevrakno is set before any movement
                        // binds @EVRAKNO.
                        baslik_kayit();
                        // The loop writes to the static i, which data_yaz and
                        // hareket_parametreleri read.
                        for (i = 0; i < iscilikgrid.RowCount; i++)
                        {
                            if (Secili(iscilikgrid.Rows[i]))
                            {
                                data_yaz();
                            }
                        }
                    }
                    
                  }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }

                // The form closes after the save loop. When a step inside it throws, the error is shown and the form stays open.
                Close();
            }
            
        }

        /// <summary>
        /// Creates a CARIBASLIK header only while iscilikevrakno is empty. Because the field is
        /// static and stays set after a save, later saves reuse that header number until the caller
        /// clears it.
        /// </summary>
        private void baslik_kayit()
        {
            if (iscilikevrakno == "")
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.Text;
                cmd.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                cmd.CommandText = "INSERT INTO CARIBASLIK(BELGENO,KOD,KISAUNVAN,TARIH,SAAT,HARTIP,SUBE) OUTPUT INSERTED.EVRAKNO values ( '0',@KOD,@KISAUNVAN,'" +DateTime.Now.Date.ToString("yyyyMMdd") +  "','" + DateTime.Now.ToShortTimeString() + "','S',@SUBE)";
                cmd.Parameters.AddWithValue("@KOD", iscilikcarikodu ?? "");
                cmd.Parameters.AddWithValue("@KISAUNVAN", iscilikcariadi ?? "");
                cmd.Parameters.AddWithValue("@SUBE", isciliksube ?? "");
                // The new header's number is read back from the insert itself.
                SqlDataReader SR1 = cmd.ExecuteReader();
                if (SR1.Read())
                {
                    iscilikevrakno = SR1["EVRAKNO"].ToString();
                }
            }

            
        }
        /// <summary>
        /// Outside the grid, Enter and Down move focus to the next tab stop, Up moves to the
        /// previous one, and Escape closes the form. The form has KeyPreview on, so it sees these
        /// keys before the focused control.
        /// </summary>
        private void iscilik_satisi_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.ActiveControl != iscilikgrid)
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
                    this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
                if (e.KeyCode == Keys.Up)
                    this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
                if (e.KeyCode == Keys.Escape)
                    Close();
            }
        }

        /// <summary>
        /// Upper-cases every typed character. It blocks letters in gramtxt and swallows '-' in
        /// every control. A ',' is swallowed and '.' is sent in its place; that '.' passes through
        /// this handler again unchanged.
        /// </summary>
        private void iscilik_satisi_KeyPress(object sender, KeyPressEventArgs e)
        {
            string ko = e.KeyChar.ToString().ToUpper();
            char[] kod = ko.ToCharArray();
            e.KeyChar = kod[0];
            if (this.ActiveControl == gramtxt )
            {
                e.Handled = char.IsLetter(e.KeyChar);
            }
            if (e.KeyChar == '-')
            {
                e.Handled = true;
                SendKeys.Send("");
            }
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                SendKeys.Send(".");
            }
        }

        /// <summary>
        /// Rewrites the gram value with three decimals, so 12.5 shows as 12.500 under a culture
        /// with '.' as its decimal mark. Text that does not parse is left as typed.
        /// </summary>
        private void gramtxt_Leave(object sender, EventArgs e)
        {
            
            try
            {
                gramtxt.Text = string.Format("{0:N3}", Convert.ToDouble(gramtxt.Text));
                
               
            }
            catch
            {

            }
        }

        private void tutartxt_Leave(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Col is the column being left. Column 1 (KOD) derives FIYAT from TUTAR1; any other column
        /// derives TUTAR1 from FIYAT. Example for a GRAM row with FIYAT 10, gram 5 and oran 20: 10
        /// × 5 / 100 × 80 = 40. Other rows use FIYAT × adet. An unticked row gets "0". If a value
        /// fails to parse, for example an empty gram box, the catch skips the rest, including the
        /// totals refresh.
        /// </summary>
        private void iscilikgrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (Col!= 1)
                {
                    if (Secili(iscilikgrid.Rows[Row]))
                    {
                        if (iscilikgrid.Rows[Row].Cells["TAKIP"].Value.ToString() == "GRAM")
                        {
                            if (oran > 0)
                            {
                                iscilikgrid.Rows[Row].Cells["TUTAR1"].Value = string.Format("{0:N2}", Convert.ToDouble(iscilikgrid.Rows[Row].Cells["FIYAT"].Value) * Convert.ToDouble(gramtxt.Text) / 100 * (100 - oran));
                            }
                            else
                            {
                                iscilikgrid.Rows[Row].Cells["TUTAR1"].Value = string.Format("{0:N2}", Convert.ToDouble(iscilikgrid.Rows[Row].Cells["FIYAT"].Value) * Convert.ToDouble(gramtxt.Text));
                            }
                           
                        }
                        else
                        {
                            iscilikgrid.Rows[Row].Cells["TUTAR1"].Value = string.Format("{0:N2}", Convert.ToDouble(iscilikgrid.Rows[Row].Cells["FIYAT"].Value) * Convert.ToDouble(adettxt.Text));
                        }
                        
                    }
                    else
                    {
                        iscilikgrid.Rows[Row].Cells["TUTAR1"].Value = "0";
                    }
                }
                else if (Col == 1)
                {
                    if (Secili(iscilikgrid.Rows[Row]))
                    {
                        if (iscilikgrid.Rows[Row].Cells["TAKIP"].Value.ToString() == "GRAM")
                        {
                            if (oran > 0)
                            {
                                // In the reverse direction, FIYAT is TUTAR1 divided by the gram
                                // value, and oran plays no part.
                                iscilikgrid.Rows[Row].Cells["FIYAT"].Value = string.Format("{0:N2}", Convert.ToDouble(iscilikgrid.Rows[Row].Cells["TUTAR1"].Value) / Convert.ToDouble(gramtxt.Text));

                            }
                            else
                            {
                                iscilikgrid.Rows[Row].Cells["FIYAT"].Value = string.Format("{0:N2}", Convert.ToDouble(iscilikgrid.Rows[Row].Cells["TUTAR1"].Value) / Convert.ToDouble(gramtxt.Text));
                            }
                        }
                        else
                        {
                            iscilikgrid.Rows[Row].Cells["FIYAT"].Value = string.Format("{0:N2}", Convert.ToDouble(iscilikgrid.Rows[Row].Cells["TUTAR1"].Value) / Convert.ToDouble(adettxt.Text));
                        }
                        
                    }
                    else
                    {
                        iscilikgrid.Rows[Row].Cells["TUTAR1"].Value = "0";
                    }
                }

                odeme_toplamlar();   
               
            }
            catch
            {

            }
        }

        private void iscilikgrid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            


        }

        /// <summary>
        /// Totals are also refreshed on each key press in the grid and at the start of each cell
        /// edit.
        /// </summary>
        private void iscilikgrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                odeme_toplamlar(); 
            }
            catch
            {

            }
        }

        private void iscilikgrid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
              
                odeme_toplamlar(); 
            }
            catch
            {

            }
        }

        

        /// <summary>
        /// Reads the account's discount for product 'IS' once, after Load has filled the grid.
        /// </summary>
        private void iscilik_satisi_Shown(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            try
            {
                SqlCommand cmdx = new SqlCommand("select ORAN from INDIRIM Where KOD=@KOD and URUN = 'IS' ", ANAMENUForm.baglanti);
                cmdx.Parameters.AddWithValue("@KOD", iscilikcarikodu ?? "");
                // If no discount row exists, the scalar is null and the cast throws. oran is
                // reset to zero first, so the catch then leaves no discount.
                oran = 0.0;
                // The unboxing cast succeeds only when the stored value is a double; any other
                // type also ends in the catch, leaving oran at zero.
                oran = (double)cmdx.ExecuteScalar();
            }
            catch
            {

            }

            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Clicking column 0 (SEC) or 1 (KOD) flips SEC between "Y" and "N" here. The row's TUTAR1
        /// is then recomputed with the same formula as CellEndEdit, and the totals are refreshed.
        /// The target row comes from Row, which CurrentCellChanged sets.
        /// </summary>
        private void iscilikgrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (iscilikgrid.CurrentCell.ColumnIndex == 0 || iscilikgrid.CurrentCell.ColumnIndex == 1)
            {
                try
                {
                    if (Secili(iscilikgrid.Rows[Row]))
                    {
                        iscilikgrid.Rows[Row].Cells["SEC"].Value = "N";
                    }
                    else
                    {
                        iscilikgrid.Rows[Row].Cells["SEC"].Value = "Y";
                    }
                    if (Secili(iscilikgrid.Rows[Row]))
                    {
                        if (iscilikgrid.Rows[Row].Cells["TAKIP"].Value.ToString() == "GRAM")
                        {
                            if (oran > 0)
                            {
                                iscilikgrid.Rows[Row].Cells["TUTAR1"].Value = string.Format("{0:N2}", Convert.ToDouble(iscilikgrid.Rows[Row].Cells["FIYAT"].Value) * Convert.ToDouble(gramtxt.Text) / 100 * (100 - oran));
                            }
                            else
                            {
                                iscilikgrid.Rows[Row].Cells["TUTAR1"].Value = string.Format("{0:N2}", Convert.ToDouble(iscilikgrid.Rows[Row].Cells["FIYAT"].Value) * Convert.ToDouble(gramtxt.Text));
                            }

                        }
                        else
                        {
                            iscilikgrid.Rows[Row].Cells["TUTAR1"].Value = string.Format("{0:N2}", Convert.ToDouble(iscilikgrid.Rows[Row].Cells["FIYAT"].Value) * Convert.ToDouble(adettxt.Text));
                        }

                    }
                    else
                    {
                        iscilikgrid.Rows[Row].Cells["TUTAR1"].Value = "0";
                    }
                   
                    odeme_toplamlar(); 
               

                }
                catch
                {

                }
                
            }
        }
        
    }
}
