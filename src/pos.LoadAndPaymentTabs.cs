/*
 * Drives the sale, collection and payment tabs of a point-of-sale form. On load it fills the
 * customer, personnel, bank and metal-code lists and reads the default currency. Key and leave
 * handlers then steer focus, look up the chosen metal code and compute rates, grams and fine
 * values. Each add button checks its inputs, hands the row to an add helper, recomputes totals
 * through odeme_toplamlar and resets its fields. Every database call shares the one connection
 * ANAMENUForm.baglanti, and the metal lookups fill shared fields (satistur, satiscins, satisaile,
 * satismarka, ziynet, averajgram) that the stock updates later read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.DirectShow;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using Microsoft.SqlServer.Management.Smo;
using Newtonsoft.Json;
using QRCoder;
using WebCam_Capture;

namespace FENSAZO
{
    public partial class pos : Form
    {
        private void tahsil_stokguncelle()
        {
            // Closing and reopening gives the command a freshly opened shared connection, whatever
            // state earlier code left it in.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand komut = new SqlCommand();
            komut.CommandType = System.Data.CommandType.Text;
            komut.Connection = ANAMENUForm.baglanti;
            komut.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @urunkod and SUBE=@sube";
            komut.Parameters.AddWithValue("@urunkod", odemegrid.Rows[kayitsatir].Cells["URUNKOD"].Value?.ToString() ?? "");
            komut.Parameters.AddWithValue("@sube", subetxt.Text);
            // The product/branch row count decides between updating the existing stock row and
            // inserting a new one.
            int deger = (int)komut.ExecuteScalar();
            // Count and grams are added to the same command after the count has run, so the later
            // UPDATE or INSERT sees all four parameters. The unused extras do not disturb the
            // SELECT.
            komut.Parameters.AddWithValue("@adet", odemegrid.Rows[kayitsatir].Cells["SATISADET"].Value?.ToString() ?? "");
            // "{0:F}" gives two decimal places in the current culture, so 12.5 grams is sent as
            // "12.50" or "12,50".
            komut.Parameters.AddWithValue("@gram", string.Format("{0:F}", Convert.ToDouble(odemegrid.Rows[kayitsatir].Cells["ALISGRAM"].Value)));
            if (deger > 0)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // Adds the count to AGIREN and the grams to GGIREN.
                komut.CommandText = "Update STOKDUR SET AGIREN = AGIREN + @adet, GGIREN = GGIREN + @gram Where URUNKOD=@urunkod and SUBE = @sube";
                komut.ExecuteNonQuery();
            }
            else
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // Only the insert needs these extra parameters. The tur, cins, aile and marka
                // values come from the shared fields that the last metal lookup set, with null
                // sent as an empty string.
                komut.Parameters.AddWithValue("@bolum", bolumtxt.Text);
                komut.Parameters.AddWithValue("@banko", bankotxt.Text);
                komut.Parameters.AddWithValue("@tur", satistur ?? "");
                komut.Parameters.AddWithValue("@cins", satiscins ?? "");
                komut.Parameters.AddWithValue("@aile", satisaile ?? "");
                komut.Parameters.AddWithValue("@marka", satismarka ?? "");
                // The new row is typed 'GM' with an empty PARTI and zero outgoing totals. The
                // incoming totals start at this row's count and grams.
                komut.CommandText = "insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE,URUNMARKA)values (@urunkod,'',@sube,@bolum,@banko,'GM',@gram,'" + 0.ToString() + "',@adet,'" + 0.ToString() + "',@tur,@cins,@aile,@marka)";
                komut.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Moves row kayitsatir of odemegrid out of stock. It adds count and grams to ACIKAN and
        /// GCIKAN of the product's STOKDUR row for the branch, or inserts a new row with those as
        /// the first outgoing totals.
        /// </summary>
        private void tediye_stokguncelle()
        {
            string sonuc="";
            // Opens the shared connection only when it is closed, so an already open connection is
            // reused as is.
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            SqlCommand komut = new SqlCommand("Select Count(*) From URUNMAMUL Where KOD = @urunkod and SUBE=@sube", ANAMENUForm.baglanti);
            komut.Parameters.AddWithValue("@urunkod", odemegrid.Rows[kayitsatir].Cells["URUNKOD"].Value?.ToString() ?? "");
            komut.Parameters.AddWithValue("@sube", subetxt.Text);
            int deger = (int)komut.ExecuteScalar();
            // A product found in URUNMAMUL for this branch gets type "UM", and any other gets
            // "GM". The type is used only if a new stock row has to be inserted.
            if (deger > 0)
            {
                sonuc = "UM";
            }
            else
                sonuc = "GM";
            // A fresh command is built here, so the parameters of the URUNMAMUL query do not carry
            // over.
            komut = new SqlCommand("Select Count(*) From STOKDUR Where URUNKOD = @urunkod and SUBE=@sube", ANAMENUForm.baglanti);
            komut.Parameters.AddWithValue("@urunkod", odemegrid.Rows[kayitsatir].Cells["URUNKOD"].Value?.ToString() ?? "");
            komut.Parameters.AddWithValue("@sube", subetxt.Text);
            deger = (int)komut.ExecuteScalar();
            komut.Parameters.AddWithValue("@adet", odemegrid.Rows[kayitsatir].Cells["SATISADET"].Value?.ToString() ?? "");
            komut.Parameters.AddWithValue("@gram", string.Format("{0:F}", Convert.ToDouble(odemegrid.Rows[kayitsatir].Cells["ALISGRAM"].Value)));
            if (deger > 0)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // Adds to the outgoing columns, the mirror of the incoming update in
                // tahsil_stokguncelle.
                komut.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN + @adet, GCIKAN = GCIKAN + @gram Where URUNKOD=@urunkod and SUBE = @sube";
                komut.ExecuteNonQuery();
            }
            else
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                komut.Parameters.AddWithValue("@bolum", bolumtxt.Text);
                komut.Parameters.AddWithValue("@banko", bankotxt.Text);
                komut.Parameters.AddWithValue("@tur", satistur ?? "");
                komut.Parameters.AddWithValue("@cins", satiscins ?? "");
                komut.Parameters.AddWithValue("@aile", satisaile ?? "");
                komut.Parameters.AddWithValue("@marka", satismarka ?? "");
                // Here GCIKAN takes the grams and ACIKAN the count, while GGIREN and AGIREN start
                // at zero. TUR takes the type chosen above, and AYAR is filled with the product
                // code itself.
                komut.CommandText = "insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GCIKAN,GGIREN,ACIKAN,AGIREN,URUNTUR,URUNCINS,URUNAILE,AYAR,URUNMARKA)values (@urunkod,'',@sube,@bolum,@banko,'"+sonuc+ "',@gram,'" + 0.ToString() + "',@adet,'" + 0.ToString() + "',@tur,@cins,@aile,@urunkod,@marka)";
                komut.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Writes the sale header to CARIBASLIK once per document. While evraknotxt holds a number,
        /// later calls do nothing, so the detail rows can all share the returned EVRAKNO.
        /// </summary>
        private void baslik_kayit()
        {
            if (evraknotxt.Text == "")
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }
                string tarihsaat = tarihtxt.Text;
                // Reorders the date text into year, month and day digits. The text must hold day,
                // month and year at positions 0, 3 and 6. Text shorter than ten characters throws
                // ArgumentOutOfRangeException.
                tarihsaat = tarihsaat.Substring(6, 4)+tarihsaat.Substring(3, 2)+tarihsaat.Substring(0, 2);
                SqlCommand cariislem1_kayit = new SqlCommand("INSERT INTO CARIBASLIK(BELGENO,KOD,KISAUNVAN,TARIH,SAAT,HARTIP,SUBE,SIPARISNO) OUTPUT INSERTED.EVRAKNO values ( @belgeno,@kod,@kisaunvan,@tarih,@saat,'S',@sube,@siparisno)", ANAMENUForm.baglanti);
                cariislem1_kayit.Parameters.AddWithValue("@belgeno", belgenotxt.Text);
                cariislem1_kayit.Parameters.AddWithValue("@kod", hesapnotxt.Text);
                cariislem1_kayit.Parameters.AddWithValue("@kisaunvan", kisaunvantxt.Text);
                cariislem1_kayit.Parameters.AddWithValue("@tarih", tarihsaat);
                // The time is the short time string of the current culture at the moment of
                // saving, not a value taken from the form.
                cariislem1_kayit.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
                cariislem1_kayit.Parameters.AddWithValue("@sube", subetxt.Text);
                cariislem1_kayit.Parameters.AddWithValue("@siparisno", siparisnotxt.Text);
                // The insert returns the EVRAKNO of the header it has just written.
                SqlDataReader contr = cariislem1_kayit.ExecuteReader();
                if (contr.Read())
                {
                    evraknotxt.Text = contr["EVRAKNO"].ToString();
                }
                // The reader must be closed before the shared connection can run another command.
                contr.Close();
            }
        }
        /// <summary>
        /// Turns every typed character to upper case (the change depends on the current culture).
        /// It blocks letters and the minus sign in the amount, rate, gram, fine-value and
        /// instalment boxes, and rewrites comma and apostrophe.
        /// </summary>
        private void pos_KeyPress(object sender, KeyPressEventArgs e)
        {
            string buyukharf = e.KeyChar.ToString().ToUpper();
            char[] harf = buyukharf.ToCharArray();
            e.KeyChar = harf[0];
            if (this.ActiveControl == atutartxt || this.ActiveControl == ahastxt || this.ActiveControl == tahsiltutartxt || this.ActiveControl == kurtxt || this.ActiveControl == tahsilhesaptutartxt || this.ActiveControl == agramtxt || this.ActiveControl == taksittxt || this.ActiveControl == afiyattxt || this.ActiveControl == amilyemtxt || this.ActiveControl == kodemetutartxt || this.ActiveControl == khesaptutartxt)
            {
                // Character 45 is '-'. A minus sign in a numeric box shows the error message and
                // leaves the handler before the rewrites below.
                if (e.KeyChar == Convert.ToChar(45))
                {
                    MessageBox.Show(ANAMENUForm.hatamesaji, "HATA");
                    return;
                }
                else
                    e.Handled = Char.IsLetter(e.KeyChar);
            }
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                // The comma is swallowed and a '.' keystroke is sent instead. That new keystroke
                // comes back through this handler but matches neither branch, so no loop forms.
                System.Windows.Forms.SendKeys.Send(".");
            }
            if (e.KeyChar == '\'')
            {
                e.Handled = true;
                // The apostrophe is swallowed and replaced with a space keystroke.
                System.Windows.Forms.SendKeys.Send(" ");
            }
        }

        /// <summary>
        /// Form-level shortcuts. Enter and Down move focus forward, Up moves it back and Escape
        /// closes the form, except inside satisgrid, where the grid keeps those keys. F6 and F7
        /// save, F4 opens the cash box, and F5 and Insert act on the selected tab.
        /// </summary>
        private void pos_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.ActiveControl != satisgrid)
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
                    this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);

                if (e.KeyCode == Keys.Up)
                    this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
                if (e.KeyCode == Keys.Escape)
                    Close();
            }
            if (e.KeyCode == Keys.F6)
            {
                sakla_Click(sender, e);
            }
            if (e.KeyCode == Keys.F7)
            {
                // F7 saves as a cash sale. The box is ticked only for the duration of sakla_Click,
                // and each tick change also writes PESIN_SATIS to the INI file through
                // pesinsatistxt_CheckedChanged.
                pesinsatistxt.Checked = true;
                sakla_Click(sender, e);
                pesinsatistxt.Checked = false;
            }
            if (e.KeyCode == Keys.F4)
            {
                kasabtn_Click(sender, e);
            }
            if (e.KeyCode == Keys.F5)
            {
                if (anatabcontrol.SelectedTab.Name == "tahsilat_")
                {
                    tahsilhesaptutartxt.Focus();
                }
                else if (anatabcontrol.SelectedTab.Name == "hurda_")
                {
                    atutartxt.Focus();
                }
            }
            // Insert adds a row on the open tab: a collection on "tahsilat_" or a metal payment on
            // "hurda_". On other tabs it does nothing.
            if (anatabcontrol.SelectedTab.Name == "tahsilat_")
            {
                if (e.KeyCode == Keys.Insert)
                {
                    simpleButton3_Click(sender, e);
                }
            }
            else if(anatabcontrol.SelectedTab.Name=="hurda_")
            {
                if (e.KeyCode == Keys.Insert)
                {
                    simpleButton5_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Fills every lookup list from the database, then calls kasa_durum. The DataTables are
        /// reused between queries. Clear drops the rows but keeps the column, so the next Fill
        /// reads the same single column.
        /// </summary>
        private void pos_Load(object sender, EventArgs e)
        {
            ((System.Windows.Forms.DataGridView)(satisgrid)).AllowUserToAddRows = false;
            tarihtxt.Text = DateTime.Now.Date.ToString("ddMMyyyy" );
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable musteri = new DataTable();
            // Takes at most 5000 short names whose category starts with MUSTERI, ALICI or SATICI,
            // in name order, for the customer box.
            SqlCommand mstrcomment = new SqlCommand("Select TOP 5000 KISAUNVAN From MUSTERI Where KATAGORI LIKE('MUSTERI%') or KATAGORI LIKE('ALICI%') or KATAGORI LIKE('SATICI%')  order by KISAUNVAN ", ANAMENUForm.baglanti);
            SqlDataAdapter msteriadapter = new SqlDataAdapter(mstrcomment);
            msteriadapter.Fill(musteri);
            foreach (DataRow mvc in musteri.Rows)
            {
                kisaunvantxt.Items.Add((String)mvc[0].ToString());
            }
            musteri.Clear();
            mstrcomment = new SqlCommand("Select KISAUNVAN From MUSTERI Where KATAGORI LIKE('PERSONEL%') order by KISAUNVAN", ANAMENUForm.baglanti);
            msteriadapter = new SqlDataAdapter(mstrcomment);
            msteriadapter.Fill(musteri);
            foreach (DataRow mvc in musteri.Rows)
            {
                // Personnel names go only to komisyon1txt.
                komisyon1txt.Items.Add((String)mvc[0].ToString());
            }
            musteri.Clear();
            SqlCommand paracomment = new SqlCommand("select DOVIZ from PARAMETRE ", ANAMENUForm.baglanti);
            SqlDataReader parac = paracomment.ExecuteReader();
            // Only the first PARAMETRE row is read. Its DOVIZ fills both the currency and the
            // cash-box currency. With no row, both keep their designer text.
            if (parac.Read())
            {
                doviztxt.Text = parac["DOVIZ"].ToString();
                kasatxt.Text = parac["DOVIZ"].ToString();
            }
            parac.Close();
            tarihtxt.Text = DateTime.Now.Date.ToString("ddMMyyyy");
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable banka = new DataTable();
            SqlCommand bncomment = new SqlCommand("select BANKA as ADI from BANKA", ANAMENUForm.baglanti);
            SqlDataAdapter bankaadapter2 = new SqlDataAdapter(bncomment);
            bankaadapter2.Fill(banka);
            foreach (DataRow tbn in banka.Rows)
            {
                bankatxt.Items.Add((String)tbn[0].ToString());
            }
            banka.Clear();
            DataTable madde_ekle = new DataTable();
            // Barcode-less, non-scrap codes feed the four metal-code boxes of the sale, payment,
            // collection and deposit tabs.
            SqlCommand madde_comment = new SqlCommand("select KOD  from GRAMMAMUL Where BARKODSUZ='Y' and HURDA='N'", ANAMENUForm.baglanti);
            SqlDataAdapter madde_adapter = new SqlDataAdapter(madde_comment);
            madde_adapter.Fill(madde_ekle);
            foreach (DataRow item in madde_ekle.Rows)
            {
                barcodetxt.Items.Add((String)item[0].ToString());
                amadentxt.Items.Add((String)item[0].ToString());
                tmadentxt.Items.Add((String)item[0].ToString());
                emadentxt.Items.Add((String)item[0].ToString());
            }
            madde_ekle.Clear();
            // Barcode-less scrap codes go only to the two scrap boxes.
            madde_comment = new SqlCommand("select KOD  from GRAMMAMUL Where BARKODSUZ='Y' and HURDA='Y'", ANAMENUForm.baglanti);
            madde_adapter = new SqlDataAdapter(madde_comment);
            madde_adapter.Fill(madde_ekle);
            foreach (DataRow item in madde_ekle.Rows)
            {
                hurdamadentxt.Items.Add((String)item[0].ToString());
                ohurdamadentxt.Items.Add((String)item[0].ToString());
            }
            madde_ekle.Clear();
            kasa_durum();
        }

        private void odemedoviztxt_Leave(object sender, EventArgs e)
        {
            try
            {
                // A failing conversion keeps the user in the currency box until odeme_ex_hesapla
                // succeeds.
                odeme_ex_hesapla();
            }
            catch
            {
                odemedoviztxt.Focus();
            }
        }

        private void odemekurtxt_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty rate counts as zero before the calculation runs. Any exception is
                // swallowed and focus moves on.
                if(odemekurtxt.Text=="")
                {
                    odemekurtxt.Text = "0";
                }
                odeme_ex_hesapla_2();
            }
            catch { }
        }

        private void odemeaciklamatxt_Enter(object sender, EventArgs e)
        {
            // Builds the payment description from amount, currency and rate, e.g. "100 USD KUR=30
            // TRL".
            odemeaciklamatxt.Text = odemetutartxt.Text + " " + odemedoviztxt.Text + " KUR=" + odemekurtxt.Text +" TRL";
        }

        /// <summary>
        /// Saves the customer as POS_MUSTERI in FENSAZO.INI under an empty section name. The
        /// customer box is locked while the pin button shows.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            pos.RWIniFiles esas = new pos.RWIniFiles();
            esas.IniFile = ANAMENUForm.programpath;
            esas.IniFile += "\\" + "FENSAZO.INI";
            esas.WriteIni("", "POS_MUSTERI", kisaunvantxt.Text);
            sabitle_pos.Visible = true;
            kisaunvantxt.Enabled = false;
        }

        /// <summary>
        /// Undoes toolStripMenuItem3_Click. It writes an empty POS_MUSTERI, hides the pin button
        /// and unlocks the customer box.
        /// </summary>
        private void sabitle_pos_Click(object sender, EventArgs e)
        {
            pos.RWIniFiles esas = new pos.RWIniFiles();
            esas.IniFile = ANAMENUForm.programpath;
            esas.IniFile += "\\" + "FENSAZO.INI";
            esas.WriteIni("", "POS_MUSTERI", "");
            sabitle_pos.Visible = false;
            kisaunvantxt.Enabled = true;
        }

        /// <summary>
        /// Looks up the typed scrap metal code in GRAMMAMUL. It copies the product's milyem,
        /// classification and average gram into the shared fields, which later lookups and the
        /// stock updates read. It then prices the row through hurdaaltin_fiyat.
        /// </summary>
        private void hurdamadentxt_Leave(object sender, EventArgs e)
        {
            SqlDataReader var = null;
            try
            {
                if (hurdamadentxt.Text != "")
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand olustur = new SqlCommand("Select * from GRAMMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                    olustur.Parameters.AddWithValue("@kod", hurdamadentxt.Text);
                    var = olustur.ExecuteReader();

                    // An unknown code returns the focus to the box. The finally block below still
                    // closes the reader on that early return.
                    if (var.Read())
                    {
                        satismilyem = var["MILYEM"].ToString();
                        satistur = var["TUR"].ToString();
                        satiscins = var["CINS"].ToString();
                        satisaile = var["AILE"].ToString();
                        satismarka = var["MARKA"].ToString();
                        hurdamilyemtxt.Text = var["MILYEM"].ToString();
                        iscilikdoviz = var["ISDOVIZ"].ToString();
                        ziynet = var["SARRAFIYE"].ToString();
                        averajgram = Convert.ToDouble(var["AVERAJGRAM"].ToString());
                        SATISHAMMADDE = var["HAMMADDE"].ToString();
                        // For pieces with SARRAFIYE "Y", the gram box starts at one piece's
                        // average weight with a count of 1.
                        if (ziynet == "Y")
                        {
                            hurdagramtxt.Text = string.Format("{0:N3}", averajgram);
                            hurdaadettxt.Text = "1";
                        }
                        hurdaaltin_fiyat();
                    }
                    else
                    {
                        hurdamadentxt.Focus();
                        return;
                    }
                    var.Close();
                }
            }
            catch { }
            finally
            {
                if (var != null) var.Close();
            }
        }

        /// <summary>
        /// Opens the metal picker. On a Yes result it takes the chosen code and milyem from the
        /// picker's static fields and refocuses the code box, so its Leave handler runs the lookup.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            grammamul_reh girisekranı = new grammamul_reh();
            if (girisekranı.ShowDialog() == DialogResult.Yes)
            {
                hurdamadentxt.Text = grammamul_reh.altinkod;
                hurdamilyemtxt.Text = grammamul_reh.altinmilyem;
                hurdamadentxt.Focus();
            }
        }

        private void hurdamadentxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button14_Click(sender, e);
            }
        }

        /// <summary>
        /// An emptied gram box becomes "0" without a recalculation. Any other value reruns
        /// hurdaaltin_hesapla.
        /// </summary>
        private void hurdagramtxt_Leave(object sender, EventArgs e)
        {
            if (hurdagramtxt.Text == "")
            {
                hurdagramtxt.Text = "0";
            }
            else
            {
                hurdaaltin_hesapla();
                hurdagramtxt.Text = string.Format("{0:N3}", hurdagramtxt.Text);
            }
        }

        /// <summary>
        /// For pieces only, the grams follow from the count: an average of 2.5 g times 4 pieces
        /// gives "10.000". The gram Leave handler is then called to recalculate. A count that is
        /// not a number is ignored.
        /// </summary>
        private void hurdaadettxt_Leave(object sender, EventArgs e)
        {
            if(ziynet=="Y")
            {
                try
                {
                    hurdagramtxt.Text = string.Format("{0:N3}", averajgram * Convert.ToDouble(hurdaadettxt.Text));
                    hurdagramtxt_Leave(sender, e);
                }
                catch { }
            }
        }

        /// <summary>
        /// After recalculating, iscilik is set to the entered milyem minus the product's own
        /// milyem. For example, 0.950 − 0.916 = 0.034 is stored as "0.03" with "{0:N}".
        /// </summary>
        private void hurdamilyemtxt_Leave(object sender, EventArgs e)
        {
            try
            {
                hurdaaltin_hesapla();
                iscilik = string.Format("{0:N}", Convert.ToDouble(hurdamilyemtxt.Text) - Convert.ToDouble(satismilyem));
            }
            catch { }
        }

        private void hurdatutartxt_Leave(object sender, EventArgs e)
        {
            // Works the milyem back from the amount: 9160 / (1000 price × 10 g) = 0.916.
            try
            {
                double num = Convert.ToDouble(hurdafiyattxt.Text) * Convert.ToDouble(hurdagramtxt.Text);
                // A zero price or zero grams leaves the milyem as it is rather than dividing by
                // zero.
                if (num != 0.0)
                {
                    hurdamilyemtxt.Text = string.Format("{0:N3}", Convert.ToDouble(hurdatutartxt.Text) / num);
                }
            }
            catch { }
        }

        private void hurdaaciklamatxt_Enter_1(object sender, EventArgs e)
        {
            // Builds the scrap description from code, grams, price, milyem and fine value.
            hurdaaciklamatxt.Text = hurdamadentxt.Text + "  GRAM:" + hurdagramtxt.Text + " KUR:" + hurdafiyattxt.Text + " MİLYEM:" + hurdamilyemtxt.Text + " HAS:" + hurdahastxt.Text;
        }

        private void simpleButton10_Click(object sender, EventArgs e)
        {
            sertifika_kart exsertifika_kart = new sertifika_kart();
            exsertifika_kart.ShowDialog();
        }

        /// <summary>
        /// Adds a scrap row. It needs a customer, and for pieces a non-zero count. It calls
        /// alis_hurda_ekle, then odeme_toplamlar, clears the scrap fields and puts focus back on
        /// the code. Any exception shows the missing-data message.
        /// </summary>
        private void ekle_Click(object sender, EventArgs e)
        {
            if (kisaunvantxt.Text == "")
            {
                kisaunvantxt.Focus();
            }
            else
            {
                try
                {
                    hurdatutartxt.Text = string.Format("{0:N2}", hurdatutartxt.Text);
                    if (hurdatutartxt.Text != "" && hurdamadentxt.Text != "" && hurdatutartxt.Text != "")
                    {
                        // ziynet comes from the last metal lookup on any tab, so this check
                        // follows the most recently looked-up product.
                        if(ziynet=="Y")
                        {
                            if(hurdaadettxt.Text=="0" || hurdaadettxt.Text=="")
                            {
                                hurdaadettxt.Focus();
                                return;
                            }
                        }
                        alis_hurda_ekle();
                        odeme_toplamlar();
                        hurdamadentxt.Text = "";
                        hurdagramtxt.Text = "0";
                        hurdafiyattxt.Text = "0";
                        hurdamilyemtxt.Text = "0";
                        hurdahastxt.Text = "0";
                        hurdatutartxt.Text = "0";
                        hurdaaciklamatxt.Text = "";
                        hurdamadentxt.Focus();
                    }
                }
                catch
                {
                    MessageBox.Show(ANAMENUForm.eksikmesaji);
                }
            }
        }

        /// <summary>
        /// Removes the selected payment row after a Yes answer and recomputes the totals. With an
        /// empty grid it does nothing.
        /// </summary>
        private void simpleButton27_Click(object sender, EventArgs e)
        {
            if (odemegrid.RowCount > 0)
            {
                if (MessageBox.Show(ANAMENUForm.silmeonay, "Onay Mesajı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    odemegrid.Rows.Remove(odemegrid.CurrentRow);
                    odemegrid.Focus();
                    odeme_toplamlar();
                }
            }
        }

        /// <summary>
        /// Saves the cash-sale tick as PESIN_SATIS "Y" or "N" in FENSAZO.INI under an empty section
        /// name.
        /// </summary>
        private void pesinsatistxt_CheckedChanged(object sender, EventArgs e)
        {
            if (pesinsatistxt.Checked)
            {
                pos.RWIniFiles esas = new pos.RWIniFiles();
                esas.IniFile = ANAMENUForm.programpath;
                esas.IniFile += "\\" + "FENSAZO.INI";
                esas.WriteIni("", "PESIN_SATIS", "Y");
            }
            else
            {
                pos.RWIniFiles esas = new pos.RWIniFiles();
                esas.IniFile = ANAMENUForm.programpath;
                esas.IniFile += "\\" + "FENSAZO.INI";
                esas.WriteIni("", "PESIN_SATIS", "N");
            }
        }

        /// <summary>
        /// Adds a collection row. It needs a customer and derives the rate from the two amounts.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            if (kisaunvantxt.Text == "")
            {
                kisaunvantxt.Focus();
            }
            else
            {
                try
                {
                    if (kurtxt.Text=="")
                    {
                        kurtxt.Text = "0";
                    }
                    // The rate is the account amount divided by the collected amount: 3000 for 100
                    // gives "30.00". A non-numeric amount throws FormatException and shows the
                    // missing-data message.
                    kurtxt.Text = string.Format("{0:N2}", Convert.ToDouble(tahsilhesaptutartxt.Text)/Convert.ToDouble(tahsiltutartxt.Text));
                    tahsilhesaptutartxt.Text = string.Format("{0:N3}", Convert.ToDouble(tahsilhesaptutartxt.Text));
                    if (tahsiltutartxt.Text != "" && tahsildoviztxt.Text != "" && tahsilhesaptutartxt.Text != "" && kurtxt.Text != "")
                    {
                        tahsilgrid_ekle();
                        odeme_toplamlar();
                        tahsiltutartxt.Text = "0";
                        // After adding, the currency goes back to the default from PARAMETRE
                        // rather than to empty.
                        tahsildoviztxt.Text = doviztxt.Text;
                        kurtxt.Text = "0";
                        tahsilhesaptutartxt.Text = "0";
                        tahsilaciklamatxt.Text = "";
                        tahsiltutartxt.Focus();
                    }
                }
                catch
                {
                    MessageBox.Show(ANAMENUForm.eksikmesaji);
                }
            }
        }

        /// <summary>
        /// Adds a metal payment row through odeme_hurda_ekle. It needs a customer, a metal code
        /// and, for pieces, a non-zero count. It then recomputes totals and clears the payment
        /// fields.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            if (kisaunvantxt.Text == "")
            {
                kisaunvantxt.Focus();
            }
            else
            {
                try
                {
                    atutartxt.Text = string.Format("{0:N2}", atutartxt.Text);
                    if (atutartxt.Text != "" && amadentxt.Text != "" && atutartxt.Text != "")
                    {
                        if (ziynet == "Y")
                        {
                            if (aadettxt.Text == "0" || aadettxt.Text=="")
                            {
                                aadettxt.Focus();
                                return;
                            }
                        }
                        odeme_hurda_ekle();
                        odeme_toplamlar();
                        amadentxt.Text = "";
                        agramtxt.Text = "0";
                        afiyattxt.Text = "0";
                        amilyemtxt.Text = "0";
                        ahastxt.Text = "0";
                        atutartxt.Text = "0";
                        aaciklamatxt.Text = "";
                        aadettxt.Text = "0";
                        amadentxt.Focus();
                    }
                }
                catch
                {
                    MessageBox.Show(ANAMENUForm.eksikmesaji);
                }
            }
        }

        /// <summary>
        /// Adds a credit card row through odeme_kredikarti_ekle, without the customer check the
        /// other add buttons make. It needs account amount, currency and paid amount, and on
        /// success it clears bank, amounts, description and instalments.
        /// </summary>
        private void simpleButton7_Click(object sender, EventArgs e)
        {

            try
            {
                khesaptutartxt.Text = string.Format("{0:N2}", khesaptutartxt.Text);
                if (khesaptutartxt.Text != "" && kdoviztxt.Text != "" && kodemetutartxt.Text != "" && kodemetutartxt.Text != "")
                {
                    odeme_kredikarti_ekle();
                    odeme_toplamlar();
                    bankatxt.Text = "";
                    kodemetutartxt.Text = "0";
                    kdoviztxt.Text = "";
                    khesaptutartxt.Text = "0";
                    kartaciklamatxt.Text = "";
                    taksittxt.Text = "0";
                    bankatxt.Focus();
                }
            }
            catch
            {
                MessageBox.Show(ANAMENUForm.eksikmesaji);
            }
        }

        /// <summary>
        /// Adds a discount row. The rate is the total divided by the amount, with two decimals: 500
        /// over 50 gives "10.00". It needs a customer, and on success it clears the discount
        /// fields.
        /// </summary>
        private void simpleButton11_Click(object sender, EventArgs e)
        {
            if (kisaunvantxt.Text == "")
            {
                kisaunvantxt.Focus();
            }
            else
            {
                try
                {
                    if (indirimkurtxt.Text == "")
                    {
                        indirimkurtxt.Text = "0";
                    }
                    indirimkurtxt.Text = string.Format("{0:N2}", Convert.ToDouble(indirimtoplamtxt.Text) / Convert.ToDouble(indirimtutartxt.Text));
                    indirimtoplamtxt.Text = string.Format("{0:N2}", Convert.ToDouble(indirimtoplamtxt.Text));
                    if (indirimtutartxt.Text != "" && indirimdoviztxt.Text != "" && indirimtoplamtxt.Text != "" && indirimkurtxt.Text != "")
                    {
                        indirimgrid_ekle();
                        odeme_toplamlar();
                        indirimtutartxt.Text = "0";
                        indirimdoviztxt.Text = "";
                        indirimkurtxt.Text = "0";
                        indirimtoplamtxt.Text = "0";
                        indirimtutartxt.Focus();
                    }
                }
                catch
                {
                    MessageBox.Show(ANAMENUForm.eksikmesaji);
                }
            }
        }

        /// <summary>
        /// Adds a deposit row through odeme_emanet_ekle once a customer and a metal code are given,
        /// then recomputes totals and clears the deposit fields.
        /// </summary>
        private void simpleButton13_Click(object sender, EventArgs e)
        {
            if (kisaunvantxt.Text == "")
            {
                kisaunvantxt.Focus();
            }
            else
            {
                try
                {
                    etutartxt.Text = string.Format("{0:N2}", etutartxt.Text);
                    if (etutartxt.Text != "" && emadentxt.Text != "" && etutartxt.Text != "")
                    {
                        odeme_emanet_ekle();
                        odeme_toplamlar();
                        emadentxt.Text = "";
                        egramtxt.Text = "0";
                        efiyattxt.Text = "0";
                        emilyemtxt.Text = "0";
                        ehastxt.Text = "0";
                        etutartxt.Text = "0";
                        eaciklamatxt.Text = "";
                        emadentxt.Focus();

                    }
                }
                catch
                {
                    MessageBox.Show(ANAMENUForm.eksikmesaji);
                }
            }
        }

        /// <summary>
        /// Adds a cash payment row. The rate is the account amount over the paid amount with three
        /// decimals: 3000 over 100 gives "30.000". On success it clears the payment fields.
        /// </summary>
        private void simpleButton15_Click(object sender, EventArgs e)
        {
            if (kisaunvantxt.Text == "")
            {
                kisaunvantxt.Focus();
            }
            else
            {
                try
                {
                    if (odemekurtxt.Text == "")
                    {
                        odemekurtxt.Text = "0";
                    }
                    odemekurtxt.Text = string.Format("{0:N3}", Convert.ToDouble(odemehesaptutartxt.Text) / Convert.ToDouble(odemetutartxt.Text));
                    odemehesaptutartxt.Text = string.Format("{0:N3}", Convert.ToDouble(odemehesaptutartxt.Text));
                    if (odemetutartxt.Text != "" && odemedoviztxt.Text != "" && odemehesaptutartxt.Text != "" && odemekurtxt.Text != "")
                    {
                        odemegrid_ekle();
                        odeme_toplamlar();
                        odemetutartxt.Text = "0";
                        odemedoviztxt.Text = "";
                        odemekurtxt.Text = "0";
                        odemehesaptutartxt.Text = "0";
                        odemeaciklamatxt.Text = "";
                        odemetutartxt.Focus();
                    }
                }
                catch
                {
                    MessageBox.Show(ANAMENUForm.eksikmesaji);
                }
            }
        }

        /// <summary>
        /// When the collected amount is zero or negative, the account amount is copied into it. The
        /// currency and rate Leave handlers and the description builder are then rerun to match. An
        /// empty amount throws and is ignored.
        /// </summary>
        private void tahsilhesaptutartxt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(tahsiltutartxt.Text) <= 0)
                {
                    tahsiltutartxt.Text = string.Format("{0:N2}", Convert.ToDouble(tahsilhesaptutartxt.Text));
                    odenendoviztxt_Leave(sender, e);
                    odenenkurtxt_Leave(sender, e);
                    tahsilaciklamatxt_Enter(sender, e);
                }
            }catch{ }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            gunluk_ziynet exgunluk_ziynet = new gunluk_ziynet();
            exgunluk_ziynet.ShowDialog();
        }

        /// <summary>
        /// Does the same GRAMMAMUL lookup as hurdamadentxt_Leave for the collection-tab metal code
        /// and prices the row through taltin_fiyat. It overwrites the same shared product fields.
        /// </summary>
        private void tmadentxt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (tmadentxt.Text != "")
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand olustur = new SqlCommand("Select * from GRAMMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                    olustur.Parameters.AddWithValue("@kod", tmadentxt.Text);
                    SqlDataReader var = olustur.ExecuteReader();

                    if (var.Read())
                    {
                        satismilyem = var["MILYEM"].ToString();
                        satistur = var["TUR"].ToString();
                        satiscins = var["CINS"].ToString();
                        satisaile = var["AILE"].ToString();
                        satismarka = var["MARKA"].ToString();
                        tmilyemtxt.Text = var["MILYEM"].ToString();
                        iscilikdoviz = var["ISDOVIZ"].ToString();
                        ziynet = var["SARRAFIYE"].ToString();
                        averajgram = Convert.ToDouble(var["AVERAJGRAM"].ToString());
                        SATISHAMMADDE = var["HAMMADDE"].ToString();
                        if (ziynet == "Y")
                        {
                            tgramtxt.Text = string.Format("{0:N3}", averajgram);
                            tadettxt.Text = "1";
                        }
                        taltin_fiyat();
                    }
                    else
                    {
                        tmadentxt.Focus();
                        var.Close();
                        return;
                    }
                    var.Close();
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens the metal picker for the collection-tab code box and copies the chosen code and
        /// milyem back.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            grammamul_reh girisekranı = new grammamul_reh();
            if (girisekranı.ShowDialog() == DialogResult.Yes)
            {
                tmadentxt.Text = grammamul_reh.altinkod;
                tmilyemtxt.Text = grammamul_reh.altinmilyem;
                tmadentxt.Focus();
            }
        }

        private void tgramtxt_Leave(object sender, EventArgs e)
        {
            if (tgramtxt.Text == "")
            {
                tgramtxt.Text = "0";
            }
            else
            {
                taltin_hesapla();
                tgramtxt.Text = string.Format("{0:N3}", tgramtxt.Text);
            }
        }

        /// <summary>
        /// Sets the grams from the count only when the product has a positive average weight and is
        /// a piece. For example, 7.2 g times 3 gives "21.600". The gram Leave handler then
        /// recalculates.
        /// </summary>
        private void tadettxt_Leave(object sender, EventArgs e)
        {
            if (averajgram > 0)
            {
                if(ziynet=="Y")
                {
                    try
                    {
                        tgramtxt.Text = string.Format("{0:N3}", averajgram * Convert.ToDouble(tadettxt.Text));
                        tgramtxt_Leave(sender, e);
                    }
                    catch
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Leaving the price box reruns taltin_hesapla unless the gram box is empty, in which case
        /// the gram box is set to "0" with no recalculation.
        /// </summary>
        private void tfiyattxt_Leave(object sender, EventArgs e)
        {
            if (tgramtxt.Text == "")
            {
                tgramtxt.Text = "0";
            }
            else
            {
                taltin_hesapla();
                tgramtxt.Text = string.Format("{0:N3}", tgramtxt.Text);
            }
        }

        /// <summary>
        /// Recalculates the row, then stores the milyem difference from the product's own milyem in
        /// iscilik, as the scrap-tab handler does.
        /// </summary>
        private void tmilyemtxt_Leave(object sender, EventArgs e)
        {
            try
            {
                taltin_hesapla();
                iscilik = string.Format("{0:N}",Convert.ToDouble(tmilyemtxt.Text)-Convert.ToDouble(satismilyem));
            }
            catch
            { }
        }
    }
}
