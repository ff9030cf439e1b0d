/*
 * Edits one stock card in the TAS table and that card's movement rows in STOKDETAY, all through
 * the shared connection ANAMENUForm.baglanti. The methods that query open that connection when
 * they find it closed, and some close and reopen it outright. tas_Load fills the pick lists from
 * lookup tables and, when Tag is "2", runs the code field's leave handler. sakla_Click checks the
 * required fields, then either updates an existing card and copies PACKING1 on to URUNMAMULDETAY,
 * or inserts a new card and picks a numeric code when none is typed. Both save paths first call
 * ANAMENUForm.yetkiler and go on only when ANAMENUForm.sonuc is not "0". uretim_yenile binds the
 * card's STOKDETAY rows to uretimgrid, then lets default_atama add an automatic STOK row when that
 * grid is empty.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.Parameters;
using WebCam_Capture;

namespace FENSAZO
{
    public partial class stokfrm : Form
    {
        /// <summary>
        /// InitializeComponent creates and lays out the controls declared at the bottom of the
        /// class; no data is read here.
        /// </summary>
        public stokfrm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Imports SetDefaultPrinter from the Windows print spooler library. It takes a printer
        /// name and returns true when that printer became the default, false otherwise.
        /// </summary>
        [DllImport("Winspool.drv", EntryPoint = "SetDefaultPrinter")]
        private static extern bool SetDefaultPrinter(string printerName); //Yazıcı değiştirme

        /// <summary>
        /// Seeds an item with one automatic STOK movement when its movement grid shows no rows. The
        /// quantity comes from miktartxt and the total from alisfiyattxt, both CalcEdit values
        /// formatted with F (two decimals, current culture). A quantity of 3.5 is therefore sent as
        /// "3.50" under an invariant culture or "3,50" under a Turkish one. After the insert it
        /// reloads the item's rows so the new row shows.
        /// </summary>
        private void default_atama()
        {
            // Reads the view's row count, so it only means "empty" when uretimgrid has just been
            // bound to the current item's rows, as uretim_yenile does before calling here.
            if (grd.RowCount <= 0)
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
                // URUNKOD and KOD both receive the item code, while ISLEMTIP, ACIKLAMA, KISAUNVAN
                // and CARIKODU are literals in the SQL, so every automatic row is marked the same
                // way.
                SqlCommand komut67 = new SqlCommand("INSERT INTO STOKDETAY(URUNKOD,KOD,MIKTAR,ISLEMTIP,ACIKLAMA,DOVIZ,TTUTAR,KISAUNVAN,CARIKODU)values (@URUNKOD,@KOD,@MIKTAR,'STOK','OTOMATİK EKLEME',@DOVIZ,@TTUTAR,'','')", ANAMENUForm.baglanti);
                komut67.Parameters.AddWithValue("@URUNKOD", kodtxt.Text);
                komut67.Parameters.AddWithValue("@KOD", kodtxt.Text);
                komut67.Parameters.AddWithValue("@MIKTAR", String.Format("{0:F}", miktartxt.Value));
                komut67.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
                komut67.Parameters.AddWithValue("@TTUTAR", String.Format("{0:F}", alisfiyattxt.Value));
                komut67.ExecuteNonQuery();
                DataTable dttablo2 = new DataTable();
                // Same query as in uretim_yenile. A new DataTable is bound rather than appended
                // to, so the grid shows only this item's rows.
                SqlDataAdapter da2 = new SqlDataAdapter(" select * from STOKDETAY Where URUNKOD = @URUNKOD   ORDER by ID DESC", ANAMENUForm.baglanti);
                da2.SelectCommand.Parameters.AddWithValue("@URUNKOD", kodtxt.Text);
                da2.Fill(dttablo2);
                uretimgrid.DataSource = dttablo2;
            }

        }
        /// <summary>
        /// Refreshes the movement grid for the code in kodtxt, then lets default_atama add the
        /// automatic row if the item has none. The order matters: binding first is what makes
        /// grd.RowCount describe this item when default_atama checks it. An empty kodtxt binds the
        /// rows whose URUNKOD is empty.
        /// </summary>
        private void uretim_yenile()
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
            DataTable dttablo2 = new DataTable();
            // ORDER BY ID DESC puts the latest movement at the top of the grid.
            SqlDataAdapter da2 = new SqlDataAdapter(" select * from STOKDETAY Where URUNKOD = @URUNKOD   ORDER by ID DESC ", ANAMENUForm.baglanti);
            da2.SelectCommand.Parameters.AddWithValue("@URUNKOD", kodtxt.Text);
            da2.Fill(dttablo2);
            uretimgrid.DataSource = dttablo2;
            default_atama();
        }
        /// <summary>
        /// Fills the pick lists from lookup tables; each list gets the first column of every row,
        /// in the order the query returns them. Items are added to whatever the lists already hold,
        /// so a second run would list each entry twice.
        /// </summary>
        private void tas_Load(object sender, EventArgs e)
        {
            try
            {
                // Closing before opening means the shared connection is freshly opened here
                // whatever state it was left in; Close on a closed SqlConnection does nothing.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataTable dttablo1 = new DataTable();
                SqlCommand komut21 = new SqlCommand("Select KOD From TASRENG ", ANAMENUForm.baglanti);
                SqlDataAdapter da1 = new SqlDataAdapter(komut21);
                da1.Fill(dttablo1);
                foreach (DataRow dr in dttablo1.Rows)
                {
                    // dr[0] is the single selected column; ToString turns a database null into an
                    // empty entry.
                    renktxt.Items.Add(dr[0].ToString());
                }
                // The rows are already copied into renktxt, so clearing the table only drops them;
                // each lookup below repeats this pattern.
                dttablo1.Clear();
                DataTable dttablo2 = new DataTable();
                SqlCommand komut2 = new SqlCommand("Select KOD From TASSAF ", ANAMENUForm.baglanti);
                SqlDataAdapter da2 = new SqlDataAdapter(komut2);
                da2.Fill(dttablo2);
                foreach (DataRow dr in dttablo2.Rows)
                {
                    safliktxt.Items.Add(dr[0].ToString());
                }
                dttablo2.Clear();
                DataTable dttablo3 = new DataTable();
                SqlCommand komut3 = new SqlCommand("Select TUR From TASKESIM ", ANAMENUForm.baglanti);
                SqlDataAdapter da3 = new SqlDataAdapter(komut3);
                da3.Fill(dttablo3);
                foreach (DataRow dr in dttablo3.Rows)
                {
                    kesimtxt.Items.Add(dr[0].ToString());
                }
                dttablo3.Clear();
                DataTable dttablo4 = new DataTable();
                SqlCommand komut4 = new SqlCommand("Select ACIKLAMA From TASTUR", ANAMENUForm.baglanti);
                SqlDataAdapter da4 = new SqlDataAdapter(komut4);
                da4.Fill(dttablo4);
                foreach (DataRow dr in dttablo4.Rows)
                {
                    turtxt.Items.Add(dr[0].ToString());
                }
                dttablo4.Clear();
                DataTable dttablo5 = new DataTable();
                SqlCommand komut5 = new SqlCommand("Select ACIKLAMA From TASCINS ", ANAMENUForm.baglanti);
                SqlDataAdapter da5 = new SqlDataAdapter(komut5);
                da5.Fill(dttablo5);
                foreach (DataRow dr in dttablo5.Rows)
                {
                    cinstxt.Items.Add(dr[0].ToString());
                }
                dttablo5.Clear();
                DataTable dttablo6 = new DataTable();
                SqlCommand komut6 = new SqlCommand("Select ACIKLAMA From TASAILE ", ANAMENUForm.baglanti);
                SqlDataAdapter da6 = new SqlDataAdapter(komut6);
                da6.Fill(dttablo6);
                foreach (DataRow dr in dttablo6.Rows)
                {
                    ailetxt.Items.Add(dr[0].ToString());
                }
                dttablo6.Clear();
                // The four GRUP lists load inside their own try with an empty catch. If one fails,
                // the lists filled before it keep their items, the later ones stay unfilled, and
                // loading still goes on to the Tag check.
                try
                {
                    DataSet dttablosu = new DataSet();
                    // Fills a DataSet and reads Tables[0], which the adapter creates for the
                    // single result set.
                    SqlCommand ktpgrID = new SqlCommand(" Select ACIKLAMA From GRUP1", ANAMENUForm.baglanti);
                    SqlDataAdapter adp = new SqlDataAdapter(ktpgrID);
                    adp.Fill(dttablosu);
                    foreach (DataRow dr in dttablosu.Tables[0].Rows)
                    {
                        grup1txt.Items.Add(dr[0].ToString());
                    }
                    dttablosu.Clear();
                    DataSet dttablosu2 = new DataSet();
                    SqlCommand ktpgrID2 = new SqlCommand(" Select ACIKLAMA From GRUP2", ANAMENUForm.baglanti);
                    SqlDataAdapter adp2 = new SqlDataAdapter(ktpgrID2);
                    adp2.Fill(dttablosu2);
                    foreach (DataRow dr in dttablosu2.Tables[0].Rows)
                    {
                        grup2txt.Items.Add(dr[0].ToString());
                    }
                    dttablosu2.Clear();
                    DataSet dttablosu3 = new DataSet();
                    SqlCommand ktpgrID3 = new SqlCommand(" Select ACIKLAMA From GRUP3", ANAMENUForm.baglanti);
                    SqlDataAdapter adp3 = new SqlDataAdapter(ktpgrID3);
                    adp3.Fill(dttablosu3);
                    foreach (DataRow dr in dttablosu3.Tables[0].Rows)
                    {
                        grup3txt.Items.Add(dr[0].ToString());
                    }
                    dttablosu3.Clear();
                    DataSet dttablosu4 = new DataSet();
                    SqlCommand ktpgrID4 = new SqlCommand(" Select ACIKLAMA From GRUP4", ANAMENUForm.baglanti);
                    SqlDataAdapter adp4 = new SqlDataAdapter(ktpgrID4);
                    adp4.Fill(dttablosu4);
                    foreach (DataRow dr in dttablosu4.Tables[0].Rows)
                    {
                        grup4txt.Items.Add(dr[0].ToString());
                    }
                    dttablosu4.Clear();
                }
                catch
                {

                }
                // Tag "2" runs kodtxt_Leave as if the user had left the code field, so a code
                // placed in kodtxt before the form opens is acted on at once. Tag must not be null
                // here: calling ToString on null throws, and the outer catch then reports a failed
                // load.
                if (this.Tag.ToString() == "2")
                {
                    kodtxt_Leave(sender, e);
                }
            }
            catch
            {
                // Any failure before this point, including a lookup table that cannot be read,
                // skips the rest of the load and shows only this message.
                MessageBox.Show("form yüklemesi başarısız oldu");
            }

        }

        /// <summary>
        /// Saves the card. It checks the required fields, then updates when a TAS row with this
        /// code exists and inserts otherwise. kaydedildi records whether the card may be handed
        /// back at the end.
        /// </summary>
        private void sakla_Click(object sender, EventArgs e)
        {
            bool kaydedildi = false;
            try
            {
                // Each required field shows its own message, focuses the empty control and returns
                // before any database work. Only these four fields are checked for empty text.
                if (aciklamatxt.Text == "") { MessageBox.Show("aciklama  boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK); aciklamatxt.Focus(); return; }
                if (doviztxt.Text == "") { MessageBox.Show("döviz boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK); doviztxt.Focus(); return; }
                if (takipseklitxt.Text == "") { MessageBox.Show("takip şekli boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK); takipseklitxt.Focus(); return; }
                if (hammaddetxt.Text == "") { MessageBox.Show("hammmadde şekli boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK); hammaddetxt.Focus(); return; }
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
                // The count is taken before any code is generated, so with an empty kodtxt it
                // counts the rows whose KOD is empty.
                SqlCommand Komut15 = new SqlCommand("Select Count(*) From TAS Where KOD = @KOD", ANAMENUForm.baglanti);
                Komut15.Parameters.AddWithValue("@KOD", kodtxt.Text);
                // Set before the branch so the update writes GR when no second unit was chosen.
                if (birim2txt.Text == "") { birim2txt.Text = "GR"; }
                // Count(*) comes back as an int, so the direct cast holds. Any existing row with
                // this code leads to the update; only a count of zero creates a new card.
                int sayi = (int)Komut15.ExecuteScalar();
                if (sayi > 0)
                {
                    // yetkiler is called with 6, 1, 4 and its verdict is read back from the static
                    // sonuc; a value of "0" skips the update.
                    ANAMENUForm.yetkiler(6, 1, 4);
                    // Without the right to change it, the stored card is still handed back.
                    kaydedildi = ANAMENUForm.sonuc == "0";
                    if (ANAMENUForm.sonuc != "0")
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        // Komut15 is reused: its text is replaced and the earlier @KOD parameter
                        // cleared, then every parameter is added again, with @KOD last.
                        Komut15.CommandText = "UPDATE TAS SET ACIKLAMA =@ACIKLAMA,KESIM=@KESIM,RENK=@RENK,SAFLIK=@SAFLIK,DOVIZ=@DOVIZ,ALISFIYAT=@ALISFIYAT,SATISFIYAT=@SATISFIYAT,TUR=@TUR,CINS=@CINS,AILE=@AILE,SERTIFIKANO=@SERTIFIKANO,TEDARIKCIKODU=@TEDARIKCIKODU,ELEKBOYU=@ELEKBOYU,LABRATUVAR=@LABRATUVAR,KISAKOD=@KISAKOD,TAKIPSEKLI=@TAKIPSEKLI,PACKING1=@PACKING1,ATAFIYAT=@ATAFIYAT,HAMMADDE=@HAMMADDE,GRUP1=@GRUP1,GRUP2=@GRUP2,GRUP3=@GRUP3,GRUP4=@GRUP4,CARIKOD=@CARIKOD,KISAUNVAN=@KISAUNVAN,DEPARTMAN=@DEPARTMAN,BIRIM2=@BIRIM2,CARPAN=@CARPAN,AZAMI=@AZAMI,ASGARI=@ASGARI,MAMULCARPAN=@MAMULCARPAN,UZUNLUK=@UZUNLUK,GENISLIK=@GENISLIK,YUKSEKLIK=@YUKSEKLIK,MIKTAR=@MIKTAR,ORANLAR=@ORANLAR,PARLAMA=@PARLAMA,SIMETRI=@SIMETRI,FLORASAN=@FLORASAN Where KOD =@KOD";
                        Komut15.Parameters.Clear();
                        Komut15.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text);
                        Komut15.Parameters.AddWithValue("@KESIM", kesimtxt.Text);
                        Komut15.Parameters.AddWithValue("@RENK", renktxt.Text);
                        Komut15.Parameters.AddWithValue("@SAFLIK", safliktxt.Text);
                        Komut15.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
                        Komut15.Parameters.AddWithValue("@ALISFIYAT", String.Format("{0:F4}", Convert.ToDouble(alisfiyattxt.Text)));
                        Komut15.Parameters.AddWithValue("@SATISFIYAT", String.Format("{0:F4}", Convert.ToDouble(satisfiyattxt.Text)));
                        Komut15.Parameters.AddWithValue("@TUR", turtxt.Text);
                        Komut15.Parameters.AddWithValue("@CINS", cinstxt.Text);
                        Komut15.Parameters.AddWithValue("@AILE", ailetxt.Text);
                        Komut15.Parameters.AddWithValue("@SERTIFIKANO", sertifikanotxt.Text);
                        Komut15.Parameters.AddWithValue("@TEDARIKCIKODU", tedarikcikodutxt.Text);
                        Komut15.Parameters.AddWithValue("@ELEKBOYU", elekboyutxt.Text);
                        Komut15.Parameters.AddWithValue("@LABRATUVAR", labratuvartxt.Text);
                        Komut15.Parameters.AddWithValue("@KISAKOD", kisakodutxt.Text);
                        Komut15.Parameters.AddWithValue("@TAKIPSEKLI", takipseklitxt.Text);
                        Komut15.Parameters.AddWithValue("@PACKING1", packing1txt.Text);
                        // ATAFIYAT, AZAMI, ASGARI and MAMULCARPAN are sent with F, two decimals,
                        // while CARPAN goes as the raw text of carpantxt.
                        Komut15.Parameters.AddWithValue("@ATAFIYAT", String.Format("{0:F}", Convert.ToDouble(atafiyattxt.Text)));
                        Komut15.Parameters.AddWithValue("@HAMMADDE", hammaddetxt.Text);
                        Komut15.Parameters.AddWithValue("@GRUP1", grup1txt.Text);
                        Komut15.Parameters.AddWithValue("@GRUP2", grup2txt.Text);
                        Komut15.Parameters.AddWithValue("@GRUP3", grup3txt.Text);
                        Komut15.Parameters.AddWithValue("@GRUP4", grup4txt.Text);
                        Komut15.Parameters.AddWithValue("@CARIKOD", carikodtxt.Text);
                        Komut15.Parameters.AddWithValue("@KISAUNVAN", kisaunvantxt.Text);
                        Komut15.Parameters.AddWithValue("@DEPARTMAN", departmantxt.Text);
                        Komut15.Parameters.AddWithValue("@BIRIM2", birim2txt.Text);
                        Komut15.Parameters.AddWithValue("@CARPAN", carpantxt.Text);
                        Komut15.Parameters.AddWithValue("@AZAMI", String.Format("{0:F}", Convert.ToDouble(azemitxt.Text)));
                        Komut15.Parameters.AddWithValue("@ASGARI", String.Format("{0:F}", Convert.ToDouble(asgaritxt.Text)));
                        Komut15.Parameters.AddWithValue("@MAMULCARPAN", String.Format("{0:F}", Convert.ToDouble(mamulcarpantxt.Text)));
                        Komut15.Parameters.AddWithValue("@UZUNLUK", String.Format("{0:F}", uzunluktxt.Value));
                        Komut15.Parameters.AddWithValue("@GENISLIK", String.Format("{0:F}", genisliktxt.Value));
                        Komut15.Parameters.AddWithValue("@YUKSEKLIK", String.Format("{0:F}", yuksekliktxt.Value));
                        // The quantity is sent with three decimals here (F3), so 2.5 becomes
                        // "2.500".
                        Komut15.Parameters.AddWithValue("@MIKTAR", String.Format("{0:F3}", miktartxt.Value));
                        Komut15.Parameters.AddWithValue("@ORANLAR", oranlartxt.Text);
                        Komut15.Parameters.AddWithValue("@PARLAMA", parlamatxt.Text);
                        Komut15.Parameters.AddWithValue("@SIMETRI", simetritxt.Text);
                        Komut15.Parameters.AddWithValue("@FLORASAN", florasantxt.Text);
                        Komut15.Parameters.AddWithValue("@KOD", kodtxt.Text);
                        Komut15.ExecuteNonQuery();
                        // Set before the MERGE, so a failure in the MERGE still lets the form hand
                        // the code back.
                        kaydedildi = true;
                        Komut15.Parameters.Clear();
                        // The MERGE joins every URUNMAMULDETAY row to TAS by KOD and copies
                        // PACKING1 for all matches, not only this card's. OUTPUT $action returns
                        // one row per change, which ExecuteNonQuery discards.
                        Komut15.CommandText = "MERGE INTO URUNMAMULDETAY as t USING TAS as s ON t.KOD = s.KOD  WHEN MATCHED THEN UPDATE SET t.PACKING1 = s.PACKING1 OUTPUT $action as YapilanIslem;";
                        Komut15.ExecuteNonQuery();
                    }
                }
                else
                {
                    // A new card needs yetkiler(6, 1, 2) to leave sonuc other than "0"; otherwise
                    // nothing is written and kaydedildi stays false.
                    ANAMENUForm.yetkiler(6, 1, 2);
                    if (ANAMENUForm.sonuc != "0")
                    {
                        // Reopens the shared connection before the optional SIRANO lookup and the
                        // insert.
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        // A blank code is replaced by a number derived from the highest SIRANO.
                        if (kodtxt.Text == "")
                        {
                            try
                            {
                                SqlCommand komut6 = new SqlCommand("SELECT TOP 1 SIRANO FROM TAS order by SIRANO desc", ANAMENUForm.baglanti);
                                // With a highest SIRANO of 57 the code becomes "200"; with 350 it
                                // becomes "351". With no rows, ExecuteScalar returns null and the
                                // cast throws, as it also does for a non-int column, so the catch
                                // sets "1".
                                int sayack = (int)komut6.ExecuteScalar();
                                if (sayack < 200)
                                {
                                    kodtxt.Text = "200";
                                }
                                else { kodtxt.Text = Convert.ToString(sayack + 1); }
                            }
                            catch
                            {
                                kodtxt.Text = "1";
                            }
                        }
                        // BIRIM2 is not in this column list, so the GR default set above is
                        // written only by the update branch.
                        Komut15.CommandText = "INSERT INTO TAS (KOD,ACIKLAMA,RENK,KESIM,SAFLIK,DOVIZ,ALISFIYAT,SATISFIYAT,TUR,CINS,AILE,SERTIFIKANO,LABRATUVAR,TEDARIKCIKODU,ELEKBOYU,GRUP1,GRUP2,GRUP3,GRUP4,HAMMADDE,ATAFIYAT,TAKIPSEKLI,PACKING1,KISAKOD,AZAMI,ASGARI,CARIKOD,KISAUNVAN,DEPARTMAN,MAMULCARPAN,CARPAN,UZUNLUK,GENISLIK,YUKSEKLIK,MIKTAR,ORANLAR,PARLAMA,SIMETRI,FLORASAN)values (@KOD,@ACIKLAMA,@RENK,@KESIM,@SAFLIK,@DOVIZ,@ALISFIYAT,@SATISFIYAT,@TUR,@CINS,@AILE,@SERTIFIKANO,@LABRATUVAR,@TEDARIKCIKODU,@ELEKBOYU,@GRUP1,@GRUP2,@GRUP3,@GRUP4,@HAMMADDE,@ATAFIYAT,@TAKIPSEKLI,@PACKING1,@KISAKOD,@AZAMI,@ASGARI,@CARIKOD,@KISAUNVAN,@DEPARTMAN,@MAMULCARPAN,@CARPAN,@UZUNLUK,@GENISLIK,@YUKSEKLIK,@MIKTAR,@ORANLAR,@PARLAMA,@SIMETRI,@FLORASAN)";
                        Komut15.Parameters.Clear();
                        Komut15.Parameters.AddWithValue("@KOD", kodtxt.Text);
                        Komut15.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text);
                        Komut15.Parameters.AddWithValue("@RENK", renktxt.Text);
                        Komut15.Parameters.AddWithValue("@KESIM", kesimtxt.Text);
                        Komut15.Parameters.AddWithValue("@SAFLIK", safliktxt.Text);
                        Komut15.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
                        // The insert sends ALISFIYAT and SATISFIYAT with two decimals (F), where
                        // the update uses four, so 12.5 becomes "12.50".
                        Komut15.Parameters.AddWithValue("@ALISFIYAT", String.Format("{0:F}", Convert.ToDouble(alisfiyattxt.Text)));
                        Komut15.Parameters.AddWithValue("@SATISFIYAT", String.Format("{0:F}", Convert.ToDouble(satisfiyattxt.Text)));
                        Komut15.Parameters.AddWithValue("@TUR", turtxt.Text);
                        Komut15.Parameters.AddWithValue("@CINS", cinstxt.Text);
                        Komut15.Parameters.AddWithValue("@AILE", ailetxt.Text);
                        Komut15.Parameters.AddWithValue("@SERTIFIKANO", sertifikanotxt.Text);
                        Komut15.Parameters.AddWithValue("@LABRATUVAR", labratuvartxt.Text);
                        Komut15.Parameters.AddWithValue("@TEDARIKCIKODU", tedarikcikodutxt.Text);
                        Komut15.Parameters.AddWithValue("@ELEKBOYU", elekboyutxt.Text);
                        Komut15.Parameters.AddWithValue("@GRUP1", grup1txt.Text);
                        Komut15.Parameters.AddWithValue("@GRUP2", grup2txt.Text);
                        Komut15.Parameters.AddWithValue("@GRUP3", grup3txt.Text);
                        Komut15.Parameters.AddWithValue("@GRUP4", grup4txt.Text);
                        Komut15.Parameters.AddWithValue("@HAMMADDE", hammaddetxt.Text);
                        Komut15.Parameters.AddWithValue("@ATAFIYAT", String.Format("{0:F}", Convert.ToDouble(atafiyattxt.Text)));
                        Komut15.Parameters.AddWithValue("@TAKIPSEKLI", takipseklitxt.Text);
                        Komut15.Parameters.AddWithValue("@PACKING1", packing1txt.Text);
                        Komut15.Parameters.AddWithValue("@KISAKOD", kisakodutxt.Text);
                        Komut15.Parameters.AddWithValue("@AZAMI", String.Format("{0:F}", Convert.ToDouble(azemitxt.Text)));
                        Komut15.Parameters.AddWithValue("@ASGARI", String.Format("{0:F}", Convert.ToDouble(asgaritxt.Text)));
                        Komut15.Parameters.AddWithValue("@CARIKOD", carikodtxt.Text);
                        Komut15.Parameters.AddWithValue("@KISAUNVAN", kisaunvantxt.Text);
                        Komut15.Parameters.AddWithValue("@DEPARTMAN", departmantxt.Text);
                        Komut15.Parameters.AddWithValue("@MAMULCARPAN", String.Format("{0:F}", Convert.ToDouble(mamulcarpantxt.Text)));
                        // Here CARPAN must parse as a number, so non-numeric text aborts the
                        // insert through the outer catch.
                        Komut15.Parameters.AddWithValue("@CARPAN", String.Format("{0:F}", Convert.ToDouble(carpantxt.Text)));
                        Komut15.Parameters.AddWithValue("@UZUNLUK", String.Format("{0:F}", uzunluktxt.Value));
                        Komut15.Parameters.AddWithValue("@GENISLIK", String.Format("{0:F}", genisliktxt.Value));
                        Komut15.Parameters.AddWithValue("@YUKSEKLIK", String.Format("{0:F}", yuksekliktxt.Value));
                        // The quantity is sent with two decimals here, against three in the
                        // update.
                        Komut15.Parameters.AddWithValue("@MIKTAR", String.Format("{0:F}", miktartxt.Value));
                        Komut15.Parameters.AddWithValue("@ORANLAR", oranlartxt.Text);
                        Komut15.Parameters.AddWithValue("@PARLAMA", parlamatxt.Text);
                        Komut15.Parameters.AddWithValue("@SIMETRI", simetritxt.Text);
                        Komut15.Parameters.AddWithValue("@FLORASAN", florasantxt.Text);
                        Komut15.ExecuteNonQuery();
                        kaydedildi = true;
                        // Closes the shared connection, then runs the code field's leave handler
                        // for the code just saved, which may have been generated above.
                        ANAMENUForm.baglanti.Close();
                        kodtxt_Leave(sender, e);
                    }
                }
                // Focus returns to the code field on every path that reaches this line: after an
                // update, after an insert, or after a permission check that let nothing run.
                kodtxt.Focus();
            }
            catch (Exception ex)
            {
                // Shows the shared prefix ANAMENUForm.hatamesaji followed by the full exception
                // text, stack trace included.
                MessageBox.Show(ANAMENUForm.hatamesaji + ex.ToString());
            }

            // This runs outside the try, but only once the record has been written, or the
            // stored card may not be changed.
            // With tag 1 the code is handed back through the static kodu and the form closes. tag
            // and kodu are static, so every instance shares them.
            if (tag == 1 && kaydedildi)
            {
                kodu = kodtxt.Text;
                this.Close();
            }
        }
        /// <summary>
        /// Opens the tasreh picker modally. Only DialogResult.Yes copies its static kod and
        /// aciklama into the form; any other result leaves both fields as they were.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            tasreh frm31 = new tasreh();
            if (frm31.ShowDialog() == DialogResult.Yes)
            {
                kodtxt.Text = tasreh.kod;
                aciklamatxt.Text = tasreh.aciklama;
            }
            kodtxt.Focus();
        }
        /// <summary>
        /// Extends a typed prefix to ANAMENUForm.stokuzunluk characters. It counts the TAS codes
        /// that start with the prefix, adds one, and puts zeros between prefix and number. For
        /// prefix "AB", six matching codes and a length of 8, NUMARA is "7" and the code becomes
        /// "AB000007". An empty kodtxt is left unchanged.
        /// </summary>
        private void yeni_kod()
        {
            if (kodtxt.Text != "")
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
                // The prefix goes into LIKE with a trailing %, so any % or _ in the typed text
                // acts as a wildcard in the count.
                SqlCommand Komut8 = new SqlCommand("select Count(*) +1 as NUMARA from TAS Where KOD LIKE(@KOD + '%') ", ANAMENUForm.baglanti);
                Komut8.Parameters.AddWithValue("@KOD", kodtxt.Text);
                SqlDataReader Dr8 = Komut8.ExecuteReader();
                if (Dr8.Read())
                {
                    String sayi;
                    sayi = Dr8["NUMARA"].ToString();
                    int uzunluk = sayi.Length;
                    int uzunluk1 = kodtxt.Text.Length;
                    int toplamuzunluk = uzunluk + uzunluk1;
                    String sifirekle = "0";
                    // sifirekle starts as one zero and gains another each time the count rises,
                    // stopping at stokuzunluk - 1. In the "AB" example, toplamuzunluk climbs from
                    // 3 to 7 and sifirekle grows to "00000", so prefix, zeros and number total
                    // exactly stokuzunluk characters.
                    while (toplamuzunluk < (Convert.ToInt32(ANAMENUForm.stokuzunluk) - 1))
                    {
                        sifirekle = sifirekle + "0";
                        toplamuzunluk++;
                    }
                    // When prefix and number already reach stokuzunluk, kodtxt is left as typed.
                    // stokuzunluk must convert to an int, or Convert.ToInt32 throws.
                    if (uzunluk1 + uzunluk < Convert.ToInt32(ANAMENUForm.stokuzunluk))
                    {
                        kodtxt.Text = kodtxt.Text + sifirekle + sayi;
                    }
                }
                // The reader is closed before returning; an open reader blocks further commands on
                // a SqlConnection that does not allow multiple active result sets.
                Dr8.Close();
            }
        }

        private System.Windows.Forms.Button hesapsec;
        private System.Windows.Forms.TextBox aciklamatxt;
        private System.Windows.Forms.ComboBox renktxt;
        private System.Windows.Forms.ComboBox safliktxt;
        private System.Windows.Forms.ComboBox kesimtxt;
        private System.Windows.Forms.ComboBox doviztxt;
        private System.Windows.Forms.TextBox satisfiyattxt;
        private System.Windows.Forms.ComboBox cinstxt;
        private System.Windows.Forms.ComboBox ailetxt;
        private System.Windows.Forms.ComboBox turtxt;
        private System.Windows.Forms.TextBox sertifikanotxt;
        private System.Windows.Forms.TextBox elekboyutxt;
        private System.Windows.Forms.TextBox tedarikcikodutxt;
        private System.Windows.Forms.ComboBox labratuvartxt;
        private System.Windows.Forms.TextBox hammaddetxt;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox atafiyattxt;
        private System.Windows.Forms.TextBox kisakodutxt;
        private System.Windows.Forms.TextBox packing1txt;
        private System.Windows.Forms.ComboBox takipseklitxt;
        private System.Windows.Forms.DataGridView stokdurgrid;
        private System.Windows.Forms.PictureBox resim;
        private System.Windows.Forms.ComboBox grup4txt;
        private System.Windows.Forms.ComboBox grup3txt;
        private System.Windows.Forms.ComboBox grup2txt;
        private System.Windows.Forms.ComboBox grup1txt;
        /// <summary>
        /// Public: the item code that every query here filters by, readable and settable from
        /// outside the form.
        /// </summary>
        public System.Windows.Forms.TextBox kodtxt;
        private System.Windows.Forms.Label alislbl;
        private System.Windows.Forms.Label satislbl;
        private System.Windows.Forms.Label atalbl;
        /// <summary>
        /// Public like carikodtxt, kisaunvantxt and departmantxt below, so code outside the form
        /// can reach these controls directly.
        /// </summary>
        public System.Windows.Forms.TextBox siranotxt;
        private System.Windows.Forms.TextBox azemitxt;
        private System.Windows.Forms.TextBox asgaritxt;
        private System.Windows.Forms.TextBox carpantxt;
        /// <summary>
        /// sakla_Click fills in GR when this is left empty.
        /// </summary>
        private System.Windows.Forms.ComboBox birim2txt;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.SimpleButton simpleButton12;
        private DevExpress.XtraEditors.SimpleButton kapat;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton Yeni;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        public System.Windows.Forms.TextBox carikodtxt;
        public System.Windows.Forms.ComboBox kisaunvantxt;
        public System.Windows.Forms.ComboBox departmantxt;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.SimpleButton simpleButton16;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        /// <summary>
        /// Parsed as a number by both save branches; non-numeric text aborts the save.
        /// </summary>
        private System.Windows.Forms.TextBox mamulcarpantxt;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.SimpleButton etiket;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// The three size CalcEdits send their Value formatted with F, two decimals, on both save
        /// branches.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit yuksekliktxt;
        private DevExpress.XtraEditors.CalcEdit uzunluktxt;
        private DevExpress.XtraEditors.CalcEdit genisliktxt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button uretbtn;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Public CalcEdit whose Value is both the card's MIKTAR and the quantity of the automatic
        /// STOK row.
        /// </summary>
        public DevExpress.XtraEditors.CalcEdit miktartxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn SUBE;
        private System.Windows.Forms.DataGridViewTextBoxColumn GGIREN;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGIREN;
        private System.Windows.Forms.DataGridViewTextBoxColumn GCIKAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn CCIKAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn GMEVCUT;
        private System.Windows.Forms.DataGridViewTextBoxColumn CMEVCUT;
        public System.Windows.Forms.GroupBox agacpanel;
        private DevExpress.XtraEditors.CalcEdit umiktartxt;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private System.Windows.Forms.ComboBox ukisaunvantxt;
        /// <summary>
        /// Shows the item's STOKDETAY rows; grd is its view and the source of the row count that
        /// default_atama checks.
        /// </summary>
        private DevExpress.XtraGrid.GridControl uretimgrid;
        private DevExpress.XtraGrid.Views.Grid.GridView grd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit12;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit14;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit6;
        public DevExpress.XtraEditors.SimpleButton silbtn;
        public DevExpress.XtraEditors.SimpleButton eklebtn;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private System.Windows.Forms.ComboBox Uislemtiptxt;
        private System.Windows.Forms.TextBox uaciklamatxt;
        private System.Windows.Forms.ComboBox udoviztxt;
        private DevExpress.XtraEditors.ComboBoxEdit ukodtxt;
        private DevExpress.XtraEditors.CalcEdit uttutartxt;
        private DevExpress.XtraEditors.CalcEdit alisfiyattxt;
        private System.Windows.Forms.TextBox parlamatxt;
        private System.Windows.Forms.TextBox oranlartxt;
        private System.Windows.Forms.TextBox simetritxt;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private System.Windows.Forms.TextBox florasantxt;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        private System.ComponentModel.IContainer components = null;
    }
}
