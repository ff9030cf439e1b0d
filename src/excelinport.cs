/*
 * Loads the first sheet of a chosen Excel workbook into a hidden grid. After a Yes confirmation,
 * it posts the rows as CARIHAR movements and STOKDUR stock updates in one SQL transaction.
 * button1_Click fills the tablo field through the ACE OLEDB provider, and Sec_Click then reads
 * tablo by column position, so the two must run in that order. Account code, name and branch come
 * from static fields of carihareketfoyu, the user and rate date from ANAMENUForm, and every
 * statement runs on ANAMENUForm.baglanti. The form closes only after a successful commit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace FENSAZO
{
    public partial class excelinport : Form
    {
        public excelinport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shared by both handlers: button1_Click fills it and Sec_Click walks its rows. If no file
        /// was loaded it is empty, so the loop posts nothing, the empty transaction commits and the
        /// form closes.
        /// </summary>
        DataTable tablo = new DataTable();

        private void excelinport_Load(object sender, EventArgs e)
        {
            
        }

        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog OPEN_FILE = new OpenFileDialog();
            OPEN_FILE.Title = "fensazo execel inport dosyası seçimi";
            OPEN_FILE.Filter = "(*.xls)|*.xlsx";
            if (OPEN_FILE.ShowDialog() == DialogResult.OK)
            {
                textBox1.Text = OPEN_FILE.FileName;
                // HDR=YES makes the first sheet row the column names, so data starts on the second
                // row. Sec_Click ignores those names and reads columns by position.
                OleDbConnection conn = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + textBox1.Text + "; Extended Properties='Excel 12.0 Xml;HDR=YES'");
                conn.Open();
                // Clear removes the earlier file's rows but keeps its columns, and Fill adds any
                // new ones. The query reads only the sheet named Sheet1.
                tablo.Clear();
                OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM [Sheet1$]", conn);
                da.Fill(tablo);
                drgrid.DataSource = tablo;
                conn.Close();
            }
        }

        /// <summary>
        /// Turns null into an empty string, so static fields that were never set still give each
        /// parameter a string value.
        /// </summary>
        private static string Metin(string deger)
        {
            return deger ?? "";
        }

        private void Sec_Click(object sender, EventArgs e)
        {
            // Button2 makes No the default, so pressing Enter alone does not post. Answering No
            // leaves the form open with nothing written.
            if (MessageBox.Show("data aktarma işlemi gerçekleşecektir, bu işlem cari durumunuz ve stoklarınızı etkileyecektir, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) { 
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = ANAMENUForm.baglanti;
            cmd.CommandType = System.Data.CommandType.Text;
            // Carried across rows: the length checks below set it to 1 or 2, and it is read when
            // the posting date is rebuilt.
            string tipi = "";
            // All rows and their stock statements are posted in one transaction, so a row that
            // fails rolls back the rows posted before it and the sheet can be posted again.
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
            // The one cmd carries islem and is reused for every statement, so all inserts and
            // updates join this transaction. SqlClient rejects a command on this connection that
            // lacks the transaction while it is open.
            SqlTransaction islem = ANAMENUForm.baglanti.BeginTransaction();
            cmd.Transaction = islem;
            try
            {
            foreach (DataRow Myrow in tablo.Rows)
            {
                // Column 0 is date text, and its length picks the layout. With 19 characters it is
                // dd?MM?yyyy, and the character at index 6 is tested. With 22 it is yyyy?MM?dd,
                // and the character at index 0 is tested. A row is posted only when that character
                // is "2".
                string kat1 = Myrow[0].ToString();
                // After the substring, kat1 is one character long, so the 22-length test below
                // cannot also match. Text of any other length is compared whole and passes only if
                // it is exactly 2.
                if (kat1 != "" && (kat1).Length == 19)
                {
                    kat1 = kat1.Substring(6, 1);
                    tipi = "1";
                }
                if (kat1 != "" && (kat1).Length == 22)
                {
                    kat1 = kat1.Substring(0, 1);
                    tipi = "2";
                }                     
                if (kat1 == "2")
                {
                        String by = "";
                        String ilktarih;
                        String belge;
                        // REFNO is today's date as six digits in year-month-day order, so every
                        // row posted on the same day shares it.
                        DateTime vade = DateTime.Now;
                        vade = vade.Date;
                        by = vade.ToString("yyMMdd");
                        ilktarih = Myrow[0].ToString().Trim();
                        if (tipi == "1") {
                            // Rebuilds dd?MM?yyyy as yyyyMMdd from characters 6-9, 3-4 and 0-1,
                            // whatever the separators are.
                            ilktarih = ilktarih.Substring(6, 4) + ilktarih.Substring(3, 2) + ilktarih.Substring(0, 2);
                        }
                        else
                        {
                            // Turns yyyy?MM?dd into yyyyMMdd from characters 0-3, 5-6 and 8-9.
                            ilktarih = ilktarih.Substring(0, 4) + ilktarih.Substring(5, 2) + ilktarih.Substring(8, 2);
                        }
                        // Column 19 is optional. When filled, it is read as dd?MM?yyyy and rebuilt
                        // as yyyyMMdd for ODEMETARIHI; text shorter than 10 characters throws, and
                        // the whole import rolls back.
                        belge = Myrow[19].ToString();
                        belge = belge.Trim();
                        if (belge != "")
                        {
                            belge = belge.Substring(6, 4) + belge.Substring(3, 2) + belge.Substring(0, 2);
                        }
                        // Cleared before each statement because cmd is reused, so only this
                        // statement's values are sent.
                        cmd.Parameters.Clear();
                        // DEPARTMAN is written as the literal GUNLUK_ISLEMLER. The sheet needs at
                        // least 27 columns because column 26 feeds ACIKLAMA; with fewer, the
                        // indexer throws and the import rolls back.
                        cmd.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,ALACAKTUTAR,MILYEM,KURTARIHI,SAAT,ISCILIK,ISCILIKDOVIZ,URUNTUR,URUNCINS,URUNAILE,DEPARTMAN,REFNO,FIRSTUSER,FIRSTTIME,ODEMETARIHI,EVRAKNO,BELGENO)values ( " +
                                                        "@CARIKOD,@CARIADI,@SUBE,@TARIH,@DOVIZ,@KASA,@HARTIP,@TUR,@MADEN,@PARTI,@ADET,@GRAM,@ACIKLAMA,@ACIKLAMA2,@FIYAT,@BORCTUTAR,@ALACAKTUTAR,@MILYEM,@KURTARIHI,@SAAT,@ISCILIK,@ISCILIKDOVIZ,@URUNTUR,@URUNCINS,@URUNAILE,'GUNLUK_ISLEMLER',@REFNO,@FIRSTUSER,@FIRSTTIME,@ODEMETARIHI,@EVRAKNO,@BELGENO)";
                        // The account fields come from statics of carihareketfoyu, so one account
                        // receives every row of the sheet.
                        cmd.Parameters.AddWithValue("@CARIKOD", Metin(carihareketfoyu.carifirmakod));
                        cmd.Parameters.AddWithValue("@CARIADI", Metin(carihareketfoyu.carifirmaadi));
                        cmd.Parameters.AddWithValue("@SUBE", Metin(carihareketfoyu.sube));
                        cmd.Parameters.AddWithValue("@TARIH", ilktarih);
                        cmd.Parameters.AddWithValue("@DOVIZ", Myrow[7].ToString());
                        cmd.Parameters.AddWithValue("@KASA", Myrow[11].ToString());
                        cmd.Parameters.AddWithValue("@HARTIP", Myrow[1].ToString());
                        cmd.Parameters.AddWithValue("@TUR", Myrow[15].ToString());
                        cmd.Parameters.AddWithValue("@MADEN", Myrow[13].ToString());
                        cmd.Parameters.AddWithValue("@PARTI", Myrow[14].ToString());
                        cmd.Parameters.AddWithValue("@ADET", Myrow[4].ToString());
                        cmd.Parameters.AddWithValue("@GRAM", Myrow[5].ToString());
                        cmd.Parameters.AddWithValue("@ACIKLAMA", Myrow[26].ToString());
                        cmd.Parameters.AddWithValue("@ACIKLAMA2", Myrow[3].ToString());
                        cmd.Parameters.AddWithValue("@FIYAT", string.Format("{0:F}", Myrow[6].ToString()));
                        cmd.Parameters.AddWithValue("@BORCTUTAR", string.Format("{0:F}", Myrow[8].ToString()));
                        cmd.Parameters.AddWithValue("@ALACAKTUTAR", string.Format("{0:F}", Myrow[9].ToString()));
                        cmd.Parameters.AddWithValue("@MILYEM", Myrow[16].ToString());
                        cmd.Parameters.AddWithValue("@KURTARIHI", Metin(ANAMENUForm.kurlarTARIH));
                        // SAAT uses the current culture's short time format, while FIRSTTIME below
                        // uses the fixed yyyyMMdd HH:mm:ss pattern.
                        cmd.Parameters.AddWithValue("@SAAT", DateTime.Now.ToShortTimeString());
                        cmd.Parameters.AddWithValue("@ISCILIK", Myrow[17].ToString());
                        cmd.Parameters.AddWithValue("@ISCILIKDOVIZ", Myrow[18].ToString());
                        cmd.Parameters.AddWithValue("@URUNTUR", Myrow[21].ToString());
                        cmd.Parameters.AddWithValue("@URUNCINS", Myrow[22].ToString());
                        cmd.Parameters.AddWithValue("@URUNAILE", Myrow[23].ToString());
                        cmd.Parameters.AddWithValue("@REFNO", by);
                        cmd.Parameters.AddWithValue("@FIRSTUSER", Metin(ANAMENUForm.user));
                        cmd.Parameters.AddWithValue("@FIRSTTIME", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                        cmd.Parameters.AddWithValue("@ODEMETARIHI", belge);
                        cmd.Parameters.AddWithValue("@EVRAKNO", Myrow[24].ToString());
                        cmd.Parameters.AddWithValue("@BELGENO", Myrow[25].ToString());

                        cmd.ExecuteNonQuery();
                        // Column 15 picks the stock rule. GM rows are tracked per product and
                        // branch, and UM rows per product, lot (column 14) and branch. Any other
                        // value posts only the CARIHAR row.
                        if (Myrow[15].ToString() == "GM")
                        {
                            cmd.Parameters.Clear();
                            cmd.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @URUNKOD and SUBE=@SUBE";
                            cmd.Parameters.AddWithValue("@URUNKOD", Myrow[13].ToString());
                            cmd.Parameters.AddWithValue("@SUBE", Metin(carihareketfoyu.sube));
                            // COUNT(*) returns an int, so casting the scalar object to int is
                            // exact.
                            int count = (int)cmd.ExecuteScalar();
                            if (count > 0)
                            {
                                cmd.Parameters.Clear();
                                // Adds the row's piece count to ACIKAN and its grams to GCIKAN on
                                // the existing stock line.
                                cmd.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN + @ADET, GCIKAN = GCIKAN + @GRAM Where URUNKOD=@URUNKOD and SUBE = @SUBE";
                                cmd.Parameters.AddWithValue("@ADET", Myrow[4].ToString());
                                cmd.Parameters.AddWithValue("@GRAM", Myrow[5].ToString());
                                cmd.Parameters.AddWithValue("@URUNKOD", Myrow[13].ToString());
                                cmd.Parameters.AddWithValue("@SUBE", Metin(carihareketfoyu.sube));
                                cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                cmd.Parameters.Clear();
                                // A new GM line gets an empty lot, ANA for section and counter,
                                // the row's grams in GGIREN, GCIKAN 0, AGIREN 1 and ACIKAN 0. The
                                // numeric literals are written into the SQL text as '0' and '1'.
                                cmd.CommandText = "insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE)values (@URUNKOD,'',@SUBE,'ANA','ANA',@TUR,@GGIREN,'" + Convert.ToDouble(0) + "','" + Convert.ToDouble(1) + "','" + Convert.ToDouble(0) + "',@URUNTUR,@URUNCINS,@URUNAILE)";
                                cmd.Parameters.AddWithValue("@URUNKOD", Myrow[13].ToString());
                                cmd.Parameters.AddWithValue("@SUBE", Metin(carihareketfoyu.sube));
                                cmd.Parameters.AddWithValue("@TUR", Myrow[15].ToString());
                                cmd.Parameters.AddWithValue("@GGIREN", Myrow[5].ToString());
                                cmd.Parameters.AddWithValue("@URUNTUR", Myrow[21].ToString());
                                cmd.Parameters.AddWithValue("@URUNCINS", Myrow[22].ToString());
                                cmd.Parameters.AddWithValue("@URUNAILE", Myrow[23].ToString());
                                cmd.ExecuteNonQuery();
                            }
                        }
                        else if (Myrow[15].ToString() == "UM" || Myrow[15].ToString() == "UM")
                        {
                            cmd.Parameters.Clear();
                            // The lot is part of the key here, so the same product in another lot
                            // gets its own stock line.
                            cmd.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @URUNKOD and PARTI=@PARTI and SUBE=@SUBE";
                            cmd.Parameters.AddWithValue("@URUNKOD", Myrow[13].ToString());
                            cmd.Parameters.AddWithValue("@PARTI", Myrow[14].ToString());
                            cmd.Parameters.AddWithValue("@SUBE", Metin(carihareketfoyu.sube));
                            int count = (int)cmd.ExecuteScalar();
                            if (count > 0)
                            {
                                cmd.Parameters.Clear();
                                // Same increments as the GM update, limited to the matching lot.
                                cmd.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN + @ADET, GCIKAN = GCIKAN + @GRAM Where URUNKOD=@URUNKOD and PARTI =@PARTI and SUBE = @SUBE";
                                cmd.Parameters.AddWithValue("@ADET", Myrow[4].ToString());
                                cmd.Parameters.AddWithValue("@GRAM", Myrow[5].ToString());
                                cmd.Parameters.AddWithValue("@URUNKOD", Myrow[13].ToString());
                                cmd.Parameters.AddWithValue("@PARTI", Myrow[14].ToString());
                                cmd.Parameters.AddWithValue("@SUBE", Metin(carihareketfoyu.sube));
                                cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                cmd.Parameters.Clear();
                                // A new UM line stores the grams in GGIREN and the row's piece
                                // count in AGIREN, with GCIKAN and ACIKAN set to 0.
                                cmd.CommandText = "insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE)values (@URUNKOD,@PARTI,@SUBE,'ANA','ANA',@TUR,@GGIREN,'" + Convert.ToDouble(0) + "',@AGIREN,'" + Convert.ToDouble(0) + "',@URUNTUR,@URUNCINS,@URUNAILE)";
                                cmd.Parameters.AddWithValue("@URUNKOD", Myrow[13].ToString());
                                cmd.Parameters.AddWithValue("@PARTI", Myrow[14].ToString());
                                cmd.Parameters.AddWithValue("@SUBE", Metin(carihareketfoyu.sube));
                                cmd.Parameters.AddWithValue("@TUR", Myrow[15].ToString());
                                cmd.Parameters.AddWithValue("@GGIREN", Myrow[5].ToString());
                                cmd.Parameters.AddWithValue("@AGIREN", Myrow[4].ToString());
                                cmd.Parameters.AddWithValue("@URUNTUR", Myrow[21].ToString());
                                cmd.Parameters.AddWithValue("@URUNCINS", Myrow[22].ToString());
                                cmd.Parameters.AddWithValue("@URUNAILE", Myrow[23].ToString());
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
            }
            // Commits only after every row has been posted, so the tables never keep part of a
            // sheet.
            islem.Commit();
            }
            catch
            {
                // Rolls back everything from this click and rethrows, so Close is skipped and the
                // form stays open for another attempt.
                islem.Rollback();
                throw;
            }
            // Reached only after every row is processed. An exception on any row stops the loop
            // and undoes the rows posted before it.
            Close();
            }
        }
    }
}
