/*
 * Records one movement of coded type IA or IE for an item against the account in satiscarikodu,
 * and optionally a workshop entry. Leaving key fields runs satis_iade, which prefills the form
 * from a matching earlier CARIHAR row. The save button then checks the stock, and data_yaz writes
 * a REFERANS row and a CARIHAR row. After that, stokguncelle adjusts STOKDUR, or atolye_ekle
 * inserts into ATOLYE when a workshop is chosen. Every query shares ANAMENUForm.baglanti, which
 * handlers close and reopen freely. The two-letter prefix of urunturtxt, held in satisuruntur,
 * picks the lookup, pricing and stock branch everywhere.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace FENSAZO
{
    public class satis_iadeform : Form
    {
        /// <summary>
        /// Reference number built by data_yaz and atolye_ekle: today's date as yyMMdd followed by
        /// one more than the count of today's REFERANS rows. For example, with four rows already
        /// stored for today the suffix is "5".
        /// </summary>
        static string refno = "";
        /// <summary>
        /// Text of adettxt captured on Enter; adettxt_Leave recomputes the total only when the text
        /// differs from this snapshot.
        /// </summary>
        static string adetdegisti = "";
        /// <summary>
        /// Text of fiyattxt captured on Enter; fiyattxt_Leave compares against it so that tabbing
        /// through without editing keeps a prefilled total.
        /// </summary>
        static string fiyatdegisti = "";


        /// <summary>
        /// Label price of the item picked in button5_Click; it fills fiyattxt and is multiplied by
        /// adettxt to give the total.
        /// </summary>
        public static double satisfiyat;
        public static double satisindirimoran;
        public static string satisfoyudoviz;
        /// <summary>
        /// Account code that satis_iade matches earlier rows against, also written to REFERANS and
        /// CARIHAR; a null value is sent as an empty string.
        /// </summary>
        public static string satiscarikodu;
        public static string satiscariadi;
        public static string satissube;
        /// <summary>
        /// Read by data_yaz as day, month and year at character positions 0, 3 and 6, so it must be
        /// non-null, at least ten characters and day-first; it is rearranged to yyyyMMdd.
        /// </summary>
        public static string satistarih;
        public static string satisevrakno;
        public static string satisbelgeno;
        /// <summary>
        /// Two-letter prefix of urunturtxt, refreshed in ayartxt_Leave, button5_Click and data_yaz;
        /// stokguncelle and fiyattxt_Leave branch on it, so it must be current before they run.
        /// </summary>
        public static string satisuruntur;
        public static string satistur;
        public static string satiscins;
        public static string satisaile;
        /// <summary>
        /// TUR of the chosen GRAM_MILYEM row; in the UM branch of ayartxt_Leave, ALTIN becomes AU
        /// and GUMUS becomes AG.
        /// </summary>
        public static string SATISHAMMADDE;
        public static string satisbolum;
        public static string satisbanko;
        /// <summary>
        /// Set by data_yaz from tutartxt and written to BORCTUTAR and ALACAKTUTAR; IE fills only
        /// borc, IA fills only alacak.
        /// </summary>
        double borc;
        double alacak;
        /// <summary>
        /// Grams and pieces split by movement type in stokguncelle and atolye_ekle: IA fills the
        /// Giren pair, IE fills the Cikan pair, and the other pair stays zero.
        /// </summary>
        double Girengram;
        double Cikangram;
        int Girenadet;
        int Cikanadet;
        private TextBox isciliktxt;
        private Label label15;
        private TextBox iscilikdoviztxt;
        private Label label14;
        private ComboBox hartiptxt;
        private ComboBox urunturtxt;
        private PictureBox resimprew;
        private Label label12;
        private Label label11;
        private Button button5;
        private Label label10;
        private TextBox doviztxt;
        private Button button4;
        private TextBox kasatxt;
        private Label label9;
        private Button button2;
        private Button button3;
        private TextBox aciklama2txt;
        private Label label4;
        private Label label3;
        private TextBox partitxt;
        private TextBox madentxt;
        private Label label7;
        private TextBox adettxt;
        private Label label6;
        private TextBox aciklamatxt;
        private Label label5;
        private Label label2;
        private Label label13;
        public ComboBox ayartxt;
        private DevExpress.XtraEditors.CalcEdit tutartxt;
        private DevExpress.XtraEditors.CalcEdit fiyattxt;
        public TextBox komisyon1carikodutxt;
        public ComboBox komisyon1txt;
        private Label label1;
        private DevExpress.XtraEditors.ComboBoxEdit atolyetxt;
        public Label label34;
        private DevExpress.XtraEditors.CalcEdit milyemtxt;
        private DevExpress.XtraEditors.CalcEdit gramtxt;
        private Label label8;

        /// <summary>
        /// Reloads ayartxt from every KOD in GRAM_MILYEM once the form is visible. The list is
        /// cleared first, so showing the form again does not duplicate entries. Any database error
        /// is swallowed and leaves the list empty.
        /// </summary>
        private void satis_iadeform_Shown(object sender, EventArgs e)
        {
            try
            {
                // Closing before opening puts the shared connection in a known state, since
                // opening an already open SqlConnection throws.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                ayartxt.Items.Clear();
                  DataTable dt4 = new DataTable();
                SqlCommand cmd4 = new SqlCommand(" Select KOD From GRAM_MILYEM  ", ANAMENUForm.baglanti);
                SqlDataAdapter adpt4 = new SqlDataAdapter(cmd4);
                adpt4.Fill(dt4);
                foreach (DataRow dr4 in dt4.Rows)
                {
                    ayartxt.Items.Add(dr4[0].ToString());
                }
                dt4.Clear();
                ANAMENUForm.baglanti.Close();
            }
            catch { }
        }

        /// <summary>
        /// Checks the code typed in ayartxt and loads its MILYEM into milyemtxt, for GM and UM
        /// items only. The prefix is taken before the try block. A blank ayartxt or any other
        /// prefix does nothing.
        /// </summary>
        private void ayartxt_Leave(object sender, EventArgs e)
        {
            satisuruntur = urunturtxt.Text.Substring(0, 2);
            try
            {

                // GM branch: the code must exist in GRAM_MILYEM. If it does not, a message is
                // shown, focus returns to ayartxt and milyemtxt keeps its old value.
                if (satisuruntur == "GM")
                {
                    if (ayartxt.Text != "")
                    {
                        ANAMENUForm.baglanti.Close();
                        SqlCommand km1 = new SqlCommand();

                        km1.CommandType = CommandType.Text;
                        km1.Connection = ANAMENUForm.baglanti;
                        ANAMENUForm.baglanti.Open();
                        km1.CommandText = "Select Count(*) From GRAM_MILYEM Where KOD = @kod";
                        km1.Parameters.AddWithValue("@kod", ayartxt.Text);
                        // Count(*) comes back from ExecuteScalar as a boxed int, so the direct
                        // cast holds.
                        int sayac31 = (int)km1.ExecuteScalar();
                        if (sayac31 == 0)
                        {
                            MessageBox.Show("Hammadde Milyem kodu seçilmemiş, kontrol ediniz..");
                            ayartxt.Focus();
                            return;
                        }
                        // The code is known to exist here, so the reader normally yields one row;
                        // its TUR and MILYEM columns are copied out.
                        SqlCommand cmd = new SqlCommand("Select * from GRAM_MILYEM Where KOD = @kod", ANAMENUForm.baglanti);
                        cmd.Parameters.AddWithValue("@kod", ayartxt.Text);
                        SqlDataReader dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            SATISHAMMADDE = dr["TUR"].ToString();
                            milyemtxt.Value = Convert.ToDecimal(dr["MILYEM"].ToString());
                        }
                        dr.Close();
                    }
                }

                else if (satisuruntur == "UM")
                {
                    // UM branch: same existence check and lookup as GM, with the metal name
                    // converted to a two-letter symbol afterwards.
                    if (ayartxt.Text != "")
                    {
                        ANAMENUForm.baglanti.Close();
                        SqlCommand km1 = new SqlCommand();

                        km1.CommandType = CommandType.Text;
                        km1.Connection = ANAMENUForm.baglanti;
                        ANAMENUForm.baglanti.Open();
                        km1.CommandText = "Select Count(*) From GRAM_MILYEM Where KOD = @kod";
                        km1.Parameters.AddWithValue("@kod", ayartxt.Text);
                        int sayac31 = (int)km1.ExecuteScalar();
                        if (sayac31 == 0)
                        {
                            MessageBox.Show("Hammadde Milyem kodu seçilmemiş, kontrol ediniz..");
                            ayartxt.Focus();
                            return;
                        }
                        SqlCommand cmd = new SqlCommand("Select * from GRAM_MILYEM Where KOD = @kod", ANAMENUForm.baglanti);
                        cmd.Parameters.AddWithValue("@kod", ayartxt.Text);
                        SqlDataReader dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            SATISHAMMADDE = dr["TUR"].ToString();
                            milyemtxt.Value = Convert.ToDecimal(dr["MILYEM"].ToString());
                            // Only the values ALTIN and GUMUS are converted; any other TUR is kept
                            // as read.
                            if (SATISHAMMADDE == "ALTIN")
                            {
                                SATISHAMMADDE = "AU";
                            }
                            else if (SATISHAMMADDE == "GUMUS")
                            {
                                SATISHAMMADDE = "AG";
                            }

                        }
                        dr.Close();
                    }

                }


            }
            catch
            {
            }


        }

        /// <summary>
        /// Fills doviztxt from the DOVIZ of the KASA row whose KOD equals kasatxt. An unknown or
        /// blank code blanks doviztxt, which button3_Click then rejects.
        /// </summary>
        private void kasatxt_Leave(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            // Right after Close the state is always Closed, so Open always runs here.
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }


            SqlCommand cmd = new SqlCommand("select  * from KASA Where KOD = @kod", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@kod", kasatxt.Text);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                doviztxt.Text = dr["DOVIZ"].ToString();

            }
            else
            {
                doviztxt.Text = "";
            }
            dr.Close();
        }

        /// <summary>
        /// Resolves the name in komisyon1txt to its CARIKODU through an exact, trimmed match on
        /// MUSTERI.KISAUNVAN. A name with no match clears both fields, so an unmatched name is
        /// never saved. A blank name leaves the code field as it was, and errors are swallowed.
        /// </summary>
        private void komisyon1txt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }
                if (komisyon1txt.Text.Trim() != "")
                {
                    SqlCommand cmd333 = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @unvan", ANAMENUForm.baglanti);
                    cmd333.Parameters.AddWithValue("@unvan", komisyon1txt.Text.Trim());
                    SqlDataReader dr33 = cmd333.ExecuteReader();
                    if (dr33.Read())
                    {
                        komisyon1carikodutxt.Text = dr33["CARIKODU"].ToString();
                    }
                    else
                    {
                        komisyon1txt.Text = "";
                        komisyon1carikodutxt.Text = "";

                    }
                    dr33.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills the two pick lists before the form is shown. komisyon1txt gets the MUSTERI names
        /// whose KATAGORI starts with PERSONEL, in name order. atolyetxt gets each
        /// ATOLYE-department KOD once, because of the GROUP BY. The connection is left open
        /// afterwards.
        /// </summary>
        private void satis_iadeform_Load(object sender, EventArgs e)
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }

            DataTable dt3 = new DataTable();
            SqlDataAdapter adpt3 = new SqlDataAdapter("Select KISAUNVAN From MUSTERI Where KATAGORI LIKE('PERSONEL%') order by KISAUNVAN", ANAMENUForm.baglanti);
            adpt3.Fill(dt3);
            foreach (DataRow dr3 in dt3.Rows)
            {
                komisyon1txt.Items.Add(dr3[0].ToString());
            }
            dt3.Clear();

            DataTable dt = new DataTable();
            SqlDataAdapter adpt = new SqlDataAdapter("Select KOD From ATOLYE_TANIMI Where DEPARTMAN='ATOLYE' group by KOD ", ANAMENUForm.baglanti);
            adpt.Fill(dt);
            foreach (DataRow dr in dt.Rows)
            {
                atolyetxt.Properties.Items.Add(dr["KOD"].ToString());
            }
            dt.Clear();
        }

        private System.ComponentModel.IContainer components = null;

        public satis_iadeform()
        {
            InitializeComponent();
            
        }
        /// <summary>
        /// Prefills the form from the first CARIHAR row that matches the account and the item;
        /// which row comes first is not fixed, since the query has no ORDER BY. UM rows are matched
        /// by MADEN and PARTI. GM rows are matched by MADEN, GRAM and AYAR. Any other prefix only
        /// reopens the connection. When nothing matches, a message is shown and the fields are left
        /// untouched.
        /// </summary>
        private void satis_iade()
        {
            string urunkodu = urunturtxt.Text;

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            if ((urunkodu.Substring(0, 2) == "UM"))
            {
                SqlCommand cmd = new SqlCommand("Select * from CARIHAR Where CARIKOD = @carikod"
                + " and  MADEN=@maden and PARTI=@parti", ANAMENUForm.baglanti);
                cmd.Parameters.AddWithValue("@carikod", satiscarikodu ?? "");
                cmd.Parameters.AddWithValue("@maden", madentxt.Text);
                cmd.Parameters.AddWithValue("@parti", partitxt.Text);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    adettxt.Text = dr["ADET"].ToString();
                    gramtxt.Text = dr["GRAM"].ToString();
                    iscilikdoviztxt.Text = dr["ISCILIKDOVIZ"].ToString();
                    isciliktxt.Text = dr["ISCILIK"].ToString();
                    kasatxt.Text = dr["KASA"].ToString();
                    doviztxt.Text = dr["DOVIZ"].ToString();
                    aciklamatxt.Text = dr["ACIKLAMA"].ToString();
                    aciklama2txt.Text = dr["ACIKLAMA2"].ToString();
                    fiyattxt.Text = dr["FIYAT"].ToString();
                    // Only an IA movement on a UM item copies the commission fields, and its total
                    // comes from BORCTUTAR; any other type takes ALACAKTUTAR.
                    if (hartiptxt.Text == "IA")
                    {
                        komisyon1carikodutxt.Text = dr["KOMISYON1CARIKODU"].ToString();
                        komisyon1txt.Text = dr["KOMISYON1"].ToString();
                        tutartxt.Text = dr["BORCTUTAR"].ToString();
                    }
                    else
                    {
                        tutartxt.Text = dr["ALACAKTUTAR"].ToString();
               
                    }

                    dr.Close();
                }
                else
                {
                    dr.Close();
                    MessageBox.Show("belirtilen kodda ürün daha önce satılmamış, kontrol ediniz..!", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                }

            }
            else if ((urunkodu.Substring(0, 2) == "GM"))
            {
                SqlCommand cmd = new SqlCommand("Select * from CARIHAR Where CARIKOD = @carikod"
                + " and  MADEN=@maden and GRAM=@gram and AYAR=@ayar", ANAMENUForm.baglanti);
                cmd.Parameters.AddWithValue("@carikod", satiscarikodu ?? "");
                cmd.Parameters.AddWithValue("@maden", madentxt.Text);
                // Formatting a string with {0:N2} returns it unchanged, so GRAM is compared
                // against gramtxt's text exactly as displayed.
                cmd.Parameters.AddWithValue("@gram", string.Format("{0:N2}", gramtxt.Text));
                cmd.Parameters.AddWithValue("@ayar", ayartxt.Text);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    adettxt.Text = dr["ADET"].ToString();
                    gramtxt.Text = dr["GRAM"].ToString();
                    iscilikdoviztxt.Text = dr["ISCILIKDOVIZ"].ToString();
                    isciliktxt.Text = dr["ISCILIK"].ToString();
                    kasatxt.Text = dr["KASA"].ToString();
                    doviztxt.Text = dr["DOVIZ"].ToString();
                    aciklamatxt.Text = dr["ACIKLAMA"].ToString();
                    aciklama2txt.Text = dr["ACIKLAMA2"].ToString();
                    fiyattxt.Text = dr["FIYAT"].ToString();
                    // GM rows always take BORCTUTAR as the total, whatever hartiptxt holds, and
                    // they also overwrite ayartxt.
                    tutartxt.Text = dr["BORCTUTAR"].ToString();
                    ayartxt.Text = dr["AYAR"].ToString();
                }
                else
                {
                    dr.Close();
                    MessageBox.Show("belirtilen kodda ürün daha önce satılmamış, kontrol ediniz..!", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;

                }
                dr.Close();

            }



        }

        /// <summary>
        /// Applies the movement to STOKDUR. An existing row is updated with ACIKAN and GCIKAN
        /// lowered by the Giren values, then raised by the Cikan values, so the net change is Cikan
        /// minus Giren. For example, IA with 2 pieces and 10.5 g lowers ACIKAN by 2 and GCIKAN by
        /// 10.5. With no row, one is inserted with the Giren values in GGIREN and AGIREN and the
        /// Cikan values in GCIKAN and ACIKAN. It depends on satisuruntur being set beforehand, as
        /// data_yaz does.
        /// </summary>
        private void stokguncelle()
        {
            Girengram = 0; Cikangram = 0;
            Girenadet = 0; Cikanadet = 0;

            if (hartiptxt.Text == "IA")
            {
                // Formatting with n4 and parsing back rounds to four decimals. Both steps use the
                // current culture, so any group separator is read back consistently; for example
                // 1234.56789 becomes 1234.5679.
                Girengram = Convert.ToDouble(string.Format("{0:n4}", gramtxt.Value));
                // adettxt must hold a whole number here, or Convert.ToInt32 throws.
                Girenadet = Convert.ToInt32(adettxt.Text);
            }
            else if (hartiptxt.Text == "IE")
            {
                Cikangram = Convert.ToDouble(string.Format("{0:n4}", gramtxt.Value));
                Cikanadet = Convert.ToInt32(adettxt.Text);
            }

            // GM stock rows are keyed by item code, branch and AYAR, with grams written to three
            // decimals.
            if (satisuruntur == "GM")
            {
                SqlCommand cmd = new SqlCommand("Select Count(*) From STOKDUR Where URUNKOD = @urunkod"
                    + " and SUBE=@sube and AYAR=@ayar", ANAMENUForm.baglanti);
                cmd.Parameters.AddWithValue("@urunkod", madentxt.Text);
                cmd.Parameters.AddWithValue("@sube", satissube ?? "");
                cmd.Parameters.AddWithValue("@ayar", ayartxt.Text);
                int sayac = (int)cmd.ExecuteScalar();

                // The update reuses cmd, whose @urunkod, @sube and @ayar parameters are still
                // attached from the count query.
                if (sayac > 0)
                {

                    cmd.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN -" + Girenadet.ToString() + ", GCIKAN = GCIKAN -" + string.Format("{0:F3}", Girengram) + " Where URUNKOD=@urunkod"
                        + " and SUBE = @sube and AYAR=@ayar";
                    cmd.ExecuteNonQuery();
                
                    cmd.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN +" + Cikanadet.ToString() + ",GCIKAN = GCIKAN +" + string.Format("{0:F3}", Cikangram) + " Where URUNKOD=@urunkod"
                        + " and SUBE = @sube and AYAR=@ayar";
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // A new command is built for the insert, so all its parameters are added
                    // again. BOLUM and BANKO are fixed to ANA and PARTI is empty.
                    cmd = new SqlCommand("insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE,AYAR)"
                        + "values ("
                        + "@urunkod,'',@sube,'ANA','ANA',@uruntur,'" + string.Format("{0:F3}", Girengram) + "','" + string.Format("{0:F3}", Cikangram) + "','" + Girenadet.ToString() + "','" + Cikanadet.ToString()
                        + "',@tur,@cins,@aile,@ayar)", ANAMENUForm.baglanti);
                    cmd.Parameters.AddWithValue("@urunkod", madentxt.Text);
                    cmd.Parameters.AddWithValue("@sube", satissube ?? "");
                    cmd.Parameters.AddWithValue("@uruntur", satisuruntur ?? "");
                    cmd.Parameters.AddWithValue("@tur", satistur ?? "");
                    cmd.Parameters.AddWithValue("@cins", satiscins ?? "");
                    cmd.Parameters.AddWithValue("@aile", satisaile ?? "");
                    cmd.Parameters.AddWithValue("@ayar", ayartxt.Text);

                    cmd.ExecuteNonQuery();
                }

            }
            else if (satisuruntur == "UM" || satisuruntur == "HM")
            {
                // UM and HM stock rows are keyed by item code, PARTI and branch, with grams
                // written to four decimals.
                SqlCommand cmd = new SqlCommand("Select Count(*) From STOKDUR Where URUNKOD = @urunkod and "
                    + "PARTI=@parti and SUBE=@sube", ANAMENUForm.baglanti);
                cmd.Parameters.AddWithValue("@urunkod", madentxt.Text);
                cmd.Parameters.AddWithValue("@parti", partitxt.Text);
                cmd.Parameters.AddWithValue("@sube", satissube ?? "");
                int sayac = (int)cmd.ExecuteScalar();

                if (sayac > 0)
                {

                    cmd.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN -" + Girenadet.ToString() + ", GCIKAN = GCIKAN -" + string.Format("{0:F4}", Girengram) + "   Where URUNKOD=@urunkod"
                    + " and PARTI =@parti and SUBE = @sube";
                    cmd.ExecuteNonQuery();
                
                    cmd.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN +" + Cikanadet.ToString() + ",GCIKAN = GCIKAN +" + string.Format("{0:F4}", Cikangram) + "   Where URUNKOD=@urunkod"
                     + " and PARTI =@parti and SUBE = @sube";
                    cmd.ExecuteNonQuery();

                }
                else
                {
                    // The insert reuses cmd and its existing @urunkod, @parti and @sube
                    // parameters, so only the four new ones are added below.
                    cmd.CommandText = "insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE)"
                        + "values ("
                        + "@urunkod,"
                        + "@parti,@sube,'ANA','ANA',@uruntur,'" + string.Format("{0:F4}", Girengram) + "','" + string.Format("{0:F4}", Cikangram) + "','" + Girenadet.ToString() + "','" + Cikanadet.ToString() + "',@tur,@cins,@aile)";
                    cmd.Parameters.AddWithValue("@uruntur", satisuruntur ?? "");
                    cmd.Parameters.AddWithValue("@tur", satistur ?? "");
                    cmd.Parameters.AddWithValue("@cins", satiscins ?? "");
                    cmd.Parameters.AddWithValue("@aile", satisaile ?? "");

                    cmd.ExecuteNonQuery();
                }
            }
            else if (satisuruntur == "TA")
            {
                // TA quantities are converted with the CARPAN of the TAS row whose KOD matches the
                // item; 0.2 is used whenever the lookup fails.
                double carpan = 0.2;
                try
                {
                    SqlCommand cmd3 = new SqlCommand("Select CARPAN from TAS Where KOD = @kod", ANAMENUForm.baglanti);
                    cmd3.Parameters.AddWithValue("@kod", madentxt.Text);
                    // The cast needs a non-null float column; a missing row or another column type
                    // throws and falls back to 0.2.
                    carpan = (double)cmd3.ExecuteScalar();
                }
                catch
                {
                    carpan = 0.2;
                }
                // Example: 5 g with a factor of 0.2 is booked as 1 g of stock.
                Girengram = Girengram * carpan;
                Cikangram = Cikangram * carpan;

                SqlCommand cmd = new SqlCommand("Select Count(*) From STOKDUR Where URUNKOD = @urunkod  and SUBE=@sube", ANAMENUForm.baglanti);
                cmd.Parameters.AddWithValue("@urunkod", madentxt.Text);
                cmd.Parameters.AddWithValue("@sube", satissube ?? "");
                int sayac = (int)cmd.ExecuteScalar();

                if (sayac > 0)
                {

                    cmd.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN -" + Girenadet.ToString() + ", GCIKAN = GCIKAN -" + string.Format("{0:F4}", Girengram) + "   Where URUNKOD=@urunkod"
                     + " and SUBE = @sube";
                    cmd.ExecuteNonQuery();
                  
                    cmd.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN +" + Cikanadet.ToString() + ",GCIKAN = GCIKAN +" + string.Format("{0:F4}", Cikangram) + "   Where URUNKOD=@urunkod"
                    + " and SUBE = @sube";
                    cmd.ExecuteNonQuery();
                
                }
                else
                {
                    // TA rows are inserted with PARTI fixed to '0' and are later found by item
                    // code and branch only.
                    cmd.CommandText = "insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE)"
                        + "values ("
                        + "@urunkod,'0',@sube,'ANA','ANA',@uruntur,'" + string.Format("{0:F4}", Girengram) + "','" + string.Format("{0:F4}", Cikangram) + "','" + Girenadet.ToString() + "','" + Cikanadet.ToString() + "',@tur,@cins,@aile)";
                    cmd.Parameters.AddWithValue("@uruntur", satisuruntur ?? "");
                    cmd.Parameters.AddWithValue("@tur", satistur ?? "");
                    cmd.Parameters.AddWithValue("@cins", satiscins ?? "");
                    cmd.Parameters.AddWithValue("@aile", satisaile ?? "");

                    cmd.ExecuteNonQuery();
                }



            }


        }

        /// <summary>
        /// Posts the movement's grams to the workshop chosen in atolyetxt. It writes its own
        /// REFERANS row, with a new reference number, and then an ATOLYE row. It runs after
        /// data_yaz, so today's count already includes data_yaz's row: if data_yaz used suffix 5,
        /// this method gets 6 and overwrites refno.
        /// </summary>
        private void atolye_ekle()
        {

            Girengram = 0;
            Cikangram = 0;

            if (hartiptxt.Text == "IA")
            {
                Girengram = Convert.ToDouble(string.Format("{0:n4}", gramtxt.Value));
            }
            else if (hartiptxt.Text == "IE")
            {
                Cikangram = Convert.ToDouble(string.Format("{0:n4}", gramtxt.Value));
            }



            int refnox;
            refno = DateTime.Now.Date.ToString("yyMMdd");

            SqlCommand komut4 = new SqlCommand();

            komut4.CommandType = CommandType.Text;
            komut4.Connection = ANAMENUForm.baglanti;

            refno = DateTime.Now.Date.ToString("yyMMdd");

            // The reference sequence restarts each day: it is today's row count in REFERANS plus
            // one.
            komut4.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
            refnox = (int)komut4.ExecuteScalar();
            refno = refno + refnox.ToString();

            komut4.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@userid,'" + refno
                      + "','" + refnox.ToString() + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','iade HAREKETLERİ','TAHSİL HAREKET FİŞİ')";
            komut4.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
            komut4.ExecuteNonQuery();
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            // FISNO for the workshop is the number of ATOLYE rows already stored for that workshop
            // plus one.
            SqlCommand cmd44 = new SqlCommand("Select Count(*)+1 From ATOLYE Where ATOLYE = @atolye", ANAMENUForm.baglanti);
            cmd44.Parameters.AddWithValue("@atolye", atolyetxt.Text);
            int sayac44 = (int)cmd44.ExecuteScalar();

            // CIKANCT and GIRENCT store the grams multiplied by 5, with two decimals (3 g gives
            // 15.00). CARIKOD receives the user id, and DURUM, SUBE, DEPARTMAN and KAYNAK are
            // fixed values.
            cmd44 = new SqlCommand("INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,CIKAN,GIREN,CIKANCT,GIRENCT,DURUM,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,KAYNAK)"
                + "values (@userid,@atolye,@kod,'" + milyemtxt.Value.ToString() + "','" + string.Format("{0:F}", Cikangram)
                + "','" + string.Format("{0:F}", Girengram) + "','" + string.Format("{0:F}", Cikangram * 5) + "','" + string.Format("{0:F}", Girengram * 5)
                + "','MADEN',@aciklama,@userid,'" + DateTime.Now.Date.ToString("yyyyMMdd") + "','" + DateTime.Now.ToShortTimeString() + "','ANA','ATOLYE','" + sayac44.ToString()
                + "','"
                + refno + "','ATOLYE')", ANAMENUForm.baglanti);
            cmd44.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
            cmd44.Parameters.AddWithValue("@atolye", atolyetxt.Text);
            cmd44.Parameters.AddWithValue("@kod", madentxt.Text);
            cmd44.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
            cmd44.ExecuteNonQuery();




        }

        /// <summary>
        /// Writes the movement itself. First a REFERANS row takes the next reference number of the
        /// day, then a CARIHAR row carries that same number in REFNO together with the form fields
        /// and the static satis* values. It also refreshes satisuruntur, which stokguncelle relies
        /// on afterwards.
        /// </summary>
        private void data_yaz()
        {
            refno = "";

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            SqlCommand komut4 = new SqlCommand();

            int sayac;

            SqlCommand komut;

            refno = DateTime.Now.Date.ToString("yyMMdd");

            komut4.CommandType = CommandType.Text;
            komut4.Connection = ANAMENUForm.baglanti;

            refno = DateTime.Now.Date.ToString("yyMMdd");

            komut4.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
            sayac = (int)komut4.ExecuteScalar();
            refno = refno + sayac.ToString();

            // Unlike the row written by atolye_ekle, this REFERANS row also stores the item,
            // PARTI, movement type, account, pieces and grams.
            komut4.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KOD,PARTI,HARTIP,CARIKODU,ADET,GRAM)values (@userid"
                + ",'" + refno
                + "','" + sayac.ToString()
                + "','"
                + DateTime.Now.Date.ToString("yyyyMMdd")
                + "','iade HAREKETLERİ','TAHSİL HAREKET FİŞİ',"
                + "@kod,"
                + "@parti,"
                + "@hartip"
                + ",@carikodu,"
                + "@adet,'"
                + gramtxt.Value
                + "')";
            komut4.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
            komut4.Parameters.AddWithValue("@kod", madentxt.Text);
            komut4.Parameters.AddWithValue("@parti", partitxt.Text);
            komut4.Parameters.AddWithValue("@hartip", hartiptxt.Text);
            komut4.Parameters.AddWithValue("@carikodu", satiscarikodu ?? "");
            komut4.Parameters.AddWithValue("@adet", adettxt.Text);


            komut4.ExecuteNonQuery();


            // Sets the prefix from urunturtxt here so that the stokguncelle call which follows
            // branches on the current item type.
            satisuruntur = urunturtxt.Text.Substring(0, 2);
            komut = new SqlCommand();

            komut.CommandType = CommandType.Text;
            komut.Connection = ANAMENUForm.baglanti;

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            borc = 0;
            alacak = 0;

            // The total goes to one side only: IA credits alacak and IE debits borc. A blank or
            // non-numeric tutartxt throws.
            if (hartiptxt.Text == "IA") { alacak = Convert.ToDouble(tutartxt.Text); }
            else if (hartiptxt.Text == "IE") { borc = Convert.ToDouble(tutartxt.Text); }



            // TUR receives the two-letter prefix while URUNTUR receives satistur. Price, debit,
            // credit and MILYEM are written to two decimals, and FIRSTTIME takes the current date
            // and time.
            komut.CommandText =
                "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR," 
                + "MADEN,PARTI,ADET,GRAM,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,ALACAKTUTAR,MILYEM,KURTARIHI,SAAT,ISCILIK,ISCILIKDOVIZ,URUNTUR,URUNCINS,URUNAILE" 
                + ",DEPARTMAN,KOMISYON2,REFNO,BOLUM,BANKO,FIRSTUSER,FIRSTTIME,AYAR"
                + ",KOMISYON1,KOMISYON1CARIKODU"
                + ")values ( "
                    + "@carikod,"
                            + "@cariadi,"
                                + "@sube,@tarih,"
                                    + "@evrakno,"
                                        + "@belgeno,"
                                            + "@doviz,"
                                                + "@kasa,"
                                                    + "@hartip,"
                                                        + "@tur,"
                                                            + "@maden,"
                                                                + "@parti,"
                                                                    + "@adet,"
                                                                        + "@gram,"
                                                                            + "@aciklama,"
                                                                                + "@aciklama2,"
            + string.Format("{0:F}", Convert.ToDouble(fiyattxt.Text)) + ","
                    + string.Format("{0:F}", borc) + ","
                        + string.Format("{0:F}", alacak) + ",'"
                               + string.Format("{0:F}", milyemtxt.Value) + "',"
                                      + "@kurtarihi,'"
                                                + DateTime.Now.ToShortTimeString() + "',"
                                                    + "@iscilik,"
                                                        + "@iscilikdoviz,"
                                                            + "@uruntur,"
                                                                + "@uruncins,"
                                                                    + "@urunaile,'GUNLUK_ISLEMLER','','"
                                                                        + refno + "',"
                                                                            + "@bolum,"
                                                                            + "@banko,"
                                                                                 + "@user,'"
                                                                                    + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "',"
                                                                                        + "@ayar,"
                                                                                            + "@komisyon1,"
                                                                                                + "@komisyon1carikodu"


                                    + ")";
            komut.Parameters.AddWithValue("@carikod", satiscarikodu ?? "");
            komut.Parameters.AddWithValue("@cariadi", satiscariadi ?? "");
            komut.Parameters.AddWithValue("@sube", satissube ?? "");
            // The date is rebuilt as yyyyMMdd from its day-first parts; there is no null fallback
            // for satistarih here.
            komut.Parameters.AddWithValue("@tarih", satistarih.Substring(6, 4) + satistarih.Substring(3, 2) + satistarih.Substring(0, 2));
            komut.Parameters.AddWithValue("@evrakno", satisevrakno ?? "");
            komut.Parameters.AddWithValue("@belgeno", satisbelgeno ?? "");
            komut.Parameters.AddWithValue("@doviz", doviztxt.Text);
            komut.Parameters.AddWithValue("@kasa", kasatxt.Text);
            komut.Parameters.AddWithValue("@hartip", hartiptxt.Text);
            komut.Parameters.AddWithValue("@tur", satisuruntur ?? "");
            komut.Parameters.AddWithValue("@maden", madentxt.Text);
            komut.Parameters.AddWithValue("@parti", partitxt.Text);
            komut.Parameters.AddWithValue("@adet", adettxt.Text);
            komut.Parameters.AddWithValue("@gram", gramtxt.Text ?? "");
            komut.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
            komut.Parameters.AddWithValue("@aciklama2", aciklama2txt.Text);
            komut.Parameters.AddWithValue("@kurtarihi", ANAMENUForm.kurlarTARIH ?? "");
            komut.Parameters.AddWithValue("@iscilik", isciliktxt.Text);
            komut.Parameters.AddWithValue("@iscilikdoviz", iscilikdoviztxt.Text);
            komut.Parameters.AddWithValue("@uruntur", satistur ?? "");
            komut.Parameters.AddWithValue("@uruncins", satiscins ?? "");
            komut.Parameters.AddWithValue("@urunaile", satisaile ?? "");
            komut.Parameters.AddWithValue("@bolum", satisbolum ?? "");
            komut.Parameters.AddWithValue("@banko", satisbanko ?? "");
            komut.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
            komut.Parameters.AddWithValue("@ayar", ayartxt.Text);
            komut.Parameters.AddWithValue("@komisyon1", komisyon1txt.Text);
            komut.Parameters.AddWithValue("@komisyon1carikodu", komisyon1carikodutxt.Text);

            komut.ExecuteNonQuery();



        }



        /// <summary>
        /// The form sees keys before its controls because KeyPreview is set. Enter and Down move
        /// focus forward, Up moves it back, and Escape closes the form without saving.
        /// </summary>
        private void urun_iadeform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape) Close();
        }

        /// <summary>
        /// Uppercases every typed character. A comma is swallowed and a period is sent instead;
        /// that period comes back through this handler unchanged.
        /// </summary>
        private void urun_iadeform_KeyPress(object sender, KeyPressEventArgs e)
        {
            String keyString = e.KeyChar.ToString().ToUpper();
            char[] charArray = keyString.ToCharArray();
            e.KeyChar = charArray[0];
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                SendKeys.Send(".");
            }
        }

        /// <summary>
        /// F2 in the item field opens the same picker as button5.
        /// </summary>
        private void madentxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button5_Click(sender, e);
            }

        }

        /// <summary>
        /// For UM items, leaving PARTI runs the CARIHAR lookup, since code and PARTI identify the
        /// earlier row.
        /// </summary>
        private void partitxt_Leave(object sender, EventArgs e)
        {
            string urunkodu = urunturtxt.Text;
            if (urunkodu.Substring(0, 2) == "UM")
            {
                satis_iade();
            }
        }

        /// <summary>
        /// Opens the picker that fits the item prefix and copies its static result fields when it
        /// closes with DialogResult.Yes. UM and HM also fill price and total, and the total needs a
        /// numeric adettxt. GM and MA take the unit into doviztxt, and TA takes only the code. An
        /// empty urunturtxt shows a message instead.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (urunturtxt.Text == "")
            {
                MessageBox.Show("ürün türü seçilmemiş, kontrol ediniz..!", "fensazo uyarı mesajı", MessageBoxButtons.OK);
                urunturtxt.Focus();
            }
            else
            {
                satisuruntur = urunturtxt.Text.Substring(0, 2);
                if ((satisuruntur == "UM") || (satisuruntur == "HM"))
                {
                    urunmamul_reh urunmamul_reh = new urunmamul_reh();
                    if (urunmamul_reh.ShowDialog() == DialogResult.Yes)
                    {
                        madentxt.Text = FENSAZO.urunmamul_reh.mamulkod;
                        partitxt.Text = FENSAZO.urunmamul_reh.mamulparti;
                        gramtxt.Text = FENSAZO.urunmamul_reh.mamulbitmisgram;
                        aciklamatxt.Text = FENSAZO.urunmamul_reh.mamulaciklama;
                        satisfiyat = Convert.ToDouble(FENSAZO.urunmamul_reh.mamuletiketfiyati);
                        satisfoyudoviz = FENSAZO.urunmamul_reh.mamuldoviz;
                        fiyattxt.Text = string.Format("{0:n2}", satisfiyat);
                        // Total is the label price times the pieces; for example 12.5 × 3 gives
                        // 37.50.
                        tutartxt.Text = string.Format("{0:n2}", (satisfiyat * Convert.ToDouble(adettxt.Text)));

                    }
                }
                else if (satisuruntur == "GM")
                {
                    grammamul_reh grammamul_reh = new grammamul_reh();
                    if (grammamul_reh.ShowDialog() == DialogResult.Yes)
                    {
                        madentxt.Text = FENSAZO.grammamul_reh.altinkod;
                        doviztxt.Text = FENSAZO.grammamul_reh.altinstkbrm;
                        madentxt.Focus();
                        
                    }
                }
                else if (satisuruntur == "TA")
                {

                    tasreh tasreh = new tasreh();
                    if (tasreh.ShowDialog() == DialogResult.Yes)
                    {
                        madentxt.Text = FENSAZO.tasreh.kod;
                        madentxt.Focus();
                      
                    }
                }
                else if (satisuruntur == "MA")
                {
                    stokrehform stokrehform = new stokrehform();
                    // Tagdegeri is set to 1 on the stock picker before it is shown.
                    FENSAZO.stokrehform.Tagdegeri = 1;
                    if (stokrehform.ShowDialog() == DialogResult.Yes)
                    {
                        madentxt.Text = FENSAZO.stokrehform.stokkod;
                        doviztxt.Text = FENSAZO.stokrehform.stoktakipbirim;
                        aciklamatxt.Text = FENSAZO.stokrehform.stokaciklama;
                        madentxt.Focus();

                    }
                }
            }


            
        }


        /// <summary>
        /// Saves and closes the form. The commission name is resolved first, and blank required
        /// fields are checked in order, stopping at the first one. Without a workshop, IA is always
        /// written, while IE needs a positive stock balance; both then run data_yaz followed by
        /// stokguncelle. With a workshop, the stock check is skipped and data_yaz is followed by
        /// atolye_ekle.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            komisyon1txt_Leave(sender, e);

            if (urunturtxt.Text == "")
            {
                MessageBox.Show("ürün türü seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı");
                urunturtxt.Focus();
            }

            else if (hartiptxt.Text == "")
            {
                MessageBox.Show("işlem tipi seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı");
                hartiptxt.Focus();
            }
            else if (madentxt.Text == "")
            {
                MessageBox.Show("maden seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı");
                madentxt.Focus();
            }
            else if (adettxt.Text == "")
            {
                MessageBox.Show("adet girilmemiş, kontrol ediniz...!", "fensazo hata mesajı");
                adettxt.Focus();
            }
            else if (gramtxt.Text == "")
            {
                MessageBox.Show("gram girilmemiş, kontrol ediniz...!", "fensazo hata mesajı");
                gramtxt.Focus();
            }
            else if (kasatxt.Text == "")
            {
                MessageBox.Show("kasa seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı");
                kasatxt.Focus();
            }
            else if (doviztxt.Text == "")
            {
                MessageBox.Show("döviz seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı");
                doviztxt.Focus();
            }
            else
            {

                double stoksay = 0;
                try
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();

                    // TA and GM stock is checked as the summed gram balance over the branch; other
                    // items use the piece balance of their PARTI.
                    if (urunturtxt.Text.Substring(0, 2) == "TA" || urunturtxt.Text.Substring(0, 2)=="GM")
                    {
                        SqlCommand cmd = new SqlCommand("Select SUM(GGIREN-GCIKAN)  from STOKDUR Where URUNKOD = @urunkod and SUBE=@sube", ANAMENUForm.baglanti);
                        cmd.Parameters.AddWithValue("@urunkod", madentxt.Text);
                        cmd.Parameters.AddWithValue("@sube", satissube ?? "");
                        // SUM over no rows is null, and the cast then throws; like any other error
                        // here it is caught, so stoksay stays 0 and an IE movement is refused.
                        stoksay = (double)cmd.ExecuteScalar();
                    }
                    else//değilse ürün için kontrol et
                    {
                        SqlCommand cmd = new SqlCommand("Select SUM(AGIREN-ACIKAN)  from STOKDUR Where URUNKOD = @urunkod and PARTI="
                            + "@parti and SUBE=@sube", ANAMENUForm.baglanti);
                        cmd.Parameters.AddWithValue("@urunkod", madentxt.Text);
                        cmd.Parameters.AddWithValue("@parti", partitxt.Text);
                        cmd.Parameters.AddWithValue("@sube", satissube ?? "");
                        stoksay = (double)cmd.ExecuteScalar();
                    }
                }
                catch { }

                if (atolyetxt.Text == "")
                {
                    if (stoksay > 0 && hartiptxt.Text == "IE")
                    {

                        data_yaz();
                        stokguncelle();

                    }
                    else if (hartiptxt.Text == "IA")
                    {
                        data_yaz();
                        this.stokguncelle();
                    }
                    else
                    {
                        // A refused movement writes nothing and keeps the form open for
                        // correction.
                        MessageBox.Show("stokta olmayan ürünü iade edemezsiniz");
                        madentxt.Focus();
                        return;
                    }
                }
                else
                {
                    data_yaz();
                    atolye_ekle();
                }

                Close();
            }
        }

        /// <summary>
        /// Copies the chosen cash code and its currency when the picker returns Yes. Focus moves to
        /// doviztxt either way.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            kasareh kasareh = new kasareh();
            if (kasareh.ShowDialog() == DialogResult.Yes)
            {
                kasatxt.Text = FENSAZO.kasareh.kasakod;
                doviztxt.Text = FENSAZO.kasareh.kasadoviz;
            }
            doviztxt.Focus();
        }

        private void kasatxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button4_Click(sender, e);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Recomputes the total only when the price text changed since Enter: UM uses price ×
        /// pieces and GM uses price × grams. An unreadable gram value counts as 0, but a blank
        /// adettxt throws.
        /// </summary>
        private void fiyattxt_Leave(object sender, EventArgs e)
        {
            double gram = 0; ;
            double fiyat = Convert.ToDouble(fiyattxt.Value);
            double adet = Convert.ToDouble(adettxt.Text);
            try
            {
                gram = Convert.ToDouble(gramtxt.Text);
            }
            catch { gram = 0; }
            if (fiyatdegisti != fiyattxt.Text)
            {

                if (satisuruntur == "UM")
                {
                    tutartxt.Text = string.Format("{0:n2}", fiyat * adet);

                }
                else if (satisuruntur == "GM")
                {
                    tutartxt.Text = string.Format("{0:n2}", fiyat * gram);
                }
                
            }
        }

        /// <summary>
        /// Shows the image stored as the item code plus .jpg in the MODEL folder under
        /// ANAMENUForm.resimpath, or clears the preview. Image.FromFile keeps the file locked while
        /// the image is in use.
        /// </summary>
        private void madentxt_Leave(object sender, EventArgs e)
        {

            resimprew.Image = null;
            resimprew.Invalidate();
            if (madentxt.Text != "")
            {

                string d = ANAMENUForm.resimpath + "\\MODEL\\" + madentxt.Text + ".jpg";

                if (File.Exists(d))
                {
                    this.resimprew.Image = Image.FromFile(d);
                    return;
                }
                else
                {
                    resimprew.Image = null;
                    resimprew.Invalidate();
                }

            }
        }

        /// <summary>
        /// For GM and TA items, leaving the gram field runs the CARIHAR lookup; satis_iade matches
        /// GM by grams and has no TA branch.
        /// </summary>
        private void gramtxt_Leave(object sender, EventArgs e)
        {
            string urunkodu = urunturtxt.Text;
            if (urunkodu.Substring(0, 2) == "GM" || urunkodu.Substring(0, 2) == "TA")
            {
                satis_iade();
            }
        }

        /// <summary>
        /// For UM items with a price, recomputes the total as pieces × price when the piece count
        /// changed since Enter.
        /// </summary>
        private void adettxt_Leave(object sender, EventArgs e)
        {
            string urunkodu = urunturtxt.Text;
            if (urunkodu.Substring(0, 2) == "UM")
            {
                if (fiyattxt.Text != "")
                {
                    if (adetdegisti != adettxt.Text)
                    {
                        double fyt = Convert.ToDouble(fiyattxt.Text);
                        double adx = Convert.ToDouble(adettxt.Text);
                        tutartxt.Text = string.Format("{0:N2}", adx * fyt);
                    }

                }
            }
        }

        /// <summary>
        /// Any text other than the three listed item types, including blank, is replaced by the UM
        /// entry, so later Substring(0, 2) calls get a known prefix.
        /// </summary>
        private void urunturtxt_Leave(object sender, EventArgs e)
        {
            if(urunturtxt.Text == "")
            {
                urunturtxt.Text = "UM-ÜRÜN MAMUL";
            }
            else if(urunturtxt.Text != "UM-ÜRÜN MAMUL" && urunturtxt.Text != "GM-GRAM MAMUL" && urunturtxt.Text != "TA-STOK")
            {
                urunturtxt.Text = "UM-ÜRÜN MAMUL";
            }
        }

        /// <summary>
        /// Restricts the movement type to IA or IE, defaulting to IA.
        /// </summary>
        private void hartiptxt_Leave(object sender, EventArgs e)
        {
            if (hartiptxt.Text == "")
            {
                hartiptxt.Text = "IA";
            }
            else if (hartiptxt.Text != "IA" && hartiptxt.Text != "IE")
            {
                hartiptxt.Text = "IA";
            }
        }

        private void adettxt_Enter(object sender, EventArgs e)
        {
            adetdegisti = adettxt.Text;
        }

        private void fiyattxt_Enter(object sender, EventArgs e)
        {
            fiyatdegisti = fiyattxt.Text;
        }

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, loads their text and layout from resources, and wires the event
        /// handlers the rest of the form depends on. The Leave handlers connected here drive the
        /// lookups, and KeyPreview routes keys to the form handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(satis_iadeform));
            this.isciliktxt = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.iscilikdoviztxt = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.hartiptxt = new System.Windows.Forms.ComboBox();
            this.urunturtxt = new System.Windows.Forms.ComboBox();
            this.resimprew = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.doviztxt = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.kasatxt = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.aciklama2txt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.partitxt = new System.Windows.Forms.TextBox();
            this.madentxt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.adettxt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.ayartxt = new System.Windows.Forms.ComboBox();
            this.tutartxt = new DevExpress.XtraEditors.CalcEdit();
            this.fiyattxt = new DevExpress.XtraEditors.CalcEdit();
            this.komisyon1carikodutxt = new System.Windows.Forms.TextBox();
            this.komisyon1txt = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.atolyetxt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label34 = new System.Windows.Forms.Label();
            this.milyemtxt = new DevExpress.XtraEditors.CalcEdit();
            this.gramtxt = new DevExpress.XtraEditors.CalcEdit();
            this.label8 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.resimprew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fiyattxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atolyetxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.milyemtxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gramtxt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // isciliktxt
            // 
            resources.ApplyResources(this.isciliktxt, "isciliktxt");
            this.isciliktxt.Name = "isciliktxt";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // iscilikdoviztxt
            // 
            resources.ApplyResources(this.iscilikdoviztxt, "iscilikdoviztxt");
            this.iscilikdoviztxt.Name = "iscilikdoviztxt";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // hartiptxt
            // 
            this.hartiptxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.hartiptxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.hartiptxt.FormattingEnabled = true;
            this.hartiptxt.Items.AddRange(new object[] {
            resources.GetString("hartiptxt.Items"),
            resources.GetString("hartiptxt.Items1")});
            resources.ApplyResources(this.hartiptxt, "hartiptxt");
            this.hartiptxt.Name = "hartiptxt";
            this.hartiptxt.Leave += new System.EventHandler(this.hartiptxt_Leave);
            // 
            // urunturtxt
            // 
            this.urunturtxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.urunturtxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.urunturtxt.FormattingEnabled = true;
            this.urunturtxt.Items.AddRange(new object[] {
            resources.GetString("urunturtxt.Items"),
            resources.GetString("urunturtxt.Items1"),
            resources.GetString("urunturtxt.Items2")});
            resources.ApplyResources(this.urunturtxt, "urunturtxt");
            this.urunturtxt.Name = "urunturtxt";
            this.urunturtxt.Leave += new System.EventHandler(this.urunturtxt_Leave);
            // 
            // resimprew
            // 
            resources.ApplyResources(this.resimprew, "resimprew");
            this.resimprew.Name = "resimprew";
            this.resimprew.TabStop = false;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // button5
            // 
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // doviztxt
            // 
            resources.ApplyResources(this.doviztxt, "doviztxt");
            this.doviztxt.Name = "doviztxt";
            this.doviztxt.ReadOnly = true;
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // kasatxt
            // 
            resources.ApplyResources(this.kasatxt, "kasatxt");
            this.kasatxt.Name = "kasatxt";
            this.kasatxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kasatxt_KeyDown);
            this.kasatxt.Leave += new System.EventHandler(this.kasatxt_Leave);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseCompatibleTextRendering = true;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // aciklama2txt
            // 
            resources.ApplyResources(this.aciklama2txt, "aciklama2txt");
            this.aciklama2txt.Name = "aciklama2txt";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // partitxt
            // 
            resources.ApplyResources(this.partitxt, "partitxt");
            this.partitxt.Name = "partitxt";
            this.partitxt.Leave += new System.EventHandler(this.partitxt_Leave);
            // 
            // madentxt
            // 
            this.madentxt.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.madentxt, "madentxt");
            this.madentxt.Name = "madentxt";
            this.madentxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.madentxt_KeyDown);
            this.madentxt.Leave += new System.EventHandler(this.madentxt_Leave);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Name = "label7";
            // 
            // adettxt
            // 
            resources.ApplyResources(this.adettxt, "adettxt");
            this.adettxt.Name = "adettxt";
            this.adettxt.Enter += new System.EventHandler(this.adettxt_Enter);
            this.adettxt.Leave += new System.EventHandler(this.adettxt_Leave);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // aciklamatxt
            // 
            resources.ApplyResources(this.aciklamatxt, "aciklamatxt");
            this.aciklamatxt.Name = "aciklamatxt";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // ayartxt
            // 
            this.ayartxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ayartxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            resources.ApplyResources(this.ayartxt, "ayartxt");
            this.ayartxt.FormattingEnabled = true;
            this.ayartxt.Name = "ayartxt";
            this.ayartxt.Leave += new System.EventHandler(this.ayartxt_Leave);
            // 
            // tutartxt
            // 
            resources.ApplyResources(this.tutartxt, "tutartxt");
            this.tutartxt.Name = "tutartxt";
            this.tutartxt.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tutartxt.Properties.Appearance.Font")));
            this.tutartxt.Properties.Appearance.Options.UseFont = true;
            this.tutartxt.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tutartxt.Properties.DisplayFormat.FormatString = "N2";
            this.tutartxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tutartxt.Properties.EditFormat.FormatString = "F2";
            this.tutartxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tutartxt.Properties.Mask.EditMask = resources.GetString("tutartxt.Properties.Mask.EditMask");
            // 
            // fiyattxt
            // 
            resources.ApplyResources(this.fiyattxt, "fiyattxt");
            this.fiyattxt.Name = "fiyattxt";
            this.fiyattxt.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("fiyattxt.Properties.Appearance.Font")));
            this.fiyattxt.Properties.Appearance.Options.UseFont = true;
            this.fiyattxt.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.fiyattxt.Properties.DisplayFormat.FormatString = "N2";
            this.fiyattxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fiyattxt.Properties.EditFormat.FormatString = "F2";
            this.fiyattxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fiyattxt.Properties.Mask.EditMask = resources.GetString("fiyattxt.Properties.Mask.EditMask");
            this.fiyattxt.Enter += new System.EventHandler(this.fiyattxt_Enter);
            this.fiyattxt.Leave += new System.EventHandler(this.fiyattxt_Leave);
            // 
            // komisyon1carikodutxt
            // 
            resources.ApplyResources(this.komisyon1carikodutxt, "komisyon1carikodutxt");
            this.komisyon1carikodutxt.Name = "komisyon1carikodutxt";
            this.komisyon1carikodutxt.ReadOnly = true;
            this.komisyon1carikodutxt.TabStop = false;
            // 
            // komisyon1txt
            // 
            this.komisyon1txt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.komisyon1txt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.komisyon1txt.FormattingEnabled = true;
            resources.ApplyResources(this.komisyon1txt, "komisyon1txt");
            this.komisyon1txt.Name = "komisyon1txt";
            this.komisyon1txt.Leave += new System.EventHandler(this.komisyon1txt_Leave);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // atolyetxt
            // 
            resources.ApplyResources(this.atolyetxt, "atolyetxt");
            this.atolyetxt.Name = "atolyetxt";
            this.atolyetxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("atolyetxt.Properties.Buttons"))))});
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // milyemtxt
            // 
            resources.ApplyResources(this.milyemtxt, "milyemtxt");
            this.milyemtxt.Name = "milyemtxt";
            this.milyemtxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.milyemtxt.Properties.EditFormat.FormatString = "N4";
            this.milyemtxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.milyemtxt.Properties.Mask.EditMask = resources.GetString("milyemtxt.Properties.Mask.EditMask");
            this.milyemtxt.Properties.NullText = resources.GetString("milyemtxt.Properties.NullText");
            // 
            // gramtxt
            // 
            resources.ApplyResources(this.gramtxt, "gramtxt");
            this.gramtxt.Name = "gramtxt";
            this.gramtxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gramtxt.Properties.EditFormat.FormatString = "N3";
            this.gramtxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gramtxt.Properties.Mask.EditMask = resources.GetString("gramtxt.Properties.Mask.EditMask");
            this.gramtxt.Properties.NullText = resources.GetString("gramtxt.Properties.NullText");
            this.gramtxt.Leave += new System.EventHandler(this.gramtxt_Leave);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // satis_iadeform
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label8);
            this.Controls.Add(this.milyemtxt);
            this.Controls.Add(this.gramtxt);
            this.Controls.Add(this.atolyetxt);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.komisyon1carikodutxt);
            this.Controls.Add(this.komisyon1txt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tutartxt);
            this.Controls.Add(this.fiyattxt);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.ayartxt);
            this.Controls.Add(this.isciliktxt);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.iscilikdoviztxt);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.hartiptxt);
            this.Controls.Add(this.urunturtxt);
            this.Controls.Add(this.resimprew);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.doviztxt);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.kasatxt);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.aciklama2txt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.partitxt);
            this.Controls.Add(this.madentxt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.adettxt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "satis_iadeform";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.satis_iadeform_Load);
            this.Shown += new System.EventHandler(this.satis_iadeform_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.urun_iadeform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.urun_iadeform_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.resimprew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fiyattxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atolyetxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.milyemtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gramtxt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
