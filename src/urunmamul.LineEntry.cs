/*
 * Handles the line-entry side of the urunmamul form: a grid shaded by ISLEMTIP, a one-key shortcut
 * for picking the line type, buttons that open definition dialogs and reload their drop-down
 * lists, and a save button that checks, prices and records one detail line. Saving runs in a fixed
 * order: validation and defaults, the amount in umtutar and gercektutar, a REFERANS row whose
 * refno every later insert reuses, the URUNMAMULDETAY insert (copied to a second database when
 * database2 is set), optional CARIBASLIK/CARIHAR account entries and a STOKDUR update, then
 * refresh and field reset. Database work goes through the shared connection ANAMENUForm.baglanti,
 * which most steps close and reopen before use. The ANAMENUForm settings urunmamul_iscilik,
 * urunmamul_stok, database and database2 turn steps on or off. stok_guncelle adds to GCIKAN the
 * same value the insert stores as GRAM, and stok_guncelle_silme takes a row's GRAM off again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Resources;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using AForge.Video.DirectShow;
using System.Drawing.Imaging;
using Point = System.Drawing.Point;

namespace FENSAZO
{
    public partial class urunmamul : Form
    {
        /// <summary>
        /// Colours each grid row by its ISLEMTIP: MADEN rows light yellow, STOK rows light sky
        /// blue, any other value keeps the default appearance.
        /// </summary>
        private void grd_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // Negative row handles are DevExpress group rows and the new-item row, which have no
            // ISLEMTIP cell to read.
            if (e.RowHandle < 0)
                return;
            // The comparison uses the displayed text, so it must match the stored value exactly,
            // including case.
            string text = View.GetRowCellDisplayText(e.RowHandle, View.Columns["ISLEMTIP"]);
            if (text == "MADEN")
                e.Appearance.BackColor = Color.LightYellow;
            else if (text == "STOK")
                e.Appearance.BackColor = Color.LightSkyBlue;
        }
        private void ukodtxt_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }
        /// <summary>
        /// Turns one capital letter into a full line type: the text is set to the rest of a word
        /// that starts with that letter and focus moves on to ukodtxt. e.Handled is not set, so the
        /// key press still goes on to the editor's own processing after this method.
        /// </summary>
        private void Uislemtiptxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Clearing first means every key press replaces the whole text instead of adding to
            // it.
            Uislemtiptxt.Text = "";

            // Only the capital letters match; a lower-case key falls to the final branch.
            if (e.KeyChar == Convert.ToChar("M"))
            {
                Uislemtiptxt.Text = "ADEN";
                ukodtxt.Focus();
            }
            else if (e.KeyChar == Convert.ToChar("S"))
            {
                Uislemtiptxt.Text = "TOK";
                ukodtxt.Focus();
            }
            else if (e.KeyChar == Convert.ToChar("İ"))
            {
                Uislemtiptxt.Text = "ŞÇİLİK";
                ukodtxt.Focus();
            }
            else if (e.KeyChar == Convert.ToChar("D"))
            {
                Uislemtiptxt.Text = "İĞER";
                ukodtxt.Focus();
            }
            else if (e.KeyChar == Convert.ToChar("F"))
            {
                Uislemtiptxt.Text = "İRE";
                ukodtxt.Focus();
            }
            else
            {
                // Any other key leaves the text empty and keeps focus on the type field, so the
                // user must press a recognised letter to move on.
                Uislemtiptxt.Focus();
            }
        }
        /// <summary>
        /// Opens the AILE definition dialog modally, and after it closes reloads ailetxt from AILE
        /// so new or changed entries show at once.
        /// </summary>
        private void simpleButton13_Click(object sender, EventArgs e)
        {
            ailetanimiform belgeal = new ailetanimiform();
            belgeal.ShowDialog();

            // Closing and reopening puts the shared connection in the open state whatever state it
            // had before.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // The list is cleared before refilling so entries are not added twice.
            ailetxt.Items.Clear();
            DataSet dset = new DataSet();
            SqlCommand cmdd = new SqlCommand("Select ACIKLAMA From AILE ", ANAMENUForm.baglanti);
            SqlDataAdapter sqldatac = new SqlDataAdapter(cmdd);
            sqldatac.Fill(dset);
            foreach (DataRow dt in dset.Tables[0].Rows)
            {
                // Only the first column, ACIKLAMA, is used for each item.
                ailetxt.Items.Add(dt[0].ToString());
            }
            dset.Clear();
            ANAMENUForm.baglanti.Close();
        }
        /// <summary>
        /// Same pattern as the AILE button, for TUR and turtxt; here the shared connection stays
        /// open after the reload.
        /// </summary>
        private void simpleButton14_Click(object sender, EventArgs e)
        {
            turtanimiform belgeal = new turtanimiform();
            belgeal.ShowDialog();
            turtxt.Items.Clear();

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            //tur doldur
            DataSet dset = new DataSet();
            SqlCommand cmdd = new SqlCommand("Select ACIKLAMA From TUR ", ANAMENUForm.baglanti);
            SqlDataAdapter sqldatac = new SqlDataAdapter(cmdd);
            sqldatac.Fill(dset);
            foreach (DataRow dt in dset.Tables[0].Rows)
            {
                turtxt.Items.Add(dt[0].ToString());
            }
            dset.Clear();
        }

        /// <summary>
        /// Same pattern for CINS and cinstxt, but without opening the connection:
        /// SqlDataAdapter.Fill opens a closed connection itself and closes it afterwards, and
        /// leaves an already open one open.
        /// </summary>
        private void simpleButton15_Click(object sender, EventArgs e)
        {
            cinsform belgeal = new cinsform();
            belgeal.ShowDialog();

            cinstxt.Items.Clear();

            //cins doldur
            DataSet dset = new DataSet();
            SqlCommand cmdd = new SqlCommand("Select ACIKLAMA From CINS", ANAMENUForm.baglanti);
            SqlDataAdapter sqldatac = new SqlDataAdapter(cmdd);
            sqldatac.Fill(dset);
            foreach (DataRow dt in dset.Tables[0].Rows)
            {
                cinstxt.Items.Add(dt[0].ToString());
            }
        }

        /// <summary>
        /// Same pattern for MARKA and markatxt, again relying on Fill to open and close the
        /// connection.
        /// </summary>
        private void simpleButton16_Click(object sender, EventArgs e)
        {
            markaform belgeal = new markaform();
            belgeal.ShowDialog();
            markatxt.Items.Clear();

            DataSet dset = new DataSet();
            SqlCommand cmdd = new SqlCommand("Select ACIKLAMA From MARKA ", ANAMENUForm.baglanti);
            SqlDataAdapter sqldatac = new SqlDataAdapter(cmdd);
            sqldatac.Fill(dset);
            foreach (DataRow dt in dset.Tables[0].Rows)
            {
                markatxt.Items.Add(dt[0].ToString());
            }
        }

        /// <summary>
        /// Saves one detail line. Every database step uses refno from the REFERANS insert, and the
        /// account and stock steps use field values set earlier in the method, so the order of the
        /// steps below matters.
        /// </summary>
        private void simpleButton17_Click(object sender, EventArgs e)
        {
            try
            {
                // A DİĞER line skips every check and goes straight to the defaults and the amount
                // calculation.
                if (Uislemtiptxt.Text != "DİĞER")
                {
                    if (kodtxt.Text == "")
                    {
                        MessageBox.Show("ürün boş olamaz, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                        kodtxt.Focus();
                        return;
                    }

                    if (partitxt.Text == "")
                    {
                        MessageBox.Show("parti boş olamaz, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                        partitxt.Focus();
                        return;
                    }
                    // An empty type is caught here, after product and party, because the DİĞER
                    // test above lets an empty type through.
                    if (Uislemtiptxt.Text == "")
                    {
                        MessageBox.Show("eklenen boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                        Uislemtiptxt.Focus();
                        return;
                    }
                    if (ukodtxt.Text == "")
                    {
                        MessageBox.Show("üretim boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                        ukodtxt.Focus();
                        return;
                    }
                    // An İŞÇİLİK line needs only product, party, type and production code; the
                    // checks in this block are for every other type.
                    if (Uislemtiptxt.Text != "İŞÇİLİK")
                    {
                        if (utakiptxt.Text == "")
                        {
                            MessageBox.Show("Takip birimi boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                            utakiptxt.Focus();
                            return;
                        }
                        if (uturtxt.Text == "")
                        {
                            MessageBox.Show("tür boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                            uturtxt.Focus();
                            return;
                        }
                        if (umilyemtxt.Text == "")
                        {
                            MessageBox.Show("milyem boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                            umilyemtxt.Focus();
                            return;
                        }
                        if (umiktartxt.Text == "")
                        {
                            MessageBox.Show("miktar boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                            umiktartxt.Focus();
                            return;
                        }
                        if (uhmilyemtxt.Text == "")
                        {
                            MessageBox.Show("hesap milyemi boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                            uhmilyemtxt.Focus();
                            return;
                        }
                        if (udoviztxt.Text == "")
                        {
                            MessageBox.Show("döviz boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                            udoviztxt.Focus();
                            return;
                        }
                        if (ufiyattxt.Text == "")
                        {
                            MessageBox.Show("fiyat boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                            ufiyattxt.Focus();
                            return;
                        }
                        if (uttutartxt.Text == "")
                        {
                            MessageBox.Show("tutar boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                            uttutartxt.Focus();
                            return;
                        }
                        if (ANAMENUForm.urunmamul_iscilik == "Y")
                        {
                            // The işçilik currency is required only when the urunmamul_iscilik
                            // setting is "Y" and a supplier name has been typed.
                            if (uisdoviztxt.Text == "" && utedarikcitxt.Text.Trim() != "")
                            {
                                MessageBox.Show("işçilik dövizi boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                                uisdoviztxt.Focus();
                                return;
                            }
                        }
                    }
                }

                // An empty price or total is stored as 0.
                if (ufiyattxt.Text == "")
                {
                    ufiyattxt.Text = "0";
                }
                if (uttutartxt.Text == "")
                {
                    uttutartxt.Text = "0";
                }
                if (uisciliktxt.Text == "")
                {
                    // The argument is a string, so the F2 specifier has no effect and the price
                    // text is copied unchanged.
                    uisciliktxt.Text = string.Format("{0:F2}", ufiyattxt.Text);
                }

                if (uaisdoviztxt.Text == "")
                {
                    // An empty işçilik currency takes the currency from doviztxt.
                    uaisdoviztxt.Text = doviztxt.Text;
                }
                // Milyem is already required for every type except DİĞER and İŞÇİLİK, so only
                // those two can reach this default.
                if (umilyemtxt.Text == "")
                {
                    umilyemtxt.Text = uhmilyemtxt.Text;
                }
                // For DİĞER and İŞÇİLİK the amount is built from the işçilik price. Example:
                // uaisciliktxt 5, quantity 0, count 3 gives 15. With quantity 2 it gives 10, or 2
                // × uisciliktxt when urunmamul_iscilik is "Y" and that price is above 0.
                if (Uislemtiptxt.Text == "DİĞER" || Uislemtiptxt.Text == "İŞÇİLİK")
                {
                    // These two types add no weight, so GRAM is stored as 0 and stock is not
                    // touched for them.
                    utakipt = 0;
                    // uaisciliktxt must hold a number here; the reset at the end of a save puts
                    // "0" back in it so this parse works.
                    umtutar = Convert.ToDecimal(uaisciliktxt.Text);

                    if (umiktartxt.Value == 0)
                    {
                        umtutar = umtutar * uadettxt.Value;
                    }
                    else
                    {
                        if (ANAMENUForm.urunmamul_iscilik == "Y" && Convert.ToDecimal(uisciliktxt.Text) > 0)
                        {
                            umtutar = Convert.ToDecimal(uisciliktxt.Text) * umiktartxt.Value;
                        }
                         else
                        {
                            umtutar = umtutar * umiktartxt.Value;
                        }
                    } 

                    // Quantity is zeroed after use, so MIKTAR is stored as 0.00 for these types.
                    umiktartxt.Value = 0;
                    if (umtutar == 0)
                    {
                        // A zero result, for example a price of 0, falls back to the typed total.
                        umtutar = Convert.ToDecimal(uttutartxt.Text);
                    }
                    if (ANAMENUForm.database== "ZER")
                    {
                        // For the ZER database the amount is always twice the typed total,
                        // whatever was calculated above; the halving further down undoes this for
                        // GTUTAR.
                        umtutar = Convert.ToDecimal(uttutartxt.Text)*2;
                    }
                }
                else if (Uislemtiptxt.Text == "MADEN")
                {
                    // A MADEN line multiplies the value umtutar already holds by the quantity;
                    // STOK and FİRE keep umtutar as it is.
                    umtutar = umtutar * umiktartxt.Value;
                }
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand cmd_dipnot;
                int urefno;
                // refno is the date as yyMMdd followed by the day's sequence number. If two
                // REFERANS rows already carry today's date, urefno is 3 and refno is the six date
                // digits followed by "3".
                refno = DateTime.Now.Date.ToString("yyMMdd");

                cmd_dipnot = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
                urefno = (int)cmd_dipnot.ExecuteScalar();
                refno += urefno.ToString();

                // The same number is written as FISNO, and refno goes into every later insert of
                // this save.
                cmd_dipnot.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)" +
                    "values (@userid,'" + refno + "','" + urefno.ToString() + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','URUNMAMULDETAY','URUNMAMUL DETAY EKLEME','')";
                // This parameter stays in cmd_dipnot's collection, so it is also sent with the
                // detail insert below and copied to the mirror command.
                cmd_dipnot.Parameters.AddWithValue("@userid", sqldeger(ANAMENUForm.user));
                cmd_dipnot.ExecuteNonQuery();

                gercektutar = new decimal();
                gercektutar = umtutar;
                // Example for ZER: total 10 gives umtutar 20, so GTUTAR gets 10 and the total box
                // is rewritten to 20.00 before the insert reads it for TTUTAR.
                if (ANAMENUForm.database == "ZER" && (Uislemtiptxt.Text=="İŞÇİLİK" || Uislemtiptxt.Text=="DİĞER"))
                {
                    gercektutar = gercektutar / Convert.ToDecimal(2);
                    uttutartxt.Text = string.Format("{0:F}", umtutar);
                }

                // GRAM receives utakipt, the same value stok_guncelle adds to GCIKAN. ADET is
                // converted to int with Convert.ToInt32, which rounds a halfway value to the
                // nearest even number.
                cmd_dipnot.CommandText = "INSERT INTO URUNMAMULDETAY(URUNKOD,PARTI,KOD,MIKTAR,MILYEM,HMILYEM,TUR,ISLEMTIP,TAKIP,FIYAT,ADET,ACIKLAMA,DOVIZ,TTUTAR,PACKING1,PACKING2,GRAM,ETIKET,ISLEMSADE,ISLEMCILA,ISLEMMIHLAMA,RENK,SAFLIK,DEPARTMAN,REFNO,TEDARIKCI,TEDARIKCICARIKODU,ISCILIK,ISDOVIZ,GTUTAR,AISCILIK,AISDOVIZ)values ("
                    + "@urunkod,@parti,@kod,'" + string.Format("{0:F}", umiktartxt.Value)
                    + "',@milyem,@hmilyem,@tur,@islemtip,@takip,'"
                    + Convert.ToDouble(string.Format("{0:F}", ufiyattxt.Text)).ToString() + "','" + Convert.ToInt32(uadettxt.Value).ToString() + "',@aciklama,@doviz,'" + Convert.ToDouble(string.Format("{0:F}", uttutartxt.Text)).ToString() + "',@packing1,@packing2,'"
                    + utakipt + "',@etiket,"
                    + "@islemsade,@islemcila,@islemmihlama,"
                    + "@renk,@saflik,@departman,'" + refno + "',@tedarikci,@tedarikcicarikodu,"
                    + "'" + Convert.ToDouble(string.Format("{0:F}", uisciliktxt.Text)).ToString() + "',@isdoviz,'" + string.Format("{0:F}", gercektutar) + "',"
                    + "'" + Convert.ToDouble(string.Format("{0:F}", uaisciliktxt.Text)).ToString() + "',@aisdoviz)";
                cmd_dipnot.Parameters.AddWithValue("@urunkod", kodtxt.Text);
                cmd_dipnot.Parameters.AddWithValue("@parti", partitxt.Text);
                cmd_dipnot.Parameters.AddWithValue("@kod", ukodtxt.Text);
                cmd_dipnot.Parameters.AddWithValue("@milyem", umilyemtxt.Text);
                cmd_dipnot.Parameters.AddWithValue("@hmilyem", uhmilyemtxt.Text);
                cmd_dipnot.Parameters.AddWithValue("@tur", uturtxt.Text);
                cmd_dipnot.Parameters.AddWithValue("@islemtip", Uislemtiptxt.Text);
                cmd_dipnot.Parameters.AddWithValue("@takip", utakiptxt.Text);
                cmd_dipnot.Parameters.AddWithValue("@aciklama", uaciklamatxt.Text);
                cmd_dipnot.Parameters.AddWithValue("@doviz", udoviztxt.Text);
                cmd_dipnot.Parameters.AddWithValue("@packing1", sqldeger(upacking1));
                cmd_dipnot.Parameters.AddWithValue("@packing2", sqldeger(upacking2));
                cmd_dipnot.Parameters.AddWithValue("@etiket", etiketkktxt.Text);
                cmd_dipnot.Parameters.AddWithValue("@islemsade", sqldeger(yapansade));
                cmd_dipnot.Parameters.AddWithValue("@islemcila", sqldeger(yapancila));
                cmd_dipnot.Parameters.AddWithValue("@islemmihlama", sqldeger(yapanmihlama));
                cmd_dipnot.Parameters.AddWithValue("@renk", urenktxt.Text);
                cmd_dipnot.Parameters.AddWithValue("@saflik", usafliktxt.Text);
                cmd_dipnot.Parameters.AddWithValue("@departman", udepartmantxt.Text);
                cmd_dipnot.Parameters.AddWithValue("@tedarikci", utedarikcitxt.Text);
                cmd_dipnot.Parameters.AddWithValue("@tedarikcicarikodu", sqldeger(utedarikcicarikodu));
                cmd_dipnot.Parameters.AddWithValue("@isdoviz", uisdoviztxt.Text);
                cmd_dipnot.Parameters.AddWithValue("@aisdoviz", uaisdoviztxt.Text);
                cmd_dipnot.ExecuteNonQuery();

                if (ANAMENUForm.database2 != "")
                {
                    // The mirror command takes the same text and parameter values, so the second
                    // database gets an identical URUNMAMULDETAY row; the REFERANS row is written
                    // only to the main database.
                    SqlCommand cmd_dipnot2 = new SqlCommand(cmd_dipnot.CommandText, ANAMENUForm.baglanti2);
                    foreach (SqlParameter parametre in cmd_dipnot.Parameters)
                    {
                        cmd_dipnot2.Parameters.AddWithValue(parametre.ParameterName, parametre.Value);
                    }
                    // The second connection is reopened just for this insert and closed again
                    // straight after.
                    ANAMENUForm.baglanti2.Close();
                    ANAMENUForm.baglanti2.Open();
                    cmd_dipnot2.ExecuteNonQuery();
                    ANAMENUForm.baglanti2.Close();
                }

                if (ANAMENUForm.urunmamul_iscilik == "Y")
                {
                    // Takes the highest ID in URUNMAMULDETAY as this line's ID; it goes into the
                    // URUNMAMULDETAYID column of the CARIHAR rows written below.
                    cmd_dipnot.CommandText = "select TOP 1 ID FROM URUNMAMULDETAY order by ID desc";
                    urunmamuldetayid = (int)cmd_dipnot.ExecuteScalar();
                    // When no ATOLYE_TANIMI row matches the department code, the workshop account
                    // code and title are cleared and no workshop entry is written.
                    if (udepartmantxt.Text.Trim() != "")
                    {
                        SqlCommand cmd_dipnot3 = new SqlCommand("select CARIKOD,KISAUNVAN from ATOLYE_TANIMI Where KOD=@kod", ANAMENUForm.baglanti);
                        cmd_dipnot3.Parameters.AddWithValue("@kod", udepartmantxt.Text);
                        SqlDataReader dr_dipnot3 = cmd_dipnot3.ExecuteReader();
                        // The result is kept in a variable so the reader can be closed before the
                        // header insert, which runs a new command on the same connection.
                        bool atolyebulundu = dr_dipnot3.Read();
                        if (atolyebulundu)
                        {
                            iscilikcarikodu = dr_dipnot3["CARIKOD"].ToString();
                            iscilikkisaunvan = dr_dipnot3["KISAUNVAN"].ToString();
                        }
                        else
                        {
                            iscilikcarikodu = "";
                            iscilikkisaunvan = "";
                        }
                        dr_dipnot3.Close();
                        if (atolyebulundu)
                        {
                            // The header must come first: it sets iscilikevrakno, which data_yaz
                            // stores as EVRAKNO. This workshop entry is written for any line type
                            // whose department matches a workshop.
                            baslik_kayit();
                            data_yaz();
                        }
                    }
                    // Looks up the supplier's account code by its short title. With no match,
                    // utedarikcicarikodu keeps its earlier value, which is empty after a completed
                    // save.
                    SqlCommand cmd_dipnot4 = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti);
                    cmd_dipnot4.Parameters.AddWithValue("@kisaunvan", utedarikcitxt.Text.Trim());
                    SqlDataReader dr_dipnot4 = cmd_dipnot4.ExecuteReader();
                    if (dr_dipnot4.Read())
                    {
                        utedarikcicarikodu = dr_dipnot4["CARIKODU"].ToString();
                    }
                    dr_dipnot4.Close();

                    // MADEN and STOK lines with both a supplier name and a resolved supplier code
                    // get their own account entry.
                    if ((Uislemtiptxt.Text == "MADEN" || Uislemtiptxt.Text == "STOK") && utedarikcitxt.Text.Trim() != "" && utedarikcicarikodu.Trim() != "")
                    {
                        baslik_kayit_cari();
                        data_yaz_cari();
                    }
                    else if (Uislemtiptxt.Text.Trim() == "İŞÇİLİK" && utedarikcicarikodu.Trim() != "")
                    {
                        // An İŞÇİLİK line also needs a department. Its header uses the workshop
                        // account from the department lookup, while the line itself uses the
                        // supplier account.
                        if (udepartmantxt.Text.Trim() != "")
                        {
                            iscilik_baslik_kayit();
                            iscilik_data_yaz();
                        }
                    }

                }

                if (Uislemtiptxt.Text == "MADEN" || Uislemtiptxt.Text == "STOK")
                {
                    // Stock changes only for MADEN and STOK lines and only when the urunmamul_stok
                    // setting is "Y".
                    if (ANAMENUForm.urunmamul_stok == "Y")
                    {
                        stok_guncelle();
                    }
                }

                // The shared connection is closed before the refresh, recalculation and kaydet
                // calls that follow.
                ANAMENUForm.baglanti.Close();

                uretim_yenile();

                // hali_hesapla runs when ANAMENUForm.anatur is "1"; any other value runs
                // ufiyat_hesap.
                if (ANAMENUForm.anatur == "1")
                {
                    hali_hesapla();
                }
                else
                {
                    ufiyat_hesap();
                }

                kaydet(sender, e,1);

                // The entry fields are cleared for the next line, and focus returns to the type
                // field where the one-key shortcut starts a new entry.
                Uislemtiptxt.Text = "";
                ukodtxt.Text = "";
                uturtxt.Text = "";
                umiktartxt.Text = "";
                utakiptxt.Text = "";
                uadettxt.Value = 0;
                uaciklamatxt.Text = "";
                umiktartxt.Text = "";
                umilyemtxt.Text = "";
                uhmilyemtxt.Text = "";
                udoviztxt.Text = "";
                ufiyattxt.Text = "";
                uturtxt.Text = "";
                uttutartxt.Text = "";
                urenktxt.Text = "";
                usafliktxt.Text = "";

                uiscilikdoviz = "";
                uiscilik = 0;
                uisdoviztxt.Text = "";
                // The two işçilik price boxes go back to "0" instead of empty. That keeps the
                // parse of uaisciliktxt working, and the uisciliktxt default above applies only if
                // the user clears the box.
                uisciliktxt.Text = "0";
                uaisdoviztxt.Text = "";
                uaisciliktxt.Text = "0";

                utedarikcicarikodu = "";
                utedarikcitxt.Text = "";

                Uislemtiptxt.Focus();
            }
            catch (Exception ec)
            {
                // Any failure shows the message prefix plus the exception text. Rows inserted
                // before the failing step stay in the database, and the fields keep their current
                // values.
                MessageBox.Show(ANAMENUForm.hatamesaji + ec);
                ukodtxt.Focus();
            }
        }

        /// <summary>
        /// Undoes stok_guncelle for the focused grid row by taking that row's GRAM off GCIKAN for
        /// its KOD in branch ANA: TUR 'GM' for MADEN, 'TA' for STOK. Other line types change
        /// nothing.
        /// </summary>
        private void stok_guncelle_silme()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            string tmp = grd.GetFocusedRowCellValue("ISLEMTIP").ToString();
            if (tmp == "MADEN")
            {
                SqlCommand cmd = new SqlCommand("UPDATE STOKDUR SET GCIKAN = GCIKAN- @gram Where URUNKOD=@urunkod and SUBE='ANA' and TUR='GM' ", ANAMENUForm.baglanti);
                // The GRAM cell text is passed as it is; F4 has no effect on a string argument.
                cmd.Parameters.AddWithValue("@gram", string.Format("{0:F4}", grd.GetFocusedRowCellValue("GRAM").ToString()));
                cmd.Parameters.AddWithValue("@urunkod", grd.GetFocusedRowCellValue("KOD").ToString());
                cmd.ExecuteNonQuery();
            }
            else if (tmp == "STOK")
            {
                SqlCommand cmd = new SqlCommand("UPDATE STOKDUR SET GCIKAN = GCIKAN- @gram Where URUNKOD=@urunkod and SUBE='ANA' and TUR='TA' ", ANAMENUForm.baglanti);
                cmd.Parameters.AddWithValue("@gram", string.Format("{0:F4}", grd.GetFocusedRowCellValue("GRAM").ToString()));
                cmd.Parameters.AddWithValue("@urunkod", grd.GetFocusedRowCellValue("KOD").ToString());
                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Adds the current utakipt, written with four decimals, to GCIKAN for the entered
        /// production code in branch ANA: TUR 'GM' for MADEN and 'TA' for STOK. It must run before
        /// the reset at the end of the save clears ukodtxt and Uislemtiptxt.
        /// </summary>
        private void stok_guncelle()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            string tmp = Uislemtiptxt.Text;
            if (tmp == "MADEN")
            {
                SqlCommand cmd = new SqlCommand("UPDATE STOKDUR SET GCIKAN = GCIKAN+ '" + string.Format("{0:F4}", utakipt) + "' Where URUNKOD=@urunkod and SUBE='ANA' and TUR='GM' ", ANAMENUForm.baglanti);
                cmd.Parameters.AddWithValue("@urunkod", ukodtxt.Text);
                cmd.ExecuteNonQuery();
            }
            else if (tmp == "STOK")
            {
                SqlCommand cmd = new SqlCommand("UPDATE STOKDUR SET GCIKAN = GCIKAN+ '" + string.Format("{0:F4}", utakipt) + "' Where URUNKOD=@urunkod and SUBE='ANA' and TUR='TA' ", ANAMENUForm.baglanti);
                cmd.Parameters.AddWithValue("@urunkod", ukodtxt.Text);
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Writes one CARIHAR row for the workshop account found from the department code, under
        /// the header number in iscilikevrakno.
        /// </summary>
        private void data_yaz()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            // HARTIP is 'ISA' and TUR 'O'. FIYAT and ALACAKTUTAR both take the total box, which
            // for ZER DİĞER and İŞÇİLİK lines already holds the doubled amount. REFERANS and REFNO
            // both get refno, and ACIKLAMA and MASRAF both get the production code.
            SqlCommand cmd = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,MASRAF,MADEN,PARTI,URUNMAMULDETAYID)values ( "
                + "@carikod,@cariadi,'ANA',@doviz,"
                + "'ISA','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','O',"
                + "@aciklama,@aciklama2," + string.Format("{0:F}", Convert.ToDouble(uttutartxt.Text)) + "," + string.Format("{0:F}", Convert.ToDouble(uttutartxt.Text)) + ",'URUNMAMUL',@kasa,'N',@evrakno,"
                + "'','" + refno + "','" + refno + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "',@firstuser,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "',"
                + "@masraf,@maden,@parti,'" + urunmamuldetayid + "')", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@carikod", sqldeger(iscilikcarikodu));
            cmd.Parameters.AddWithValue("@cariadi", sqldeger(iscilikkisaunvan));
            cmd.Parameters.AddWithValue("@doviz", udoviztxt.Text);
            cmd.Parameters.AddWithValue("@aciklama", ukodtxt.Text);
            cmd.Parameters.AddWithValue("@aciklama2", uaciklamatxt.Text);
            cmd.Parameters.AddWithValue("@kasa", udoviztxt.Text);
            cmd.Parameters.AddWithValue("@evrakno", sqldeger(iscilikevrakno));
            cmd.Parameters.AddWithValue("@firstuser", sqldeger(ANAMENUForm.user));
            cmd.Parameters.AddWithValue("@masraf", ukodtxt.Text);
            cmd.Parameters.AddWithValue("@maden", kodtxt.Text);
            cmd.Parameters.AddWithValue("@parti", partitxt.Text);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same CARIHAR row as data_yaz, but the account code and name are the supplier's from the
        /// MUSTERI lookup, not the workshop's.
        /// </summary>
        private void iscilik_data_yaz()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            SqlCommand cmd = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,MASRAF,MADEN,PARTI,URUNMAMULDETAYID)values ( "
                + "@carikod,@cariadi,'ANA',@doviz,"
                + "'ISA','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','O',"
                + "@aciklama,@aciklama2," + string.Format("{0:F}", Convert.ToDouble(uttutartxt.Text)) + "," + string.Format("{0:F}", Convert.ToDouble(uttutartxt.Text)) + ",'URUNMAMUL',@kasa,'N',@evrakno,"
                + "'','" + refno + "','" + refno + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "',@firstuser,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "',"
                + "@masraf,@maden,@parti,'" + urunmamuldetayid + "')", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@carikod", sqldeger(utedarikcicarikodu));
            cmd.Parameters.AddWithValue("@cariadi", utedarikcitxt.Text);
            cmd.Parameters.AddWithValue("@doviz", udoviztxt.Text);
            cmd.Parameters.AddWithValue("@aciklama", ukodtxt.Text);
            cmd.Parameters.AddWithValue("@aciklama2", uaciklamatxt.Text);
            cmd.Parameters.AddWithValue("@kasa", udoviztxt.Text);
            cmd.Parameters.AddWithValue("@evrakno", sqldeger(iscilikevrakno));
            cmd.Parameters.AddWithValue("@firstuser", sqldeger(ANAMENUForm.user));
            cmd.Parameters.AddWithValue("@masraf", ukodtxt.Text);
            cmd.Parameters.AddWithValue("@maden", kodtxt.Text);
            cmd.Parameters.AddWithValue("@parti", partitxt.Text);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts a CARIBASLIK header with BELGENO '0' and HARTIP 'S'. It then reads the EVRAKNO
        /// the insert returns as this header's number for the entries that follow.
        /// </summary>
        private void baslik_kayit()
        {
            SqlDataReader dr_dk;

            SqlCommand cmd = new SqlCommand("INSERT INTO CARIBASLIK(BELGENO,KOD,KISAUNVAN,TARIH,SAAT,HARTIP,SUBE) OUTPUT INSERTED.EVRAKNO values ( '0',@kod,@kisaunvan,'"
                    + DateTime.Now.Date.ToString("yyyyMMdd") + "','" + DateTime.Now.ToShortTimeString() + "','S','ANA')", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@kod", sqldeger(iscilikcarikodu));
            cmd.Parameters.AddWithValue("@kisaunvan", sqldeger(iscilikkisaunvan));
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // ExecuteReader is used so the OUTPUT value can be read. If no row comes back,
            // iscilikevrakno keeps its previous value and the following entry uses it.
            dr_dk = cmd.ExecuteReader();
            if (dr_dk.Read())
            {
                iscilikevrakno = dr_dk["EVRAKNO"].ToString();
            }
        }

        /// <summary>
        /// Same header insert as baslik_kayit, also filled with the workshop account fields; for an
        /// İŞÇİLİK line with no matching workshop those fields are empty strings.
        /// </summary>
        private void iscilik_baslik_kayit()
        {
            SqlDataReader dr_dk;

            SqlCommand cmd = new SqlCommand("INSERT INTO CARIBASLIK(BELGENO,KOD,KISAUNVAN,TARIH,SAAT,HARTIP,SUBE) OUTPUT INSERTED.EVRAKNO values ( '0',@kod,@kisaunvan,'"
                    + DateTime.Now.Date.ToString("yyyyMMdd") + "','" + DateTime.Now.ToShortTimeString() + "','S','ANA')", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@kod", sqldeger(iscilikcarikodu));
            cmd.Parameters.AddWithValue("@kisaunvan", sqldeger(iscilikkisaunvan));
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            dr_dk = cmd.ExecuteReader();
            if (dr_dk.Read())
            {
                iscilikevrakno = dr_dk["EVRAKNO"].ToString();
            }
        }

        /// <summary>
        /// Turns any value into text for a parameter; the ?? "" makes sure AddWithValue never
        /// receives null.
        /// </summary>
        private static string sqldeger(object deger)
        {
            return Convert.ToString(deger) ?? "";
        }
    }
} 
