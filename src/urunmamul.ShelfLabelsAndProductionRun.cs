/*
 * Gives the finished-product form its field pinning, shelf-label printing, lookup lists and
 * production-run recording. Pinning writes a field's text into FENSAZO.INI and locks the box;
 * unpinning writes an empty value and unlocks it. The three label methods fetch the URUNMAMUL rows
 * for the current code and lot, print them through a Crystal Reports file, and briefly make the
 * user's label printer the system default. A production run flows through button4_Click: it
 * validates the fields, calls kaydet, checks the branch, writes a REFERANS row, adds to the main
 * STOKDUR stock row and, if the account box is ticked, posts an account movement through
 * mamul_data_yaz. Every query shares ANAMENUForm.baglanti and the refno field, which each
 * reference-writing step overwrites.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using System.Data.Common;
using System.Drawing.Printing;
using DevExpress.XtraBars;
using System.Net.NetworkInformation;
using Microsoft.SqlServer.Management.Smo;
using System.Management;
using System.Net.Mail;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using ZeeUIUtility;


#region  -----------barcode-----------------
using System.Media;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using System.Security.Policy;

#endregion

using System.Xml.Serialization;
using System.ServiceModel;
using DevExpress.XtraReports.Native.Data;

namespace FENSAZO
{
    public partial class urunmamul : Form
    {

        #region  -------------KISAYOLLAR ----------------------

        /// <summary>
        /// Pins the group 4 value: it is stored under the mamul_grup4 key with an empty section
        /// name, the pin marker is shown and the textbox is locked so the value cannot be edited
        /// until it is unpinned.
        /// </summary>
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            // A new INI helper is created on each click; it holds no state beyond the file path
            // set on the next line.
            ANAMENUForm.RWIniFiles yaz = new ANAMENUForm.RWIniFiles();
            yaz.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            yaz.WriteIni("", "mamul_grup4", grup4txt.Text);

            // The visible marker and the disabled textbox together show that the field is pinned;
            // the unpin handlers reverse both.
            sabitle_grup4.Visible = true;
            grup4txt.Enabled = false;
        }

        /// <summary>
        /// Same pinning pattern as group 4, for the group 5 field under the mamul_grup5 key.
        /// </summary>
        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            ANAMENUForm.RWIniFiles yaz = new ANAMENUForm.RWIniFiles();
            yaz.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            yaz.WriteIni("", "mamul_grup5", grup5txt.Text);

            sabitle_grup5.Visible = true;
            grup5txt.Enabled = false;
        }

        /// <summary>
        /// Unpins group 1 by writing an empty string to its key, so a stored empty value means the
        /// field is not pinned.
        /// </summary>
        private void sabitle_grup1_Click(object sender, EventArgs e)
        {
            ANAMENUForm.RWIniFiles yaz = new ANAMENUForm.RWIniFiles();
            yaz.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            // The key is written with an empty value rather than deleted, so later reads of
            // mamul_grup1 get an empty string.
            yaz.WriteIni("", "mamul_grup1", "");

            sabitle_grup1.Visible = false;
            grup1txt.Enabled = true;
        }

        /// <summary>
        /// Same unpinning pattern as group 1, for the mamul_grup2 key and the group 2 textbox.
        /// </summary>
        private void sabitle_grup2_Click(object sender, EventArgs e)
        {


            ANAMENUForm.RWIniFiles yaz = new ANAMENUForm.RWIniFiles();
            yaz.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            yaz.WriteIni("", "mamul_grup2", "");

            sabitle_grup2.Visible = false;
            grup2txt.Enabled = true;
        }

        private void etiket_urunmamul()
        {
        }

        /// <summary>
        /// Prints the shelf label for the current code and lot with the urunmamul2_raf layout. The
        /// user's label printer is made the system default only for the print call, and the earlier
        /// default is restored afterwards.
        /// </summary>
        private void etiket_urunmamul2()
        {

            // Close before Open leaves the shared connection open whatever its earlier state;
            // Close on an already closed SqlConnection does nothing, while Open on an open one
            // throws.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable Dtable = new DataTable();
            Dtable.Clear();
            SqlDataAdapter Dadapter;
            // Two computed columns are put in front of every URUNMAMUL column: FISNOSU is REFNO
            // cast to an integer and back to text, which drops leading zeros (REFNO 000123 gives
            // 123), and ACIKLAMA4 is that same text with the literal 869 in front (8691 23 without
            // the space, that is 869123).
            Dadapter = new SqlDataAdapter("Select ACIKLAMA4 = '869'+CAST(CAST(REFNO as INT) as VARCHAR(20)),FISNOSU= CAST(CAST(REFNO as INT) as VARCHAR(20)),* From URUNMAMUL Where KOD = @KOD and PARTI = @PARTI", ANAMENUForm.baglanti);
            Dadapter.SelectCommand.Parameters.AddWithValue("@KOD", kodtxt.Text);
            Dadapter.SelectCommand.Parameters.AddWithValue("@PARTI", partitxt.Text);
            Dadapter.Fill(Dtable);
            CrystalDecisions.Windows.Forms.CrystalReportViewer crv = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            string yazipath = ANAMENUForm.raporpath + "\\urunmamul2_raf.rpt";
            CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            report.Load(yazipath);
            previewform PRview = new previewform();
            // The filled table becomes the report's data source, so the label shows every row
            // matching both the code and the lot; with no match the table is empty.
            report.SetDataSource(Dtable);

            PrintDocument pd = new PrintDocument();
            // A new PrintDocument reports the current system default printer, and that name is
            // saved here so it can be restored after printing.
            string pd1 = pd.PrinterSettings.PrinterName;
            // The label printer is kept per user in MUSTERI.ETIKETYAZICISI, matched on CARIKODU
            // against ANAMENUForm.userid.
            SqlCommand Yaz = new SqlCommand("Select ETIKETYAZICISI from MUSTERI Where CARIKODU = @CARIKODU", ANAMENUForm.baglanti);
            Yaz.Parameters.AddWithValue("@CARIKODU", "" + ANAMENUForm.userid);
            SqlDataReader Okuyaz = Yaz.ExecuteReader();
            // The printer is switched only when the user's row exists and the stored printer name
            // is not empty.
            if (Okuyaz.Read() == true)
            {
                defaultprinter = Okuyaz["ETIKETYAZICISI"].ToString();
                if (defaultprinter != "")
                {
                    SetDefaultPrinter(Okuyaz["ETIKETYAZICISI"].ToString());
                }
            }
            // The reader has to be closed before the shared connection is used again, because an
            // open SqlDataReader holds the connection.
            Okuyaz.Close();
             
            PRview.ReportViewer.ReportSource = report;
            // PrintReport sends the report to the printer that is the default at this point, which
            // is why the switch above comes first.
            PRview.ReportViewer.PrintReport();
            PRview.ReportViewer.Dispose();
            report.Dispose();
            // The old default is restored under the same non-empty test that guarded the switch,
            // using the name saved in pd1.
            if (defaultprinter != "")
            {
                SetDefaultPrinter(pd1);
            }
        }

        /// <summary>
        /// Same flow as etiket_urunmamul2, but prints with the urunmamul22_raf layout; the query
        /// and the printer switching are identical.
        /// </summary>
        private void etiket_urunmamul22()
        {
          
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataTable Dtable = new DataTable();
                Dtable.Clear();
                SqlDataAdapter Dadapter;
                Dadapter = new SqlDataAdapter("Select ACIKLAMA4 = '869'+CAST(CAST(REFNO as INT) as VARCHAR(20)),FISNOSU= CAST(CAST(REFNO as INT) as VARCHAR(20)),* From URUNMAMUL Where KOD = @KOD and PARTI = @PARTI", ANAMENUForm.baglanti);
                Dadapter.SelectCommand.Parameters.AddWithValue("@KOD", kodtxt.Text);
                Dadapter.SelectCommand.Parameters.AddWithValue("@PARTI", partitxt.Text);
                Dadapter.Fill(Dtable);
                CrystalDecisions.Windows.Forms.CrystalReportViewer crv = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
                string yazipath = ANAMENUForm.raporpath + "\\urunmamul22_raf.rpt";
                CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                report.Load(yazipath);
                previewform PRview = new previewform();
                report.SetDataSource(Dtable);

                PrintDocument pd = new PrintDocument();
                string pd1 = pd.PrinterSettings.PrinterName;
                SqlCommand Yaz = new SqlCommand("Select ETIKETYAZICISI from MUSTERI Where CARIKODU = @CARIKODU", ANAMENUForm.baglanti);
                Yaz.Parameters.AddWithValue("@CARIKODU", "" + ANAMENUForm.userid);
                SqlDataReader Okuyaz = Yaz.ExecuteReader();
                if (Okuyaz.Read() == true)
                {
                    defaultprinter = Okuyaz["ETIKETYAZICISI"].ToString();
                    if (defaultprinter != "")
                    {
                        SetDefaultPrinter(Okuyaz["ETIKETYAZICISI"].ToString());
                    }
                }
                Okuyaz.Close();
                 
                PRview.ReportViewer.ReportSource = report;
                PRview.ReportViewer.PrintReport();
                PRview.ReportViewer.Dispose();
                report.Dispose();
                if (defaultprinter != "")
                {
                    SetDefaultPrinter(pd1);
                }
        }

        /// <summary>
        /// Same label flow with the urunmamul24_raf layout. Its query returns only the FISNOSU
        /// computed column in front of the table columns, without ACIKLAMA4.
        /// </summary>
        private void etiket_urunmamul_etiket4()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable Dtable = new DataTable();
            Dtable.Clear();
            SqlDataAdapter Dadapter;
            // FISNOSU is REFNO cast to an integer and back to text, so a stored 000045 appears as
            // 45 on the label.
            Dadapter = new SqlDataAdapter("Select FISNOSU= CAST(CAST(REFNO as INT) as VARCHAR(20)),* From URUNMAMUL Where KOD = @KOD and PARTI = @PARTI", ANAMENUForm.baglanti);
            Dadapter.SelectCommand.Parameters.AddWithValue("@KOD", kodtxt.Text);
            Dadapter.SelectCommand.Parameters.AddWithValue("@PARTI", partitxt.Text);
            Dadapter.Fill(Dtable);
            CrystalDecisions.Windows.Forms.CrystalReportViewer crv = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            string yazipath = ANAMENUForm.raporpath + "\\urunmamul24_raf.rpt";
            CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            report.Load(yazipath);
            previewform PRview = new previewform();
            report.SetDataSource(Dtable);


            PrintDocument pd = new PrintDocument();
            string pd1 = pd.PrinterSettings.PrinterName;
            SqlCommand Yaz = new SqlCommand("Select ETIKETYAZICISI from MUSTERI Where CARIKODU = @CARIKODU", ANAMENUForm.baglanti);
            Yaz.Parameters.AddWithValue("@CARIKODU", "" + ANAMENUForm.userid);
            SqlDataReader Okuyaz = Yaz.ExecuteReader();
            if (Okuyaz.Read() == true)
            {
                defaultprinter = Okuyaz["ETIKETYAZICISI"].ToString();
                if (defaultprinter != "")
                {
                    SetDefaultPrinter(Okuyaz["ETIKETYAZICISI"].ToString());
                }
            }
            Okuyaz.Close();
     
            PRview.ReportViewer.ReportSource = report;
            PRview.ReportViewer.PrintReport();
            PRview.ReportViewer.Dispose();
            report.Dispose();
            if (defaultprinter != "")
            {
                SetDefaultPrinter(pd1);
            }
        }


        #endregion

        #region  ------------- ROTA BUTONLARI ---------------------------------------

        private void simpleButton32_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Fills the code dropdown when it gets focus, choosing the source table from the operation
        /// type. Labour codes come from ISCILIK, metal codes from GRAMMAMUL and stock codes from
        /// TAS.
        /// </summary>
        private void ukodtxt_Enter(object sender, EventArgs e)
        {
            // The list is cleared on every entry so that entering again does not duplicate items;
            // when the operation type is blank or matches no branch, the list stays empty.
            ukodtxt.Properties.Items.Clear();
            if (Uislemtiptxt.Text.Trim() != "")
            {
                // Each type is matched on its trimmed text in one of two accepted spellings, the
                // full word or the form shown in the second comparison.
                if (Uislemtiptxt.Text.Trim() == "İŞÇİLİK" || Uislemtiptxt.Text.Trim() == "ŞÇİLİK")
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    DataTable dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter("Select KOD From ISCILIK ", ANAMENUForm.baglanti);
                    da.Fill(dt);
                    foreach (DataRow dr in dt.Rows)
                    {
                        ukodtxt.Properties.Items.Add(dr[0].ToString());
                    }
                    ANAMENUForm.baglanti.Close();

                }
                else if (Uislemtiptxt.Text.Trim() == "MADEN" || Uislemtiptxt.Text.Trim() == "ADEN")
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    DataTable dt = new DataTable();
                    // For metal, only GRAMMAMUL rows flagged BARKODSUZ = 'Y' that have both
                    // SARRAFIYE and HURDA set to 'N' are offered.
                    SqlDataAdapter da = new SqlDataAdapter("Select KOD from GRAMMAMUL Where BARKODSUZ = 'Y' and SARRAFIYE = 'N' and HURDA='N' ", ANAMENUForm.baglanti);
                    da.Fill(dt);
                    foreach (DataRow dr in dt.Rows)
                    {
                        ukodtxt.Properties.Items.Add(dr[0].ToString());
                    }
                    ANAMENUForm.baglanti.Close();

                }
                else if (Uislemtiptxt.Text.Trim() == "STOK" || Uislemtiptxt.Text.Trim() == "TOK")
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    DataTable dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter("Select KOD from TAS ", ANAMENUForm.baglanti);
                    da.Fill(dt);
                    foreach (DataRow dr in dt.Rows)
                    {
                        ukodtxt.Properties.Items.Add(dr[0].ToString());
                    }
                    ANAMENUForm.baglanti.Close();

                }


            }
        }

        /// <summary>
        /// Works out the labour amount in the selected currency from a milyem figure and the latest
        /// KURLAR rates, then writes it into uisciliktxt formatted with two decimals. Nothing
        /// happens when no currency is selected.
        /// </summary>
        private void milyem_iscilik_hesapla()
        {
            if (doviztxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                string borsa1 = "";
                string pb1 = doviztxt.Text;

                // The metal text selects the exchange-rate column, XAU for AU or ALTIN and XAG for
                // AG or GUMUS; any other text leaves borsa1 empty.
                if (uturtxt.Text == "AU" || uturtxt.Text == "ALTIN") { borsa1 = "XAU"; }
                if (uturtxt.Text == "AG" || uturtxt.Text == "GUMUS") { borsa1 = "XAG"; }

                // Column names are built as [DS_code]; doubling any ] in the currency text keeps
                // the bracketed identifier in one piece when it is concatenated into the SQL.
                pb1 = "[DS_" + pb1.Replace("]", "]]") + "]";
                borsa1 = "[DS_" + borsa1 + "]";

                decimal pbsatis = 0, borsasatis = 0;
                // Only the newest KURLAR row by TARIH is read; column 0 is the currency rate and
                // column 1 is the metal rate.
                SqlCommand Yaz = new SqlCommand("Select TOP 1 " + pb1 + "," + borsa1 + " From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
                SqlDataReader Okuyaz = Yaz.ExecuteReader();
                if (Okuyaz.Read() == true)
                {
                    pbsatis = Convert.ToDecimal(Okuyaz[0].ToString());
                    borsasatis = Convert.ToDecimal(Okuyaz[1].ToString());
                }
                Okuyaz.Close();

                decimal miktar = 1;
                // On the ZER database the uhmilyemtxt2 value is used directly; otherwise umilyem2
                // is subtracted from the uhmilyemtxt value. For example, a milyem difference of
                // 0.05 with a metal rate of 2000 and a currency rate of 1 gives 0.05 × 2000 / 1 =
                // 100.00.
                if (ANAMENUForm.database == "ZER")
                {
                    miktar = (uhmilyemtxt2) * borsasatis / pbsatis;
                }
                else
                {
                    miktar = ((Convert.ToDecimal(uhmilyemtxt.Text)) - (umilyem2)) * borsasatis / pbsatis;
                }
                if (uisciliktxt.Text == "" || uisciliktxt.Text == "0")
                {
                    uisciliktxt.Text = String.Format("{0:N2}", miktar);
                }
                else
                {
                    uisciliktxt.Text = String.Format("{0:N2}", miktar);
                }
            }
        }





        /// <summary>
        /// Loads the stock row that was double-clicked: the code and lot are copied from the
        /// URUNKOD1 and PARTI1 cells, and then the same leave handlers that run after manual entry
        /// are called.
        /// </summary>
        private void modelstokgrid_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (modelstokgrid.RowCount > 0)
                {
                    // A null cell value makes ToString throw; the empty catch below then leaves
                    // the form unchanged.
                    kodtxt.Text = modelstokgrid.CurrentRow.Cells["URUNKOD1"].Value.ToString();
                    partitxt.Text = modelstokgrid.CurrentRow.Cells["PARTI1"].Value.ToString();
                    // kodtxt_Leave runs before modeltxt_Leave, so the code is processed before the
                    // model details are loaded.
                    kodtxt_Leave(sender, e);
                    modeltxt_Leave(sender, e);
                }
            }
            catch
            {
            }
        }

        private void simpleButton33_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Unpins the labour currency by writing an empty value to mamul_iscilikdoviz, hiding its
        /// marker and unlocking uisdoviztxt.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            ANAMENUForm.RWIniFiles yaz = new ANAMENUForm.RWIniFiles();
            yaz.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            yaz.WriteIni("", "mamul_iscilikdoviz", "");

            mamul_iscilikdoviz.Visible = false;
            uisdoviztxt.Enabled = true;
        }

        /// <summary>
        /// Pins the labour currency: the current uisdoviztxt text is stored under
        /// mamul_iscilikdoviz and the box is locked.
        /// </summary>
        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            ANAMENUForm.RWIniFiles yaz = new ANAMENUForm.RWIniFiles();
            yaz.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            yaz.WriteIni("", "mamul_iscilikdoviz", uisdoviztxt.Text);

            mamul_iscilikdoviz.Visible = true;
            uisdoviztxt.Enabled = false;
        }

        /// <summary>
        /// Records a production run. The code, lot, quantity and branch must be filled, and when
        /// the account box is ticked the movement type and the customer must be filled too. Any
        /// missing field shows a message, focuses that field and returns before anything is saved.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {


            if (kodtxt.Text == "")
            {
                MessageBox.Show(ANAMENUForm.kodyokmesaji, "HATA!", MessageBoxButtons.OK);
                kodtxt.Focus();
                return;
            }
            if (partitxt.Text == "")
            {
                MessageBox.Show(ANAMENUForm.partiyokmesaji, "HATA!", MessageBoxButtons.OK);
                partitxt.Focus();
                return;
            }
            if (adettxt.Text == "")
            {
                MessageBox.Show(ANAMENUForm.adetyokmesaji, "HATA!", MessageBoxButtons.OK);
                adettxt.Focus();
                return;
            }
            if (subetxt.Text == "")
            {
                MessageBox.Show(ANAMENUForm.subeyokmesaji, "HATA!", MessageBoxButtons.OK);
                subetxt.Focus();
                return;
            }

            if (caritxt.Checked == true)
            {
                if (hartiptxt.Text == "")
                {
                    MessageBox.Show("işlem tipi girilmemiş, kontrol ediniz..!!", "uyarı mesajı");
                    hartiptxt.Focus();
                    return;

                }

                if (kisaunvantxt.Text == "")
                {
                    MessageBox.Show("müşteri seçilmemiş, kontrol ediniz..!!", "uyarı mesajı");
                    kisaunvantxt.Focus();
                    return;
                }



            }
            // The account fields are checked before kaydet, so a refused run saves nothing.
            kaydet(sender, e, 1);
            //-----------------------SÜREKLİ ETİKET YAZDIRMA İÇİN--------------------------//
            uretildi = 1;
            // uretildi and uretilenadet are kept for repeated label printing; Convert.ToInt16
            // throws for non-numeric text or quantities above 32767, and at this point kaydet has
            // already run.
            uretilenadet = Convert.ToInt16(adettxt.Text);

            //----------- ŞUBE------------
            SqlCommand Subekontrol = new SqlCommand();
            Subekontrol.CommandType = CommandType.Text;
            Subekontrol.Connection = ANAMENUForm.baglanti;
            Subekontrol.CommandText = "Select Count(*) From SUBE Where KOD = @KOD";
            Subekontrol.Parameters.AddWithValue("@KOD", subetxt.Text);
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
            // The branch must exist in SUBE; this check runs after kaydet, so a return here stops
            // only the reference, stock and account steps that follow.
            int subevarmi = (int)Subekontrol.ExecuteScalar();
            if (subevarmi <= 0)
            {
                MessageBox.Show("şube bulunamadı, kontrol ediniz..!", "HATA!", MessageBoxButtons.OK);
                subetxt.Focus();
                return;
            }

            //.....................REFERANS NO.............................
            try
            {
                SqlCommand referanskontrol = new SqlCommand();
                referanskontrol.CommandType = CommandType.Text;
                referanskontrol.Connection = ANAMENUForm.baglanti;
                DateTime tarih = DateTime.Now;
                tarih = tarih.Date;
                // The reference number is the yyMMdd day stamp followed by the count of today's
                // REFERANS rows plus one; with four rows already dated today, number1 is 5 and the
                // stamp gets 5 appended.
                refno = tarih.ToString("yyMMdd");
                // TARIH is compared as yyyyMMdd text, the same format the insert below stores, so
                // the count sees rows written by both reference-writing methods in this form.
                referanskontrol.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
                int number1 = (int)referanskontrol.ExecuteScalar();
                refno += number1.ToString();


                // The REFERANS row records the user, the new reference, today's date and time, the
                // code, the finished gram value and the quantity, with a description built from
                // the code and lot.
                referanskontrol.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KOD,SAAT,GRAM,ADET)"
                            + "values (@USERID,@REFNO,@FISNO,@TARIH,'ÜRÜNMAMUL',@ACIKLAMA,@KOD,@SAAT,@GRAM,@ADET)";
                referanskontrol.Parameters.AddWithValue("@USERID", "" + ANAMENUForm.user);
                referanskontrol.Parameters.AddWithValue("@REFNO", "" + refno);
                referanskontrol.Parameters.AddWithValue("@FISNO", number1.ToString());
                referanskontrol.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
                referanskontrol.Parameters.AddWithValue("@ACIKLAMA", "<ÜRÜN MAMUL ÜRETİMİ><" + kodtxt.Text + "." + partitxt.Text + ">><DURUM:ÜRETİM>");
                referanskontrol.Parameters.AddWithValue("@KOD", kodtxt.Text);
                referanskontrol.Parameters.AddWithValue("@SAAT", DateTime.Now.ToLongTimeString());
                referanskontrol.Parameters.AddWithValue("@GRAM", string.Format("{0:F}", Convert.ToDouble(bitmisgramtxt.Value)));
                referanskontrol.Parameters.AddWithValue("@ADET", adettxt.Text);

                // Any failure while numbering or inserting the reference is swallowed by the empty
                // catch, and the stock update below still runs.
                referanskontrol.ExecuteNonQuery();
            }
            catch { }
            //.....GÖBEK KONTROLÜ YOKSA YENİDEN YAZAR VARSA EKLEME YAPAR ...........
            SqlCommand stokkontrol = new SqlCommand();
            stokkontrol.CommandType = CommandType.Text;
            stokkontrol.Connection = ANAMENUForm.baglanti;
            // Only the row for this code, lot and branch in bolum ANA and banko ANA counts; a
            // positive count means the stock row exists and is added to.
            stokkontrol.CommandText = "Select Count(*) From STOKDUR  Where URUNKOD = @URUNKOD and PARTI = @PARTI and SUBE = @SUBE and BOLUM='ANA' and BANKO='ANA'";
            stokkontrol.Parameters.AddWithValue("@URUNKOD", kodtxt.Text);
            stokkontrol.Parameters.AddWithValue("@PARTI", partitxt.Text);
            stokkontrol.Parameters.AddWithValue("@SUBE", subetxt.Text);
            int numberrc = (int)stokkontrol.ExecuteScalar();
            if (numberrc > 0)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // The command keeps its @URUNKOD, @PARTI and @SUBE parameters from the count
                // query, so only the two increment values need to be added. {0:F} formats the
                // grams with two decimals, for example 12.5 becomes 12.50.
                stokkontrol.CommandText = "UPDATE STOKDUR SET GGIREN =GGIREN + @GGIREN, AGIREN=AGIREN + @AGIREN  Where URUNKOD = @URUNKOD and PARTI = @PARTI and SUBE = @SUBE and BOLUM='ANA' and BANKO='ANA'";
                stokkontrol.Parameters.AddWithValue("@GGIREN", string.Format("{0:F}", Convert.ToDouble(bitmisgramtxt.Value)));
                stokkontrol.Parameters.AddWithValue("@AGIREN", adettxt.Text);

                stokkontrol.ExecuteNonQuery();
            }
            else
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // A new stock row starts with the produced grams and quantity as inflow, zero
                // outflow, type UM and the family, type and kind texts from the form; it reuses
                // the three key parameters already on the command.
                stokkontrol.CommandText = "INSERT INTO STOKDUR(URUNKOD,PARTI,TUR,URUNAILE,URUNTUR,URUNCINS,SUBE,BOLUM,BANKO,GGIREN,GCIKAN,AGIREN,ACIKAN,TARIH)"
                          + "values (@URUNKOD,@PARTI,'UM',@URUNAILE,@URUNTUR,@URUNCINS,@SUBE,'ANA','ANA',@GGIREN,'0',@AGIREN,'0',@TARIH)";
                stokkontrol.Parameters.AddWithValue("@URUNAILE", ailetxt.Text);
                stokkontrol.Parameters.AddWithValue("@URUNTUR", turtxt.Text);
                stokkontrol.Parameters.AddWithValue("@URUNCINS", cinstxt.Text);
                stokkontrol.Parameters.AddWithValue("@GGIREN", string.Format("{0:F}", bitmisgramtxt.Value));
                stokkontrol.Parameters.AddWithValue("@AGIREN", adettxt.Text);
                stokkontrol.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
                stokkontrol.ExecuteNonQuery();
            }
            // The account movement is posted only when the account box is ticked; an error there
            // is shown in a message box and does not stop the form reset below.
            if (caritxt.Checked == true)
            {
                try
                {
                    mamul_data_yaz(); //CARİHAR'A YAZAR
                }

                catch (Exception EE)
                {
                    MessageBox.Show("HATA" + EE.Message);
                }
            }
            // Yeni_Click is called with the same sender and arguments once the run is recorded.
            Yeni_Click(sender, e);
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Posts the production run to the account ledger. It takes a new reference number and
        /// REFERANS row, inserts a CARIHAR movement for the producer and then marks the product row
        /// in URUNMAMUL as linked with BAGLANTI = 'Y'.
        /// </summary>
        private void mamul_data_yaz()
        {
            // refno is built again here, so after a run with the account box ticked the field
            // holds this reference and not the one written in button4_Click.
            refno = "";
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            SqlCommand referanskontrol = new SqlCommand();
            referanskontrol.CommandType = CommandType.Text;
            referanskontrol.Connection = ANAMENUForm.baglanti;
            DateTime tarih = DateTime.Now;
            tarih = tarih.Date;
            refno = tarih.ToString("yyMMdd");
            referanskontrol.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
            int number = (int)referanskontrol.ExecuteScalar();
            refno += number.ToString();
            // This REFERANS row is numbered the same way as in button4_Click, and the count
            // includes the row button4_Click may already have inserted today.
            referanskontrol.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)"
                        + "values (@USERID,@REFNO,@FISNO,@TARIH,'ÜRÜN MAMUL ALIŞ HAREKETLERİ','ÜRÜN MAMUL HAREKET FİŞİ')";
            referanskontrol.Parameters.AddWithValue("@USERID", "" + ANAMENUForm.user);
            referanskontrol.Parameters.AddWithValue("@REFNO", "" + refno);
            referanskontrol.Parameters.AddWithValue("@FISNO", number.ToString());
            referanskontrol.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
            referanskontrol.ExecuteNonQuery();
            SqlCommand Yizle = new SqlCommand();
            Yizle.CommandType = CommandType.Text;
            Yizle.Connection = ANAMENUForm.baglanti;
            string hareket1 = "";
            // Only the exact text ALIŞ gives movement type HA; every other movement type text,
            // including an empty one, gives KA.
            if (hartiptxt.Text == "ALIŞ")
            {
                hareket1 = "HA";
            }
            else
            {
                hareket1 = "KA";
            }

            Yizle.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,"
            + "FIYAT,ALACAKTUTAR,KURTARIHI,SAAT,MILYEM,ISCILIK,ISCILIKDOVIZ,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,BOLUM,BANKO,BANKA,ACIKLAMA,ACIKLAMA2,BIRIM,MASRAF)"
            + "values ( @CARIKOD,@CARIADI,@SUBE,@TARIH,"//CARIKOD, CARIADI, SUBE, TARIH
            + "'0','',@DOVIZ,@KASA,@HARTIP,'UM',@MADEN,@PARTI,"//EVRAKNO,BELGENO,DOVİZ,KASA,HARTİP,TUR,MADEN,PARTİ
            + "@ADET,@GRAM," //ADET, GRAM
            + "@FIYAT,@ALACAKTUTAR,"//FIYAT,ALACAKTUTAR
            + "@KURTARIHI,@SAAT,"//KURTARİHİ, SAAT
            + "@MILYEM,@ISCILIK,'',@REFNO,@ODEMETARIHI," //MİLYEM, İSCİLİK, İSCİLİKDOVİZ, REFNO, ODEMETARİHİ
            + "@FIRSTUSER,@FIRSTTIME,'ANA','ANA','','','','','')";
            Yizle.Parameters.AddWithValue("@CARIKOD", ureticitxt.Text);
            Yizle.Parameters.AddWithValue("@CARIADI", kisaunvantxt.Text);
            Yizle.Parameters.AddWithValue("@SUBE", subetxt.Text);
            Yizle.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
            Yizle.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
            Yizle.Parameters.AddWithValue("@KASA", doviztxt.Text);
            Yizle.Parameters.AddWithValue("@HARTIP", hareket1);
            Yizle.Parameters.AddWithValue("@MADEN", kodtxt.Text);
            Yizle.Parameters.AddWithValue("@PARTI", partitxt.Text);
            Yizle.Parameters.AddWithValue("@ADET", adettxt.Text);
            // Total grams are the finished gram value times the quantity: 3.2 g with a quantity of
            // 5 is stored as 16.00.
            Yizle.Parameters.AddWithValue("@GRAM", string.Format("{0:F}", Convert.ToDouble(bitmisgramtxt.Text) * Convert.ToDouble(adettxt.Text)));
            Yizle.Parameters.AddWithValue("@FIYAT", string.Format("{0:F}", Convert.ToDouble(maliyettxt.Text)));
            // The credit amount is the cost times the quantity: a cost of 100 with a quantity of 5
            // gives 500.00, while FIYAT keeps the unit cost.
            Yizle.Parameters.AddWithValue("@ALACAKTUTAR", string.Format("{0:F}", Convert.ToDouble(maliyettxt.Text) * Convert.ToDouble(adettxt.Text)));
            Yizle.Parameters.AddWithValue("@KURTARIHI", "" + ANAMENUForm.kurlarTARIH);
            Yizle.Parameters.AddWithValue("@SAAT", DateTime.Now.ToShortTimeString());
            Yizle.Parameters.AddWithValue("@MILYEM", 0.ToString());
            Yizle.Parameters.AddWithValue("@ISCILIK", 0.ToString());
            Yizle.Parameters.AddWithValue("@REFNO", "" + refno);
            Yizle.Parameters.AddWithValue("@ODEMETARIHI", DateTime.Now.Date.ToString("yyyyMMdd"));
            Yizle.Parameters.AddWithValue("@FIRSTUSER", "" + ANAMENUForm.user);
            Yizle.Parameters.AddWithValue("@FIRSTTIME", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));

            Yizle.ExecuteNonQuery();

            // Every URUNMAMUL row with this code and lot is flagged BAGLANTI = 'Y' once the
            // account movement has been inserted.
            SqlCommand OK = new SqlCommand("Update URUNMAMUL SET BAGLANTI='Y' Where KOD = @KOD and PARTI = @PARTI", ANAMENUForm.baglanti);
            OK.Parameters.AddWithValue("@KOD", kodtxt.Text);
            OK.Parameters.AddWithValue("@PARTI", partitxt.Text);
            OK.ExecuteNonQuery();

        }

        private void saat_uret_Enter(object sender, EventArgs e)
        {
           
        }

        #endregion

        /// <summary>
        /// Pins the customer: both the short name and the producer code are stored, under
        /// mamul_kisaunvan and mamul_uretici, and only the short-name box is locked.
        /// </summary>
        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            ANAMENUForm.RWIniFiles yaz = new ANAMENUForm.RWIniFiles();
            yaz.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            yaz.WriteIni("", "mamul_kisaunvan", kisaunvantxt.Text);
            yaz.WriteIni("", "mamul_uretici", ureticitxt.Text);

            mamul_kisaunvan.Visible = true;
            kisaunvantxt.Enabled = false;
        }

        /// <summary>
        /// Pins the multiplier under mamul_carpan and locks carpantxt.
        /// </summary>
        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            ANAMENUForm.RWIniFiles yaz = new ANAMENUForm.RWIniFiles();
            yaz.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            yaz.WriteIni("", "mamul_carpan", carpantxt.Text);

            mamul_carpan.Visible = true;
            carpantxt.Enabled = false;
        }

        /// <summary>
        /// Clears the stored short name and hides its marker; the Enabled state of the short-name
        /// box is not changed here.
        /// </summary>
        private void mamul_kisaunvan_Click(object sender, EventArgs e)
        {
            ANAMENUForm.RWIniFiles yaz = new ANAMENUForm.RWIniFiles();
            yaz.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            yaz.WriteIni("", "mamul_kisaunvan", "");

            mamul_kisaunvan.Visible = false;
        }

        /// <summary>
        /// Clears the stored multiplier under mamul_carpan and hides its marker, leaving the
        /// Enabled state of carpantxt as it is.
        /// </summary>
        private void mamul_maliyet_Click(object sender, EventArgs e)
        {
            ANAMENUForm.RWIniFiles yaz = new ANAMENUForm.RWIniFiles();
            yaz.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            yaz.WriteIni("", "mamul_carpan", "");

            mamul_carpan.Visible = false;
        }

        private void simpleButton35_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Checks that a non-blank alloy code exists in GRAM_MILYEM; if it does not, a message is
        /// shown and focus goes back to the field. The connection is opened only when it is closed.
        /// </summary>
        private void ayartxt_Leave(object sender, EventArgs e)
        {
            if (ayartxt.Text.Trim() != "")
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
                SqlCommand testsorgu = new SqlCommand("Select Count(*) From GRAM_MILYEM Where KOD = @KOD", ANAMENUForm.baglanti);
                testsorgu.Parameters.AddWithValue("@KOD", ayartxt.Text);
                int testsonuc = (int)testsorgu.ExecuteScalar();

                if (testsonuc == 0)
                {
                    MessageBox.Show("Hammadde Milyem kodu seçilmemiş, kontrol ediniz..");
                    ayartxt.Focus();
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Opens the code-change dialog only when both the code and the lot are filled. The old
        /// code and lot go into the dialog's textboxes, and maliyet2 is passed through a static
        /// field set before ShowDialog.
        /// </summary>
        private void kodDeğiştirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (kodtxt.Text.Trim() != "" && partitxt.Text.Trim() != "")
            {
              
                urunmamul_kod_degistir urunmamul_kod_degistirform = new urunmamul_kod_degistir();
                urunmamul_kod_degistirform.eski_kodtxt.Text = kodtxt.Text;
                urunmamul_kod_degistirform.eski_partitxt.Text = partitxt.Text;
                urunmamul_kod_degistir.maliyet2 = maliyet2txt.Value;
               
                urunmamul_kod_degistirform.ShowDialog();
                // ShowDialog is modal, so focus returns to the code box only after the dialog is
                // closed.
                kodtxt.Focus();

            }
        }

        /// <summary>
        /// Looks up a product by barcode when the barcode box loses focus. A barcode already used
        /// by a different code is refused; otherwise the matching row's code and lot are loaded.
        /// </summary>
        private void barcodetxt_Leave(object sender, EventArgs e)
        {
            string bool1 = "N";
            if (barcodetxt.Text.Trim() != "")
            {
                ANAMENUForm.baglanti.Close();
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
                // Rows with the same KOD are excluded from the count, so one barcode may repeat
                // across lots of the same code but not across codes.
                SqlCommand stokbak = new SqlCommand("Select COUNT(*) from URUNMAMUL Where BARCODE = @BARCODE and KOD <> @KOD ", ANAMENUForm.baglanti);
                stokbak.Parameters.AddWithValue("@BARCODE", barcodetxt.Text);
                stokbak.Parameters.AddWithValue("@KOD", kodtxt.Text);
                int testsonuc = (int)stokbak.ExecuteScalar();
                if (testsonuc > 0)
                {
                    MessageBox.Show("bu barkod daha önce kullanılmış, kontrol ediniz");
                    barcodetxt.Focus();
                }
                else
                {

                    // With several matches, the first row in KOD ascending and then PARTI
                    // descending order is used, which gives the highest lot of the lowest code.
                    stokbak = new SqlCommand("Select * from URUNMAMUL Where BARCODE = @BARCODE  order by KOD,PARTI desc ", ANAMENUForm.baglanti);
                    stokbak.Parameters.AddWithValue("@BARCODE", barcodetxt.Text);
                    SqlDataReader stoksor = stokbak.ExecuteReader();
                    if (stoksor.Read() == true)
                    {
                        
                            kodtxt.Text = stoksor["KOD"].ToString();
                            partitxt.Text = stoksor["PARTI"].ToString();
                            bool1 = "Y";
                          


                            // The reader is closed before modeltxt_Leave runs, because that
                            // handler needs the shared connection, which an open reader would
                            // hold.
                            stoksor.Close();
                            modeltxt_Leave(sender, e);
                            

                    }
                    // This second Close is wrapped in try/catch; the reader may already have been
                    // closed in the block above.
                    try { stoksor.Close(); } catch { }


                    // bool1 stays N only when the first lookup read no row. In that case the same
                    // query runs once more, and a row it finds also goes through kodtxt_Leave
                    // before modeltxt_Leave.
                    if (bool1 == "N")
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        try
                        {
                            stokbak = new SqlCommand("Select * from URUNMAMUL Where BARCODE = @BARCODE  order by KOD,PARTI desc ", ANAMENUForm.baglanti);
                            stokbak.Parameters.AddWithValue("@BARCODE", barcodetxt.Text);
                             stoksor = stokbak.ExecuteReader();
                            if (stoksor.Read() == true)
                            {

                               
                                kodtxt.Text = stoksor["KOD"].ToString();
                                partitxt.Text = stoksor["PARTI"].ToString();
                             

                                stoksor.Close();
                                kodtxt_Leave(sender, e);
                                modeltxt_Leave(sender, e);
                            }

                            stoksor.Close();

                        }
                        catch { }

                    }


                           




                }




            }

        }







    }

}
