/*
 * Handles editing of an urunmamul line (STOK, MADEN or other types), the cost-to-label price
 * conversion, upkeep of the BOY and OZELLIK_EKLE lookups, the cancellation flow, and label
 * printing through Crystal Reports. The Leave handlers cooperate through shared form fields:
 * uadettxt_Leave can call umiktartxt_Leave, and both fill fiyat, utakipt, umtutar and the price
 * and total boxes that ufiyattxt_Leave also writes. Every database step reuses the one baglanti
 * connection, closing and reopening it first. The etiket_hali methods read coklu and sonparti to
 * choose between one partition and a range, switch the default printer to the user's
 * ETIKETYAZICISI while printing, then switch it back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FENSAZO;
using System.ServiceModel.Channels;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Runtime;
using Microsoft.SqlServer.Management.Smo;
using static FENSAZO.ANAMENUForm;
using System.Media;

namespace FENSAZO
{
    public partial class urunmamul : Form
    {
        /// <summary>
        /// Runs the cancellation for the selected stock row. It needs at least one row in
        /// modelstokgrid, a non-zero sonuc after yetkiler(5, 3, 1) and a non-empty kodtxt. It also
        /// needs a STOKDUR row for that code, partition and branch that passes the AGIREN &gt;
        /// ACIKAN test. Only then does it open mamul_uretim_iptal modally.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)    //iptal etiketi
        {
            if (modelstokgrid.Rows.Count > 0)
            {
                // uretildi is cleared before the dialog opens, so havuz_guncelle_iptal below runs
                // only if uretildi reads 1 after the dialog closes. A value left over from an
                // earlier cancellation cannot trigger it.
                uretildi = 0;
                yetkiler(5, 3, 1);
                // Any sonuc other than "0" lets the cancellation go ahead. With "0" nothing runs,
                // not even havuz_sondurum.
                if (sonuc != "0")
                {
                    if (kodtxt.Text != "")
                    {
                        sube_topla();
                        model_topla();
                        // Calling Open on a connection that is already open throws, so the shared
                        // connection is closed first. The same Close/Open pair recurs throughout
                        // this file for that reason.
                        baglanti.Close(); baglanti.Open();
                        SqlCommand komutSatir1 = new SqlCommand("Select Count(*) From STOKDUR Where URUNKOD = @kod and PARTI = @parti and (AGIREN >ACIKAN) and SUBE=@sube", baglanti);
                        komutSatir1.Parameters.AddWithValue("@kod", kodtxt.Text);
                        komutSatir1.Parameters.AddWithValue("@parti", partitxt.Text);
                        // The branch is read from the STOKSUBE cell of the grid's current row, and
                        // the same value is handed to the dialog through urunmamulsube below.
                        komutSatir1.Parameters.AddWithValue("@sube", modelstokgrid.CurrentRow.Cells["STOKSUBE"].Value.ToString());
                        int sayi = (int)komutSatir1.ExecuteScalar();
                        // With no matching row (sayi = 0) the handler skips the dialog and the
                        // message without any feedback, and only closes the connection.
                        if (sayi > 0)
                        {
                            urunmamulkod = kodtxt.Text;
                            urunmamulparti = partitxt.Text;
                            urunmmaulsube = modelstokgrid.CurrentRow.Cells["STOKSUBE"].Value.ToString();
                            mamul_uretim_iptal frm_mamul_iptal = new mamul_uretim_iptal();
                            frm_mamul_iptal.ShowDialog();

                            // Items marked as purchased (satinalinmistxt checked) never reach
                            // havuz_guncelle_iptal, even when the dialog set uretildi to 1.
                            if (satinalinmistxt.Checked==false)
                            {
                                if (uretildi == 1)
                                {
                                    havuz_guncelle_iptal();
                                }
                            }
                        
                            // Both grids are reloaded and the message box is shown whether or not
                            // the user confirmed anything in the dialog.
                            stok_yenile();
                            uretim_yenile();

                            MessageBox.Show("bu işlemde iptal edilen ürünün stok ve madenleri havuza döner", "BİLGİ");
                        }

                        baglanti.Close();
                    }
                    // havuz_sondurum runs once the permission check passes, including when kodtxt
                    // is empty.
                    havuz_sondurum();
                }
            }
        }

        private void etiket_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recomputes the quantity from the count and then the line total, for STOK and MADEN lines
        /// only. Lines of any other type are left untouched here.
        /// </summary>
        private void uadettxt_Leave(object sender, EventArgs e)
        {
            if (Uislemtiptxt.Text == "STOK" || Uislemtiptxt.Text == "MADEN")
            {

                // Continues only when a price is already entered or the quantity is still zero, so
                // a new line with no price still gets its quantity filled in.
                if (ufiyattxt.Text != "" || umiktartxt.Value == 0)
                {
                    // The quantity is rebuilt from uadettxt × ucarpan in two cases. The first
                    // needs ucarpan above zero, a count different from the stored uadet and a
                    // tracking unit of AD or ADET. The second is an empty (zero) quantity,
                    // whatever the unit.
                    if ((ucarpan > 0 && uadet != uadettxt.Value && utakiptxt.Text == "AD") ||
                        (ucarpan > 0 && uadet != uadettxt.Value && utakiptxt.Text == "ADET") ||
                        umiktartxt.Value == 0)
                    {
                        // Example: uadettxt = 3 and ucarpan = 2.5 give 7.500, formatted with three
                        // decimals in the current culture.
                        umiktartxt.Text = string.Format("{0:n3}", uadettxt.Value * ucarpan);
                        if (Uislemtiptxt.Text == "MADEN")
                        {
                            // For metal lines the new quantity must be priced again from the
                            // latest rates, so umiktartxt_Leave is run as if the user had left
                            // that box.
                            umiktartxt_Leave(sender, e);
                        }
                        // utakipt keeps the raw product, not the rounded text, as the tracked
                        // amount.
                        utakipt = uadettxt.Value * ucarpan;
                    }
                    // The total is price × quantity with six decimals. If ufiyattxt is empty the
                    // old total stays as it was.
                    if (ufiyattxt.Text != "")
                        uttutartxt.Text = string.Format("{0:N6}", (Convert.ToDouble(ufiyattxt.Text) * Convert.ToDouble(umiktartxt.Text)));
                }

            }
        }

        /// <summary>
        /// Recomputes the line total after the price changes. STOK and MADEN use price × quantity;
        /// every other type is treated as labour with its own rules below.
        /// </summary>
        private void ufiyattxt_Leave(object sender, EventArgs e)
        {

            if (Uislemtiptxt.Text == "STOK")
            {
                // A STOK line with a zero count keeps its old total and umtutar.
                if (ufiyattxt.Text != "" && uadettxt.Value != 0)
                {
                    uttutartxt.Text = string.Format("{0:N6}", (Convert.ToDouble(ufiyattxt.Text) * Convert.ToDouble(umiktartxt.Text)));
                    // umtutar is the labour rate from uaisciliktxt times the quantity, kept apart
                    // from the goods total in uttutartxt.
                    umtutar = Convert.ToDecimal(uaisciliktxt.Text) * umiktartxt.Value;
                }

            }
            else if (Uislemtiptxt.Text == "MADEN")
            {
                if (ufiyattxt.Text != "" && umiktartxt.Text != "")
                {
                    uttutartxt.Text = string.Format("{0:N6}", (Convert.ToDouble(ufiyattxt.Text) * Convert.ToDouble(umiktartxt.Text)));
                }
            }
            else//işçilik
            {
                // An empty price becomes "0", so the conversions below never see empty text.
                if (ufiyattxt.Text == "")
                {
                    ufiyattxt.Text = "0";
                }
                uttutartxt.Text = string.Format("{0:N6}", Convert.ToDouble(ufiyattxt.Text));
                // The multipliers apply only when the type reads exactly İŞÇİLİK. Other non-STOK,
                // non-MADEN types keep the plain price as their total. Convert.ToInt32 rounds the
                // count to the nearest even integer on a tie, so 2.5 counts as 2.
                if (Uislemtiptxt.Text == "İŞÇİLİK" && Convert.ToInt32(uadettxt.Value) > 0)
                {
                    uttutartxt.Text = string.Format("{0:N6}", Convert.ToDouble(ufiyattxt.Text) * Convert.ToInt32(uadettxt.Value));
                }
                // When both count and quantity are above zero, this later assignment wins. Price
                // 10, count 2 and quantity 3 end with a total of 30.000000, not 20.
                if (Uislemtiptxt.Text == "İŞÇİLİK" && umiktartxt.Value > 0)
                {
                    uttutartxt.Text = string.Format("{0:N6}", Convert.ToDecimal(ufiyattxt.Text) * umiktartxt.Value);
                }
            }

        }

        /// <summary>
        /// Prices a metal line from the newest KURLAR rates, then updates utakipt for STOK and
        /// MADEN lines and reformats the quantity. It can be reached directly or through
        /// uadettxt_Leave.
        /// </summary>
        private void umiktartxt_Leave(object sender, EventArgs e)
        {
            // fiyat is a form field that maliyettxt_Enter and maliyettxt_Leave_1 also use. It is
            // cleared here so a non-metal line never carries an old rate into the code below.
            fiyat = 0;
         
            if (Uislemtiptxt.Text == "MADEN" && umiktartxt.Text != "" && uhmilyemtxt.Text != "")
            {
                baglanti.Close(); baglanti.Open();
                string tr = "";
                decimal maden = 0;
                decimal doviz = 0;


                // The metal type is mapped to a rate code. Any other uturtxt value leaves tr
                // empty, and the column name becomes just DS_.
                if (uturtxt.Text == "AU" || uturtxt.Text == "ALTIN")
                {
                    tr = "XAU";
      
                }
                else if (uturtxt.Text == "AG")
                {

                    tr = "XAG";
                }
                else if (uturtxt.Text == "PT")
                {

                    tr = "XPT";
                }
                else if (uturtxt.Text == "PD")
                {

                    tr = "XPD";
                }
                // Both column names get the DS_ prefix, and the currency part has any ] doubled so
                // it stays inside its square brackets in the query text.
                string doviztxt1 = doviztxt.Text;
                doviztxt1 = "DS_" + doviztxt1;
                tr = "DS_" + tr;


                SqlCommand komutSatir = new SqlCommand("Select TOP 1 [" + doviztxt1.Replace("]", "]]") + "],[" + tr + "] From KURLAR  order by TARIH desc ", baglanti);

                SqlDataReader dr = komutSatir.ExecuteReader();

                // Only the row with the newest TARIH is read. With no row, maden and doviz stay 0.
                if (dr.Read())
                {
                    maden = Convert.ToDecimal(dr[0].ToString());
                    doviz = Convert.ToDecimal(dr[1].ToString());
                }
                dr.Close();



                // dr[0] is the currency column and dr[1] the metal column, so fiyat is the metal
                // rate divided by the currency rate, rounded to 6 places through N6 text. For
                // example, a metal rate of 2400 and a currency rate of 30 give 80.000000. With no
                // KURLAR row or a zero currency rate, fiyat stays 0.
                fiyat = maden != 0 ? Convert.ToDecimal(string.Format("{0:N6}", doviz / maden)) : 0;
                // The material amount is umilyemtxt plus an added fineness that depends on the
                // database name: uahmilyemtxt2 for ZER, uhmilyemtxt2 otherwise. It is then
                // multiplied by the rate to give umtutar.
                if (database=="ZER")
                {
                    umtutar = (fiyat) * (Convert.ToDecimal(umilyemtxt.Text) + uahmilyemtxt2);
                }
                else
                {
                    umtutar = (fiyat) * (Convert.ToDecimal(umilyemtxt.Text) + uhmilyemtxt2);
                }

                // With a count above zero, the unit price is the rate itself and the total is rate
                // × quantity. With no count, the rate is first scaled by fineness, multiplier and
                // quantity below.
                if (uadettxt.Value > 0)
                {
                    try
                    {
                        ufiyattxt.Text = string.Format("{0:N4}", fiyat);
                    }
                    catch
                    {
                        ufiyattxt.Text = "0";
                    }
                    if (umiktartxt.Value > 0)
                    {
                        uttutartxt.Text = string.Format("{0:N6}", (Convert.ToDouble(ufiyattxt.Text) * Convert.ToDouble(umiktartxt.Value)));
                        // For counted metal lines the tracked amount is the quantity itself, not
                        // quantity × ucarpan.
                        utakipt = umiktartxt.Value;
                    }
                }
                else
                {
                    if (database=="ZER")
                    {
                        // Example (not ZER): rate 80, uhmilyemtxt 0.585, ucarpan 1 and quantity 10
                        // give fiyat = 80 × 0.585 × 10 = 468. The unit price is then 46.8000 and
                        // the total 468.000000.
                        fiyat = fiyat * (Convert.ToDecimal(uhmilyemtxt.Text) + uhmilyemtxt2) * (ucarpan * umiktartxt.Value);
                    }
                    else
                    {
                        fiyat = fiyat * Convert.ToDecimal(uhmilyemtxt.Text) * (ucarpan * umiktartxt.Value);
                    }

                    // A zero quantity makes the decimal division throw, and the catch then shows a
                    // unit price of "0".
                    try
                    {
                        ufiyattxt.Text = string.Format("{0:N4}", (decimal)(fiyat / umiktartxt.Value));
                    }
                    catch
                    {
                        ufiyattxt.Text = "0";
                    }
                    uttutartxt.Text = string.Format("{0:N6}", Convert.ToDouble(fiyat));
                }
            }
            // For stock lines whose tracking unit is neither AD nor ADET, the tracked amount is
            // quantity × ucarpan. Counted units keep the utakipt set in uadettxt_Leave.
            if (Uislemtiptxt.Text == "STOK")
            {
                if (ucarpan > 0 && utakiptxt.Text != "AD" &&
                    (ucarpan > 0 && utakiptxt.Text != "ADET"))
                {
                    utakipt = Convert.ToDecimal(umiktartxt.Text) * ucarpan;
                }
            }
            // Applies only to uncounted metal lines. A unit of GR or GRAM, or an ucarpan of zero
            // or less, tracks the quantity as it is; other units multiply it by ucarpan.
            if (Uislemtiptxt.Text == "MADEN" && uadettxt.Value <= 0)
            {
                if (ucarpan > 0 && utakiptxt.Text != "GR" &&
                   (ucarpan > 0 && utakiptxt.Text != "GRAM"))
                {
                    utakipt = umiktartxt.Value * ucarpan;
                }
                else
                {
                    utakipt = umiktartxt.Value;
                }
            }
            // The quantity box is rewritten with three decimals, and empty text becomes "0" so
            // later Convert calls get a number.
            if (umiktartxt.Text != "")
            {
                umiktartxt.Text = string.Format("{0:N3}", Convert.ToDouble(umiktartxt.Text));
            }
            else
            {
                umiktartxt.Text = "0";
            }
        }


        /// <summary>
        /// Copies the header currency from doviztxt into the line currency and checks that the code
        /// exists in DOVCINS. The box cannot hold a different currency from the header.
        /// </summary>
        private void udoviztxt_Leave(object sender, EventArgs e)
        {

            udoviztxt.Text = doviztxt.Text;

            if (udoviztxt.Text != "")
            {

                baglanti.Close();
                SqlCommand komutSatir = new SqlCommand();
                komutSatir.CommandType = System.Data.CommandType.Text;
                komutSatir.Connection = baglanti;
                baglanti.Open();
                komutSatir.CommandText = "Select Count(*) From DOVCINS Where KOD = @kod";
                komutSatir.Parameters.AddWithValue("@kod", udoviztxt.Text);

                int sayi = (int)komutSatir.ExecuteScalar();

                // An unknown code shows kayityokmesaji and puts focus back on the box. The copied
                // value stays in place.
                if (sayi == 0)
                {
                    MessageBox.Show(kayityokmesaji, "HATA.!", MessageBoxButtons.OK);
                    udoviztxt.Focus();
                }
                else
                {

                }
            }
        }

        /// <summary>
        /// Moves a file onto a path that may already be in use. File.Move throws when the target
        /// exists, so any file there is deleted first. If the move then fails, the deleted target
        /// is not restored.
        /// </summary>
        public static void MoveWithReplace(string sourceFileName, string destFileName)
        {
            if (File.Exists(destFileName))
            {
                File.Delete(destFileName);
            }

            // Move sourceFileName to destFileName, which no longer has a file of that name
            File.Move(sourceFileName, destFileName);
        }

        private void button5_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Adds a newly typed size to the BOY lookup the first time it appears, then reloads the
        /// features with ozellik_yukle.
        /// </summary>
        private void boytxt_Leave(object sender, EventArgs e)
        {

            try
            {
                if (boytxt.Text != "")
                {

                    baglanti.Close(); baglanti.Open();
                    SqlCommand komutKardes1 = new SqlCommand("Select Count(*) From BOY Where OLCU = @olcu", baglanti);
                    komutKardes1.Parameters.AddWithValue("@olcu", boytxt.Text);
                    int sayi1 = (int)komutKardes1.ExecuteScalar();

                    // Only a size with no matching OLCU row is inserted, so leaving the box again
                    // with the same value adds nothing.
                    if (sayi1 == 0)
                    {
                        baglanti.Close(); baglanti.Open();
                        SqlCommand komutSatir = new SqlCommand("INSERT INTO BOY (OLCU) values(@olcu) ", baglanti);
                        komutSatir.Parameters.AddWithValue("@olcu", boytxt.Text);
                        komutSatir.ExecuteNonQuery();
                    }
                }
            }
            catch
            {

            }
            // Any database error is ignored, and ozellik_yukle runs in every case, also for an
            // empty size.
            ozellik_yukle();
        }
        /// <summary>
        /// Copies the feature rows of the old model and size (eskimodeltxt, eskiboytxt) to the
        /// current code and size, then shows the current set in model_ozellik_grid.
        /// </summary>
        private void button35_Click(object sender, EventArgs e)
        {
            if (kodtxt.Text != "")
            {
                try
                {

                    baglanti.Close();
                    baglanti.Open();

                    DataTable dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter("Select * From OZELLIK_EKLE  Where KOD =@kod and BOY=@boy", baglanti);
                    da.SelectCommand.Parameters.AddWithValue("@kod", eskimodeltxt.Text);
                    da.SelectCommand.Parameters.AddWithValue("@boy", eskiboytxt.Text);
                    da.Fill(dt);
                    // Each click inserts every source row again, with no check for rows already
                    // present under the target code and size. Any error is ignored, and rows
                    // inserted before it stay.
                    foreach (DataRow dr in dt.Rows)
                    {
                        SqlCommand komutEkle = new SqlCommand("INSERT INTO OZELLIK_EKLE(KOD,ISLEM,BIRIM,ACIKLAMA,BOY)values (@kod,@islem,@birim,@aciklama,@boy)", baglanti);
                        komutEkle.Parameters.AddWithValue("@kod", kodtxt.Text);
                        komutEkle.Parameters.AddWithValue("@islem", dr["ISLEM"].ToString());
                        komutEkle.Parameters.AddWithValue("@birim", dr["BIRIM"].ToString());
                        komutEkle.Parameters.AddWithValue("@aciklama", dr["ACIKLAMA"].ToString());
                        komutEkle.Parameters.AddWithValue("@boy", boytxt.Text);
                        komutEkle.ExecuteNonQuery();
                    }

                    // The grid is reloaded from the database, so it shows both the copied rows and
                    // any that existed before.
                    baglanti.Close(); baglanti.Open();
                    DataTable dtOzellik = new DataTable();
                    SqlCommand komutSatirOzellik = new SqlCommand(" Select ID,ISLEM,BIRIM,ACIKLAMA,ID From OZELLIK_EKLE Where KOD=@kod and BOY=@boy ", baglanti);
                    komutSatirOzellik.Parameters.AddWithValue("@kod", kodtxt.Text);
                    komutSatirOzellik.Parameters.AddWithValue("@boy", boytxt.Text);
                    SqlDataAdapter daOzellik = new SqlDataAdapter(komutSatirOzellik);
                    daOzellik.Fill(dtOzellik);

                    model_ozellik_grid.DataSource = dtOzellik;

                    islemtxt.Focus();
                }
                catch
                {

                }

            }
        }


        /// <summary>
        /// Prints the label for the current code and partition. The label style is chosen by
        /// anatur: "0" for etiket_taslar, "1" for etiket_hali, and "3" for a save followed by
        /// etiket_saat. Any other value prints nothing.
        /// </summary>
        private void barkodToolStripMenuItem_Click(object sender, EventArgs e)//yaprak etiketi
        {
            yetkiler(5, 5, 1);
            if (sonuc != "0")
            {
                if (kodtxt.Text != "" && partitxt.Text != "")
                {
                    baglanti.Close(); baglanti.Open();
                    // Unlike the cancellation check, this count ignores branch and balance, so any
                    // STOKDUR row for the code and partition allows printing.
                    SqlCommand komutSatir = new SqlCommand("Select Count(*) From STOKDUR Where URUNKOD = @kod and PARTI = @parti", baglanti);
                    komutSatir.Parameters.AddWithValue("@kod", kodtxt.Text);
                    komutSatir.Parameters.AddWithValue("@parti", partitxt.Text);
                    int sayi = (int)komutSatir.ExecuteScalar();
                    if (sayi > 0)
                    {
                        if (anatur == "0")
                        {
                            etiket_taslar();
                        }
                        else if (anatur == "1")
                        {
                            etiket_hali();
                        }
                        else if (anatur == "3")
                        {
                            // For anatur "3" the record is saved through kaydet with mode 1 before
                            // its label is printed.
                            kaydet(sender, e, 1);
                            etiket_saat();
                        }


                    }
                    else
                    {
                        MessageBox.Show("hiç üretim yapılmamış modele etiket basamazsınız, kontrol ediniz...!", "HATA Mesajı", MessageBoxButtons.OK);
                        kodtxt.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("ürün mamul seçilmemiş, kontrol ediniz...!", "HATA Mesajı", MessageBoxButtons.OK);
                    kodtxt.Focus();
                }
            }
        }

        /// <summary>
        /// Fills a table from URUNMAMUL, attaches the barcode image, and prints it with
        /// hali_rapor.rpt on the user's label printer. The default printer is then set back.
        /// </summary>
        private void etiket_hali()
        {
            string marka = markatxt.Text;


            DataTable dt_etiket = new DataTable();
            dt_etiket.Clear();

            baglanti.Close(); baglanti.Open();


            // When coklu is "N", only the exact code and partition is loaded. The report then sees
            // MODEL in ACIKLAMA1 and GRUP5 under the name GRUP2.
            if (coklu == "N")
            {
                SqlDataAdapter da_etiket = new SqlDataAdapter("Select KOD,PARTI,KODU = KOD +'.'+CAST(PARTI as VARCHAR),"
                                +"ETIKET,ACIKLAMA1=MODEL,RESIM,BITMISGRAM,"
                                + "ACIKLAMA1,ACIKLAMA2,ACIKLAMA3,ACIKLAMA4,MARKA,AILE,"
                                + "TUR,CINS,GRUP1,GRUP2=GRUP5,"
                                +"ENI,BOYU,METREKARE,ENIFEET,BOYUFEET,FEETKARE,GRUP3,"
                                + "TEDARIKCIKODU "
                                + "From URUNMAMUL Where KOD =@kod and PARTI=@parti", baglanti);
                da_etiket.SelectCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
                da_etiket.SelectCommand.Parameters.AddWithValue("@parti", partitxt.Text);


                da_etiket.Fill(dt_etiket);
            }
            else
            {
                // The range leaves out the starting partition: parti 5 and sonparti 8 load
                // partitions 6, 7 and 8. This query also adds RFIDBARKOD, built from ID as text,
                // and TEDARIKCI.
                SqlDataAdapter da_etiket = new SqlDataAdapter("Select KOD,PARTI,KODU = KOD +'.'+CAST(PARTI as VARCHAR)," +
                                    "ETIKET,RFIDBARKOD =CAST(ID as VARCHAR)," + //uid de RFIDBARKOD ile aynı ama okuyucu uid ile barkod okuyorsa aynı clasta sorun olmasın diye
                                    "ACIKLAMA1=MODEL,RESIM,BITMISGRAM," +
                                    "ACIKLAMA1,ACIKLAMA2,ACIKLAMA3,ACIKLAMA4,MARKA,AILE," +
                                    "TUR,CINS,GRUP1,GRUP2=GRUP5,"+
                                    "ENI,BOYU,METREKARE,ENIFEET,BOYUFEET,FEETKARE,TEDARIKCI,GRUP3," +
                                    "TEDARIKCIKODU "+
                                    "From URUNMAMUL Where KOD =@kod and (PARTI>@parti and PARTI <=@sonparti)", baglanti);
                da_etiket.SelectCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
                da_etiket.SelectCommand.Parameters.AddWithValue("@parti", partitxt.Text);
                da_etiket.SelectCommand.Parameters.AddWithValue("@sonparti", "" + sonparti);


                da_etiket.Fill(dt_etiket);
            }
            ParameterFields crParameterFields = new ParameterFields();

            // Every row gets the same barcode.jpg bytes in RESIM. If the file is missing, RESIM
            // keeps the value read from the database.
            foreach (DataRow dr in dt_etiket.Rows)
            {
                string resimyolu = resimpath + "\\LOGO\\barkod.jpg";

                if (File.Exists(resimyolu))
                {
                    byte[] resimOku = System.IO.File.ReadAllBytes(resimyolu);
                    dr["RESIM"] = resimOku;//barkod resmi
                }
            }

            CrystalReportViewer crystalReportViewer1 = new CrystalReportViewer();
            String reportPath1 = resimpath + "\\RAPORLAR\\hali_rapor.rpt";

            ReportDocument cryRpt = new ReportDocument();
            cryRpt.Load(reportPath1);

            previewform frm = new previewform();
            cryRpt.SetDataSource(dt_etiket);
            // A new PrintDocument starts with the current default printer, so its name is saved
            // here to restore later.
            PrintDocument pd = new PrintDocument();
            string eskiyazici = pd.PrinterSettings.PrinterName;
            // The label printer comes from the MUSTERI row whose CARIKODU equals userid. The
            // reader is closed before printing, so the connection is free again.
            SqlCommand komutyazici = new SqlCommand("Select ETIKETYAZICISI from MUSTERI Where CARIKODU = @carikodu", baglanti);
            komutyazici.Parameters.AddWithValue("@carikodu", "" + userid);
            SqlDataReader okuyazici = komutyazici.ExecuteReader();
            // defaultprinter is a form field. With no MUSTERI row it keeps whatever an earlier
            // call left in it, and the restore step below depends on that value.
            if (okuyazici.Read())
            {
                defaultprinter = okuyazici["ETIKETYAZICISI"].ToString();
                if (defaultprinter != "")
                {
                    SetDefaultPrinter(okuyazici["ETIKETYAZICISI"].ToString());
                }
            }
            okuyazici.Close();
            // PrintReport sends the report through the previewform's viewer. The viewer and the
            // report are disposed right after.
            frm.ReportViewer.ReportSource = cryRpt;
            frm.ReportViewer.PrintReport();
            frm.ReportViewer.Dispose();
            cryRpt.Dispose();
            // The saved printer is put back only when a label printer name was found, so the
            // default is never switched without being restored.
            if (defaultprinter != "")
            {
                SetDefaultPrinter(eskiyazici);
            }
            // coklu goes back to "N" after each print, so a range print has to be requested again
            // each time.
            coklu="N";
        }
        /// <summary>
        /// Same steps as etiket_hali, except that it loads hali_rapor2.rpt.
        /// </summary>
        private void etiket_hali2()
        {   //2 inc rpt
            string marka = markatxt.Text;


            DataTable dt_etiket = new DataTable();
            dt_etiket.Clear();

            baglanti.Close(); baglanti.Open();

            if (coklu == "N")
            {
                SqlDataAdapter da_etiket = new SqlDataAdapter("Select KOD,PARTI,KODU = KOD +'.'+CAST(PARTI as VARCHAR)," +
                                    "ETIKET,ACIKLAMA1=MODEL,RESIM,BITMISGRAM," +
                                    "ACIKLAMA1,ACIKLAMA2,ACIKLAMA3,ACIKLAMA4,MARKA,AILE," +
                                    "TUR,CINS,GRUP1,GRUP2=GRUP5," +
                                    "ENI,BOYU,METREKARE,ENIFEET,BOYUFEET,FEETKARE,GRUP3," +
                                    "TEDARIKCIKODU " +
                                    "From URUNMAMUL Where KOD =@kod and PARTI=@parti", baglanti);
                da_etiket.SelectCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
                da_etiket.SelectCommand.Parameters.AddWithValue("@parti", partitxt.Text);


                da_etiket.Fill(dt_etiket);
            }
            else
            {
                SqlDataAdapter da_etiket = new SqlDataAdapter("Select KOD,PARTI,KODU = KOD +'.'+CAST(PARTI as VARCHAR)," +
                                    "ETIKET,RFIDBARKOD =CAST(ID as VARCHAR)," + //uid de RFIDBARKOD ile aynı ama okuyucu uid ile barkod okuyorsa aynı clasta sorun olmasın diye
                                    "ACIKLAMA1=MODEL,RESIM,BITMISGRAM," +
                                    "ACIKLAMA1,ACIKLAMA2,ACIKLAMA3,ACIKLAMA4,MARKA,AILE," +
                                    "TUR,CINS,GRUP1,GRUP2=GRUP5,"+
                                    "ENI,BOYU,METREKARE,ENIFEET,BOYUFEET,FEETKARE,TEDARIKCI,GRUP3," +
                                    "TEDARIKCIKODU " +
                                    "From URUNMAMUL Where KOD =@kod and (PARTI>@parti and PARTI <=@sonparti)", baglanti);
                da_etiket.SelectCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
                da_etiket.SelectCommand.Parameters.AddWithValue("@parti", partitxt.Text);
                da_etiket.SelectCommand.Parameters.AddWithValue("@sonparti", "" + sonparti);


                da_etiket.Fill(dt_etiket);
            }

            ParameterFields crParameterFields = new ParameterFields();
            foreach (DataRow dr in dt_etiket.Rows)
            {
                string resimyolu = resimpath + "\\LOGO\\barkod.jpg";

                if (File.Exists(resimyolu))
                {
                    byte[] resimOku = System.IO.File.ReadAllBytes(resimyolu);
                    dr["RESIM"] = resimOku;//barkod resmi
                }
            }

            CrystalReportViewer crystalReportViewer1 = new CrystalReportViewer();

            String reportPath1 = resimpath + "\\RAPORLAR\\hali_rapor2.rpt";

            ReportDocument cryRpt = new ReportDocument();
            cryRpt.Load(reportPath1);

            previewform frm = new previewform();
            cryRpt.SetDataSource(dt_etiket);
            PrintDocument pd = new PrintDocument();
            string eskiyazici = pd.PrinterSettings.PrinterName;
            SqlCommand komutyazici = new SqlCommand("Select ETIKETYAZICISI from MUSTERI Where CARIKODU = @carikodu", baglanti);
            komutyazici.Parameters.AddWithValue("@carikodu", "" + userid);
            SqlDataReader okuyazici = komutyazici.ExecuteReader();
            if (okuyazici.Read())
            {
                defaultprinter = okuyazici["ETIKETYAZICISI"].ToString();
                if (defaultprinter != "")
                {
                    SetDefaultPrinter(okuyazici["ETIKETYAZICISI"].ToString());
                }
            }
            okuyazici.Close();
            frm.ReportViewer.ReportSource = cryRpt;
            frm.ReportViewer.PrintReport();
            frm.ReportViewer.Dispose();
            cryRpt.Dispose();
            if (defaultprinter != "")
            {
                SetDefaultPrinter(eskiyazici);
            }
            coklu = "N";
        }
        /// <summary>
        /// Same steps as etiket_hali, except that it loads hali_rapor3.rpt.
        /// </summary>
        private void etiket_hali3()
        {   //3.rpt
            string marka = markatxt.Text;


            DataTable dt_etiket = new DataTable();
            dt_etiket.Clear();

            baglanti.Close(); baglanti.Open();

            if (coklu == "N")
            {
                SqlDataAdapter da_etiket = new SqlDataAdapter("Select KOD,PARTI,KODU = KOD +'.'+CAST(PARTI as VARCHAR)," +
                                    "ETIKET,ACIKLAMA1=MODEL,RESIM,BITMISGRAM," +
                                    "ACIKLAMA1,ACIKLAMA2,ACIKLAMA3,ACIKLAMA4,MARKA,AILE," +
                                    "TUR,CINS,GRUP1,GRUP2=GRUP5," +
                                    "ENI,BOYU,METREKARE,ENIFEET,BOYUFEET,FEETKARE,GRUP3," +
                                    "TEDARIKCIKODU " +
                                    "From URUNMAMUL Where KOD =@kod and PARTI=@parti", baglanti);
                da_etiket.SelectCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
                da_etiket.SelectCommand.Parameters.AddWithValue("@parti", partitxt.Text);


                da_etiket.Fill(dt_etiket);
            }
            else
            {
                SqlDataAdapter da_etiket = new SqlDataAdapter("Select KOD,PARTI,KODU = KOD +'.'+CAST(PARTI as VARCHAR)," +
                                    "ETIKET,RFIDBARKOD =CAST(ID as VARCHAR)," + //uid de RFIDBARKOD ile aynı ama okuyucu uid ile barkod okuyorsa aynı clasta sorun olmasın diye
                                    "ACIKLAMA1=MODEL,RESIM,BITMISGRAM," +
                                    "ACIKLAMA1,ACIKLAMA2,ACIKLAMA3,ACIKLAMA4,MARKA,AILE," +
                                    "TUR,CINS,GRUP1,GRUP2=GRUP5," +
                                    "ENI,BOYU,METREKARE,ENIFEET,BOYUFEET,FEETKARE,TEDARIKCI,GRUP3," +
                                    "TEDARIKCIKODU " +
                                    "From URUNMAMUL Where KOD =@kod and (PARTI>@parti and PARTI <=@sonparti)", baglanti);
                da_etiket.SelectCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
                da_etiket.SelectCommand.Parameters.AddWithValue("@parti", partitxt.Text);
                da_etiket.SelectCommand.Parameters.AddWithValue("@sonparti", "" + sonparti);


                da_etiket.Fill(dt_etiket);
            }

            ParameterFields crParameterFields = new ParameterFields();
            foreach (DataRow dr in dt_etiket.Rows)
            {
                string resimyolu = resimpath + "\\LOGO\\barkod.jpg";

                if (File.Exists(resimyolu))
                {
                    byte[] resimOku = System.IO.File.ReadAllBytes(resimyolu);
                    dr["RESIM"] = resimOku;//barkod resmi
                }
            }

            CrystalReportViewer crystalReportViewer1 = new CrystalReportViewer();

            String reportPath1 = resimpath + "\\RAPORLAR\\hali_rapor3.rpt";

            ReportDocument cryRpt = new ReportDocument();
            cryRpt.Load(reportPath1);

            previewform frm = new previewform();
            cryRpt.SetDataSource(dt_etiket);
            PrintDocument pd = new PrintDocument();
            string eskiyazici = pd.PrinterSettings.PrinterName;
            SqlCommand komutyazici = new SqlCommand("Select ETIKETYAZICISI from MUSTERI Where CARIKODU = @carikodu", baglanti);
            komutyazici.Parameters.AddWithValue("@carikodu", "" + userid);
            SqlDataReader okuyazici = komutyazici.ExecuteReader();
            if (okuyazici.Read())
            {
                defaultprinter = okuyazici["ETIKETYAZICISI"].ToString();
                if (defaultprinter != "")
                {
                    SetDefaultPrinter(okuyazici["ETIKETYAZICISI"].ToString());
                }
            }
            okuyazici.Close();
            frm.ReportViewer.ReportSource = cryRpt;
            frm.ReportViewer.PrintReport();
            frm.ReportViewer.Dispose();
            cryRpt.Dispose();
            if (defaultprinter != "")
            {
                SetDefaultPrinter(eskiyazici);
            }
            coklu = "N";
        }

        /// <summary>
        /// Same steps as etiket_hali, except that it loads hali_rapor4.rpt.
        /// </summary>
        private void etiket_hali4()
        {   //4.rpt
            string marka = markatxt.Text;

            DataTable dt_etiket = new DataTable();
            dt_etiket.Clear();

            baglanti.Close(); baglanti.Open();

            if (coklu == "N")
            {
                SqlDataAdapter da_etiket = new SqlDataAdapter("Select KOD,PARTI,KODU = KOD +'.'+CAST(PARTI as VARCHAR)," +
                                    "ETIKET,ACIKLAMA1=MODEL,RESIM,BITMISGRAM," +
                                    "ACIKLAMA1,ACIKLAMA2,ACIKLAMA3,ACIKLAMA4,MARKA,AILE," +
                                    "TUR,CINS,GRUP1,GRUP2=GRUP5," +
                                    "ENI,BOYU,METREKARE,ENIFEET,BOYUFEET,FEETKARE,GRUP3," +
                                    "TEDARIKCIKODU " +
                                    "From URUNMAMUL Where KOD =@kod and PARTI=@parti", baglanti);
                da_etiket.SelectCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
                da_etiket.SelectCommand.Parameters.AddWithValue("@parti", partitxt.Text);


                da_etiket.Fill(dt_etiket);
            }
            else
            {
                SqlDataAdapter da_etiket = new SqlDataAdapter("Select KOD,PARTI,KODU = KOD +'.'+CAST(PARTI as VARCHAR)," +
                                    "ETIKET,RFIDBARKOD =CAST(ID as VARCHAR)," + //uid de RFIDBARKOD ile aynı ama okuyucu uid ile barkod okuyorsa aynı clasta sorun olmasın diye
                                    "ACIKLAMA1=MODEL,RESIM,BITMISGRAM," +
                                    "ACIKLAMA1,ACIKLAMA2,ACIKLAMA3,ACIKLAMA4,MARKA,AILE," +
                                    "TUR,CINS,GRUP1,GRUP2=GRUP5," +
                                    "ENI,BOYU,METREKARE,ENIFEET,BOYUFEET,FEETKARE,TEDARIKCI,GRUP3," +
                                    "TEDARIKCIKODU " +
                                    "From URUNMAMUL Where KOD =@kod and (PARTI>@parti and PARTI <=@sonparti)", baglanti);
                da_etiket.SelectCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
                da_etiket.SelectCommand.Parameters.AddWithValue("@parti", partitxt.Text);
                da_etiket.SelectCommand.Parameters.AddWithValue("@sonparti", "" + sonparti);


                da_etiket.Fill(dt_etiket);
            }
            ParameterFields crParameterFields = new ParameterFields();
            foreach (DataRow dr in dt_etiket.Rows)
            {
                string resimyolu = resimpath + "\\LOGO\\barkod.jpg";

                if (File.Exists(resimyolu))
                {
                    byte[] resimOku = System.IO.File.ReadAllBytes(resimyolu);
                    dr["RESIM"] = resimOku;//barkod resmi
                }
            }



            CrystalReportViewer crystalReportViewer1 = new CrystalReportViewer();

            String reportPath1 = resimpath + "\\RAPORLAR\\hali_rapor4.rpt";

            ReportDocument cryRpt = new ReportDocument();
            cryRpt.Load(reportPath1);

            previewform frm = new previewform();
            cryRpt.SetDataSource(dt_etiket);
            PrintDocument pd = new PrintDocument();
            string eskiyazici = pd.PrinterSettings.PrinterName;
            SqlCommand komutyazici = new SqlCommand("Select ETIKETYAZICISI from MUSTERI Where CARIKODU = @carikodu", baglanti);
            komutyazici.Parameters.AddWithValue("@carikodu", "" + userid);
            SqlDataReader okuyazici = komutyazici.ExecuteReader();
            if (okuyazici.Read())
            {
                defaultprinter = okuyazici["ETIKETYAZICISI"].ToString();
                if (defaultprinter != "")
                {
                    SetDefaultPrinter(okuyazici["ETIKETYAZICISI"].ToString());
                }
            }
            okuyazici.Close();
            frm.ReportViewer.ReportSource = cryRpt;
            frm.ReportViewer.PrintReport();
            frm.ReportViewer.Dispose();
            cryRpt.Dispose();
            if (defaultprinter != "")
            {
                SetDefaultPrinter(eskiyazici);
            }
            coklu = "N";
        }


        private void maliyettxt_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the cost on entry, so maliyettxt_Leave_1 can tell whether the user changed it.
        /// Enter and Leave must run as a pair, because umiktartxt_Leave also writes fiyat.
        /// </summary>
        private void maliyettxt_Enter(object sender, EventArgs e)
        {
            try
            {
                fiyat = maliyettxt.Value;
            }
            catch
            {

            }
        }

        /// <summary>
        /// When the cost has changed, the label price becomes cost × carpantxt with two decimals.
        /// Example: 100 × 1.5 gives 150.00. Errors are ignored.
        /// </summary>
        private void maliyettxt_Leave_1(object sender, EventArgs e)
        {

            try
            {
                if (fiyat != maliyettxt.Value)
                {
                    etikettxt.Text = string.Format("{0:N2}", (Convert.ToDouble(maliyettxt.Text) * Convert.ToDouble(carpantxt.Text)));
                }
            }
            catch
            {

            }
        }

        private void carpantxt_Enter(object sender, EventArgs e)
        {

            try
            {
                carpan = carpantxt.Value;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Saves the label price on entry, so etikettxt_Leave only recalculates after a real
        /// change.
        /// </summary>
        private void etikettxt_Enter(object sender, EventArgs e)
        {
            try
            {
                tutar = etikettxt.Value;
            }
            catch
            {

            }
        }

        /// <summary>
        /// A changed label price sets the cost to label ÷ multiplier: 150 ÷ 1.5 gives 100. A zero
        /// multiplier throws, the error is ignored, and the cost is left unchanged.
        /// </summary>
        private void etikettxt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (tutar != etikettxt.Value)
                {
                    maliyettxt.Value = (etikettxt.Value / carpantxt.Value);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Sets the default count for the chosen line type: 0 for MADEN and STOK, 1 for any other
        /// type. The count then decides the branches taken in ufiyattxt_Leave and umiktartxt_Leave.
        /// </summary>
        private void Uislemtiptxt_Leave(object sender, EventArgs e)
        {
            if (Uislemtiptxt.Text != "MADEN" && Uislemtiptxt.Text != "STOK")
            {
                uadettxt.Value = 1;
            }
            else
            {
                uadettxt.Value = 0;
            }
        }
    }
}
