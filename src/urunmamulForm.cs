/*
 * Fills in a product's detail lines automatically from a closed work order or a closed customer
 * order when button19 is clicked. The flag ANAMENUForm.parametresiparisaktif picks the source:
 * with "N" the rows come from HAVUZ and HAVUZDETAY by work-order number, otherwise from the order
 * tables by order number and order batch. Each path runs guard queries on the shared connection
 * ANAMENUForm.baglanti, calls kaydet, then folds the matching HAVUZDETAY rows into the session
 * temporary table #HAVUZDETAY, adding to or subtracting from one row per product code. The folded
 * rows are then fed one by one through the line-entry fields and their Leave handlers, and
 * simpleButton17_Click is called for each. havuzParametreleri supplies the seven SQL parameters
 * that every fold statement shares.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ZeeUIUtility;

namespace FENSAZO
{
    public partial class urunmamul : Form
    {
        private void havuzParametreleri(SqlCommand komut, DataRow satir)
        {
            komut.Parameters.AddWithValue("@urunkod", satir["URUNKOD"].ToString());
            komut.Parameters.AddWithValue("@gram", satir["GRAM"].ToString());
            komut.Parameters.AddWithValue("@krat", satir["KRAT"].ToString());
            komut.Parameters.AddWithValue("@adet", satir["ADET"].ToString());
            komut.Parameters.AddWithValue("@personel", satir["PERSONEL"].ToString());
            komut.Parameters.AddWithValue("@cila", satir["CILA"].ToString());
            komut.Parameters.AddWithValue("@mihlama", satir["MIHLAMA"].ToString());
        }

        /// <summary>
        /// Runs on button19's click and takes one of three paths: work-order mode with empty code
        /// and batch, work-order mode with a typed code or batch, or order mode. Each path shows a
        /// message box and writes nothing when a guard fails, and only on success calls kaydet and
        /// adds lines.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {
            // The flag "N" selects the work-order pool; any other value, including an empty
            // string, takes the order branch at the end.
            if (ANAMENUForm.parametresiparisaktif == "N")
            {
                // When both code and batch are empty, the product is looked up from the work order
                // itself. When either one is typed, the else branch further down uses the code and
                // batch exactly as entered.
                if (kodtxt.Text == "" && partitxt.Text == "")
                {
                    // Holds the batch read from HAVUZ. It is used only for the URUNMAMUL lookups
                    // and the ORTA TAS sum, while the STOKDUR check reads partitxt.
                    string virtualStokParti = "";
                    // The connection is shared across the application, so it is closed and
                    // reopened to start each step from an open state; calling Open on a connection
                    // that is already open would throw.
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand teste = new SqlCommand();
                    teste.CommandType = CommandType.Text;
                    teste.Connection = ANAMENUForm.baglanti;
                    // Counts closed HAVUZ rows (KAPALI 'Y') for this work-order number. The count
                    // is kept in sayacc and is only tested later, after the other queries have
                    // run.
                    teste.CommandText = "Select Count(*) From HAVUZ  Where KAPALI = 'Y' and FISNO = @fisno ";
                    teste.Parameters.AddWithValue("@fisno", isemrinotxt.Text);

                    // Count(*) comes back as an int, so the direct cast to Int32 holds.
                    Int32 sayacc = (Int32)teste.ExecuteScalar();
                    // Any error while reading HAVUZ is swallowed and the fields keep their values.
                    // With kodtxt still empty, the block below is skipped and the click ends with
                    // no message.
                    try
                    { 
                    SqlCommand oku = new SqlCommand("select  * from HAVUZ Where FISNO = @fisno",
                        ANAMENUForm.baglanti);
                    oku.Parameters.AddWithValue("@fisno", isemrinotxt.Text);
                    SqlDataReader dr = oku.ExecuteReader();
                    // Only the first matching HAVUZ row is used.
                    if (dr.Read())
                    {
                        psadetxt.Text = dr["PSADE"].ToString();
                        pcilatxt.Text = dr["PCILA"].ToString();
                        pmihlamatxt.Text = dr["PMIHLAMA"].ToString();
                        kodtxt.Text = dr["URUNKOD"].ToString();
                        virtualStokParti=dr["PARTI"].ToString();
                    }
                    dr.Close();

                    } catch { }
                    // Continues only when HAVUZ supplied a product code.
                    if (kodtxt.Text != "")
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        // Loads the product header for the HAVUZ code and batch into the header
                        // fields.
                        SqlCommand okuu = new SqlCommand("select  * from URUNMAMUL Where KOD = @kod and PARTI=@parti",
                        ANAMENUForm.baglanti);
                        okuu.Parameters.AddWithValue("@kod", kodtxt.Text);
                        okuu.Parameters.AddWithValue("@parti", virtualStokParti);
                        SqlDataReader drr = okuu.ExecuteReader();
                        if (drr.Read())
                        {
                            modeltxt.Text = drr["MODEL"].ToString();
                            ailetxt.Text = drr["AILE"].ToString();
                            turtxt.Text = drr["TUR"].ToString();
                            cinstxt.Text = drr["CINS"].ToString();
                            markatxt.Text = drr["MARKA"].ToString();                           
                            tedarikcikodutxt.Text = drr["TEDARIKCIKODU"].ToString();
                            aciklama1txt.Text = drr["ACIKLAMA1"].ToString();
                            aciklama2txt.Text = drr["ACIKLAMA2"].ToString();
                            aciklama3txt.Text = drr["ACIKLAMA3"].ToString();
                            aciklama4txt.Text = drr["ACIKLAMA4"].ToString();                           
                            doviztxt.Text = drr["DOVIZ"].ToString();
                            // yeni_kod_verme runs only when that product row exists, and only
                            // after the header fields are filled.
                            yeni_kod_verme();
                        }
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        SqlCommand test = new SqlCommand();
                        test.CommandType = CommandType.Text;
                        test.Connection = ANAMENUForm.baglanti;
                        // Counts STOKDUR rows for the current code and for the batch in partitxt;
                        // any such row blocks the automatic fill.
                        test.CommandText = "Select Count(*) From STOKDUR  Where URUNKOD = @urunkod and PARTI = @parti";
                        test.Parameters.AddWithValue("@urunkod", kodtxt.Text);
                        test.Parameters.AddWithValue("@parti", partitxt.Text);

                        Int32 sayac = (Int32)test.ExecuteScalar();

                        // The checks run in this order, and the first one that fails shows its
                        // message and stops: empty code or batch, no closed work order (sayacc
                        // below 1), existing STOKDUR rows, and lines already in grd. For example,
                        // with sayacc 1, sayac 0 and an empty grid, the else block runs.
                        if (kodtxt.Text == "" || partitxt.Text == "") { MessageBox.Show("ürün kodu, yada parti boş olamaz, kontrol ediniz...!", "hata bilgisi", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                        else if (sayacc < 1) { MessageBox.Show("iş emri nuamrayı yok yada henüz kapatılmamış, kontrol ediniz...!", "hata bilgisi", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                        else if (sayac > 0) { MessageBox.Show("işlem görmüş ürüne otomatik ekleme yapılamaz, kontrol ediniz..!", "hata bilgisi", MessageBoxButtons.OK, MessageBoxIcon.Error); }                                         
                        else if (grd.RowCount > 0) { MessageBox.Show("daha önce hammadde girişi olmuş, kontrol ediniz..!", "hata bilgisi", MessageBoxButtons.OK, MessageBoxIcon.Error); }                                               
                        else
                        {
                            // kaydet runs before any detail row is copied. Open is called next
                            // without a state check, so this step expects kaydet to leave the
                            // connection closed.
                            kaydet(sender, e, 1);
                            DataTable dt = new DataTable();
                            dt.Clear();
                            ANAMENUForm.baglanti.Open();
                            // Rows are sorted by FIRE ascending, so rows with FIRE 'Y' come after
                            // rows with NULL or any lower value such as 'N'. Subtractions for a
                            // code therefore follow the additions for it.
                            SqlDataAdapter dr = new SqlDataAdapter("select * FROM HAVUZDETAY Where  FISNO = @fisno order by FIRE", ANAMENUForm.baglanti);
                            dr.SelectCommand.Parameters.AddWithValue("@fisno", isemrinotxt.Text);
                            dr.Fill(dt);
                            // temp_olustur is called before the first write to #HAVUZDETAY. A #
                            // table is local to its SQL Server session, so every read and write to
                            // it here goes through ANAMENUForm.baglanti.
                            temp_olustur();
                            // Folds each HAVUZDETAY row into #HAVUZDETAY by URUNKOD. In this
                            // branch a non-waste STOK row always becomes a new row. Any other
                            // non-waste row merges GRAM and KRAT into an existing row for its
                            // code, or is inserted as MADEN. Waste rows take the subtracting path.
                            foreach (DataRow var in dt.Rows)
                            {

                                // Any FIRE value other than 'Y' counts as an addition, including
                                // NULL, which ToString turns into an empty string.
                                if (var["FIRE"].ToString() != "Y")
                                {
                                    if (var["DURUM"].ToString() == "STOK")
                                    {
                                                                                
                                            // STOK rows are not merged on this path, so two STOK
                                            // rows for the same code stay as two temporary rows
                                            // and become two separate lines later.
                                            SqlCommand testg = new SqlCommand("INSERT INTO #HAVUZDETAY(DURUM,URUNKOD,GRAM,KRAT,ADET,PERSONEL,CILA,MIHLAMA) values('STOK',@urunkod,@gram,@krat,@adet,@personel,@cila,@mihlama)", ANAMENUForm.baglanti);
                                            havuzParametreleri(testg, var);

                                        testg.ExecuteNonQuery();                                       
                                    }
                                    else
                                    {
                                        // Checks whether the code is already in the temporary
                                        // table, which decides between update and insert.
                                        SqlCommand sorgu = new SqlCommand("select Count(*) From  #HAVUZDETAY Where URUNKOD = @urunkod", ANAMENUForm.baglanti);
                                        sorgu.Parameters.AddWithValue("@urunkod", var["URUNKOD"].ToString());
                                        Int32 varmi = (Int32)sorgu.ExecuteScalar();
                                        if (varmi > 0)
                                        {
                                            // Merges only GRAM and KRAT; the ADET of a merged row
                                            // stays as first inserted. Example: rows of 10 and 4
                                            // grams for one code give GRAM 14.
                                            SqlCommand testg = new SqlCommand("update #HAVUZDETAY SET GRAM = GRAM +@gram,KRAT=KRAT+@krat Where URUNKOD =@urunkod", ANAMENUForm.baglanti);
                                            havuzParametreleri(testg, var);

                                            testg.ExecuteNonQuery();                                           
                                        }
                                        else
                                        {
                                            // Any DURUM other than STOK is stored as MADEN, and
                                            // ADET is left out of the column list.
                                            SqlCommand testg = new SqlCommand("INSERT INTO #HAVUZDETAY(DURUM,URUNKOD,GRAM,KRAT,PERSONEL,CILA,MIHLAMA) values('MADEN',@urunkod,@gram,@krat,@personel,@cila,@mihlama)", ANAMENUForm.baglanti);
                                            havuzParametreleri(testg, var);

                                            testg.ExecuteNonQuery();
                                        }
                                    }

                                }
                                else {

                                    // Rows with FIRE 'Y' are handled here.
                                    if (var["DURUM"].ToString() == "STOK")
                                    {
                                        SqlCommand testg = new SqlCommand("INSERT INTO #HAVUZDETAY(DURUM,URUNKOD,GRAM,KRAT,ADET,PERSONEL,CILA,MIHLAMA) values('STOK',@urunkod,@gram,@krat,@adet,@personel,@cila,@mihlama)", ANAMENUForm.baglanti);
                                        havuzParametreleri(testg, var);
                                        // A waste STOK row is stored as its own row with negated
                                        // weights, made by prefixing a minus sign to the text: a
                                        // GRAM of "2.5" is sent as "-2.5". ADET keeps its value as
                                        // read.
                                        testg.Parameters["@gram"].Value = "-" + var["GRAM"].ToString();
                                        testg.Parameters["@krat"].Value = "-" + var["KRAT"].ToString();

                                        testg.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        SqlCommand sorgu = new SqlCommand("select Count(*) From  #HAVUZDETAY Where URUNKOD = @urunkod", ANAMENUForm.baglanti);
                                        sorgu.Parameters.AddWithValue("@urunkod", var["URUNKOD"].ToString());
                                        Int32 varmi = (Int32)sorgu.ExecuteScalar();
                                        if (varmi > 0)
                                        {
                                            // A waste row whose code is already present subtracts
                                            // GRAM, KRAT and ADET. For example, GRAM 14 with waste
                                            // of 3 leaves 11.
                                            SqlCommand testg = new SqlCommand("update #HAVUZDETAY SET GRAM = GRAM -@gram,KRAT=KRAT-@krat,ADET=ADET-@adet Where URUNKOD =@urunkod", ANAMENUForm.baglanti);
                                            havuzParametreleri(testg, var);

                                            testg.ExecuteNonQuery();
                                        }
                                        else
                                        {
                                            // A waste non-STOK row with no earlier row for its
                                            // code is inserted as MADEN with the values as read.
                                            SqlCommand testg = new SqlCommand("INSERT INTO #HAVUZDETAY(DURUM,URUNKOD,GRAM,KRAT,PERSONEL,CILA,MIHLAMA) values('MADEN',@urunkod,@gram,@krat,@personel,@cila,@mihlama)", ANAMENUForm.baglanti);
                                            havuzParametreleri(testg, var);

                                            testg.ExecuteNonQuery();
                                        }
                                    }

                                }
                            }
                            
                            // The DataTable is cleared and reused for the folded result. The sort
                            // by DURUM then URUNKOD puts MADEN rows before STOK rows.
                            dt.Clear();
                            SqlDataAdapter dqr = new SqlDataAdapter("select * FROM #HAVUZDETAY  order by DURUM,URUNKOD ", ANAMENUForm.baglanti);
                            dqr.Fill(dt);
                            // Each folded row is entered the way a manual line would be: its
                            // fields are set, their Leave handlers run in this order, and then
                            // simpleButton17_Click is called.
                            foreach (DataRow var in dt.Rows)
                            {


                                Uislemtiptxt.Text = var["DURUM"].ToString();
                                ukodtxt.Text = var["URUNKOD"].ToString();
                                // ukodtxt_Leave runs before the unit test below, so utakiptxt is
                                // read after that handler has run for this code.
                                ukodtxt_Leave(sender, e);
                                // The quantity field takes GRAM when the tracking unit is "GR" or
                                // "GRAM" and KRAT for any other unit.
                                if (utakiptxt.Text == "GR" || utakiptxt.Text == "GRAM")
                                {
                                    umiktartxt.Text = var["GRAM"].ToString();
                                }
                                else { umiktartxt.Text = var["KRAT"].ToString(); }
                                // umiktartxt_Leave is called after the quantity is set, so it
                                // works on this row's value.
                                umiktartxt_Leave(sender, e);
                                // ADET goes in as text through EditValue. A NULL ADET, as left by
                                // a MADEN insert, arrives as an empty string.
                                uadettxt.EditValue = var["ADET"].ToString();
                                uadettxt_Leave(sender, e);
                                // The currency, price and total fields are not set from the row;
                                // their Leave handlers run on whatever those fields already hold.
                                udoviztxt_Leave(sender, e);
                                ufiyattxt_Leave(sender, e);
                                uttutartxt_Leave(sender, e);
                                // The staff values are put in the fields yapansade, yapancila and
                                // yapanmihlama only for the simpleButton17_Click call. They are
                                // cleared afterwards so they do not carry over into the next line.
                                yapansade = var["PERSONEL"].ToString();
                                yapancila = var["CILA"].ToString();
                                yapanmihlama = var["MIHLAMA"].ToString();
                                simpleButton17_Click(sender, e);
                                yapansade = "";
                                yapancila = "";
                                yapanmihlama = "";
                            }

                            // toplamtas is read from toplamtastxt. Empty or non-numeric text makes
                            // Convert.ToInt32 throw, and the result is then 0.
                            Int32 toplamtas = 0;
                            try
                            {
                                toplamtas = Convert.ToInt32(toplamtastxt.Text);
                            }
                            catch { toplamtas = 0; }
                            // orta taş hesabı
                            dt.Clear();
                            // This second pass copies the source product's other detail lines from
                            // URUNMAMULDETAY for the HAVUZ code and batch. It skips MADEN and STOK
                            // rows, which the fold has already entered.
                            SqlDataAdapter dsr = new SqlDataAdapter("select * FROM URUNMAMULDETAY  Where URUNKOD = @urunkod and PARTI=@parti and (ISLEMTIP<>'MADEN'and ISLEMTIP<>'STOK') ", ANAMENUForm.baglanti);
                            dsr.SelectCommand.Parameters.AddWithValue("@urunkod", kodtxt.Text);
                            dsr.SelectCommand.Parameters.AddWithValue("@parti", virtualStokParti);
                            dsr.Fill(dt);
                            foreach (DataRow var in dt.Rows)
                            {
                                // In this pass the line type comes from ISLEMTIP and the code from
                                // KOD, whereas the fold loop used DURUM and URUNKOD.
                                Uislemtiptxt.Text = var["ISLEMTIP"].ToString();
                                ukodtxt.Text = var["KOD"].ToString();
                                ukodtxt_Leave(sender, e);
                                if (utakiptxt.Text == "GR" || utakiptxt.Text == "GRAM")
                                {
                                    umiktartxt.Text = var["GRAM"].ToString();
                                }
                                else { umiktartxt.Text = var["KRAT"].ToString(); }
                                umiktartxt_Leave(sender, e);
                                // For the code MIHLAMA, the count is derived instead of copied:
                                // the total from toplamtastxt minus the summed ADET of the
                                // source's 'ORTA TAS' lines. Example: a total of 20 and 4 from
                                // ORTA TAS gives 16.
                                if (ukodtxt.Text == "MIHLAMA")
                                {
                                    Int32 ortatoplam = 0;
                                    try
                                    {
                                        SqlCommand tests = new SqlCommand("select SUM(ADET) FROM URUNMAMULDETAY  Where URUNKOD = @urunkod and PARTI=@parti and KOD='ORTA TAS' ", ANAMENUForm.baglanti);
                                        tests.Parameters.AddWithValue("@urunkod", kodtxt.Text);
                                        tests.Parameters.AddWithValue("@parti", virtualStokParti);
                                        // When no ORTA TAS row matches, SUM yields NULL and the
                                        // cast of DBNull throws. The catch then leaves 0, so the
                                        // count equals the full total.
                                        ortatoplam = (Int32)tests.ExecuteScalar();
                                    }
                                    catch { ortatoplam = 0; }
                                    uadettxt.Value = (toplamtas - ortatoplam);
                                }
                                else
                                {
                                    // Every code other than MIHLAMA keeps the ADET stored on the
                                    // source line.
                                    uadettxt.EditValue = var["ADET"].ToString();
                                }

                                uadettxt_Leave(sender, e);
                                udoviztxt_Leave(sender, e);
                                // This pass sets the price from FIYAT before ufiyattxt_Leave runs;
                                // the fold loop does not set the price.
                                ufiyattxt.Text = var["FIYAT"].ToString();
                                ufiyattxt_Leave(sender, e);
                                uttutartxt_Leave(sender, e);
                                simpleButton17_Click(sender, e);
                                yapansade = "";
                                yapancila = "";
                                yapanmihlama = "";
                            }

                            try
                            {
                                // Writes toplamtas back, so toplamtastxt shows 0 if its text could
                                // not be parsed.
                                toplamtastxt.Text = Convert.ToString(toplamtas);
                            }
                            catch { toplamtas = 0; }
                        }
                    }
                }
                else
                {
                    // A code or batch was typed. The same guards and fold run using kodtxt and
                    // partitxt as given, and HAVUZ only supplies the staff fields and a
                    // description.
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand teste = new SqlCommand();
                    teste.CommandType = CommandType.Text;
                    teste.Connection = ANAMENUForm.baglanti;
                    teste.CommandText = "Select Count(*) From HAVUZ  Where KAPALI = 'Y' and FISNO = @fisno ";
                    teste.Parameters.AddWithValue("@fisno", isemrinotxt.Text);

                    // As in the branch above, the closed-work-order count is taken first and
                    // tested later with the other guards.
                    Int32 sayacc = (Int32)teste.ExecuteScalar();

                    try {
                    SqlCommand oku = new SqlCommand("select  * from HAVUZ Where FISNO = @fisno",
                      ANAMENUForm.baglanti);
                    oku.Parameters.AddWithValue("@fisno", isemrinotxt.Text);
                    SqlDataReader dr = oku.ExecuteReader();
                    if (dr.Read())
                    {
                        psadetxt.Text = dr["PSADE"].ToString();
                        pcilatxt.Text = dr["PCILA"].ToString();
                        pmihlamatxt.Text = dr["PMIHLAMA"].ToString();
                        // In this branch the HAVUZ column ACIKLA6 fills aciklama4txt.
                        aciklama4txt.Text = dr["ACIKLA6"].ToString(); 
                    }
                    dr.Close();
                    } catch { }
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand test = new SqlCommand();
                    test.CommandType = CommandType.Text;
                    test.Connection = ANAMENUForm.baglanti;
                    // Uses the typed code and batch. An empty value still runs the query, and the
                    // check below then rejects it.
                    test.CommandText = "Select Count(*) From STOKDUR  Where URUNKOD = @urunkod and PARTI = @parti";
                    test.Parameters.AddWithValue("@urunkod", kodtxt.Text);
                    test.Parameters.AddWithValue("@parti", partitxt.Text);

                    Int32 sayac = (Int32)test.ExecuteScalar();

                    // The guard order matches the empty-code branch: empty code or batch, then
                    // work order not closed, then STOKDUR rows, then existing grid lines.
                    if (kodtxt.Text == "" || partitxt.Text == "") { MessageBox.Show("ürün kodu, yada parti boş olamaz, kontrol ediniz...!", "hata bilgisi", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    else if (sayacc < 1) { MessageBox.Show("iş emri nuamrayı yok yada henüz kapatılmamış, kontrol ediniz...!", "hata bilgisi", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    else if (sayac > 0) { MessageBox.Show("işlem görmüş ürüne otomatik ekleme yapılamaz, kontrol ediniz..!", "hata bilgisi", MessageBoxButtons.OK, MessageBoxIcon.Error); }

                    else if (grd.RowCount > 0) { MessageBox.Show("daha önce hammadde girişi olmuş, kontrol ediniz..!", "hata bilgisi", MessageBoxButtons.OK, MessageBoxIcon.Error); }

                    else
                    {
                        // After kaydet, the connection is opened only if it is closed, so either
                        // state that kaydet leaves behind works here.
                        kaydet(sender, e, 1);
                        DataTable dt = new DataTable();
                        dt.Clear();
                        if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
                        SqlDataAdapter dr = new SqlDataAdapter("select * FROM HAVUZDETAY Where  FISNO = @fisno order by FIRE", ANAMENUForm.baglanti);
                        dr.SelectCommand.Parameters.AddWithValue("@fisno", isemrinotxt.Text);
                        dr.Fill(dt);
                        temp_olustur();
                        // Unlike the empty-code branch, non-waste STOK rows also merge by code and
                        // add ADET. Example: two STOK rows with ADET 3 and 2 for one code become
                        // one row with ADET 5.
                        foreach (DataRow var in dt.Rows)
                        {


                            if (var["FIRE"].ToString() != "Y")
                            {
                                if (var["DURUM"].ToString() == "STOK")
                                {
                                    SqlCommand sorgu = new SqlCommand("select Count(*) From  #HAVUZDETAY Where URUNKOD = @urunkod", ANAMENUForm.baglanti);
                                    sorgu.Parameters.AddWithValue("@urunkod", var["URUNKOD"].ToString());
                                    Int32 varmi = (Int32)sorgu.ExecuteScalar();
                                    if (varmi > 0)
                                    {
                                        SqlCommand testg = new SqlCommand("update #HAVUZDETAY SET GRAM = GRAM +@gram,KRAT=KRAT+@krat,ADET=ADET+@adet Where URUNKOD =@urunkod", ANAMENUForm.baglanti);
                                        havuzParametreleri(testg, var);

                                        testg.ExecuteNonQuery();
                                    }
                                    else
                                    {                                        
                                        SqlCommand testg = new SqlCommand("INSERT INTO #HAVUZDETAY(DURUM,URUNKOD,GRAM,KRAT,ADET,PERSONEL,CILA,MIHLAMA) values('STOK',@urunkod,@gram,@krat,@adet,@personel,@cila,@mihlama)", ANAMENUForm.baglanti);
                                        havuzParametreleri(testg, var);

                                        testg.ExecuteNonQuery();                                       
                                    }
                                }
                                else
                                {
                                    SqlCommand sorgu = new SqlCommand("select Count(*) From  #HAVUZDETAY Where URUNKOD = @urunkod", ANAMENUForm.baglanti);
                                    sorgu.Parameters.AddWithValue("@urunkod", var["URUNKOD"].ToString());
                                    Int32 varmi = (Int32)sorgu.ExecuteScalar();
                                    if (varmi > 0)
                                    {
                                        // Non-STOK additions merge GRAM and KRAT only, as in the
                                        // other branches.
                                        SqlCommand testg = new SqlCommand("update #HAVUZDETAY SET GRAM = GRAM +@gram,KRAT=KRAT+@krat Where URUNKOD =@urunkod", ANAMENUForm.baglanti);
                                        havuzParametreleri(testg, var);

                                        testg.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        SqlCommand testg = new SqlCommand("INSERT INTO #HAVUZDETAY(DURUM,URUNKOD,GRAM,KRAT,PERSONEL,CILA,MIHLAMA) values('MADEN',@urunkod,@gram,@krat,@personel,@cila,@mihlama)", ANAMENUForm.baglanti);
                                        havuzParametreleri(testg, var);

                                        testg.ExecuteNonQuery();
                                    }
                                }

                            }
                            else {

                                if (var["DURUM"].ToString() == "STOK")
                                {
                                    SqlCommand sorgu = new SqlCommand("select Count(*) From  #HAVUZDETAY Where URUNKOD = @urunkod", ANAMENUForm.baglanti);
                                    sorgu.Parameters.AddWithValue("@urunkod", var["URUNKOD"].ToString());
                                    Int32 varmi = (Int32)sorgu.ExecuteScalar();
                                    if (varmi > 0)
                                    {
                                        // A waste STOK row whose code is already present subtracts
                                        // GRAM and KRAT only; ADET is left unchanged.
                                        SqlCommand testg = new SqlCommand("update #HAVUZDETAY SET GRAM = GRAM -@gram,KRAT=KRAT-@krat Where URUNKOD =@urunkod", ANAMENUForm.baglanti);
                                        havuzParametreleri(testg, var);

                                        testg.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        // With no earlier row, the waste STOK row is inserted with
                                        // minus-prefixed GRAM and KRAT, as in the empty-code
                                        // branch.
                                        SqlCommand testg = new SqlCommand("INSERT INTO #HAVUZDETAY(DURUM,URUNKOD,GRAM,KRAT,ADET,PERSONEL,CILA,MIHLAMA) values('STOK',@urunkod,@gram,@krat,@adet,@personel,@cila,@mihlama)", ANAMENUForm.baglanti);
                                        havuzParametreleri(testg, var);
                                        testg.Parameters["@gram"].Value = "-" + var["GRAM"].ToString();
                                        testg.Parameters["@krat"].Value = "-" + var["KRAT"].ToString();

                                        testg.ExecuteNonQuery();
                                    }
                                }
                                else
                                {
                                    SqlCommand sorgu = new SqlCommand("select Count(*) From  #HAVUZDETAY Where URUNKOD = @urunkod", ANAMENUForm.baglanti);
                                    sorgu.Parameters.AddWithValue("@urunkod", var["URUNKOD"].ToString());
                                    Int32 varmi = (Int32)sorgu.ExecuteScalar();
                                    if (varmi > 0)
                                    {
                                        // A waste non-STOK row subtracts all three quantities from
                                        // the existing row for its code.
                                        SqlCommand testg = new SqlCommand("update #HAVUZDETAY SET GRAM = GRAM -@gram,KRAT=KRAT-@krat,ADET=ADET-@adet Where URUNKOD =@urunkod", ANAMENUForm.baglanti);
                                        havuzParametreleri(testg, var);

                                        testg.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        SqlCommand testg = new SqlCommand("INSERT INTO #HAVUZDETAY(DURUM,URUNKOD,GRAM,KRAT,PERSONEL,CILA,MIHLAMA) values('MADEN',@urunkod,@gram,@krat,@personel,@cila,@mihlama)", ANAMENUForm.baglanti);
                                        havuzParametreleri(testg, var);

                                        testg.ExecuteNonQuery();
                                    }
                                }

                            }
                        }
                        // The folded result is entered line by line exactly as in the empty-code
                        // branch, without the second URUNMAMULDETAY pass.
                        dt.Clear();
                        SqlDataAdapter dqr = new SqlDataAdapter("select * FROM #HAVUZDETAY  order by DURUM,URUNKOD ", ANAMENUForm.baglanti);
                        dqr.Fill(dt);
                        foreach (DataRow var in dt.Rows)
                        {
                            Uislemtiptxt.Text = var["DURUM"].ToString();
                            ukodtxt.Text = var["URUNKOD"].ToString();
                            ukodtxt_Leave(sender, e);
                            if (utakiptxt.Text == "GR" || utakiptxt.Text == "GRAM")
                            {
                                umiktartxt.Text = var["GRAM"].ToString();
                            }
                            else { umiktartxt.Text = var["KRAT"].ToString(); }
                            umiktartxt_Leave(sender, e);
                            uadettxt.EditValue = var["ADET"].ToString();
                            uadettxt_Leave(sender, e);
                            udoviztxt_Leave(sender, e);
                            ufiyattxt_Leave(sender, e);
                            uttutartxt_Leave(sender, e);
                            yapansade = var["PERSONEL"].ToString();
                            yapancila = var["CILA"].ToString();
                            yapanmihlama = var["MIHLAMA"].ToString();
                            simpleButton17_Click(sender, e);
                            yapansade = "";
                            yapancila = "";
                            yapanmihlama = "";
                        }
                    }
                }
            }
            else
            {

                // Order mode: the work-order number field is read as the order number, together
                // with siparispartitxt as the order batch.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand test = new SqlCommand();
                test.CommandType = CommandType.Text;
                test.Connection = ANAMENUForm.baglanti;
                // Counts URUNMAMUL rows for this order number and order batch whose KOD and PARTI
                // both differ from the current ones. Example: with current A/2, an existing row
                // A/1 is not counted because KOD is equal, while B/1 is counted.
                test.CommandText = "Select Count(*) From URUNMAMUL  Where  ISEMRINO = @isemrino and SIPARISPARTI=@siparisparti and (KOD!=@kod and PARTI!=@parti)";
                test.Parameters.AddWithValue("@isemrino", isemrinotxt.Text);
                test.Parameters.AddWithValue("@siparisparti", siparispartitxt.Text);
                test.Parameters.AddWithValue("@kod", kodtxt.Text);
                test.Parameters.AddWithValue("@parti", partitxt.Text);

                Int32 kontrol = (Int32)test.ExecuteScalar();

                // A count of one or more stops the run before the closed-order and stock checks.
                if (kontrol>=1)
                {
                    MessageBox.Show("daha önce üretim yapılmış");
                    // Focus goes back to the order-number field before returning, so nothing after
                    // this point runs.
                    isemrinotxt.Focus();
                    return;
                }
                // The same command is reused with all four parameters still attached; this text
                // uses only @isemrino and @siparisparti and requires the order header to be closed
                // (KAPALI 'Y').
                test.CommandText = "Select Count(*) From SIPARISBASLIK  Where KAPALI = 'Y' and SIPARISNO = @isemrino and SIPARISPARTI=@siparisparti";

                Int32 sayacc = (Int32)test.ExecuteScalar();

                // OLCU is read from SIPARIS only when olcutxt is empty, so a typed value is kept.
                // Any error in this lookup is swallowed.
                if (olcutxt.Text=="")
                {


                    try
                    {
                        SqlCommand oku = new SqlCommand("select  OLCU from SIPARIS Where SIPARISNO = @isemrino and SIPARISPARTI=@siparisparti",
                       ANAMENUForm.baglanti);
                        oku.Parameters.AddWithValue("@isemrino", isemrinotxt.Text);
                        oku.Parameters.AddWithValue("@siparisparti", siparispartitxt.Text);
                        SqlDataReader dr = oku.ExecuteReader();
                        if (dr.Read())
                        {


                            olcutxt.Text = dr["OLCU"].ToString();


                        }
                        dr.Close();
                    }
                    catch { }
                }


                // The command is reused again, now matching @kod and @parti against STOKDUR.
                test.CommandText = "Select Count(*) From STOKDUR  Where URUNKOD = @kod and PARTI = @parti";

                Int32 sayac = (Int32)test.ExecuteScalar();

                // Guards run in the same order as in work-order mode, with the message for the
                // order check worded for orders.
                if (kodtxt.Text == "" || partitxt.Text == "") { MessageBox.Show("ürün kodu, yada parti boş olamaz, kontrol ediniz...!", "hata bilgisi", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                else if (sayacc<1) { MessageBox.Show("Sipariş numarası yok yada henüz kapatılmamış, kontrol ediniz...!", "hata bilgisi", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                else if (sayac > 0) { MessageBox.Show("işlem görmüş ürüne otomatik ekleme yapılamaz, kontrol ediniz..!", "hata bilgisi", MessageBoxButtons.OK, MessageBoxIcon.Error); }

                else if (grd.RowCount > 0) { MessageBox.Show("daha önce hammadde girişi olmuş, kontrol ediniz..!", "hata bilgisi", MessageBoxButtons.OK, MessageBoxIcon.Error); }

                else
                {
                    // As in the typed-code branch, the connection is opened after kaydet only when
                    // it is closed.
                    kaydet(sender, e, 1);
                    DataTable dt = new DataTable();
                    dt.Clear();
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
                    // Only HAVUZDETAY rows for this order number and order batch with ORJIN 'S'
                    // are folded. They are sorted by FIRE so that waste rows come after the
                    // others.
                    SqlDataAdapter dr = new SqlDataAdapter("select * FROM HAVUZDETAY Where  FISNO = @fisno  and PARTI=@parti and ORJIN='S' order by FIRE", ANAMENUForm.baglanti);
                    dr.SelectCommand.Parameters.AddWithValue("@fisno", isemrinotxt.Text);
                    dr.SelectCommand.Parameters.AddWithValue("@parti", siparispartitxt.Text);
                    dr.Fill(dt);
                    temp_olustur();
                    // The fold here matches the typed-code branch for non-waste rows: STOK rows
                    // merge GRAM, KRAT and ADET by code, and other rows merge GRAM and KRAT or are
                    // inserted as MADEN.
                    foreach (DataRow var in dt.Rows)
                    {


                        if (var["FIRE"].ToString() != "Y")
                        {
                            if (var["DURUM"].ToString() == "STOK")
                            {
                                SqlCommand teste = new SqlCommand("select Count(*) From  #HAVUZDETAY Where URUNKOD = @urunkod", ANAMENUForm.baglanti);
                                teste.Parameters.AddWithValue("@urunkod", var["URUNKOD"].ToString());
                                Int32 varmi = (Int32)teste.ExecuteScalar();
                                if (varmi > 0)
                                {                                   
                                        SqlCommand testg = new SqlCommand("update #HAVUZDETAY SET GRAM = GRAM +@gram,KRAT=KRAT+@krat,ADET=ADET+@adet Where URUNKOD =@urunkod", ANAMENUForm.baglanti);
                                        havuzParametreleri(testg, var);

                                        testg.ExecuteNonQuery();
                                    
                                }
                                else
                                {
                                    SqlCommand testg = new SqlCommand("INSERT INTO #HAVUZDETAY(DURUM,URUNKOD,GRAM,KRAT,ADET,PERSONEL,CILA,MIHLAMA) values('STOK',@urunkod,@gram,@krat,@adet,@personel,@cila,@mihlama)", ANAMENUForm.baglanti);
                                    havuzParametreleri(testg, var);

                                    testg.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                SqlCommand teste = new SqlCommand("select Count(*) From  #HAVUZDETAY Where URUNKOD = @urunkod", ANAMENUForm.baglanti);
                                teste.Parameters.AddWithValue("@urunkod", var["URUNKOD"].ToString());
                                Int32 varmi = (Int32)teste.ExecuteScalar();
                                if (varmi > 0)
                                {
                                    SqlCommand testg = new SqlCommand("update #HAVUZDETAY SET GRAM = GRAM +@gram,KRAT=KRAT+@krat Where URUNKOD =@urunkod", ANAMENUForm.baglanti);
                                    havuzParametreleri(testg, var);

                                    testg.ExecuteNonQuery();
                                }
                                else
                                {
                                    SqlCommand testg = new SqlCommand("INSERT INTO #HAVUZDETAY(DURUM,URUNKOD,GRAM,KRAT,PERSONEL,CILA,MIHLAMA) values('MADEN',@urunkod,@gram,@krat,@personel,@cila,@mihlama)", ANAMENUForm.baglanti);
                                    havuzParametreleri(testg, var);

                                    testg.ExecuteNonQuery();
                                }
                            }

                        }
                        else {

                            if (var["DURUM"].ToString() == "STOK")
                            {
                                SqlCommand teste = new SqlCommand("select Count(*) From  #HAVUZDETAY Where URUNKOD = @urunkod", ANAMENUForm.baglanti);
                                teste.Parameters.AddWithValue("@urunkod", var["URUNKOD"].ToString());
                                Int32 varmi = (Int32)teste.ExecuteScalar();
                                if (varmi > 0)
                                {
                                    // A waste STOK row whose code is already present subtracts
                                    // GRAM and KRAT only.
                                    SqlCommand testg = new SqlCommand("update #HAVUZDETAY SET GRAM = GRAM -@gram,KRAT=KRAT-@krat Where URUNKOD =@urunkod", ANAMENUForm.baglanti);
                                    havuzParametreleri(testg, var);

                                    testg.ExecuteNonQuery();
                                }
                                else
                                {
                                    // In this branch, a waste STOK row with no earlier row for its
                                    // code is inserted with DURUM 'MADEN' and its values as read.
                                    SqlCommand testg = new SqlCommand("INSERT INTO #HAVUZDETAY(DURUM,URUNKOD,GRAM,KRAT,PERSONEL,CILA,MIHLAMA) values('MADEN',@urunkod,@gram,@krat,@personel,@cila,@mihlama)", ANAMENUForm.baglanti);
                                    havuzParametreleri(testg, var);

                                    testg.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                SqlCommand teste = new SqlCommand("select Count(*) From  #HAVUZDETAY Where URUNKOD = @urunkod", ANAMENUForm.baglanti);
                                teste.Parameters.AddWithValue("@urunkod", var["URUNKOD"].ToString());
                                Int32 varmi = (Int32)teste.ExecuteScalar();
                                if (varmi > 0)
                                {
                                    // A waste non-STOK row subtracts GRAM, KRAT and ADET from the
                                    // existing row for its code.
                                    SqlCommand testg = new SqlCommand("update #HAVUZDETAY SET GRAM = GRAM -@gram,KRAT=KRAT-@krat,ADET=ADET-@adet Where URUNKOD =@urunkod", ANAMENUForm.baglanti);
                                    havuzParametreleri(testg, var);

                                    testg.ExecuteNonQuery();
                                }
                                else
                                {
                                    SqlCommand testg = new SqlCommand("INSERT INTO #HAVUZDETAY(DURUM,URUNKOD,GRAM,KRAT,PERSONEL,CILA,MIHLAMA) values('MADEN',@urunkod,@gram,@krat,@personel,@cila,@mihlama)", ANAMENUForm.baglanti);
                                    havuzParametreleri(testg, var);

                                    testg.ExecuteNonQuery();
                                }
                            }

                        }
                    }
                    // The folded rows are read back sorted by DURUM then URUNKOD and entered
                    // through the line fields, as in the other branches.
                    dt.Clear();
                    SqlDataAdapter dqr = new SqlDataAdapter("select * FROM #HAVUZDETAY  order by DURUM,URUNKOD ", ANAMENUForm.baglanti);
                    dqr.Fill(dt);
                    foreach (DataRow var in dt.Rows)
                    {
                        Uislemtiptxt.Text = var["DURUM"].ToString();
                        ukodtxt.Text = var["URUNKOD"].ToString();
                        ukodtxt_Leave(sender, e);
                        if (utakiptxt.Text == "GR" || utakiptxt.Text == "GRAM")
                        {
                            umiktartxt.Text = var["GRAM"].ToString();
                        }
                        else { umiktartxt.Text = var["KRAT"].ToString(); }
                        umiktartxt_Leave(sender, e);
                        uadettxt.EditValue = var["ADET"].ToString();
                        uadettxt_Leave(sender, e);
                        udoviztxt_Leave(sender, e);
                        ufiyattxt_Leave(sender, e);
                        uttutartxt_Leave(sender, e);
                        // Staff values apply only to this row's simpleButton17_Click call and are
                        // reset right after it.
                        yapansade = var["PERSONEL"].ToString();
                        yapancila = var["CILA"].ToString();
                        yapanmihlama = var["MIHLAMA"].ToString();
                        simpleButton17_Click(sender, e);
                        yapansade = "";
                        yapancila = "";
                        yapanmihlama = "";
                    }
                }
            }
        }
    }
}
