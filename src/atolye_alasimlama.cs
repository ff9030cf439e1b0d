/*
 * Converts a weight of one material into the equivalent weight of another material of the same
 * TUR, using the ratio of their MILYEM values, and books the result as workshop movements. Leave
 * handlers on the input fields look up workshops and material codes in the database. They fill the
 * shared fields kmilyem, hmilyem and hammadde, and derive karat (grams × 5), target grams,
 * additive grams and fire grams into other controls. The save button reads those controls and
 * posts each movement as one REFERANS row plus one ATOLYE row: an outflow, an inflow, an additive
 * outflow and an optional fire row. Every query uses the static connection ANAMENUForm.baglanti,
 * which each handler opens and closes itself, so most of them check its state first. The derived
 * values are only consistent when the fields are left in order: source material, grams, target
 * material, weighed grams.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Form whose handlers pass state to one another through the fields below and through control
    /// values. button2 saves, and button1 only carries a Cancel dialog result with no click
    /// handler.
    /// </summary>
    public class atolye_alasimlama : Form
    {
        /// <summary>
        /// Reference number of the REFERANS row being written, built in button2_Click as the day in
        /// yyMMdd form followed by that day's REFERANS count plus one.
        /// </summary>
        private string refno;
        /// <summary>
        /// TUR of the source material, set in hammaddetxt_Leave. hhammaddetxt_Leave rejects a
        /// target whose TUR differs. Starts as an empty string.
        /// </summary>
        private string hammadde = "";
        /// <summary>
        /// MILYEM of the source material as text, or "1" when the code matched a DOVIZ row. It is
        /// reset to empty on load, and target grams are computed only while it is non-empty.
        /// </summary>
        private string kmilyem;
        /// <summary>
        /// MILYEM of the target material, set by hhammaddetxt_Leave or by the picker in
        /// button4_Click. It is the divisor of the target-gram formula.
        /// </summary>
        private string hmilyem;
        /// <summary>
        /// Karat of the weighed grams (grams × 5), set in tgramtxt_Leave.
        /// </summary>
        private double hkrat;
        private ComboBox tanimtxt;
        private Label label3;
        private ComboBox hpersoneltxt;
        private Button button4;
        private TextBox hhammaddetxt;
        private Label label2;
        private Button button3;
        private Button hesapsec;
        private Button button1;
        private Button button2;
        private Label label10;
        private Label label11;
        private ComboBox personeltxt;
        private TextBox hammaddetxt;
        private Label label8;
        private Label label7;
        private Label label6;
        private TextBox aciklamatxt;
        private Label label5;
        private TextBox atolyetxt;
        private Label label1;
        private TextBox hgramtxt;
        private Label label4;
        private TextBox tgramtxt;
        private Label label9;
        private TextBox fgramtxt;
        private Label label12;
        private Label label13;
        private Button button5;
        private TextBox fatolyetxt;
        private Label label14;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private Button button6;
        private TextBox katkihammaddetxt;
        private Label label16;
        private Label label17;
        private Label label18;
        private DevExpress.XtraEditors.CalcEdit katkikarattxt;
        private DevExpress.XtraEditors.CalcEdit katkigramtxt;
        private DevExpress.XtraEditors.CalcEdit gramtxt;
        private DevExpress.XtraEditors.CalcEdit krattxt;
        private System.ComponentModel.IContainer components = null;

        public atolye_alasimlama()
        {
            this.InitializeComponent();
        }

        private void parametreEkle(SqlCommand komut, params object[] degerler)
        {
            komut.Parameters.Clear();
            for (int i = 0; i < degerler.Length; i++)
                komut.Parameters.AddWithValue("@p" + i.ToString(), degerler[i] ?? "");
        }

        /// <summary>
        /// Validates the form and posts the movement. Any exception from parsing or SQL lands in
        /// the catch at the end, which keeps the form open; only a run that finishes the else
        /// branch closes it. The rows are inserted one after another on the shared connection, with
        /// no transaction in this method, so a failure midway leaves the rows already written.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                double hedefgram = 0.0;
                double tartilangram = 0.0;
                // These are parsed before any check, so an empty or non-numeric target or weighed
                // gram field throws here and reaches the generic catch message instead of a
                // specific one.
                hedefgram = Convert.ToDouble(this.hgramtxt.Text);
                tartilangram = Convert.ToDouble(this.tgramtxt.Text);
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                    ANAMENUForm.baglanti.Open();
                // Next voucher number for this workshop is its existing ATOLYE row count plus one.
                // For example, 12 rows give 13 for the outflow row.
                SqlCommand sqlCommand = new SqlCommand("Select Count(*)+1 From ATOLYE Where ATOLYE = @p0", ANAMENUForm.baglanti);
                this.parametreEkle(sqlCommand, this.atolyetxt.Text);
                int cikisfisno = (int)sqlCommand.ExecuteScalar();
                // Same query again, kept in girisfisno and incremented for the inflow row so the two
                // rows get consecutive numbers.
                sqlCommand.CommandText = "Select Count(*)+1 From ATOLYE Where ATOLYE = @p0";
                int girisfisno = (int)sqlCommand.ExecuteScalar();
                // Checks run in this order and stop at the first failure, focusing the field
                // concerned. Nothing is written until all of them pass.
                if (this.atolyetxt.Text == "")
                {
                    int num5 = (int)MessageBox.Show("kaynak atölye seçilmemiş, kontrol ediniz");
                    this.atolyetxt.Focus();
                    return;
                }
                else if (this.hammaddetxt.Text == "")
                {
                    int num5 = (int)MessageBox.Show("hammadde seçilmemiş, kontrol ediniz");
                    this.hammaddetxt.Focus();
                    return;
                }
                else if (this.gramtxt.Text == "")
                {
                    int num5 = (int)MessageBox.Show("miktar girilmemiş, kontrol ediniz");
                    this.gramtxt.Focus();
                    return;
                }
                else if (this.personeltxt.Text == "")
                {
                    int num5 = (int)MessageBox.Show("personel seçilmemiş, kontrol ediniz");
                    this.personeltxt.Focus();
                    return;
                }
                else if (this.hpersoneltxt.Text == "")
                {
                    int num5 = (int)MessageBox.Show("hedef personel seçilmemiş, kontrol ediniz");
                    this.hpersoneltxt.Focus();
                    return;
                }
                else if (this.tanimtxt.Text == "")
                {
                    int num5 = (int)MessageBox.Show("durum seçilmemiş, kontrol ediniz");
                    this.tanimtxt.Focus();
                    return;
                }
                else if (this.hhammaddetxt.Text == "")
                {
                    int num5 = (int)MessageBox.Show("durum seçilmemiş, kontrol ediniz");
                    this.hhammaddetxt.Focus();
                    return;
                }
                else if (this.katkihammaddetxt.Text == "")
                {
                    int num5 = (int)MessageBox.Show("katkı seçilmemiş, kontrol ediniz");
                    this.katkihammaddetxt.Focus();
                    return;
                }
                else if (tartilangram > hedefgram)
                {
                    int num5 = (int)MessageBox.Show("tartılan gram hedeflenenden fazla olamaz, kontrol ediniz..!");
                    this.tgramtxt.Focus();
                    return;
                }
                else if (Convert.ToDouble(this.fgramtxt.Text) > 0.0 && this.fatolyetxt.Text == "")
                {
                    int num5 = (int)MessageBox.Show("fire atölye seçilmemiş, kontrol ediniz..!");
                    this.fatolyetxt.Focus();
                    return;
                }
                else
                {
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                        ANAMENUForm.baglanti.Open();
                    // Day part of the reference number. The daily REFERANS count plus one is
                    // appended next, so 3 rows for today give the day code followed by 4.
                    this.refno = DateTime.Now.Date.ToString("yyMMdd");
                    // Total ATOLYE row count plus one, stored as KAYNAK on the REFERANS row. With
                    // 40 rows in ATOLYE it is 41.
                    sqlCommand.CommandText = "Select Count(*)+1 From ATOLYE";
                    int cikiskaynakno = (int)sqlCommand.ExecuteScalar();
                    // The date goes into the SQL text as yyyyMMdd, the same form the following
                    // insert stores in TARIH, so the count covers exactly today's rows.
                    sqlCommand.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
                    int cikisrefsira = (int)sqlCommand.ExecuteScalar();
                    this.refno += cikisrefsira.ToString();
                    sqlCommand.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)values (@p0,@p1,@p2,@p3,'ATOLYE','ATÖLYE İŞLEMLERİ',@p4)";
                    this.parametreEkle(sqlCommand, ANAMENUForm.user, this.refno, cikisrefsira.ToString(), DateTime.Now.Date.ToString("yyyyMMdd"), cikiskaynakno.ToString());
                    int num7 = sqlCommand.ExecuteNonQuery();
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                        ANAMENUForm.baglanti.Open();
                    // Outflow row for the source material. CIKAN holds grams with three decimals
                    // and CIKANCT karat with four, GIREN and GIRENCT are 0, MILYEM is kmilyem and
                    // CARIKOD is the source personnel. The parameter order must follow the column
                    // list.
                    SqlCommand sqlCommand3 = new SqlCommand("INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,GIREN,CIKAN,GIRENCT,CIKANCT,DURUM,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,KAYNAK)values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,'ANA','ATOLYE',@p13,@p14,'ALASIMLAMA')", ANAMENUForm.baglanti);
                    this.parametreEkle(sqlCommand3, ANAMENUForm.user, this.atolyetxt.Text, this.hammaddetxt.Text, this.kmilyem, 0.ToString(), string.Format("{0:F3}", Convert.ToDouble(this.gramtxt.Text)), 0.ToString(), string.Format("{0:F4}", Convert.ToDouble(this.krattxt.Text)), this.tanimtxt.Text, this.aciklamatxt.Text, this.personeltxt.Text, DateTime.Now.Date.ToString("yyyyMMdd"), DateTime.Now.ToShortTimeString(), cikisfisno.ToString(), this.refno);
                    int num8 = sqlCommand3.ExecuteNonQuery();
                    // The reference number is rebuilt for the inflow row. The count now includes
                    // the REFERANS row just written, so the suffix is one higher than before.
                    this.refno = DateTime.Now.Date.ToString("yyMMdd");
                    sqlCommand.CommandText = "Select Count(*)+1 From ATOLYE";
                    // Counted after the outflow insert, so this is one more than cikiskaynakno: 42
                    // in the example above.
                    int giriskaynakno = (int)sqlCommand.ExecuteScalar();
                    sqlCommand.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
                    int girisrefsira = (int)sqlCommand.ExecuteScalar();
                    this.refno += girisrefsira.ToString();
                    sqlCommand.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)values (@p0,@p1,@p2,@p3,'ATOLYE','ATÖLYE İŞLEMLERİ',@p4)";
                    this.parametreEkle(sqlCommand, ANAMENUForm.user, this.refno, girisrefsira.ToString(), DateTime.Now.Date.ToString("yyyyMMdd"), giriskaynakno.ToString());
                    int num11 = sqlCommand.ExecuteNonQuery();
                    ++girisfisno;
                    // Inflow row for the target material in the same workshop. GIREN is the
                    // weighed grams and GIRENCT that value × 5, so 14.800 g gives 74.0000. Milyem
                    // and personnel come from the target side.
                    sqlCommand3.CommandText = "INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,GIREN,CIKAN,GIRENCT,CIKANCT,DURUM,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,KAYNAK)values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,'ANA','ATOLYE',@p13,@p14,'ALASIMLAMA')";
                    this.parametreEkle(sqlCommand3, ANAMENUForm.user, this.atolyetxt.Text, this.hhammaddetxt.Text, this.hmilyem, string.Format("{0:F3}", Convert.ToDouble(this.tgramtxt.Text)), 0.ToString(), string.Format("{0:F4}", Convert.ToDouble(this.tgramtxt.Text) * 5.0), 0.ToString(), this.tanimtxt.Text, this.aciklamatxt.Text, this.hpersoneltxt.Text, DateTime.Now.Date.ToString("yyyyMMdd"), DateTime.Now.ToShortTimeString(), girisfisno.ToString(), this.refno);
                    int num12 = sqlCommand3.ExecuteNonQuery();
                    // Additive entry, posted when the additive code is not blank after trimming.
                    if (this.katkihammaddetxt.Text.Trim() != "")
                    {
                        sqlCommand.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
                        int katkirefsira = (int)sqlCommand.ExecuteScalar();
                        this.refno += katkirefsira.ToString();
                        sqlCommand.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)values (@p0,@p1,@p2,@p3,'ATOLYE','ATÖLYE İŞLEMLERİ',@p4)";
                        // KAYNAK reuses giriskaynakno from the inflow row instead of a fresh
                        // count.
                        this.parametreEkle(sqlCommand, ANAMENUForm.user, this.refno, katkirefsira.ToString(), DateTime.Now.Date.ToString("yyyyMMdd"), giriskaynakno.ToString());
                        sqlCommand.ExecuteNonQuery();
                        ++girisfisno;
                        // Parameters are rebound to the source workshop because the REFERANS
                        // insert above replaced them.
                        sqlCommand.CommandText = "Select Count(*)+1 From ATOLYE Where ATOLYE = @p0";
                        this.parametreEkle(sqlCommand, this.atolyetxt.Text);
                        int katkifisno = (int)sqlCommand.ExecuteScalar();
                        // Read as decimals from the additive editors. hhammaddetxt_Leave or
                        // button4_Click fill them with target grams minus source grams, and that
                        // difference × 5.
                        decimal katkigram = this.katkigramtxt.Value;
                        decimal katkikarat = this.katkikarattxt.Value;
                        // This column list puts CIKAN before GIREN, so @p3 (additive grams) goes
                        // to CIKAN and @p5 (additive karat) goes to CIKANCT. The additive is
                        // therefore booked as an outflow from the source workshop, with MILYEM
                        // fixed to 1 and the source personnel.
                        sqlCommand3.CommandText = "INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,CIKAN,GIREN,CIKANCT,GIRENCT,DURUM,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,KAYNAK)values (@p0,@p1,@p2,'1',@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,'ANA','ATOLYE',@p12,@p13,'ALASIMLAMA')";
                        this.parametreEkle(sqlCommand3, ANAMENUForm.user, this.atolyetxt.Text, this.katkihammaddetxt.Text, string.Format("{0:F3}", katkigram), 0.ToString(), string.Format("{0:F4}", katkikarat), 0.ToString(), this.tanimtxt.Text, this.aciklamatxt.Text, this.personeltxt.Text, DateTime.Now.Date.ToString("yyyyMMdd"), DateTime.Now.ToShortTimeString(), katkifisno.ToString(), this.refno);
                        num8 = sqlCommand3.ExecuteNonQuery();
                    }
                    // Fire row, posted only when fgramtxt is above zero. tgramtxt_Leave fills
                    // fgramtxt with target minus weighed grams.
                    if (Convert.ToDouble(this.fgramtxt.Text) > 0.0)
                    {
                        this.refno = DateTime.Now.Date.ToString("yyMMdd");
                        sqlCommand.CommandText = "Select Count(*)+1 From ATOLYE";
                        int firekaynakno = (int)sqlCommand.ExecuteScalar();
                        sqlCommand.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
                        int firerefsira = (int)sqlCommand.ExecuteScalar();
                        this.refno += firerefsira.ToString();
                        sqlCommand.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)values (@p0,@p1,@p2,@p3,'ATOLYE','ATÖLYE İŞLEMLERİ',@p4)";
                        this.parametreEkle(sqlCommand, ANAMENUForm.user, this.refno, firerefsira.ToString(), DateTime.Now.Date.ToString("yyyyMMdd"), firekaynakno.ToString());
                        int num14 = sqlCommand.ExecuteNonQuery();
                        // The voucher number is counted in the fire workshop, not the source
                        // workshop.
                        sqlCommand.CommandText = "Select Count(*)+1 From ATOLYE Where ATOLYE = @p0";
                        this.parametreEkle(sqlCommand, this.fatolyetxt.Text);
                        int firefisno = (int)sqlCommand.ExecuteScalar();
                        if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                            ANAMENUForm.baglanti.Open();
                        // Inflow to the fire workshop in the target material, flagged FIRE='FIRE'.
                        // GIREN is the fire grams and GIRENCT is fire grams × 5, so 0.200 g gives
                        // 1.
                        sqlCommand3.CommandText = "INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,GIREN,CIKAN,GIRENCT,CIKANCT,DURUM,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,FIRE,KAYNAK)values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,'ANA','ATOLYE',@p13,@p14,'FIRE','ALASIMLAMA')";
                        this.parametreEkle(sqlCommand3, ANAMENUForm.user, this.fatolyetxt.Text, this.hhammaddetxt.Text, this.hmilyem, string.Format("{0:F3}", this.fgramtxt.Text), 0.ToString(), (Convert.ToDouble(this.fgramtxt.Text) * 5.0).ToString(), 0.ToString(), this.tanimtxt.Text, this.aciklamatxt.Text, this.hpersoneltxt.Text, DateTime.Now.Date.ToString("yyyyMMdd"), DateTime.Now.ToShortTimeString(), firefisno.ToString(), this.refno);
                        num8 = sqlCommand3.ExecuteNonQuery();
                    }
                }
            }
            catch
            {
                // Catch-all: parse failures, SQL errors and missing values all end here with one
                // message, and the form stays open.
                int num = (int)MessageBox.Show("girlmemiş eksik alanlar var, kontrol ediniz");
                this.hhammaddetxt.Focus();
                return;
            }
            // Reached only after all checks passed and every insert ran. Closing also closes the
            // shared connection through the FormClosed handler.
            this.Close();
        }

        /// <summary>
        /// Opens the workshop picker and copies its akod into the source workshop field only when
        /// the dialog returns Yes with a non-empty code. Focus goes back to the field either way,
        /// so its Leave lookup runs when the user moves on.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            atolyerehform atolyerehform = new atolyerehform();
            atolyerehform.Tagdegeri = 2;
            DialogResult dialogResult = atolyerehform.ShowDialog();
            if (dialogResult == DialogResult.Yes && atolyerehform.akod != "")
                this.atolyetxt.Text = atolyerehform.akod;
            this.atolyetxt.Focus();
        }

        /// <summary>
        /// F2 in the source workshop field opens the same picker as its button.
        /// </summary>
        private void atolyetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.F2)
                return;
            this.hesapsec_Click(sender, e);
        }

        /// <summary>
        /// Looks up the trimmed workshop code in ATOLYE_TANIMI. When it is found, its YETKILI is
        /// preselected as both source and target personnel; an unknown code shows a warning and
        /// refocuses the field. Blank input does nothing.
        /// </summary>
        private void atolyetxt_Leave(object sender, EventArgs e)
        {
            this.atolyetxt.Text = this.atolyetxt.Text.Trim();
            int num;
            if (!(this.atolyetxt.Text != ""))
                return;
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                ANAMENUForm.baglanti.Open();
            SqlCommand sqlCommand = new SqlCommand("Select Count(*) From ATOLYE_TANIMI Where KOD = @p0", ANAMENUForm.baglanti);
            this.parametreEkle(sqlCommand, this.atolyetxt.Text);
            int kayitsayisi = Convert.ToInt32(sqlCommand.ExecuteScalar());
            // The count is taken first, so a missing code produces the warning rather than an
            // empty reader.
            if (kayitsayisi > 0)
            {
                SqlCommand sqlCommand2 = new SqlCommand("Select * from ATOLYE_TANIMI Where KOD = @p0", ANAMENUForm.baglanti);
                this.parametreEkle(sqlCommand2, this.atolyetxt.Text);
                SqlDataReader sqlDataReader = sqlCommand2.ExecuteReader();
                if (sqlDataReader.Read())
                {
                    this.personeltxt.Text = sqlDataReader["YETKILI"].ToString();
                    this.hpersoneltxt.Text = sqlDataReader["YETKILI"].ToString();
                }
            }
            else
            {
                num = (int)MessageBox.Show("'" + this.atolyetxt.Text + "' kodlu atölye bulunamadı, kontrol ediniz");
                this.atolyetxt.Focus();
            }
            // Closes the shared connection on both paths, so the next handler has to reopen it.
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Fills the two personnel lists from MUSTERI rows with KATAGORI 'PERSONEL' and the status
        /// list from DIZDUR, using one DataSet that is cleared between queries. The milyem fields
        /// are reset to empty so no target grams are computed until a source material has been
        /// looked up.
        /// </summary>
        private void atolye_alasimlamaform_Load(object sender, EventArgs e)
        {
            // Opened without a state check, so the shared connection must be closed when the form
            // loads.
            ANAMENUForm.baglanti.Open();
            this.kmilyem = "";
            this.hmilyem = "";
            DataSet dataSet1 = new DataSet();
            SqlCommand selectCommand1 = new SqlCommand();
            selectCommand1.Connection = ANAMENUForm.baglanti;
            selectCommand1.CommandType = CommandType.Text;
            selectCommand1.CommandText = "Select KISAUNVAN From MUSTERI Where KATAGORI ='PERSONEL' ";
            new SqlDataAdapter(selectCommand1).Fill(dataSet1);
            foreach (DataRow row in dataSet1.Tables[0].Rows)
                this.personeltxt.Items.Add(row[0].ToString());
            // Clear removes the rows but keeps the table, so the next Fill puts only the new
            // result into Tables[0].
            dataSet1.Clear();
            selectCommand1.CommandText = "Select KISAUNVAN From MUSTERI Where KATAGORI ='PERSONEL' ";
            new SqlDataAdapter(selectCommand1).Fill(dataSet1);
            foreach (DataRow row in dataSet1.Tables[0].Rows)
                this.hpersoneltxt.Items.Add(row[0].ToString());
            dataSet1.Clear();
            selectCommand1.CommandText = "Select DURUM From DIZDUR ";
            new SqlDataAdapter(selectCommand1).Fill(dataSet1);
            foreach (DataRow row in dataSet1.Tables[0].Rows)
                this.tanimtxt.Items.Add(row["DURUM"].ToString());
            dataSet1.Clear();
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Source material picker. On Yes, the static tas_maden_reh.kod becomes the source code.
        /// Milyem and TUR are not taken here; hammaddetxt_Leave fetches them when the field is
        /// left.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            tas_maden_reh tasMadenReh = new tas_maden_reh();
            DialogResult dialogResult = tasMadenReh.ShowDialog();
            if (dialogResult != DialogResult.Yes)
                return;
            this.hammaddetxt.Text = tas_maden_reh.kod;
        }

        /// <summary>
        /// Resolves the source material. A match on KOD gives its MILYEM as kmilyem; otherwise a
        /// match on DOVIZ sets kmilyem to "1". Either way TUR is kept in hammadde for the target
        /// check and the status becomes MADEN. When neither matches, it warns and refocuses the
        /// field.
        /// </summary>
        private void hammaddetxt_Leave(object sender, EventArgs e)
        {
            this.hammaddetxt.Text = this.hammaddetxt.Text.Trim();
            int num;
            if (!(this.hammaddetxt.Text != ""))
                return;
            // The description is rebuilt as "source => target ALAŞIMLAMA" whenever either material
            // field is left, so it follows both current codes.
            this.aciklamatxt.Text = this.hammaddetxt.Text + " => " + this.hhammaddetxt.Text + " ALAŞIMLAMA";
            // Closed and then reopened so that Open never runs on a connection that is already
            // open.
            ANAMENUForm.baglanti.Close();
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Open();
            sqlCommand.CommandText = "Select Count(*) From GRAM_MILYEM Where KOD = @p0";
            this.parametreEkle(sqlCommand, this.hammaddetxt.Text);
            int kodsayisi = Convert.ToInt32(sqlCommand.ExecuteScalar());
            SqlCommand sqlCommand2 = new SqlCommand("Select Count(*) From GRAM_MILYEM Where DOVIZ = @p0", ANAMENUForm.baglanti);
            this.parametreEkle(sqlCommand2, this.hammaddetxt.Text);
            int dovizsayisi = Convert.ToInt32(sqlCommand2.ExecuteScalar());
            // KOD takes precedence when a code matches both columns.
            if (kodsayisi > 0)
            {
                SqlCommand sqlCommand3 = new SqlCommand("Select * From GRAM_MILYEM Where KOD = @p0", ANAMENUForm.baglanti);
                this.parametreEkle(sqlCommand3, this.hammaddetxt.Text);
                SqlDataReader sqlDataReader = sqlCommand3.ExecuteReader();
                if (sqlDataReader.Read())
                {
                    this.tanimtxt.Text = "MADEN";
                    this.kmilyem = sqlDataReader["MILYEM"].ToString();
                    this.hammadde = sqlDataReader["TUR"].ToString();
                    sqlDataReader.Close();
                    return;
                }
            }
            else if (dovizsayisi > 0)
            {
                SqlCommand sqlCommand3 = new SqlCommand("Select * From GRAM_MILYEM Where DOVIZ = @p0", ANAMENUForm.baglanti);
                this.parametreEkle(sqlCommand3, this.hammaddetxt.Text);
                SqlDataReader sqlDataReader = sqlCommand3.ExecuteReader();
                if (sqlDataReader.Read())
                {
                    this.tanimtxt.Text = "MADEN";
                    this.kmilyem = "1";
                    this.hammadde = sqlDataReader["TUR"].ToString();
                    sqlDataReader.Close();
                    return;
                }
            }
            else
            {
                num = (int)MessageBox.Show("hammadde kodu bulunamadı, kontrol ediniz..");
                this.hammaddetxt.Focus();
            }
        }

        /// <summary>
        /// F2 in the source material field opens the material picker.
        /// </summary>
        private void hammaddetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.F2)
                return;
            this.button3_Click(sender, e);
        }

        /// <summary>
        /// Resolves the target material by KOD, takes its MILYEM as hmilyem, and rejects it if its
        /// TUR differs from the source. With a known source milyem, it derives target grams =
        /// source grams × kmilyem ÷ hmilyem and copies that into weighed grams. It then sets
        /// additive grams to the difference and additive karat to that difference × 5. Example: 10
        /// g with kmilyem 750 and hmilyem 500 gives 7500 ÷ 500 = 15.000 target, 5.000 additive
        /// grams and 25 additive karat.
        /// </summary>
        private void hhammaddetxt_Leave(object sender, EventArgs e)
        {
            this.hhammaddetxt.Text = this.hhammaddetxt.Text.Trim();
            int num;
            if (!(this.hhammaddetxt.Text != ""))
                return;
            this.aciklamatxt.Text = this.hammaddetxt.Text + " => " + this.hhammaddetxt.Text + " ALAŞIMLAMA";
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                ANAMENUForm.baglanti.Open();
            SqlCommand sqlCommand = new SqlCommand("Select Count(*) From GRAM_MILYEM Where KOD = @p0", ANAMENUForm.baglanti);
            this.parametreEkle(sqlCommand, this.hhammaddetxt.Text);
            int kodsayisi = Convert.ToInt32(sqlCommand.ExecuteScalar());
            if (kodsayisi > 0)
            {
                SqlCommand sqlCommand2 = new SqlCommand("Select * From GRAM_MILYEM Where KOD = @p0 ", ANAMENUForm.baglanti);
                this.parametreEkle(sqlCommand2, this.hhammaddetxt.Text);
                SqlDataReader sqlDataReader = sqlCommand2.ExecuteReader();
                if (sqlDataReader.Read())
                {
                    this.tanimtxt.Text = "MADEN";
                    this.hmilyem = sqlDataReader["MILYEM"].ToString();
                    // Compared against hammadde, which stays empty until hammaddetxt_Leave
                    // succeeds. A target entered before the source is therefore rejected unless
                    // its TUR is empty too.
                    if (this.hammadde != sqlDataReader["TUR"].ToString())
                    {
                        sqlDataReader.Close();
                        num = (int)MessageBox.Show("maden cinsi aynı olmalıdır, kontrol ediniz..");
                        this.hhammaddetxt.Focus();
                        return;
                    }
                    if (this.kmilyem != "")
                    {
                        double kaynakgram = Convert.ToDouble(string.Format("{0:F3}", this.gramtxt.Text));
                        double hasgram = kaynakgram * Convert.ToDouble(this.kmilyem);
                        double hedefgram = hasgram / Convert.ToDouble(this.hmilyem);
                        this.hgramtxt.Text = string.Format("{0:F3}", hedefgram);
                        // Weighed grams start equal to the target, so fire stays zero until the
                        // user enters a lower weighed value.
                        this.tgramtxt.Text = this.hgramtxt.Text;
                        // Uses the rounded three-decimal text of the target and gramtxt.Value for
                        // the source grams.
                        this.katkigramtxt.Value = Convert.ToDecimal(this.hgramtxt.Text) - Convert.ToDecimal((object)this.gramtxt.Value);
                        this.katkikarattxt.Value = this.katkigramtxt.Value * 5M;
                    }
                    sqlDataReader.Close();
                    return;
                }
            }
            else
            {
                num = (int)MessageBox.Show("hammadde kodu bulunamadı, kontrol ediniz..");
                this.hhammaddetxt.Focus();
            }
        }

        /// <summary>
        /// Target material picker. On Yes, it takes both kod and milyem from the static picker
        /// fields and recalculates as hhammaddetxt_Leave does, but without the TUR check. When the
        /// user later leaves the refocused field, hhammaddetxt_Leave repeats the lookup with that
        /// check.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            tas_maden_reh tasMadenReh = new tas_maden_reh();
            DialogResult dialogResult = tasMadenReh.ShowDialog();
            if (dialogResult == DialogResult.Yes)
            {
                this.hhammaddetxt.Text = tas_maden_reh.kod;
                this.hmilyem = tas_maden_reh.milyem;
                if (this.kmilyem != "")
                {
                    double kaynakgram = Convert.ToDouble(this.gramtxt.Text);
                    double hasgram = kaynakgram * Convert.ToDouble(this.kmilyem);
                    double hedefgram = hasgram / Convert.ToDouble(this.hmilyem);
                    this.hgramtxt.Text = string.Format("{0:0.000}", hedefgram);
                    this.tgramtxt.Text = this.hgramtxt.Text;
                    this.katkigramtxt.Value = Convert.ToDecimal(this.hgramtxt.Text) - Convert.ToDecimal((object)this.gramtxt.Value);
                    this.katkikarattxt.Value = this.katkigramtxt.Value * 5M;
                }
            }
            this.hhammaddetxt.Focus();
        }

        /// <summary>
        /// F2 in the target material field opens the target picker.
        /// </summary>
        private void hhammaddetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.F2)
                return;
            this.button4_Click(sender, e);
        }

        /// <summary>
        /// Only checks that the trimmed fire workshop code exists in ATOLYE_TANIMI; unlike the
        /// source workshop, it fills no personnel. The connection is closed and reopened first, and
        /// closed again at the end.
        /// </summary>
        private void fatolyetxt_Leave(object sender, EventArgs e)
        {
            this.fatolyetxt.Text = this.fatolyetxt.Text.Trim();
            int num;
            if (!(this.fatolyetxt.Text != ""))
                return;
            ANAMENUForm.baglanti.Close();
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Open();
            sqlCommand.CommandText = "Select Count(*) From ATOLYE_TANIMI Where KOD = @p0";
            this.parametreEkle(sqlCommand, this.fatolyetxt.Text);
            if ((int)sqlCommand.ExecuteScalar() <= 0)
            {
                num = (int)MessageBox.Show("'" + this.fatolyetxt.Text + "' kodlu atölye bulunamadı, kontrol ediniz");
                this.fatolyetxt.Focus();
            }
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Fire workshop picker. It follows the pattern of hesapsec_Click but fills fatolyetxt.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            atolyerehform atolyerehform = new atolyerehform();
            atolyerehform.Tagdegeri = 3;
            DialogResult dialogResult = atolyerehform.ShowDialog();
            if (dialogResult == DialogResult.Yes && atolyerehform.akod != "")
                this.fatolyetxt.Text = atolyerehform.akod;
            this.fatolyetxt.Focus();
        }

        private void fatolyetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.F2)
                return;
            this.button5_Click(sender, e);
        }

        /// <summary>
        /// Derives karat as grams × 5 (2.5 g gives 12.500), resets fire to 0 and normalises both
        /// fields to three decimals. It then checks stock: the sum of GIREN − CIKAN over the ATOLYE
        /// rows of the source workshop and material whose IPTAL is not 'Y' must cover the entered
        /// grams. InitializeComponent attaches this handler to both the editor's Leave event and
        /// its Properties Leave event.
        /// </summary>
        private void gramtxt_Leave(object sender, EventArgs e)
        {
            if (this.gramtxt.Text != "")
            {
                double gram = Convert.ToDouble(this.gramtxt.Text);
                double krat = gram * 5.0;
                this.krattxt.Text = string.Format("{0:F3}", krat);
                this.fgramtxt.Text = "0";
                this.gramtxt.Text = string.Format("{0:F3}", Convert.ToDouble(this.gramtxt.Text));
                this.krattxt.Text = string.Format("{0:F3}", Convert.ToDouble(this.krattxt.Text));
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                Decimal stokgram = 0M;
                try
                {
                    SqlCommand sqlCommand = new SqlCommand("Select SUM(GIREN-CIKAN) as GRAM From ATOLYE Where IPTAL <> 'Y' and ATOLYE=@p0 and KOD=@p1 ", ANAMENUForm.baglanti);
                    this.parametreEkle(sqlCommand, this.atolyetxt.Text, this.hammaddetxt.Text);
                    // When no rows match, SUM yields NULL and the cast throws. The empty catch
                    // then leaves stokgram at 0, so the entry is reported as out of stock.
                    stokgram = Convert.ToDecimal((double)sqlCommand.ExecuteScalar());
                }
                catch
                {
                }
                // On a shortage the connection stays open and focus returns to the grams field;
                // otherwise the connection is closed.
                if (stokgram < this.gramtxt.Value)
                {
                    int num4 = (int)MessageBox.Show("belirtilen gram stoklarda yok kontrol ediniz..", "HATA");
                    this.gramtxt.Focus();
                }
                else
                    ANAMENUForm.baglanti.Close();
            }
        }

        /// <summary>
        /// Inverse of gramtxt_Leave: grams = karat ÷ 5, so 12.5 karat gives 2.500 g. Fire is reset
        /// to 0. No stock check runs from here.
        /// </summary>
        private void krattxt_Leave(object sender, EventArgs e)
        {
            if (!(this.krattxt.Text != ""))
                return;
            double krat = Convert.ToDouble(this.krattxt.Text);
            double gram = krat / 5.0;
            this.gramtxt.Text = string.Format("{0:F3}", gram);
            this.fgramtxt.Text = "0";
            this.gramtxt.Text = string.Format("{0:F3}", Convert.ToDouble(this.gramtxt.Text));
            this.krattxt.Text = string.Format("{0:F3}", Convert.ToDouble(this.krattxt.Text));
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these keys reach the form before the
        /// focused control. Enter and Down move to the next tab stop, Up to the previous one, and
        /// Escape closes without saving.
        /// </summary>
        private void atolye_alasimlamaform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode != Keys.Escape)
                return;
            this.Close();
        }

        /// <summary>
        /// Every typed character is upper-cased. In the grams, karat and weighed-grams fields,
        /// letters are swallowed. A comma anywhere is replaced by sending a dot, which passes
        /// through this handler again but stops here because it is not a comma.
        /// </summary>
        private void atolye_alasimlamaform_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = e.KeyChar.ToString().ToUpper().ToCharArray()[0];
            if (this.ActiveControl == this.gramtxt || this.ActiveControl == this.krattxt || this.ActiveControl == this.tgramtxt)
                e.Handled = char.IsLetter(e.KeyChar);
            if (e.KeyChar != ',')
                return;
            e.Handled = true;
            SendKeys.Send(".");
        }

        /// <summary>
        /// Additive material picker. Only the code is taken, not a milyem.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            tas_maden_reh tasMadenReh = new tas_maden_reh();
            DialogResult dialogResult = tasMadenReh.ShowDialog();
            if (dialogResult == DialogResult.Yes)
                this.katkihammaddetxt.Text = tas_maden_reh.kod;
            this.katkihammaddetxt.Focus();
        }

        /// <summary>
        /// F2 in the additive field opens the additive picker.
        /// </summary>
        private void katkihammaddetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.F2)
                return;
            this.button6_Click(sender, e);
        }

        /// <summary>
        /// Checks the trimmed additive code against GRAM_MILYEM, first by KOD and then by DOVIZ.
        /// The matching row is read but nothing from it is stored, so the visible effect is the
        /// warning and refocus when neither matches.
        /// </summary>
        private void katkihammaddetxt_Leave(object sender, EventArgs e)
        {
            this.katkihammaddetxt.Text = this.katkihammaddetxt.Text.Trim();
            int num;
            if (!(this.katkihammaddetxt.Text != ""))
                return;
            ANAMENUForm.baglanti.Close();
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Open();
            sqlCommand.CommandText = "Select Count(*) From GRAM_MILYEM Where KOD = @p0";
            this.parametreEkle(sqlCommand, this.katkihammaddetxt.Text);
            int kodsayisi = Convert.ToInt32(sqlCommand.ExecuteScalar());
            SqlCommand sqlCommand2 = new SqlCommand("Select Count(*) From GRAM_MILYEM Where DOVIZ = @p0", ANAMENUForm.baglanti);
            this.parametreEkle(sqlCommand2, this.katkihammaddetxt.Text);
            int dovizsayisi = Convert.ToInt32(sqlCommand2.ExecuteScalar());
            if (kodsayisi > 0)
            {
                SqlCommand sqlCommand3 = new SqlCommand("Select * From GRAM_MILYEM Where KOD = @p0", ANAMENUForm.baglanti);
                this.parametreEkle(sqlCommand3, this.katkihammaddetxt.Text);
                SqlDataReader sqlDataReader = sqlCommand3.ExecuteReader();
                sqlDataReader.Read();
                sqlDataReader.Close();
            }
            else if (dovizsayisi > 0)
            {
                SqlCommand sqlCommand3 = new SqlCommand("Select * From GRAM_MILYEM Where DOVIZ = @p0", ANAMENUForm.baglanti);
                this.parametreEkle(sqlCommand3, this.katkihammaddetxt.Text);
                SqlDataReader sqlDataReader = sqlCommand3.ExecuteReader();
                sqlDataReader.Read();
                sqlDataReader.Close();
            }
            else
            {
                num = (int)MessageBox.Show("hammadde kodu bulunamadı, kontrol ediniz..");
                this.katkihammaddetxt.Focus();
            }
        }

        /// <summary>
        /// Once karat is set, computes fire = target − weighed grams into fgramtxt (15.000 − 14.800
        /// = 0.200) and hkrat = weighed grams × 5. A zero or negative weighed value is refused with
        /// a warning. Unparseable text in either gram field resets weighed grams to 0 through the
        /// catch.
        /// </summary>
        private void tgramtxt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!(this.krattxt.Text != ""))
                    return;
                double tartilangram = Convert.ToDouble(this.tgramtxt.Text);
                double hedefgram = Convert.ToDouble(this.hgramtxt.Text);
                if (tartilangram <= 0.0)
                {
                    int num3 = (int)MessageBox.Show("tartılan gram sıfır yada sıfırdan küçük olamaz, kontrol ediniz");
                    this.tgramtxt.Focus();
                }
                else
                {
                    this.fgramtxt.Text = string.Format("{0:F3}", hedefgram - tartilangram);
                    this.hkrat = Convert.ToDouble(this.tgramtxt.Text);
                    this.hkrat *= 5.0;
                }
            }
            catch
            {
                this.tgramtxt.Text = "0";
            }
        }

        /// <summary>
        /// Closes the shared connection whenever the form closes, including the close after a
        /// successful save.
        /// </summary>
        private void atolye_alasimlamaform_FormClosed(object sender, FormClosedEventArgs e)
        {
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Trims the description so the saved ACIKLAMA has no surrounding spaces.
        /// </summary>
        private void aciklamatxt_Leave(object sender, EventArgs e)
        {
            this.aciklamatxt.Text = this.aciklamatxt.Text.Trim();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: builds the controls, applies layout and text from resources, and wires
        /// the handlers above. hgramtxt and fgramtxt are read-only and skipped by Tab because only
        /// the calculations fill them. The four CalcEdit editors display two decimals and edit with
        /// three.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(atolye_alasimlama));
            this.tanimtxt = new ComboBox();
            this.label3 = new Label();
            this.hpersoneltxt = new ComboBox();
            this.button4 = new Button();
            this.hhammaddetxt = new TextBox();
            this.label2 = new Label();
            this.button3 = new Button();
            this.hesapsec = new Button();
            this.label10 = new Label();
            this.label11 = new Label();
            this.personeltxt = new ComboBox();
            this.hammaddetxt = new TextBox();
            this.label8 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.aciklamatxt = new TextBox();
            this.label5 = new Label();
            this.atolyetxt = new TextBox();
            this.label1 = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            this.hgramtxt = new TextBox();
            this.label4 = new Label();
            this.tgramtxt = new TextBox();
            this.label9 = new Label();
            this.fgramtxt = new TextBox();
            this.label12 = new Label();
            this.label13 = new Label();
            this.button5 = new Button();
            this.fatolyetxt = new TextBox();
            this.label14 = new Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.katkikarattxt = new DevExpress.XtraEditors.CalcEdit();
            this.katkigramtxt = new DevExpress.XtraEditors.CalcEdit();
            this.button6 = new Button();
            this.katkihammaddetxt = new TextBox();
            this.label16 = new Label();
            this.label17 = new Label();
            this.label18 = new Label();
            this.gramtxt = new DevExpress.XtraEditors.CalcEdit();
            this.krattxt = new DevExpress.XtraEditors.CalcEdit();
            ((ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)this.katkikarattxt.Properties).BeginInit();
            ((ISupportInitialize)this.katkigramtxt.Properties).BeginInit();
            ((ISupportInitialize)this.gramtxt.Properties).BeginInit();
            ((ISupportInitialize)this.krattxt.Properties).BeginInit();
            this.SuspendLayout();
            this.tanimtxt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tanimtxt.FormattingEnabled = true;
            componentResourceManager.ApplyResources(this.tanimtxt, "tanimtxt");
            this.tanimtxt.Name = "tanimtxt";
            componentResourceManager.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.hpersoneltxt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hpersoneltxt.FormattingEnabled = true;
            componentResourceManager.ApplyResources(this.hpersoneltxt, "hpersoneltxt");
            this.hpersoneltxt.Name = "hpersoneltxt";
            this.hpersoneltxt.Sorted = true;
            componentResourceManager.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.TabStop = false;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            componentResourceManager.ApplyResources(this.hhammaddetxt, "hhammaddetxt");
            this.hhammaddetxt.Name = "hhammaddetxt";
            this.hhammaddetxt.KeyDown += new KeyEventHandler(this.hhammaddetxt_KeyDown);
            this.hhammaddetxt.Leave += new EventHandler(this.hhammaddetxt_Leave);
            componentResourceManager.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            componentResourceManager.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.TabStop = false;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            componentResourceManager.ApplyResources(this.hesapsec, "hesapsec");
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.TabStop = false;
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new EventHandler(this.hesapsec_Click);
            componentResourceManager.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            componentResourceManager.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            this.personeltxt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.personeltxt.FormattingEnabled = true;
            componentResourceManager.ApplyResources(this.personeltxt, "personeltxt");
            this.personeltxt.Name = "personeltxt";
            this.personeltxt.Sorted = true;
            componentResourceManager.ApplyResources(this.hammaddetxt, "hammaddetxt");
            this.hammaddetxt.Name = "hammaddetxt";
            this.hammaddetxt.KeyDown += new KeyEventHandler(this.hammaddetxt_KeyDown);
            this.hammaddetxt.Leave += new EventHandler(this.hammaddetxt_Leave);
            componentResourceManager.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            componentResourceManager.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            componentResourceManager.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            componentResourceManager.ApplyResources(this.aciklamatxt, "aciklamatxt");
            this.aciklamatxt.Name = "aciklamatxt";
            this.aciklamatxt.TabStop = false;
            this.aciklamatxt.Leave += new EventHandler(this.aciklamatxt_Leave);
            componentResourceManager.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            componentResourceManager.ApplyResources(this.atolyetxt, "atolyetxt");
            this.atolyetxt.Name = "atolyetxt";
            this.atolyetxt.KeyDown += new KeyEventHandler(this.atolyetxt_KeyDown);
            this.atolyetxt.Leave += new EventHandler(this.atolyetxt_Leave);
            componentResourceManager.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.button1.DialogResult = DialogResult.Cancel;
            componentResourceManager.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseCompatibleTextRendering = true;
            this.button1.UseVisualStyleBackColor = true;
            componentResourceManager.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            componentResourceManager.ApplyResources(this.hgramtxt, "hgramtxt");
            this.hgramtxt.Name = "hgramtxt";
            this.hgramtxt.ReadOnly = true;
            this.hgramtxt.TabStop = false;
            componentResourceManager.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            componentResourceManager.ApplyResources(this.tgramtxt, "tgramtxt");
            this.tgramtxt.Name = "tgramtxt";
            this.tgramtxt.Leave += new EventHandler(this.tgramtxt_Leave);
            componentResourceManager.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            componentResourceManager.ApplyResources(this.fgramtxt, "fgramtxt");
            this.fgramtxt.Name = "fgramtxt";
            this.fgramtxt.ReadOnly = true;
            this.fgramtxt.TabStop = false;
            componentResourceManager.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            componentResourceManager.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            componentResourceManager.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.TabStop = false;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new EventHandler(this.button5_Click);
            componentResourceManager.ApplyResources(this.fatolyetxt, "fatolyetxt");
            this.fatolyetxt.Name = "fatolyetxt";
            this.fatolyetxt.KeyDown += new KeyEventHandler(this.fatolyetxt_KeyDown);
            this.fatolyetxt.Leave += new EventHandler(this.fatolyetxt_Leave);
            componentResourceManager.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            this.panelControl1.Controls.Add(this.katkikarattxt);
            this.panelControl1.Controls.Add(this.katkigramtxt);
            this.panelControl1.Controls.Add(this.button6);
            this.panelControl1.Controls.Add(this.katkihammaddetxt);
            this.panelControl1.Controls.Add(this.label16);
            this.panelControl1.Controls.Add(this.label17);
            this.panelControl1.Controls.Add(this.label18);
            componentResourceManager.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            componentResourceManager.ApplyResources(this.katkikarattxt, "katkikarattxt");
            this.katkikarattxt.Name = "katkikarattxt";
            this.katkikarattxt.Properties.Appearance.Options.UseFont = true;
            this.katkikarattxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) componentResourceManager.GetObject("katkikarattxt.Properties.Buttons"))
            });
            this.katkikarattxt.Properties.DisplayFormat.FormatString = "N2";
            this.katkikarattxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.katkikarattxt.Properties.EditFormat.FormatString = "N3";
            this.katkikarattxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.katkikarattxt.Properties.Mask.EditMask = componentResourceManager.GetString("katkikarattxt.Properties.Mask.EditMask");
            this.katkikarattxt.Properties.MaxLength = 10;
            this.katkikarattxt.Properties.NullText = componentResourceManager.GetString("katkikarattxt.Properties.NullText");
            this.katkikarattxt.Properties.NullValuePrompt = componentResourceManager.GetString("katkikarattxt.Properties.NullValuePrompt");
            componentResourceManager.ApplyResources(this.katkigramtxt, "katkigramtxt");
            this.katkigramtxt.Name = "katkigramtxt";
            this.katkigramtxt.Properties.Appearance.Options.UseFont = true;
            this.katkigramtxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) componentResourceManager.GetObject("katkigramtxt.Properties.Buttons"))
            });
            this.katkigramtxt.Properties.DisplayFormat.FormatString = "N2";
            this.katkigramtxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.katkigramtxt.Properties.EditFormat.FormatString = "N3";
            this.katkigramtxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.katkigramtxt.Properties.Mask.EditMask = componentResourceManager.GetString("katkigramtxt.Properties.Mask.EditMask");
            this.katkigramtxt.Properties.MaxLength = 10;
            this.katkigramtxt.Properties.NullText = componentResourceManager.GetString("katkigramtxt.Properties.NullText");
            this.katkigramtxt.Properties.NullValuePrompt = componentResourceManager.GetString("katkigramtxt.Properties.NullValuePrompt");
            componentResourceManager.ApplyResources(this.button6, "button6");
            this.button6.Name = "button6";
            this.button6.TabStop = false;
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new EventHandler(this.button6_Click);
            componentResourceManager.ApplyResources(this.katkihammaddetxt, "katkihammaddetxt");
            this.katkihammaddetxt.Name = "katkihammaddetxt";
            this.katkihammaddetxt.KeyDown += new KeyEventHandler(this.katkihammaddetxt_KeyDown);
            this.katkihammaddetxt.Leave += new EventHandler(this.katkihammaddetxt_Leave);
            componentResourceManager.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            componentResourceManager.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            componentResourceManager.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            componentResourceManager.ApplyResources(this.gramtxt, "gramtxt");
            this.gramtxt.Name = "gramtxt";
            this.gramtxt.Properties.Appearance.Options.UseFont = true;
            this.gramtxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) componentResourceManager.GetObject("gramtxt.Properties.Buttons"))
            });
            this.gramtxt.Properties.DisplayFormat.FormatString = "N2";
            this.gramtxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gramtxt.Properties.EditFormat.FormatString = "N3";
            this.gramtxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gramtxt.Properties.Mask.EditMask = componentResourceManager.GetString("gramtxt.Properties.Mask.EditMask");
            this.gramtxt.Properties.MaxLength = 10;
            this.gramtxt.Properties.NullText = componentResourceManager.GetString("gramtxt.Properties.NullText");
            this.gramtxt.Properties.NullValuePrompt = componentResourceManager.GetString("gramtxt.Properties.NullValuePrompt");
            this.gramtxt.Properties.Leave += new EventHandler(this.gramtxt_Leave);
            this.gramtxt.Leave += new EventHandler(this.gramtxt_Leave);
            componentResourceManager.ApplyResources(this.krattxt, "krattxt");
            this.krattxt.Name = "krattxt";
            this.krattxt.Properties.Appearance.Options.UseFont = true;
            this.krattxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) componentResourceManager.GetObject("krattxt.Properties.Buttons"))
            });
            this.krattxt.Properties.DisplayFormat.FormatString = "N2";
            this.krattxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.krattxt.Properties.EditFormat.FormatString = "N3";
            this.krattxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.krattxt.Properties.Mask.EditMask = componentResourceManager.GetString("krattxt.Properties.Mask.EditMask");
            this.krattxt.Properties.MaxLength = 10;
            this.krattxt.Properties.NullText = componentResourceManager.GetString("krattxt.Properties.NullText");
            this.krattxt.Properties.NullValuePrompt = componentResourceManager.GetString("krattxt.Properties.NullValuePrompt");
            this.krattxt.Leave += new EventHandler(this.krattxt_Leave);
            componentResourceManager.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.krattxt);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.gramtxt);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.fatolyetxt);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.fgramtxt);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.hgramtxt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tgramtxt);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tanimtxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.hpersoneltxt);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.hhammaddetxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.personeltxt);
            this.Controls.Add(this.hammaddetxt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.atolyetxt);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "atolye_alasimlama";
            this.ShowIcon = false;
            this.FormClosed += new FormClosedEventHandler(this.atolye_alasimlamaform_FormClosed);
            this.Load += new EventHandler(this.atolye_alasimlamaform_Load);
            this.KeyDown += new KeyEventHandler(this.atolye_alasimlamaform_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.atolye_alasimlamaform_KeyPress);
            ((ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((ISupportInitialize)this.katkikarattxt.Properties).EndInit();
            ((ISupportInitialize)this.katkigramtxt.Properties).EndInit();
            ((ISupportInitialize)this.gramtxt.Properties).EndInit();
            ((ISupportInitialize)this.krattxt.Properties).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
