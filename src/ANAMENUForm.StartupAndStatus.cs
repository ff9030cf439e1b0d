/*
 * Runs the main menu's startup and its dashboard panels. When the form is first shown, it shows
 * the login dialog and builds the SQL Server connection from the INI file. It then loads the
 * newest stored rates and the user's scale settings, reads the PARAMETRE settings, and fills
 * stock, work-order, cash, bank and message panels, each group behind a permission check. Every
 * query shares the static baglanti connection, and most methods close and reopen it before use.
 * The permission helpers report only through the static sonuc field, so callers read it right
 * after each call. Rates and metal prices can also be pulled from two remote XML feeds, and F11
 * refreshes everything.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;


namespace FENSAZO
{
    public partial class ANAMENUForm : Form
    {
        /// <summary>
        /// Reads the XML at the MADENADRES setting node by node and picks four metal prices by
        /// their position after a marker node. Any failure, including an empty or unreachable
        /// address, is swallowed and the labels keep their earlier text. Those labels are still
        /// copied into the four text fields at the end, so the fields always mirror the labels.
        /// </summary>
        public void anlik_madenler()
        {

            try
            {
                string url = "";
                url = ayar_oku("MADENADRES");
                string value = "";

                // x counts nodes since the last marker, and y counts the markers seen.
                int x = 0;
                int y = 0;
                using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(url))
                while (reader.Read())
                {
                    value = reader.Value.ToString();
                    // The marker must match exactly, including its newlines and spaces. Read
                    // visits whitespace nodes too, so they count toward x.
                    if (value == "\n          USD/ons\n        ")
                    {
                        // The reset and the x++ below make the marker itself number 1, so the node
                        // 37 reads after it reaches 38. Each new marker restarts the count, so a
                        // later marker can overwrite the labels.
                        x = 0;
                        y++;
                    }
                    x++;
                    // The picked offsets 38, 42, 46 and 50 are four apart. Because x starts at 0,
                    // a document with no marker before that point is also counted from its first
                    // node.
                    if (x == 38)
                    {
                        altinons.Text = reader.Value.ToString().Trim() + " $";
                    }
                    if (x == 42)
                    {
                        gumusons.Text = reader.Value.ToString().Trim() + " $";
                    }
                    if (x == 46)
                    {
                        platinons.Text = reader.Value.ToString().Trim() + " $";
                    }
                    if (x == 50)
                    {
                        paladyumons.Text = reader.Value.ToString().Trim() + " $";
                    }
                }
            }
            catch
            {
            }

            altinonstxt = altinons.Text;
            gumusonstxt = gumusons.Text;
            platinonstxt = platinons.Text;
            paladyumonstxt = paladyumons.Text;
        }
     
        /// <summary>
        /// Loads today.xml under the KURADRES address and copies the buying and selling rates of
        /// USD, EUR, GBP and CHF into their text boxes.
        /// </summary>
        public void anlik_kurlar()
        {
            try
            {
                string url = "";
                url = ayar_oku("KURADRES") + "today.xml";
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.Load(url);
                // The Tarih attribute must parse as a date in the current culture; otherwise the
                // catch skips every rate below.
                DateTime tarih = Convert.ToDateTime(doc.SelectSingleNode("//Tarih_Date").Attributes["Tarih"].Value);

                // SelectSingleNode returns null for a missing currency, and reading InnerXml then
                // throws. Boxes filled before that keep their new values and the rest keep their
                // old ones. InnerXml is the text as written, so the decimal separator is the
                // feed's own.
                this.usd_alistxt.Text = doc.SelectSingleNode("Tarih_Date/Currency[@Kod='USD']/ForexBuying").InnerXml;
                this.usd_satistxt.Text = doc.SelectSingleNode("Tarih_Date/Currency[@Kod='USD']/ForexSelling").InnerXml;

                this.eur_alistxt.Text = doc.SelectSingleNode("Tarih_Date/Currency[@Kod='EUR']/ForexBuying").InnerXml;
                this.eur_satistxt.Text = doc.SelectSingleNode("Tarih_Date/Currency[@Kod='EUR']/ForexSelling").InnerXml;

                gbp_alistxt.Text = doc.SelectSingleNode("Tarih_Date/Currency[@Kod='GBP']/ForexBuying").InnerXml;
                this.gbp_satistxt.Text = doc.SelectSingleNode("Tarih_Date/Currency[@Kod='GBP']/ForexSelling").InnerXml;

                this.chf_alistxt.Text = doc.SelectSingleNode("Tarih_Date/Currency[@Kod='CHF']/ForexBuying").InnerXml;
                this.chf_satistxt.Text = doc.SelectSingleNode("Tarih_Date/Currency[@Kod='CHF']/ForexSelling").InnerXml;
            }
            catch
            {

            }
            // The rates box is shown even when loading failed.
            kurlarBox.Visible = true;
        }

        /// <summary>
        /// Lists balances as credit minus debit per branch, bank and currency, for HARTIP N or K
        /// rows on MEVDUAT banks that are due by today.
        /// </summary>
        void banka_durum()
        {
            // VADETARIH is compared with this yyyyMMdd string.
            string tarih = DateTime.Now.ToString("yyyyMMdd");

            baglanti.Close();
            baglanti.Open();
            DataTable bloke = new DataTable();
            // filtre stays empty until parametre_atamalari finds a branch for the user; it then
            // limits the rows to that branch.
            SqlCommand bloke_select = new SqlCommand("Select BANKAHAR.SUBE,BANKAHAR.BANKA,BANKAHAR.DOVIZ,SUM(ALACAK - BORC) as BAKIYE,SONUC=0 from BANKAHAR " +
                    " join BANKA on BANKA.KOD = BANKAHAR.BANKA " +
                    " where (HARTIP = 'N' or HARTIP = 'K')  and BANKA.TUR = 'MEVDUAT' and VADETARIH<=@tarih " + filtre + " group by BANKAHAR.SUBE,BANKAHAR.BANKA,BANKAHAR.DOVIZ", baglanti);
            bloke_select.Parameters.AddWithValue("@tarih", tarih);
            SqlDataAdapter da = new SqlDataAdapter(bloke_select);
            da.Fill(bloke);
            // The grid filter hides rows whose balance is zero. gridView1 must already have a
            // BAKIYE column when this runs.
            gridView1.Columns["BAKIYE"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[BAKIYE] <> '0'");
            bankanakitgrid.DataSource = bloke;
            bankanakitgrid.Visible = true;
        }
        /// <summary>
        /// Fills one grid with two kinds of rows. Cash balances per branch and cash box carry TUR
        /// 'KASA'. Silver stock per branch and code carries TUR 'GM', with its gram in BAKIYE and
        /// its count in ADET.
        /// </summary>
        void kasa_durum()
        {
            baglanti.Close();
            baglanti.Open();
            DataTable kasabakiye = new DataTable();
            // filtre2 is appended to both halves of the UNION, so a user branch restricts cash and
            // silver alike. The final ORDER BY SUBE sorts the combined rows. Silver rows need a
            // positive gram balance and BARKODSUZ 'Y'.
            SqlDataAdapter da = new SqlDataAdapter("SELECT SUBE,KASA,ADET='',SUM(ALACAK-BORC) AS BAKIYE,TUR ='KASA' FROM KASAHAR " +
"Where HARTIP ='N' and SENETGONDERILDI = 'N' and DURUM='K'" + filtre2 + " Group by KASAHAR.SUBE,KASA " +
"union ALL " +
"Select SUBE, KASA = KOD, SUM(AGIREN - ACIKAN) as ADET, SUM(GGIREN - GCIKAN) as BAKIYE, TUR = 'GM' From GRAMMAMUL " +
"JOIN STOKDUR on KOD = URUNKOD Where(STOKDUR.GGIREN - STOKDUR.GCIKAN > 0) and BARKODSUZ = 'Y' " + filtre2 + " Group by SUBE, KOD order by SUBE ", baglanti);

            da.Fill(kasabakiye);
            gridView2.Columns["BAKIYE"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[BAKIYE] <> '0'");
            kasagrid.DataSource = kasabakiye;
            baglanti.Close();
            kasagrid.Visible = true;
        }
        /// <summary>
        /// Shows the net gram of open HAVUZ records: detail gram with FIRE 'N' minus detail gram
        /// with FIRE 'Y'.
        /// </summary>
        void isemri_sondurum()
        {
            label6.Visible = true;
            label7.Visible = true;
            label8.Visible = true;
            havuzstoktxt.Visible = true;
            atolyestoktxt.Visible = true;
            isemristoktxt.Visible = true;
            stoklar.Visible = true;
            baglanti.Close();
            baglanti.Open();
            Double fire_havuzstok = 0, ariver_havuzstok = 0;

            // SUM over no rows returns DBNull, and the cast to double then throws, so an empty set
            // counts as 0; the same holds if the column is not a float. For example, 120.5 and
            // 3.25 show as 117.250 GR.
            try
            {
                SqlCommand havuzstok = new SqlCommand("Select SUM(HAVUZDETAY.GRAM) as MIKTAR From HAVUZ JOIN HAVUZDETAY ON (HAVUZ.FISNO = HAVUZDETAY.FISNO) Where KAPALI = 'N' and HAVUZDETAY.FIRE='N' ", baglanti);
                ariver_havuzstok = (double)havuzstok.ExecuteScalar();
            }
            catch
            {
                ariver_havuzstok = 0;
            }
            try
            {
                SqlCommand firistok = new SqlCommand("Select SUM(HAVUZDETAY.GRAM) as MIKTAR From HAVUZ JOIN HAVUZDETAY ON (HAVUZ.FISNO = HAVUZDETAY.FISNO) Where KAPALI = 'N' and HAVUZDETAY.FIRE='Y' ", baglanti);
                fire_havuzstok = (double)firistok.ExecuteScalar();
            }
            catch
            {
                fire_havuzstok = 0;
            }
            isemristoktxt.Text = string.Format("{0:N3}", ariver_havuzstok - fire_havuzstok) + " GR";

            baglanti.Close();
        }
        /// <summary>
        /// Shows the ATOLYE balance as GIREN minus CIKAN over rows whose IPTAL is not 'Y'.
        /// </summary>
        void atolye_sondurum()
        {


            baglanti.Close();
            baglanti.Open();

            SqlCommand atolyestok = new SqlCommand("Select SUM(GIREN-CIKAN) as MIKTAR from ATOLYE Where IPTAL <> 'Y'", baglanti);
            SqlDataReader atolyestokread = atolyestok.ExecuteReader();
            if (atolyestokread.Read())
            {
                // A NULL sum reads as "", and the box then keeps its previous text. The value goes
                // through ToString and back with the same culture, so the separators agree.
                if (atolyestokread["MIKTAR"].ToString() != "")
                {
                    atolyestoktxt.Text = string.Format("{0:N3}", System.Convert.ToDouble(atolyestokread["MIKTAR"].ToString())) + " GR";
                }
                atolyestokread.Close();
            }

            baglanti.Close();

        }
        /// <summary>
        /// Shows the total GRAM in HAVUZSTOK, with the same empty-sum rule as atolye_sondurum.
        /// </summary>
        void havuz_sondurum()
        {

            baglanti.Close();
            baglanti.Open();
            SqlCommand havuzstok = new SqlCommand("Select SUM(GRAM)as MIKTAR from HAVUZSTOK ", baglanti);
            SqlDataReader havuzstokread = havuzstok.ExecuteReader();
            if (havuzstokread.Read())
            {
                if (havuzstokread["MIKTAR"].ToString() != "")
                {
                    havuzstoktxt.Text = string.Format("{0:N3}", System.Convert.ToDouble(havuzstokread["MIKTAR"].ToString())) + " GR";
                }
            }



            baglanti.Close();
        }
        /// <summary>
        /// Looks up one right of the current user in YETKILER for ana and detay. durum 1 to 4 picks
        /// the GORUNTULEME, EKLEME, SILME or DEGISTIRME column. The answer goes to the static
        /// sonuc, where "0" means no right, and a denial also shows yetkimesaji. The method returns
        /// normally either way, so callers must test sonuc themselves. A durum outside 1 to 4
        /// leaves the column name empty, and the lookup by name throws.
        /// </summary>
        public static void yetkiler(int ana, int detay, int durum)
        {
            {
                string modul = "";
                if (durum == 1)
                {
                    modul = "GORUNTULEME";

                }
                if (durum == 2)
                {
                    modul = "EKLEME";

                }
                if (durum == 3)
                {
                    modul = "SILME";

                }
                if (durum == 4)
                {
                    modul = "DEGISTIRME";

                }
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand yetkikon = new SqlCommand("Select * from YETKILER Where USERID =@userid and ANA=@ana and DETAY=@detay", baglanti);
                yetkikon.Parameters.AddWithValue("@userid", ANAMENUForm.userid ?? "");
                yetkikon.Parameters.AddWithValue("@ana", ana.ToString());
                yetkikon.Parameters.AddWithValue("@detay", detay.ToString());
                SqlDataReader yetki = yetkikon.ExecuteReader();
                if (yetki.Read())
                {
                    ANAMENUForm.sonuc = yetki[modul].ToString();
                    if (sonuc == "0")
                    {
                        MessageBox.Show(ANAMENUForm.yetkimesaji, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        Application.DoEvents();
                        return;
                    }
                }
                else
                {
                    // When the user has no row for this ana and detay, the result counts as
                    // denied.
                    ANAMENUForm.sonuc = "0";
                    MessageBox.Show(ANAMENUForm.yetkimesaji, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    Application.DoEvents();
                    return;
                }
                ANAMENUForm.baglanti.Close();
            }
        }
        /// <summary>
        /// Does the same lookup as yetkiler but shows no message box, for silent checks. sonuc is
        /// overwritten on every call.
        /// </summary>
        public static void yetkiler2(int ana, int detay, int durum)
        {
            {
                string modul = "";
                if (durum == 1)
                {
                    modul = "GORUNTULEME";

                }
                if (durum == 2)
                {
                    modul = "EKLEME";

                }
                if (durum == 3)
                {
                    modul = "SILME";

                }
                if (durum == 4)
                {
                    modul = "DEGISTIRME";

                }
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand yetkikon = new SqlCommand("Select * from YETKILER Where USERID =@userid and ANA=@ana and DETAY=@detay", baglanti);
                yetkikon.Parameters.AddWithValue("@userid", ANAMENUForm.userid ?? "");
                yetkikon.Parameters.AddWithValue("@ana", ana.ToString());
                yetkikon.Parameters.AddWithValue("@detay", detay.ToString());
                SqlDataReader yetki = yetkikon.ExecuteReader();
                if (yetki.Read())
                {
                    ANAMENUForm.sonuc = yetki[modul].ToString();
                }
                else
                {
                    ANAMENUForm.sonuc = "0";
                }
                ANAMENUForm.baglanti.Close();
            }
        }
        /// <summary>
        /// Shows the count and summed ADET of open (KAPALI 'N') and closed (KAPALI 'Y') HAVUZ
        /// records in two labels. Each query opens and closes the connection on its own.
        /// </summary>
        private void isemri_sayisi()
        {
            baglanti.Close();

            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.Text;
            cmd.Connection = baglanti;
            baglanti.Open();
            cmd.CommandText = "Select Count(*) as ISEMRI, SUM(ADET) as ADET From HAVUZ Where KAPALI = 'N'";
            SqlDataReader read = cmd.ExecuteReader();
            if (read.Read())
            {
                isemri_lbl.Text = " açık iş emri sayısı :" + string.Format("{0:n0}", read["ISEMRI"].ToString()) + "  ürün adeti :" + string.Format("{0:n0}", read["ADET"].ToString());
            }
            baglanti.Close();

            SqlCommand cmd1 = new SqlCommand();
            cmd1.CommandType = CommandType.Text;
            cmd1.Connection = baglanti;
            baglanti.Open();
            cmd1.CommandText = "Select Count(*) as ISEMRI, SUM(ADET) as ADET From HAVUZ Where KAPALI = 'Y'";
            SqlDataReader read1 = cmd1.ExecuteReader();
            if (read1.Read())
            {
                isemri_lbl_kapali.Text = " kapalı iş emri sayısı :" + string.Format("{0:N0}", read1["ISEMRI"].ToString()) + "  bitmiş ürün adeti :" + string.Format("{0:N0}", read1["ADET"].ToString());
            }
            baglanti.Close();
        }
        private void ANAMENUForm_Shown(object sender, EventArgs e)
        {
            CultureInfo MyCInfo = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = MyCInfo;

            try
            {
                // The login dialog runs modally before any connection setting is read.
                UserDlgForm user = new UserDlgForm();
                user.ShowDialog();

                if (File.Exists(dosyaKonumu))
                {
                    RWIniFiles rwini = new RWIniFiles();
                    rwini.IniFile = dosyaKonumu;
                    server = rwini.ReadIni("", "SERVERNAME");

                    programpath = rwini.ReadIni("", "DATAPATH");
                    resimpath = rwini.ReadIni("", "RESIMPATH");
                    raporpath = rwini.ReadIni("", "RAPORPATH");
                    exportpath = rwini.ReadIni("", "EXPORTPATH");
                    // Crystal report exports go to exportpath under the executable folder.
                    CrystalDecisions.Shared.ReportOutput.Folder = Path.Combine(Application.StartupPath, exportpath);
                    sqltip = rwini.ReadIni("", "SQLTIP");
                    veripath = rwini.ReadIni("", "VERIPATH");

                    try
                    {
                        // SQLTIP "Windows" uses integrated security; any other value takes SQLUSER
                        // and SQLSIFRE from the INI. Errors here are ignored and the previous
                        // connection string stays.
                        if (sqltip == "Windows")
                        {

                            baglanti.ConnectionString = new SqlConnectionStringBuilder("server=" + server + ";Integrated Security=true") { InitialCatalog = database.Trim() }.ConnectionString;
                        }
                        else
                        {
                            baglanti.ConnectionString = new SqlConnectionStringBuilder("server=" + server + ";integrated security=false") { InitialCatalog = database.Trim(), UserID = rwini.ReadIni("", "SQLUSER"), Password = rwini.ReadIni("", "SQLSIFRE") }.ConnectionString;
                        }
                    }
                    catch (Exception esx)
                    {
                    }
                }
                qToolStripMenuItem.Text = "    " + database;

                toolStripStatusLabel3.Text = "aktif şirket ( " + database + " )   aktif server ( " + server + " )   aktif kullanıcı ( " + userid +
                 " )  resim konumu(" + resimpath + ")";
                eksik_tamamla(baglanti);
                string tarih = DateTime.Today.ToShortDateString();

                // Takes the newest KURLAR row dated on or before today.
                SqlCommand son_kur = new SqlCommand("select TOP 1 * from KURLAR Where TARIH <= @tarih order by TARIH desc ", baglanti);
                son_kur.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                SqlDataReader kur_bul = son_kur.ExecuteReader();
                if (kur_bul.Read())
                {
                    // string.Format with a string argument returns it unchanged, so each rate is
                    // the column text parsed with the current culture.
                    ANAMENUForm.onsGOLD = Convert.ToDouble(string.Format("{0:n2}", kur_bul["ONS_GOLD"].ToString()));
                    ANAMENUForm.onsSILVER = Convert.ToDouble(string.Format("{0:n2}", kur_bul["ONS_SILVER"].ToString()));
                    ANAMENUForm.onsPLATIN = Convert.ToDouble(string.Format("{0:n2}", kur_bul["ONS_PLATIN"].ToString()));
                    ANAMENUForm.onsPALADYUM = Convert.ToDouble(string.Format("{0:n2}", kur_bul["ONS_PALADYUM"].ToString()));
                    ANAMENUForm.onsRHODIUM = Convert.ToDouble(string.Format("{0:n2}", kur_bul["ONS_RHODIUM"].ToString()));
                    ANAMENUForm.USD = Convert.ToDouble(string.Format("{0:n2}", kur_bul["DS_USD"].ToString()));
                    ANAMENUForm.EUR = Convert.ToDouble(string.Format("{0:n2}", kur_bul["DS_EUR"].ToString()));
                    // Per-ounce prices divided by 31.1 give per-gram values; for example, 2000 /
                    // 31.1 ≈ 64.31.
                    ANAMENUForm.kurlarALTIN = ANAMENUForm.onsGOLD / 31.1;
                    ANAMENUForm.kurlarGUMUS = ANAMENUForm.onsSILVER / 31.1;
                    ANAMENUForm.kurlarPLATIN = ANAMENUForm.onsPLATIN / 31.1;
                    kurlarTARIH = kur_bul["TARIH"].ToString();
                    // Takes day, month and year from offsets 0, 3 and 6 of the text and joins them
                    // as yyyyMMdd. This matches the dd.MM.yyyy short date pattern that Main sets.
                    kurlarTARIH = kurlarTARIH.Substring(6, 4) + kurlarTARIH.Substring(3, 2) + kurlarTARIH.Substring(0, 2);

                }
                kur_bul.Close();

                // Reads the scale's serial settings from the user's MUSTERI row; without a row the
                // fields keep their values.
                SqlCommand tartiayari = new SqlCommand(
                        "select  TERAZIPORT,TERAZIHIZ,TERAZIBIT,TERAZIPARITE,TERAZISTOPBIT,TERAZIAKISDENETIMI from MUSTERI Where CARIKODU = @userid", baglanti);
                tartiayari.Parameters.AddWithValue("@userid", userid ?? "");
                SqlDataReader terazi = tartiayari.ExecuteReader();
                if (terazi.Read())
                {
                    teraziport = terazi["TERAZIPORT"].ToString();
                    terazihiz = terazi["TERAZIHIZ"].ToString();
                    terazibit = terazi["TERAZIBIT"].ToString();
                    teraziparite = terazi["TERAZIPARITE"].ToString();
                    terazistopbit = terazi["TERAZISTOPBIT"].ToString();
                    teraziakisdenetimi = terazi["TERAZIAKISDENETIMI"].ToString();
                }
                terazi.Close();





                this.isemri_sayisi();
                this.gecici_goster();
                // This must run before the gated panels because it sets filtre, filtre2,
                // parametre_aciklamatek and merkezdatabase, which are used below. It also
                // refreshes the bank and cash grids once itself.
                this.parametre_atamalari();
                // View right 13/4 gates the three stock panels, and 13/3 gates the cash and bank
                // grids.
                ANAMENUForm.yetkiler2(13, 4, 1);
                if (ANAMENUForm.sonuc != "0")
                {
                    this.havuz_sondurum();
                    this.atolye_sondurum();
                    this.isemri_sondurum();
                }
                ANAMENUForm.yetkiler2(13, 3, 1);
                if (ANAMENUForm.sonuc != "0")
                {
                    this.kasa_durum();
                    this.banka_durum();
                }
                // sonuc keeps only the last of these three results, so ofis_isemir depends on 13/5
                // alone.
                ANAMENUForm.yetkiler2(13, 1, 1);
                ANAMENUForm.yetkiler2(13, 2, 1);
                ANAMENUForm.yetkiler2(13, 5, 1);
                if (ANAMENUForm.sonuc != "0")
                {
                    this.ofis_isemir();
                }

                this.data_2_yukle();

                // The extra connections are set only when their database names are non-empty. They
                // use the same server and SQLTIP choice, with the string built by concatenation.
                if (database_aktar != "")
                {
                    try
                    {
                        if (sqltip == "Windows")
                        {
                            ANAMENUForm.baglanti_aktar.ConnectionString = "server=" + server + ";database=" + database_aktar + ";Integrated Security=true";
                        }
                        else
                        {
                            ANAMENUForm.baglanti_aktar.ConnectionString = "server=" + server + ";database=" + database_aktar + ";User id=" + ayar_oku("SQLUSER") + ";password=" + ayar_oku("SQLSIFRE") + ";integrated security=false";
                        }
                    }
                    catch (Exception esx)
                    {
                    }
                }
                if (merkezdatabase != "")
                {
                    try
                    {
                        if (sqltip == "Windows")
                        {
                            ANAMENUForm.merkez_baglanti.ConnectionString = "server=" + server + ";database=" + merkezdatabase + ";Integrated Security=true";
                        }
                        else
                        {
                            ANAMENUForm.merkez_baglanti.ConnectionString = "server=" + server + ";database=" + merkezdatabase + ";User id=" + ayar_oku("SQLUSER") + ";Password=" + ayar_oku("SQLSIFRE") + ";integrated security=false";
                        }
                    }
                    catch (Exception esx)
                    {
                    }
                }
            }
            catch (Exception esx)
            {
                // Any failure above shows datalarmesaji and ends the handler, which skips the menu
                // tab and the rate check.
                MessageBox.Show(ANAMENUForm.datalarmesaji);
                return;
            }

            try
            {
                RWIniFiles rwiniguncelle = new RWIniFiles();
                rwiniguncelle.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                // MENU_SEC names the tab to select. A missing file or an unknown tab name is
                // ignored.
                menusec.SelectTab(rwiniguncelle.ReadIni("", "MENU_SEC"));
            }
            catch (Exception ess)
            {
            }

            // Unless KURSOR is "N", a missing KURLAR row for today prompts the user. Only Yes
            // fetches the remote rates and metal prices and then opens kurlarform.
            if (parametrekursor != "N")
            {
                try
                {
                    baglanti.Close();
                    if (baglanti.State == ConnectionState.Closed)
                    {
                        baglanti.Open();
                    }
                    SqlCommand kurlar = new SqlCommand("Select COUNT(*) from  KURLAR Where TARIH=@tarih ", baglanti);
                    kurlar.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                    Int32 sayi = (Int32)kurlar.ExecuteScalar();

                    if (sayi == 0)
                    {
                        if (MessageBox.Show("döviz kurları bulunamadı, eklemek istiyormusunuz?", "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            anlik_kurlar();
                            anlik_madenler();
                            kurlarform kurlarform = new kurlarform();
                            kurlarform.ShowDialog();
                        }
                    }
                }
                catch (Exception ess)
                {
                }
            }
        }
        /// <summary>
        /// Shows gecicibtn only while GECICISIPARIS has rows. It opens the connection only when
        /// closed and leaves it open afterwards.
        /// </summary>
        void gecici_goster()
        {
            if (baglanti.State == ConnectionState.Closed)
            {
                baglanti.Open();
            }
            SqlCommand gecici = new SqlCommand("Select COUNT(*) from GECICISIPARIS", baglanti);
            Int32 gecicisayi = (Int32)gecici.ExecuteScalar();

            if (gecicisayi > 0)
            {
                gecicibtn.Visible = true;
            }
            else
            {
                gecicibtn.Visible = false;
            }
        }
        private void ANAMENUForm_KeyDown(object sender, KeyEventArgs e)
        {
            // F11 reruns every panel and both remote feeds, without the permission checks the
            // Shown handler applies.
            if (e.KeyCode == Keys.F11)
            {
                this.havuz_sondurum();
                this.isemri_sayisi();
                this.atolye_sondurum();
                this.kasa_durum();
                this.banka_durum();
                this.ofis_isemir();
                this.anlik_madenler();
                this.anlik_kurlar();
                this.ciro_center_toplamalar();
                try
                {
                    // parite is EUR buying divided by USD buying; for example, 35 / 32 = 1.09375.
                    // An empty or unparsable box leaves parite unchanged.
                    parite = Convert.ToDouble(this.eur_alistxt.Text) / Convert.ToDouble(this.usd_alistxt.Text);
                }
                catch { }
            }

            if (e.Control && e.Alt && e.KeyCode == Keys.F2)
            {
                eski_urunmamul eski_urunmamul = new eski_urunmamul();
                eski_urunmamul.ShowDialog();
            }

            if (e.Control && e.Alt && e.KeyCode == Keys.F12)
            {
                BILGIForm bilgi = new BILGIForm();
                bilgi.ShowDialog();
            }
            // KeyCode ignores modifiers, so Ctrl+Alt+F12 also passes this test, and
            // atolye_penformans opens after BILGIForm closes.
            if (e.KeyCode == Keys.F12)
            {
                atolye_penformans personel = new atolye_penformans();
                personel.ShowDialog();
            }

            if (e.Control && e.Alt && e.KeyCode == Keys.A)
            {
                yetki_ekleform yetki_ekle = new yetki_ekleform();
                yetki_ekle.ShowDialog();
            }
            if (e.Control && e.Alt && e.KeyCode == Keys.Q)
            {
                eksik_tamamla(baglanti);
            }
            if (e.KeyCode == Keys.F10)
            {
                referansform referansform = new referansform();
                referansform.ShowDialog();

            }

            if (e.Control && e.Alt && e.KeyCode == Keys.F9)
            {
                teraziayarform agirlikayarlam = new teraziayarform();
                agirlikayarlam.ShowDialog();
            }

        }
    }
}
