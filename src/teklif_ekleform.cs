/*
 * Adds or edits one line of an order (SIPARIS) in a form whose controls are laid out in
 * InitializeComponent. Loading reads either the ONS row of teklifform.siparisno for a new line or
 * the SIPARIS row of teklifform.sirano for an edit, choosing by the form's Tag. The type picked in
 * turtxt sets the static tur, which decides whether leaving kodtxt (GM, GRAMMAMUL) or partitxt
 * (UM, URUNMAMUL) fills the product boxes; the Leave handlers of the gram, ratio, price, quantity
 * and total boxes then keep the unit price tekliffiyat and the total tekliftutar in step. Size
 * rows (olcugrid) and feature rows (model_grid) are edited in memory and written only by
 * button1_Click, together with the line. Every database call goes through the shared
 * ANAMENUForm.baglanti, which most handlers close and reopen before use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FENSAZO
{
    public partial class teklif_ekleform : Form
    {
        /// <summary>
        /// Exchange rate that ex_hesapla reads from the first selected column, the DS_ column of
        /// teklifform.wishlistdoviz; it is the divisor of the conversion. It starts at 0 and keeps
        /// its last value when KURLAR yields no row.
        /// </summary>
        private double kaynakfiyat = 0;

        /// <summary>
        /// Exchange rate of the product currency urundoviz, read by ex_hesapla from the second
        /// selected column; it is the multiplier of the conversion.
        /// </summary>
        private double hedeffiyat = 0;

        /// <summary>
        /// Product type, "UM" or "GM", set only by urunturtxt_Leave. Being static, it is shared by
        /// every instance of the form and keeps its value after the form closes, so a new form
        /// starts with the previous type until turtxt is left. It picks the dialog in
        /// hesapsec_Click, gates kodtxt_Leave, partitxt_Leave and gramtxt_Leave, and is saved as
        /// TUR.
        /// </summary>
        private static string tur = "";

        /// <summary>
        /// Unit price being built. partitxt_Leave and gramtxt_Leave compute it, fiyattxt_Leave and
        /// tutartxt_Leave take it from the boxes, and adettxt_Leave multiplies it by the quantity.
        /// Loading a saved line fills fiyattxt but leaves this field at 0.
        /// </summary>
        private double tekliffiyat = 0;

        /// <summary>
        /// Ratio shown in indirimoranitxt when the type is GM. For a new line it is ALTORAN of the
        /// order's ONS row; for an edit it is the line's ORAN.
        /// </summary>
        private double teklifaltoran = 0;

        /// <summary>
        /// Ratio shown in indirimoranitxt when the type is UM, and the percentage applied to the
        /// label price in partitxt_Leave. It comes from MAMORAN for a new line and from ORAN for an
        /// edit.
        /// </summary>
        private double teklifmamtoran = 0;

        /// <summary>
        /// Per-gram price that gramtxt_Leave multiplies into USD, TRL and EUR prices: an ounce
        /// price divided by 31.10. kodtxt_Leave picks ONSGUMUS or ONSALTIN by raw material; for a
        /// new line it stays 0 until then.
        /// </summary>
        private double teklifhasfiyat = 0;

        /// <summary>
        /// ONSGUMUS of the ONS row or of the saved line; the ounce price used when the raw material
        /// is "AG", and saved as ONSGUMUS.
        /// </summary>
        private double teklifonsgumus = 0;

        private double teklifparita = 0;

        /// <summary>
        /// ONSALTIN of the ONS row or of the saved line; the ounce price for every raw material
        /// other than "AG", and saved as ONSALTIN.
        /// </summary>
        private double teklifonsaltin = 0;

        /// <summary>
        /// HAMMADDE of the last GRAMMAMUL row read by kodtxt_Leave. Static, so it outlives the form
        /// and keeps the previous value when no row is read.
        /// </summary>
        private static string teklifhammadde;

        /// <summary>
        /// Product type column: TUR of GRAMMAMUL or URUNMAMUL, or URUNTUR of a saved line. It
        /// filters the OZELLIK lists in islemtxt_Enter and islemtxt_Leave and is saved as URUNTUR;
        /// it starts null, so each SQL parameter built from it passes it through ?? "".
        /// </summary>
        private static string tekliftur;

        /// <summary>
        /// Line total, unit price times quantity, mirrored in tutartxt.
        /// </summary>
        private double tekliftutar = 0;

        /// <summary>
        /// Per-gram figure shown in gramhastxt for a new line: ONSALTIN divided by 31.
        /// </summary>
        private double teklifgram = 0;

        /// <summary>
        /// DOVIZ of the URUNMAMUL row read by partitxt_Leave; its DS_ column supplies the
        /// multiplier in ex_hesapla. Static, so it keeps the last product's currency across forms.
        /// </summary>
        private static string urundoviz = "";

        /// <summary>
        /// Only builds the controls; all data loading happens in wislist_ekle_Load, which
        /// InitializeComponent wires to Load.
        /// </summary>
        public teklif_ekleform()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Keyboard navigation for the whole form. KeyPreview is set in InitializeComponent, so
        /// these keys reach the form before the focused control.
        /// </summary>
        private void wislist_ekle_KeyDown(object sender, KeyEventArgs e)
        {


            // Enter or Down moves focus to the next control in tab order, wrapping at the end;
            // tabStopOnly is this.Enabled, so controls with TabStop false, such as hesapsec and
            // aciltxt, are skipped.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)

                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);

            // Up moves to the previous control in the same way.
            if (e.KeyCode == Keys.Up)

                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            // Escape closes the form without saving; nothing is written until button1_Click runs.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Rewrites typed characters before any control sees them, again through KeyPreview.
        /// </summary>
        private void wislist_ekle_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Upper-cases the key with the current culture and keeps the first character of the
            // result, so every letter typed into any box arrives in upper case.
            string metin = e.KeyChar.ToString().ToUpper();
            char[] dizi = metin.ToCharArray();
            e.KeyChar = dizi[0];

            // The comma is swallowed and a period is sent as a new keystroke; that keystroke
            // passes through this handler unchanged, so typing 12,5 leaves 12.5 in the box.
            if (e.KeyChar == ',')
            {
                //Virgülleri Nokta`ya dönüştürme
                e.Handled = true;
                SendKeys.Send(".");
            }

            // An apostrophe is replaced by a space in the same way.
            if (e.KeyChar == '\'')
            {
                e.Handled = true;
                SendKeys.Send(" ");
            }
        }

        /// <summary>
        /// Fills the tür list of the size tab, then loads either the order's rates for a new line
        /// or the saved line for an edit. Tag "0", set in InitializeComponent, means a new line;
        /// any other Tag means the SIPARIS row chosen by teklifform.sirano is edited.
        /// </summary>
        private void wislist_ekle_Load(object sender, EventArgs e)
        {
            // The shared connection is closed and reopened before use. The readers opened in this
            // form are never closed, and reopening is what frees the connection for the next
            // command; the same pair recurs throughout.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            DataTable dttur = new DataTable();
            SqlCommand cmdtur = new SqlCommand("Select ACIKLAMA From TUR ",ANAMENUForm.baglanti);
            SqlDataAdapter dtatur = new SqlDataAdapter(cmdtur);
            dtatur.Fill(dttur);

            // Each TUR description becomes an item of yturtxt, whose Leave then loads the matching
            // OLCU values.
            foreach (DataRow rk in dttur.Rows)
            {
                this.yturtxt.Items.Add(rk[0].ToString());
            }
            dttur.Clear();

            if (Tag == "0")
            {
                // ONS holds the rates stored for the order teklifform.siparisno; only the first
                // row is read.
                SqlCommand oz2 = new SqlCommand("Select * from ONS Where SIPARISNO = @SIPARISNO", ANAMENUForm.baglanti);
                oz2.Parameters.AddWithValue("@SIPARISNO", teklifform.siparisno);
                SqlDataReader ozr2 = oz2.ExecuteReader();
                // With no ONS row the boxes stay empty and the fields stay 0, the delivery date
                // included.
                if (ozr2.Read() == true)
                {
                    this.onstxt.Text = ozr2["ONSALTIN"].ToString();
                    this.isdoviztxt.Text = ozr2["DOVIZ"].ToString();
                    this.paritatxt.Text = ozr2["PARITA"].ToString();
                    this.teklifaltoran = Convert.ToDouble(ozr2["ALTORAN"].ToString());
                    this.teklifmamtoran = Convert.ToDouble(ozr2["MAMORAN"].ToString());
                    this.teklifonsaltin = Convert.ToDouble(ozr2["ONSALTIN"].ToString());
                    this.teklifonsgumus = Convert.ToDouble(ozr2["ONSGUMUS"].ToString());

                    // Shown per-gram figure: the gold ounce price over 31. An ounce of 1866 gives
                    // 60.1935…, shown with F as 60.19 in the current culture.
                    this.teklifgram = Convert.ToDouble(ozr2["ONSALTIN"].ToString()) / 31;
                    this.gramhastxt.Text = teklifgram.ToString("F");

                    // Default delivery date ten days ahead, written in the culture's short date
                    // form for the 00/00/0000 mask.
                    this.tarihtxt.Text = DateTime.Now.AddDays(10).ToString("d");

                    // The order currency becomes the default currency of the line and the text of
                    // dovizlbl.
                    this.doviztxt.Text = ozr2["DOVIZ"].ToString();
                    this.dovizlbl.Text = doviztxt.Text;
                }
            }
            else
            {
                // Edit: only the first SIRANO match is read, and every box is filled from it.
                SqlCommand sr = new SqlCommand("Select * from SIPARIS Where SIRANO = @SIRANO", ANAMENUForm.baglanti);
                sr.Parameters.AddWithValue("@SIRANO", teklifform.sirano);
                SqlDataReader srr = sr.ExecuteReader();
                if (srr.Read() == true)
                {
                    // The stored type is turned into text that urunturtxt_Leave recognises: "UM"
                    // gives UM-ÜRÜN MAMUL and any other value gives GM-GRAM MAMUL. tur itself
                    // changes only when turtxt is left.
                    if (srr["TUR"].ToString() == "UM")
                    {
                        turtxt.Text = "UM-ÜRÜN MAMUL";
                    }
                    else
                    {
                        turtxt.Text = "GM-GRAM MAMUL";

                    }

                    // The empty catch means a missing column or an unparsable number stops the
                    // filling at that line; the remaining boxes and fields keep their earlier
                    // values and no message is shown.
                    try
                    {
                        this.kodtxt.Text = srr["KOD"].ToString();
                        this.partitxt.Text = srr["PARTI"].ToString();
                        this.milyemtxt.Text = srr["MILYEM"].ToString();
                        this.isciliktxt.Text = srr["ISCILIK"].ToString();
                        this.isdoviztxt.Text = srr["ISDOVIZ"].ToString();
                        this.doviztxt.Text = srr["DOVIZ"].ToString();
                        this.dovizlbl.Text = this.doviztxt.Text;
                        
                        // ORAN fills the ratio box and, further down, both ratio fields.
                        this.indirimoranitxt.Text = srr["ORAN"].ToString();
                        this.adettxt.Text = srr["ADET"].ToString();
                        this.aciklamatxt.Text = srr["ACIKLA1"].ToString();
                        this.gramtxt.Text = srr["GRAM"].ToString();
                        this.fiyattxt.Text = srr["FIYAT"].ToString();
                        this.tutartxt.Text = srr["TUTAR"].ToString();
                        // TESLIMTARIHI goes into the masked box as its stored text.
                        this.tarihtxt.Text = srr["TESLIMTARIHI"].ToString();
                        this.onstxt.Text = srr["ONSALTIN"].ToString();
                        this.paritatxt.Text = srr["PARITA"].ToString();
                        // URUNTUR restores the product type used by the feature lists and by the
                        // save.
                        tekliftur = srr["URUNTUR"].ToString();
                        this.gramhastxt.Text = srr["GRAMHAS"].ToString();
                        this.yuzuknotxt.Text = srr["YUZUKNO"].ToString();
                        this.uzunluktxt.Text = srr["UZUNLUK"].ToString();
                        this.kalinliktxt.Text = srr["KALINLIK"].ToString();
                        this.genisliktxt.Text = srr["GENISLIK"].ToString();
                        this.ayartxt.Text = srr["AYAR"].ToString();
                        this.boytxt.Text = srr["BOY"].ToString();
                        this.mussiparisnotxt.Text = srr["MUSSIPARISNO"].ToString();
                        // Only the text "Y" checks the urgent box; checking it here runs
                        // aciltxt_CheckedChanged, so deadline becomes two days from today rather
                        // than a stored value.
                        this.aciltxt.Checked = srr["ACIL"].ToString() == "Y";
                        // Both ratio fields take ORAN, so whichever type turtxt ends on,
                        // urunturtxt_Leave shows the saved ratio.
                        this.teklifaltoran = Convert.ToDouble(srr["ORAN"].ToString());
                        this.teklifmamtoran = Convert.ToDouble(srr["ORAN"].ToString());
                        this.teklifonsaltin = Convert.ToDouble(srr["ONSALTIN"].ToString());
                        // Until kodtxt_Leave looks up the raw material, a GM line is priced at
                        // the gold ounce price.
                        this.teklifhasfiyat = this.teklifonsaltin / 31.10;
                        this.teklifonsgumus = Convert.ToDouble(srr["ONSGUMUS"].ToString());
                    }
                    catch
                    {
                    }

                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    DataTable dt2 = new DataTable();
                    // Saved features are read by FISNO, which is the order number
                    // teklifform.siparisno, not SIRANO.
                    SqlDataAdapter da2 = new SqlDataAdapter("Select ISLEM,BIRIM,ACIKLAMA From SIPARISOZELLIK_EKLE Where FISNO = @FISNO", ANAMENUForm.baglanti);
                    da2.SelectCommand.Parameters.AddWithValue("@FISNO", teklifform.siparisno);
                    da2.Fill(dt2);
                    // The grid is bound only when features exist. An empty result leaves it
                    // unbound, so rows added later go into the grid itself rather than into a
                    // table.
                    if (dt2.Rows.Count > 0)
                    {
                        model_grid.DataSource = dt2;
                    }
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    DataTable dt3 = new DataTable();
                    // Saved sizes are read the same way; the six columns are in the order
                    // eklebtn_Click uses when it adds a row to this table by position.
                    SqlDataAdapter da3 = new SqlDataAdapter("Select CAP,OLCU1,OLCU2,OLCU3,ADET,ACIKLAMA From SIPARISOLCU Where FISNO = @FISNO", ANAMENUForm.baglanti);
                    da3.SelectCommand.Parameters.AddWithValue("@FISNO", teklifform.siparisno);
                    da3.Fill(dt3);
                    if (dt3.Rows.Count > 0)
                    {
                        // Bound only when sizes exist, as with the features.
                        olcugrid.DataSource = dt3;
                    }

                    // The picture is looked up as MODEL\<code>.jpg under ANAMENUForm.resimpath;
                    // without the file the box is cleared.
                    String strResimYol1 = ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + ".jpg";
                    if (System.IO.File.Exists(strResimYol1))
                    {
                        resim.Image = Image.FromFile(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + ".jpg");
                    }
                    else
                    {
                        resim.Image = null;
                        resim.Invalidate();
                    }

                }
            }
        }
        
        

        /// <summary>
        /// Opens grammamul_reh or urunmamul_reh according to tur and copies the choice back from
        /// the dialog's static fields. With tur neither "GM" nor "UM" no dialog opens.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            if (tur == "GM")
            {
                grammamul_reh grm = new grammamul_reh();
                // Only DialogResult.Yes counts as a choice; any other result leaves the boxes as
                // they are.
                if (grm.ShowDialog() == DialogResult.Yes)
                {
                    // A GM product is identified by its code alone.
                    this.kodtxt.Text = grammamul_reh.altinkod;
                }
            }
            else if (tur == "UM")
            {
                urunmamul_reh uml = new urunmamul_reh();
                if (uml.ShowDialog() == DialogResult.Yes)
                {
                    
                    // A UM product needs code and parti, since URUNMAMUL is looked up by both.
                    this.kodtxt.Text = urunmamul_reh.mamulkod;
                    this.partitxt.Text = urunmamul_reh.mamulparti;
                }
            }
            // Focus returns to kodtxt, so moving on from it fires kodtxt_Leave and the lookup for
            // the picked code.
            this.kodtxt.Focus();
        }

        private void urunturtxt_Leave(object sender, EventArgs e)
        {
            if (this.turtxt.Text != "")
            {
                // The text M.URUN_MAMUL, which turtxt_KeyPress writes, or UM-ÜRÜN MAMUL, which the
                // load writes for a saved UM line, makes the type UM. Any other non-empty text
                // makes it GM. An empty box leaves tur as it was.
                if (this.turtxt.Text == "M.URUN_MAMUL" || this.turtxt.Text == "UM-ÜRÜN MAMUL")
                {
                    tur = "UM";
                }
                else
                {

                    tur = "GM";
                }
                // Keeps the first two characters, which for the two values set above leaves tur
                // unchanged.
                tur = tur.Substring(0, 2);
                if (tur != "UM" && tur != "GM")
                {
                    MessageBox.Show("ürün türü seçilmemiş, yada seçilmemiş, kontrol ediniz.....!", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.turtxt.Focus();
                }
                else if (tur == "UM")
                {

                    // A UM line shows teklifmamtoran with two decimals; 80 becomes 80.00 in a
                    // culture using the period.
                    this.indirimoranitxt.Text = this.teklifmamtoran.ToString("F");
                }
                else if (tur == "GM")
                {
                    // A GM line shows teklifaltoran the same way. Setting the text does not fire
                    // indirimoranitxt_Leave, so the price is not recomputed here.
                    this.indirimoranitxt.Text = this.teklifaltoran.ToString("F");
                }
                
            }
        }
        /// <summary>
        /// Accepts only the four codes listed in InitializeComponent; any other text shows a
        /// message and keeps focus in the box.
        /// </summary>
        private void doviztxt_Leave(object sender, EventArgs e)
        {
            if (this.doviztxt.Text != "USD" & this.doviztxt.Text != "EUR" & this.doviztxt.Text != "TRL" & this.doviztxt.Text != "XAU" )
            {
                MessageBox.Show("döviz seçilmemiş, yada yanlış olabilir, kontrol ediniz.....!", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.doviztxt.Focus();
            }
            else
            {
                // A valid currency reprices a GM line through gramtxt_Leave, since XAU skips the
                // per-gram multiplier and the others use it; then dovizlbl shows the code.
                this.gramtxt_Leave(sender, e);
                this.dovizlbl.Text = doviztxt.Text;
            }
        }
        /// <summary>
        /// Product lookup by code. For GM it checks GRAMMAMUL, fills the product boxes, sets the
        /// per-gram price and loads the model's features; UM is looked up in partitxt_Leave because
        /// it also needs the parti. The picture is refreshed for either type.
        /// </summary>
        private void kodtxt_Leave(object sender, EventArgs e)
        {
            // An empty code does nothing, so the picture is kept.
            if (kodtxt.Text != "")
            {

                if (tur == "GM")
                {
                    ANAMENUForm.baglanti.Close();
                    SqlCommand dkG2 = new SqlCommand();
                    dkG2.CommandType = CommandType.Text;
                    dkG2.Connection = ANAMENUForm.baglanti;
                    ANAMENUForm.baglanti.Open();
                    dkG2.CommandText = "Select Count(*) From GRAMMAMUL Where KOD = @KOD";
                    dkG2.Parameters.AddWithValue("@KOD", kodtxt.Text);
                    // Count(*) comes back as an int, which the cast relies on.
                    int Kk2 = (int)dkG2.ExecuteScalar();
                    // An unknown code keeps focus in kodtxt and returns before the picture or the
                    // features change.
                    if (Kk2 < 1)
                    {
                        MessageBox.Show("ürün bulunamadı, kontrol ediniz..", "fensazo bilgi mesajı", MessageBoxButtons.OK);
                        kodtxt.Focus();
                        return;
                    }


                    SqlCommand oz1 = new SqlCommand("Select * from GRAMMAMUL Where KOD = @KOD", ANAMENUForm.baglanti);
                    oz1.Parameters.AddWithValue("@KOD", kodtxt.Text);
                    SqlDataReader ozr1 = oz1.ExecuteReader();
                    if (ozr1.Read() == true)
                    {
                        this.isciliktxt.Text = ozr1["ISCILIK"].ToString();
                        this.isdoviztxt.Text = ozr1["ISDOVIZ"].ToString();
                        this.aciklamatxt.Text = ozr1["ACIKLAMA"].ToString();
                        teklifhammadde = ozr1["HAMMADDE"].ToString();
                        this.milyemtxt.Text = ozr1["MILYEM"].ToString();
                        // TUR of the product becomes tekliftur, which the feature lists in
                        // islemtxt_Enter filter by.
                        tekliftur = ozr1["TUR"].ToString();

                        this.yuzuknotxt.Text = ozr1["YUZUKNO"].ToString();
                        this.uzunluktxt.Text = ozr1["UZUNLUK"].ToString();
                        this.kalinliktxt.Text = ozr1["KALINLIK"].ToString();
                        this.genisliktxt.Text = ozr1["GENISLIK"].ToString();
                        // KASA is shown with K appended: 14 becomes 14K.
                        this.ayartxt.Text = ozr1["KASA"].ToString()+"K";
                    }
                    // Raw material "AG" is priced from the ONSGUMUS ounce and every other one from
                    // ONSALTIN; an ounce of 24.88 gives 24.88 / 31.10 = 0.80 per gram.
                    if (teklifhammadde == "AG")
                    {
                        this.teklifhasfiyat = teklifonsgumus / 31.10;
                    }
                    else
                    {
                        this.teklifhasfiyat = teklifonsaltin / 31.10;
                    }

                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    DataTable dt2 = new DataTable();
                    // The model's default features replace the grid only when the code has some;
                    // otherwise the grid keeps its rows.
                    SqlDataAdapter da2 = new SqlDataAdapter("Select ISLEM,BIRIM,ACIKLAMA From OZELLIK_EKLE Where KOD = @KOD", ANAMENUForm.baglanti);
                    da2.SelectCommand.Parameters.AddWithValue("@KOD", kodtxt.Text);
                    da2.Fill(dt2);
                    if (dt2.Rows.Count > 0)
                    {
                        model_grid.DataSource = dt2;
                    }

                }

                // For GM this is reached only after the code was found; for UM whenever the code
                // is non-empty.
                string strResimYol = ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + ".jpg";
                if (System.IO.File.Exists(strResimYol))
                {
                    resim.Image = Image.FromFile(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + ".jpg");
                }
                else
                {
                    resim.Image = null;
                    resim.Invalidate();
                }
            }

            
        }

        /// <summary>
        /// F2 in the code box opens the same dialog as hesapsec.
        /// </summary>
        private void kodtxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                this.hesapsec_Click(sender, e);
            }
        
        }

        

        /// <summary>
        /// Converts tekliffiyat with the newest KURLAR row: price × rate of urundoviz / rate of
        /// teklifform.wishlistdoviz. The caller must set tekliffiyat and urundoviz first, as
        /// partitxt_Leave does.
        /// </summary>
        private void ex_hesapla()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            string kdoviz = urundoviz;
            string hdoviz = teklifform.wishlistdoviz;
            // Column names are built as DS_ plus the code: with wishlist EUR and product USD the
            // query selects DS_EUR, DS_USD, in that order.
            hdoviz = "DS_" + hdoviz;
            kdoviz = "DS_" + kdoviz;
            // TOP 1 with TARIH descending takes the newest rates.
            SqlCommand gk = new SqlCommand("Select TOP 1 " + hdoviz + "," + kdoviz + " From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
            SqlDataReader grk = gk.ExecuteReader();
            if (grk.Read() == true)
            {
                kaynakfiyat = Convert.ToDouble(grk[0].ToString());
                hedeffiyat = Convert.ToDouble(grk[1].ToString());
            }
            // Example: 160 with DS_USD 30 and DS_EUR 32 gives 160 × 30 / 32 = 150. With no KURLAR
            // row both rates keep their old values, and on the first call 0 / 0 makes the price
            // NaN.
            this.tekliffiyat = tekliffiyat * hedeffiyat / kaynakfiyat;
        }


        /// <summary>
        /// UM lookup, run when parti is left: checks URUNMAMUL by code and parti, fills the product
        /// boxes, prices the line from its label price and loads the model's features. A GM type or
        /// an empty parti does nothing.
        /// </summary>
        private void partitxt_Leave(object sender, EventArgs e)
        {
            if (partitxt.Text != "")
            {

                if (tur == "UM")
                {
                    ANAMENUForm.baglanti.Close();
                    SqlCommand dkK2 = new SqlCommand();
                    dkK2.CommandType = CommandType.Text;
                    dkK2.Connection = ANAMENUForm.baglanti;
                    ANAMENUForm.baglanti.Open();
                    dkK2.CommandText = "Select Count(*) From URUNMAMUL Where KOD = @KOD and PARTI = @PARTI";
                    dkK2.Parameters.AddWithValue("@KOD", kodtxt.Text);
                    dkK2.Parameters.AddWithValue("@PARTI", partitxt.Text);
                    int Kk2 = (int)dkK2.ExecuteScalar();
                    // An unknown code and parti pair sends focus back to kodtxt and changes
                    // nothing.
                    if (Kk2 < 1)
                    {
                        MessageBox.Show("ürün bulunamadı, kontrol ediniz..", "fensazo bilgi mesajı", MessageBoxButtons.OK);
                        kodtxt.Focus();
                        return;
                    }
                    SqlCommand oz1 = new SqlCommand("Select * from URUNMAMUL Where KOD = @KOD and PARTI=@PARTI", ANAMENUForm.baglanti);
                    oz1.Parameters.AddWithValue("@KOD", kodtxt.Text);
                    oz1.Parameters.AddWithValue("@PARTI", partitxt.Text);
                    SqlDataReader ozr1 = oz1.ExecuteReader();
                    if (ozr1.Read() == true)
                    {
                        this.aciklamatxt.Text = ozr1["ACIKLAMA1"].ToString();
                        this.milyemtxt.Text = ozr1["MILYEM"].ToString();
                        tekliftur = ozr1["TUR"].ToString();
                        // ETIKET is the starting price; BITMISGRAM fills the gram box.
                        this.tekliffiyat = Convert.ToDouble(ozr1["ETIKET"].ToString());
                        this.gramtxt.Text = ozr1["BITMISGRAM"].ToString();
                        // DOVIZ is the currency whose rate ex_hesapla multiplies by.
                        urundoviz = ozr1["DOVIZ"].ToString();


                        this.yuzuknotxt.Text = ozr1["YUZUKNO"].ToString();
                        this.uzunluktxt.Text = ozr1["UZUNLUK"].ToString();
                        this.kalinliktxt.Text = ozr1["KALINLIK"].ToString();
                        this.genisliktxt.Text = ozr1["GENISLIK"].ToString();
                    }

                    // teklifmamtoran is taken as a percentage: a label price of 200 at 80 gives
                    // 200 / 100 × 80 = 160, before currency conversion.
                    this.tekliffiyat = tekliffiyat / 100 * teklifmamtoran;
                    this.ex_hesapla();
                    // Price and total are written with Convert.ToString, not F, so they are not
                    // rounded to two decimals.
                    this.fiyattxt.Text = Convert.ToString(tekliffiyat);
                    // adettxt must hold a number; a converted price of 150 and quantity 3 give
                    // 450. An empty or non-numeric quantity throws here.
                    tekliftutar = tekliffiyat * Convert.ToDouble(adettxt.Text);
                    this.tutartxt.Text = Convert.ToString(tekliftutar);

                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    // Loads the model's features by code only, as kodtxt_Leave does for GM.
                    DataTable dt2 = new DataTable();
                    SqlDataAdapter da2 = new SqlDataAdapter("Select ISLEM,BIRIM,ACIKLAMA From OZELLIK_EKLE Where KOD = @KOD", ANAMENUForm.baglanti);
                    da2.SelectCommand.Parameters.AddWithValue("@KOD", kodtxt.Text);
                    da2.Fill(dt2);
                    if (dt2.Rows.Count > 0)
                    {
                        model_grid.DataSource = dt2;
                    }
                }
            }
        }
        /// <summary>
        /// Saves the line. With Tag "0" it creates a REFERANS row, inserts the line into SIPARIS
        /// and writes sizes and features to HAVUZOLCU and HAVUZOZELLIK_EKLE; otherwise it updates
        /// the SIPARIS row by SIRANO and rewrites the order's SIPARISOLCU and SIPARISOZELLIK_EKLE
        /// rows. The form closes afterwards. Values go in as box text, and each command commits on
        /// its own.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            if (Tag == "0")
            {
                // Reference number: the day as yyMMdd followed by K, the count of today's REFERANS
                // rows plus one. With four rows already dated today K is 5, giving the six-digit
                // day stamp then 5; from the tenth row on the suffix has two digits.
                string fiskod = DateTime.Now.Date.ToString("yyMMdd");
                SqlCommand dk = new SqlCommand();
                dk.CommandType = CommandType.Text;
                dk.Connection = ANAMENUForm.baglanti;
                dk.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = @TARIH";
                // REFERANS.TARIH is matched as yyyyMMdd text, the same form the insert below
                // stores.
                dk.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
                int K = (int)dk.ExecuteScalar();
                fiskod = fiskod + K.ToString();

                // The same command is reused, so @TARIH from the count is still attached and
                // supplies TARIH; FISNO gets K alone.
                dk.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@USERID,@REFNO,@FISNO,@TARIH,'SATIŞ HAREKETLERİ','SATIŞ HAREKET FİŞİ')";
                dk.Parameters.AddWithValue("@USERID", ANAMENUForm.user);
                dk.Parameters.AddWithValue("@REFNO", fiskod);
                dk.Parameters.AddWithValue("@FISNO", K.ToString());
                dk.ExecuteNonQuery();

                SqlCommand tekyaz = new SqlCommand();

                tekyaz.Connection = ANAMENUForm.baglanti;
                tekyaz.CommandType = CommandType.Text;
                // ACIL is stored as Y or N.
                String acil = "";
                if (aciltxt.Checked == true)
                {
                    acil = "Y";
                }
                else
                {
                    acil = "N";
                }
                tekyaz.CommandText = "insert into SIPARIS (SIPARISNO,TUR,CARIKOD,CARIADI,KOD,PARTI,GRAM,ADET,MILYEM,ACIKLA1,TARIH,FIYAT,TUTAR,ISCILIK,ISDOVIZ,DOVIZ,TESLIMTARIHI,ONSALTIN,ONSGUMUS,PARITA,URUNTUR,ORAN,REFNO,GRAMHAS,YUZUKNO,UZUNLUK,KALINLIK,GENISLIK,AYAR,MUSSIPARISNO,ACIL)values (@SIPARISNO,@TUR,@CARIKOD,@CARIADI,@KOD,@PARTI,@GRAM,@ADET,@MILYEM,@ACIKLA1,@TARIH,@FIYAT,@TUTAR,@ISCILIK,@ISDOVIZ,@DOVIZ,@TESLIMTARIHI,@ONSALTIN,@ONSGUMUS,@PARITA,@URUNTUR,@ORAN,@REFNO,@GRAMHAS,@YUZUKNO,@UZUNLUK,@KALINLIK,@GENISLIK,@AYAR,@MUSSIPARISNO,@ACIL)";
                // The line is tied to the order by SIPARISNO and to the REFERANS row by REFNO.
                tekyaz.Parameters.AddWithValue("@SIPARISNO", teklifform.siparisno);
                tekyaz.Parameters.AddWithValue("@TUR", tur);
                tekyaz.Parameters.AddWithValue("@CARIKOD", teklifform.wishfirmakod);
                tekyaz.Parameters.AddWithValue("@CARIADI", teklifform.wishfirmaadi);
                tekyaz.Parameters.AddWithValue("@KOD", kodtxt.Text);
                tekyaz.Parameters.AddWithValue("@PARTI", partitxt.Text);
                tekyaz.Parameters.AddWithValue("@GRAM", gramtxt.Text);
                tekyaz.Parameters.AddWithValue("@ADET", adettxt.Text);
                tekyaz.Parameters.AddWithValue("@MILYEM", milyemtxt.Text);
                tekyaz.Parameters.AddWithValue("@ACIKLA1", aciklamatxt.Text);
                tekyaz.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
                tekyaz.Parameters.AddWithValue("@FIYAT", fiyattxt.Text);
                tekyaz.Parameters.AddWithValue("@TUTAR", tutartxt.Text);
                tekyaz.Parameters.AddWithValue("@ISCILIK", isciliktxt.Text);
                tekyaz.Parameters.AddWithValue("@ISDOVIZ", isdoviztxt.Text);
                tekyaz.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
                // The delivery date is the deadline for an urgent line, otherwise the entered date,
                // in yyyyMMdd.
                tekyaz.Parameters.AddWithValue("@TESLIMTARIHI", Convert.ToDateTime(aciltxt.Checked ? deadline.Text : tarihtxt.Text).ToString("yyyyMMdd"));
                // The ounce prices are saved from the fields filled at load, not from the boxes.
                tekyaz.Parameters.AddWithValue("@ONSALTIN", this.teklifonsaltin.ToString());
                tekyaz.Parameters.AddWithValue("@ONSGUMUS", this.teklifonsgumus.ToString());
                tekyaz.Parameters.AddWithValue("@PARITA", paritatxt.Text);
                tekyaz.Parameters.AddWithValue("@URUNTUR", tekliftur ?? "");
                tekyaz.Parameters.AddWithValue("@ORAN", indirimoranitxt.Text);
                tekyaz.Parameters.AddWithValue("@REFNO", fiskod);
                // The argument is a string, so the {0:F2} specifier has no effect and the box text
                // is passed unchanged.
                tekyaz.Parameters.AddWithValue("@GRAMHAS", string.Format("{0:F2}", gramhastxt.Text));
                tekyaz.Parameters.AddWithValue("@YUZUKNO", yuzuknotxt.Text);
                tekyaz.Parameters.AddWithValue("@UZUNLUK", uzunluktxt.Text);
                tekyaz.Parameters.AddWithValue("@KALINLIK", kalinliktxt.Text);
                tekyaz.Parameters.AddWithValue("@GENISLIK", genisliktxt.Text);
                tekyaz.Parameters.AddWithValue("@AYAR", ayartxt.Text);
                tekyaz.Parameters.AddWithValue("@MUSSIPARISNO", mussiparisnotxt.Text);
                tekyaz.Parameters.AddWithValue("@ACIL", acil);
                tekyaz.ExecuteNonQuery();


                // Every size row goes to HAVUZOLCU under the order number with an empty TUR; a
                // cell with no value makes Value.ToString throw, and nothing here catches it.
                if (olcugrid.RowCount > 0)
                {
                    for (int uu = 0; uu < olcugrid.RowCount; uu++)
                    {
                        SqlCommand gyaz = new SqlCommand("insert into HAVUZOLCU (FISNO,TUR,CAP,OLCU1,OLCU2,OLCU3,ADET,ACIKLAMA)values (@FISNO,'',@CAP,@OLCU1,@OLCU2,@OLCU3,@ADET,@ACIKLAMA)", ANAMENUForm.baglanti);
                        gyaz.Parameters.AddWithValue("@FISNO", teklifform.siparisno);
                        gyaz.Parameters.AddWithValue("@CAP", olcugrid.Rows[uu].Cells["CAP"].Value.ToString());
                        gyaz.Parameters.AddWithValue("@OLCU1", olcugrid.Rows[uu].Cells["OLCU1"].Value.ToString());
                        gyaz.Parameters.AddWithValue("@OLCU2", olcugrid.Rows[uu].Cells["OLCU2"].Value.ToString());
                        gyaz.Parameters.AddWithValue("@OLCU3", olcugrid.Rows[uu].Cells["OLCU3"].Value.ToString());
                        gyaz.Parameters.AddWithValue("@ADET", olcugrid.Rows[uu].Cells["YADET"].Value.ToString());
                        gyaz.Parameters.AddWithValue("@ACIKLAMA", olcugrid.Rows[uu].Cells["YACIKLAMA"].Value.ToString());
                        gyaz.ExecuteNonQuery();
                    }
                }
                // Feature rows are inserted in grid order, top to bottom, so the order set with
                // button5 and button6 is the order of the inserts.
                if (model_grid.RowCount > 0)
                {
                    for (int uu = 0; uu < model_grid.RowCount; uu++)
                    {
                        SqlCommand gyaz = new SqlCommand("insert into HAVUZOZELLIK_EKLE (FISNO,ISLEM,ACIKLAMA,BIRIM)values (@FISNO,@ISLEM,@ACIKLAMA,@BIRIM)", ANAMENUForm.baglanti);
                        gyaz.Parameters.AddWithValue("@FISNO", teklifform.siparisno);
                        gyaz.Parameters.AddWithValue("@ISLEM", model_grid.Rows[uu].Cells["ISLEM"].Value.ToString());
                        gyaz.Parameters.AddWithValue("@ACIKLAMA", model_grid.Rows[uu].Cells["ACIKLAMA"].Value.ToString());
                        gyaz.Parameters.AddWithValue("@BIRIM", model_grid.Rows[uu].Cells["BIRIM"].Value.ToString());
                        gyaz.ExecuteNonQuery();
                    }
                }
                this.Close();
            }
            else
            {
                // Edit: the update rewrites the product, price and attribute columns and sets
                // DEGISTI to 'Y'; TARIH, TESLIMTARIHI, the ounce prices, PARITA and REFNO keep
                // their stored values.
                SqlCommand degyaz = new SqlCommand();
                degyaz.Connection = ANAMENUForm.baglanti;
                degyaz.CommandType = CommandType.Text;

                degyaz.CommandText = "update SIPARIS SET TUR=@TUR,KOD=@KOD,PARTI=@PARTI,GRAM=@GRAM,ADET=@ADET,MILYEM=@MILYEM,ACIKLA1=@ACIKLA1,FIYAT=@FIYAT,TUTAR=@TUTAR,ISCILIK=@ISCILIK,ISDOVIZ=@ISDOVIZ,DOVIZ=@DOVIZ,URUNTUR=@URUNTUR,ORAN=@ORAN,DEGISTI='Y',YUZUKNO=@YUZUKNO,UZUNLUK=@UZUNLUK,KALINLIK=@KALINLIK,GENISLIK=@GENISLIK,AYAR=@AYAR,MUSSIPARISNO=@MUSSIPARISNO,ACIL=@ACIL,GRAMHAS=@GRAMHAS Where SIRANO = @SIRANO";
                degyaz.Parameters.AddWithValue("@TUR", tur);
                degyaz.Parameters.AddWithValue("@KOD", this.kodtxt.Text);
                degyaz.Parameters.AddWithValue("@PARTI", this.partitxt.Text);
                degyaz.Parameters.AddWithValue("@GRAM", this.gramtxt.Text);
                degyaz.Parameters.AddWithValue("@ADET", this.adettxt.Text);
                degyaz.Parameters.AddWithValue("@MILYEM", this.milyemtxt.Text);
                degyaz.Parameters.AddWithValue("@ACIKLA1", this.aciklamatxt.Text);
                degyaz.Parameters.AddWithValue("@FIYAT", this.fiyattxt.Text);
                degyaz.Parameters.AddWithValue("@TUTAR", this.tutartxt.Text);
                degyaz.Parameters.AddWithValue("@ISCILIK", this.isciliktxt.Text);
                degyaz.Parameters.AddWithValue("@ISDOVIZ", this.isdoviztxt.Text);
                degyaz.Parameters.AddWithValue("@DOVIZ", this.doviztxt.Text);
                degyaz.Parameters.AddWithValue("@URUNTUR", tekliftur ?? "");
                degyaz.Parameters.AddWithValue("@ORAN", indirimoranitxt.Text);
                degyaz.Parameters.AddWithValue("@YUZUKNO", yuzuknotxt.Text);
                degyaz.Parameters.AddWithValue("@UZUNLUK", uzunluktxt.Text);
                degyaz.Parameters.AddWithValue("@KALINLIK", kalinliktxt.Text);
                degyaz.Parameters.AddWithValue("@GENISLIK", genisliktxt.Text);
                degyaz.Parameters.AddWithValue("@AYAR", ayartxt.Text);
                degyaz.Parameters.AddWithValue("@MUSSIPARISNO", mussiparisnotxt.Text);
                degyaz.Parameters.AddWithValue("@ACIL", aciltxt.Checked ? "Y" : "N");
                degyaz.Parameters.AddWithValue("@GRAMHAS", string.Format("{0:F2}", gramhastxt.Text));
                degyaz.Parameters.AddWithValue("@SIRANO", teklifform.sirano);
                degyaz.ExecuteNonQuery();

                // Sizes are replaced as a whole: every SIPARISOLCU row of the order is deleted and
                // the grid is written back, so a row removed from the grid is simply not
                // rewritten.
                SqlCommand olcuyaz = new SqlCommand(" delete from SIPARISOLCU Where FISNO=@FISNO", ANAMENUForm.baglanti);
                olcuyaz.Parameters.AddWithValue("@FISNO", teklifform.siparisno);

                olcuyaz.ExecuteNonQuery();

                if (olcugrid.RowCount > 0)
                {
                    for (int uu = 0; uu < olcugrid.RowCount; uu++)
                    {
                        SqlCommand gyaz = new SqlCommand("insert into SIPARISOLCU (FISNO,TUR,CAP,OLCU1,OLCU2,OLCU3,ADET,ACIKLAMA)values (@FISNO,@TUR,@CAP,@OLCU1,@OLCU2,@OLCU3,@ADET,@ACIKLAMA)", ANAMENUForm.baglanti);
                        gyaz.Parameters.AddWithValue("@FISNO", teklifform.siparisno);
                        // Unlike the new-line path, TUR here carries tekliftur.
                        gyaz.Parameters.AddWithValue("@TUR", tekliftur ?? "");
                        gyaz.Parameters.AddWithValue("@CAP", olcugrid.Rows[uu].Cells["CAP"].Value.ToString());
                        gyaz.Parameters.AddWithValue("@OLCU1", olcugrid.Rows[uu].Cells["OLCU1"].Value.ToString());
                        gyaz.Parameters.AddWithValue("@OLCU2", olcugrid.Rows[uu].Cells["OLCU2"].Value.ToString());
                        gyaz.Parameters.AddWithValue("@OLCU3", olcugrid.Rows[uu].Cells["OLCU3"].Value.ToString());
                        gyaz.Parameters.AddWithValue("@ADET", olcugrid.Rows[uu].Cells["YADET"].Value.ToString());
                        gyaz.Parameters.AddWithValue("@ACIKLAMA", olcugrid.Rows[uu].Cells["YACIKLAMA"].Value.ToString());
                        gyaz.ExecuteNonQuery();
                    }
                }
                // The delete command is reused with its @FISNO parameter to clear the order's
                // features before the grid is written back the same way.
                olcuyaz.CommandText = " delete from SIPARISOZELLIK_EKLE Where FISNO=@FISNO";
                olcuyaz.ExecuteNonQuery();
                if (model_grid.RowCount > 0)
                {
                    for (int uu = 0; uu < model_grid.RowCount; uu++)
                    {
                        SqlCommand gyaz = new SqlCommand("insert into SIPARISOZELLIK_EKLE (FISNO,ISLEM,ACIKLAMA,BIRIM)values (@FISNO,@ISLEM,@ACIKLAMA,@BIRIM)", ANAMENUForm.baglanti);
                        gyaz.Parameters.AddWithValue("@FISNO", teklifform.siparisno);
                        gyaz.Parameters.AddWithValue("@ISLEM", model_grid.Rows[uu].Cells["ISLEM"].Value.ToString());
                        gyaz.Parameters.AddWithValue("@ACIKLAMA", model_grid.Rows[uu].Cells["ACIKLAMA"].Value.ToString());
                        gyaz.Parameters.AddWithValue("@BIRIM", model_grid.Rows[uu].Cells["BIRIM"].Value.ToString());
                        gyaz.ExecuteNonQuery();
                    }
                }
                this.Close();

            }

        }


        /// <summary>
        /// Prices a GM line from weight: unit price = gram × (milyem + isciliktxt / 100 × ratio),
        /// multiplied by the per-gram price except for XAU. UM lines and an empty gram box are left
        /// alone. doviztxt_Leave and indirimoranitxt_Leave call this too.
        /// </summary>
        private void gramtxt_Leave(object sender, EventArgs e)
        {
            if (gramtxt.Text != "")
            {

                if (tur == "GM")
                {
                    if (doviztxt.Text == "USD")
                    {
                        this.tekliffiyat = Convert.ToDouble(gramtxt.Text) * (Convert.ToDouble(milyemtxt.Text) + (Convert.ToDouble(isciliktxt.Text) / 100) * Convert.ToDouble(indirimoranitxt.Text));
                        // The result is multiplied by the per-gram figure kodtxt_Leave took from
                        // the ounce price of the raw material. With gold at 1866: 6.85 × 1866 /
                        // 31.10 = 411.00.
                        this.tekliffiyat = tekliffiyat * this.teklifhasfiyat;
                        this.fiyattxt.Text = tekliffiyat.ToString("F");
                        // Total = price × quantity, shown with two decimals.
                        tekliftutar = tekliffiyat * Convert.ToDouble(adettxt.Text);
                        this.tutartxt.Text = tekliftutar.ToString("F");
                    }
                    else if (doviztxt.Text == "XAU")
                    {
                        // XAU keeps the price in gram terms with no per-gram multiplier: 6.85
                        // stays 6.85, and 2 pieces give 13.70.
                        this.tekliffiyat = Convert.ToDouble(gramtxt.Text) * (Convert.ToDouble(milyemtxt.Text) + (Convert.ToDouble(isciliktxt.Text) / 100) * Convert.ToDouble(indirimoranitxt.Text));
                        this.fiyattxt.Text = tekliffiyat.ToString("F");
                        tekliftutar = tekliffiyat * Convert.ToDouble(adettxt.Text);
                        this.tutartxt.Text = tekliftutar.ToString("F");
                    }
                    else if (doviztxt.Text == "TRL")
                    {
                        // TRL is computed exactly as USD.
                        this.tekliffiyat = Convert.ToDouble(gramtxt.Text) * (Convert.ToDouble(milyemtxt.Text) + (Convert.ToDouble(isciliktxt.Text) / 100) * Convert.ToDouble(indirimoranitxt.Text));
                        this.tekliffiyat = tekliffiyat * this.teklifhasfiyat;
                        this.fiyattxt.Text = tekliffiyat.ToString("F");
                        tekliftutar = tekliffiyat * Convert.ToDouble(adettxt.Text);
                        this.tutartxt.Text = tekliftutar.ToString("F");
                    }
                    else if (doviztxt.Text == "EUR")
                    {
                        // EUR likewise, with the same per-gram price as USD.
                        this.tekliffiyat = Convert.ToDouble(gramtxt.Text) * (Convert.ToDouble(milyemtxt.Text) + (Convert.ToDouble(isciliktxt.Text) / 100) * Convert.ToDouble(indirimoranitxt.Text));
                        this.tekliffiyat = tekliffiyat * this.teklifhasfiyat;
                        this.fiyattxt.Text = tekliffiyat.ToString("F");
                        tekliftutar = tekliffiyat * Convert.ToDouble(adettxt.Text);
                        this.tutartxt.Text = tekliftutar.ToString("F");
                    }

                }
            }
        }


        /// <summary>
        /// Checks that the delivery date parses as a date in the current culture; if not, a message
        /// is shown and focus returns to the box. The save parses this text again when the line is
        /// not urgent.
        /// </summary>
        private void tarihtxt_Leave(object sender, EventArgs e)
        {
            try
            {
                DateTime dt1 = Convert.ToDateTime(tarihtxt.Text);
            }
            catch
            {
                MessageBox.Show("Girdiğiniz tarih  hatalı");
                this.tarihtxt.Focus();
            }
        }

        /// <summary>
        /// A quantity change keeps tekliffiyat and recomputes the total: 250 × 4 = 1000.00.
        /// </summary>
        private void adettxt_Leave(object sender, EventArgs e)
        {
            if (adettxt.Text != "")
            {
                tekliftutar = tekliffiyat * Convert.ToDouble(adettxt.Text);
                this.tutartxt.Text = tekliftutar.ToString("F");
            }
        }

        /// <summary>
        /// A typed unit price overrides the computed one and recomputes the total with the current
        /// quantity.
        /// </summary>
        private void fiyattxt_Leave(object sender, EventArgs e)
        {
            if (fiyattxt.Text != "")
            {
                tekliffiyat = Convert.ToDouble(fiyattxt.Text);
                tekliftutar = tekliffiyat * Convert.ToDouble(adettxt.Text);
                this.tutartxt.Text = tekliftutar.ToString("F");
            }
        }

        /// <summary>
        /// Works backwards from a typed total: 1000 / 4 gives a unit price of 250.00. A quantity of
        /// 0 makes the double division yield infinity.
        /// </summary>
        private void tutartxt_Leave(object sender, EventArgs e)
        {
            if (tutartxt.Text != "")
            {
                tekliftutar = Convert.ToDouble(tutartxt.Text);
                tekliffiyat = tekliftutar / Convert.ToDouble(adettxt.Text);
                this.fiyattxt.Text = tekliffiyat.ToString("F");
            }
        }
        /// <summary>
        /// Moves the selected feature row up one place by taking the row above it out and putting
        /// it back below the selection. With the selection at index 2, row 1 is removed, the
        /// selected row slides to index 1, row 1 is reinserted at index 2, and index 1 is selected
        /// again. Any exception is swallowed.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                if (model_grid.RowCount > 0)
                {
                    if (model_grid.SelectedRows.Count > 0)
                    {
                        int count = model_grid.Rows.Count;
                        int ind = model_grid.SelectedCells[0].OwningRow.Index;

                        // The top row has nowhere to go.
                        if (ind == 0) return;
                        DataGridViewRowCollection rows = model_grid.Rows;
                        DataGridViewRow row = rows[ind - 1];
                        rows.Remove(row);
                        row.Frozen = false;
                        rows.Insert(ind, row);
                        this.model_grid.ClearSelection();
                        model_grid.Rows[ind - 1].Selected = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves the selected feature row down one place by taking the row below it out and
        /// inserting it at the selection's index; with the selection at 1, row 2 goes to 1 and the
        /// selected row ends at 2, which is then selected.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                if (model_grid.RowCount > 0)
                {

                    if (model_grid.SelectedRows.Count > 0)
                    {

                        int count = model_grid.Rows.Count;
                        int ind = model_grid.SelectedCells[0].OwningRow.Index;
                        // The last row has nowhere to go.
                        if (ind == count - 1) return;
                        DataGridViewRowCollection rows = model_grid.Rows;
                        DataGridViewRow row = rows[ind + 1];
                        rows.Remove(row);
                        row.Frozen = false;
                        rows.Insert(ind, row);
                        this.model_grid.ClearSelection();
                        this.model_grid.Rows[ind + 1].Selected = true;
                    }

                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Chooses the type by key: through KeyPreview the form's KeyPress has already upper-cased
        /// the key, so g and G both give M.GRAM_MAMUL and any other key gives M.URUN_MAMUL. Moving
        /// focus to kodtxt fires turtxt's Leave, so tur is set before a code is entered.
        /// </summary>
        private void turtxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            turtxt.Text = "";
            if (e.KeyChar == 'G')
            {
                turtxt.Text = "M.GRAM_MAMUL";
                kodtxt.Focus();
            }
            else
            {
                turtxt.Text = "M.URUN_MAMUL";
                kodtxt.Focus();
            }
        }

        /// <summary>
        /// The deadline picker goes two days ahead when the line is marked urgent and ten days
        /// ahead otherwise; only for an urgent line does the save use it as the delivery date.
        /// </summary>
        private void aciltxt_CheckedChanged(object sender, EventArgs e)
        {
            if (aciltxt.Checked == true)
            {
                deadline.Text = DateTime.Now.AddDays(2).ToString("d");
            }
            else
            {
                deadline.Text = DateTime.Now.AddDays(10).ToString("d");
            }
        }

        /// <summary>
        /// Replaces the features with those stored for this code and size (BOY). A grid bound by
        /// the code lookup is unbound first, since Rows.Clear and Rows.Add throw on a bound grid.
        /// </summary>
        private void boytxt_Leave(object sender, EventArgs e)
        {
            try
            {
                model_grid.DataSource = null;
                model_grid.Rows.Clear();
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataSet dt = new DataSet();
                // Only features stored for both this code and this size are loaded; an unknown
                // size leaves the grid empty.
                SqlCommand spcr = new SqlCommand("Select ISLEM,BIRIM,ACIKLAMA,BOY From OZELLIK_EKLE Where KOD = @KOD and BOY=@BOY", ANAMENUForm.baglanti);
                spcr.Parameters.AddWithValue("@KOD", kodtxt.Text);
                spcr.Parameters.AddWithValue("@BOY", boytxt.Text);
                SqlDataAdapter spda = new SqlDataAdapter(spcr);
                spda.Fill(dt);

                // Each row is appended at index RowCount; both branches do the same, the second
                // only for the empty grid. An exception stops the loop and keeps the rows added so
                // far.
                foreach (DataRow rows in dt.Tables[0].Rows)
                {
                    int i = this.model_grid.RowCount;
                    if (i > 0)
                    {
                        model_grid.Rows.Add();
                        this.model_grid.Rows[i].Cells["ISLEM"].Value = rows["ISLEM"].ToString();
                        this.model_grid.Rows[i].Cells["BIRIM"].Value = rows["BIRIM"].ToString();
                        this.model_grid.Rows[i].Cells["ACIKLAMA"].Value = rows["ACIKLAMA"].ToString();
                    }
                    else
                    {
                        model_grid.Rows.Add();
                        this.model_grid.Rows[0].Cells["ISLEM"].Value = rows["ISLEM"].ToString();
                        this.model_grid.Rows[0].Cells["BIRIM"].Value = rows["BIRIM"].ToString();
                        this.model_grid.Rows[0].Cells["ACIKLAMA"].Value = rows["ACIKLAMA"].ToString();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// A changed ratio reprices a GM line.
        /// </summary>
        private void indirimoranitxt_Leave(object sender, EventArgs e)
        {
            this.gramtxt_Leave(sender, e);
        }


        /// <summary>
        /// Fills the four size lists of the selected tür from OLCU: CAP values, then the non-empty
        /// OLCU1, OLCU2 and OLCU3 values, each sorted by CAP. An empty tür leaves the lists as they
        /// were.
        /// </summary>
        private void yturtxt_Leave(object sender, EventArgs e)
        {
            if (yturtxt.Text != "")
            {
                this.ycaptxt.Items.Clear();
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataTable dtcap = new DataTable();
                SqlCommand cmdcap = new SqlCommand("Select CAP From OLCU  Where TUR= @TUR order by TUR,CAP", ANAMENUForm.baglanti);
                cmdcap.Parameters.AddWithValue("@TUR", yturtxt.Text);
                SqlDataAdapter cdtacap = new SqlDataAdapter(cmdcap);
                cdtacap.Fill(dtcap);

                foreach (DataRow rk in dtcap.Rows)
                {
                    this.ycaptxt.Items.Add(rk["CAP"].ToString());
                }

                // Clear drops the rows but keeps the columns, so each later Fill adds its own
                // column to the same table and the loop reads only that column. The command and
                // its @TUR parameter are reused with new text.
                dtcap.Clear();
                this.yolcu1txt.Items.Clear();
                cmdcap.CommandText = "Select OLCU1 From OLCU Where TUR= @TUR and OLCU1<>'' order by TUR,CAP";
                cdtacap = new SqlDataAdapter(cmdcap);
                cdtacap.Fill(dtcap);

                foreach (DataRow rk in dtcap.Rows)
                {
                    this.yolcu1txt.Items.Add(rk["OLCU1"].ToString());
                }
                dtcap.Clear();


                this.yolcu2txt.Items.Clear();
                cmdcap.CommandText = "Select OLCU2 From OLCU Where TUR= @TUR and OLCU2<>'' order by TUR,CAP";
                cdtacap = new SqlDataAdapter(cmdcap);
                cdtacap.Fill(dtcap);

                foreach (DataRow rk in dtcap.Rows)
                {
                    this.yolcu2txt.Items.Add(rk["OLCU2"].ToString());
                }
                dtcap.Clear();

                this.yolcu3txt.Items.Clear();
                cmdcap.CommandText = "Select OLCU3 From OLCU Where TUR= @TUR and OLCU3<>'' order by TUR,CAP";
                cdtacap = new SqlDataAdapter(cmdcap);
                cdtacap.Fill(dtcap);

                foreach (DataRow rk in dtcap.Rows)
                {
                    this.yolcu3txt.Items.Add(rk["OLCU3"].ToString());
                }
                dtcap.Clear();
            }


        }

        /// <summary>
        /// Adds the entered size to olcugrid. A grid bound from the saved order gets a new row in
        /// its table, by position CAP, OLCU1, OLCU2, OLCU3, ADET, ACIKLAMA; an unbound grid gets a
        /// new grid row at index RowCount. The inputs are cleared afterwards; an exception skips
        /// the clearing and shows nothing.
        /// </summary>
        private void eklebtn_Click(object sender, EventArgs e)
        {
            // A tür must be chosen first, since the size lists depend on it.
            if (yturtxt.Text == "")
            {
                MessageBox.Show("gram girilmemiş , kontrol ediniz");
                this.yturtxt.Focus();
            }
            else
            {
                try
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    int i = this.olcugrid.RowCount;

                    // as yields null for an unbound grid, which then takes the branches below.
                    DataTable olcutablo = this.olcugrid.DataSource as DataTable;
                    if (olcutablo != null)
                    {
                        olcutablo.Rows.Add(ycaptxt.Text, yolcu1txt.Text, yolcu2txt.Text, yolcu3txt.Text, yadettxt.Text, yaciklamatxt.Text);
                    }
                    else if (i > 0)
                    {
                        this.olcugrid.Rows.Add();
                        this.olcugrid.Rows[i].Cells["CAP"].Value = ycaptxt.Text;
                        this.olcugrid.Rows[i].Cells["OLCU1"].Value = yolcu1txt.Text;
                        this.olcugrid.Rows[i].Cells["OLCU2"].Value = yolcu2txt.Text;
                        this.olcugrid.Rows[i].Cells["OLCU3"].Value = yolcu3txt.Text;
                        this.olcugrid.Rows[i].Cells["YADET"].Value = yadettxt.Text;
                        this.olcugrid.Rows[i].Cells["YACIKLAMA"].Value = yaciklamatxt.Text;
                    }
                    else
                    {
                        this.olcugrid.Rows.Add();
                        this.olcugrid.Rows[i].Cells["CAP"].Value = ycaptxt.Text;
                        this.olcugrid.Rows[i].Cells["OLCU1"].Value = yolcu1txt.Text;
                        this.olcugrid.Rows[i].Cells["OLCU2"].Value = yolcu2txt.Text;
                        this.olcugrid.Rows[i].Cells["OLCU3"].Value = yolcu3txt.Text;
                        this.olcugrid.Rows[i].Cells["YADET"].Value = yadettxt.Text;
                        this.olcugrid.Rows[i].Cells["YACIKLAMA"].Value = yaciklamatxt.Text;
                    }
                    this.yaciklamatxt.Text = "";
                    this.ycaptxt.Text = "";
                    this.yolcu1txt.Text = "";
                    this.yolcu2txt.Text = "";
                    this.yolcu3txt.Text = "";
                    this.yadettxt.Text = "";

                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Adds the entered feature to model_grid. An empty ISLEM is ignored without a message;
        /// birim and açıklama must be filled, and birimtxt is read-only, so it holds text only
        /// after islemtxt_Leave found the ISLEM in OZELLIK.
        /// </summary>
        private void button22_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.islemtxt.Text != "")
                {

                    if (this.birimtxt.Text == "")
                    {
                        MessageBox.Show("birim boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                        this.birimtxt.Focus();
                        return;
                    }
                    if (this.ozellikaciklamatxt.Text == "")
                    {
                        MessageBox.Show("ölçü açıklama boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                        this.ozellikaciklamatxt.Focus();
                        return;
                    }

                    int i = this.model_grid.RowCount;
                    // A bound grid, from the saved order or from the model lookup, gets the row in
                    // its table by position ISLEM, BIRIM, ACIKLAMA, the order both queries select.
                    DataTable ozellikTablo = this.model_grid.DataSource as DataTable;
                    if (ozellikTablo != null)
                    {
                        ozellikTablo.Rows.Add(islemtxt.Text, birimtxt.Text, ozellikaciklamatxt.Text);
                    }
                    else if (i > 0)
                    {
                        model_grid.Rows.Add();
                        this.model_grid.Rows[i].Cells["ISLEM"].Value = islemtxt.Text;
                        this.model_grid.Rows[i].Cells["BIRIM"].Value = birimtxt.Text;
                        this.model_grid.Rows[i].Cells["ACIKLAMA"].Value = ozellikaciklamatxt.Text;
                    }
                    else
                    {
                        model_grid.Rows.Add();
                        this.model_grid.Rows[0].Cells["ISLEM"].Value = islemtxt.Text;
                        this.model_grid.Rows[0].Cells["BIRIM"].Value = birimtxt.Text;
                        this.model_grid.Rows[0].Cells["ACIKLAMA"].Value = ozellikaciklamatxt.Text;
                    }
                    // The connection is left closed; the next handler reopens it.
                    ANAMENUForm.baglanti.Close();
                    islemtxt.Text = "";
                    birimtxt.Text = "";
                    ozellikaciklamatxt.Text = "";

                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Removes the current feature row only after Yes. No and Cancel keep it. A grid bound to the
        /// saved or the model's features loses the row through its DataRowView.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            if (this.model_grid.RowCount > 0)
            {
                if (MessageBox.Show("Seçili satır silinecek, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (model_grid.CurrentRow.DataBoundItem is DataRowView satir) satir.Delete(); else model_grid.Rows.Remove(model_grid.CurrentRow);
                }
                model_grid.Focus();
            }
        }

        /// <summary>
        /// Removes the current size row after Yes, in the same way button20_Click does for
        /// features.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (this.olcugrid.RowCount > 0)
            {
                if (MessageBox.Show("Seçili satır silinecek, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (olcugrid.CurrentRow.DataBoundItem is DataRowView satir) satir.Delete(); else olcugrid.Rows.Remove(olcugrid.CurrentRow);
                }
                olcugrid.Focus();
            }
        }

        /// <summary>
        /// Refills the ISLEM list from OZELLIK for the product type each time the box is entered,
        /// so a product looked up since the last visit is reflected. A null tekliftur passes the
        /// check and queries with an empty TUR.
        /// </summary>
        private void islemtxt_Enter(object sender, EventArgs e)
        {
            if (tekliftur != "")
            {
                this.islemtxt.Items.Clear();
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataTable dtpisla = new DataTable();
                SqlCommand cmdpisla = new SqlCommand("Select ISLEM From OZELLIK  Where TUR= @TUR order by ISLEM", ANAMENUForm.baglanti);
                cmdpisla.Parameters.AddWithValue("@TUR", tekliftur ?? "");
                SqlDataAdapter cdtpisla = new SqlDataAdapter(cmdpisla);
                cdtpisla.Fill(dtpisla);

                foreach (DataRow rk in dtpisla.Rows)
                {
                    this.islemtxt.Items.Add(rk["ISLEM"].ToString());
                }

                dtpisla.Clear();
            }
        }

        /// <summary>
        /// Fills açıklama and birim from the first OZELLIK row matching the type and ISLEM; with no
        /// match both boxes keep their previous text, and errors are swallowed.
        /// </summary>
        private void islemtxt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (islemtxt.Text != "")
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    DataTable dtpisla = new DataTable();
                    SqlCommand cmdpisla = new SqlCommand("Select ACIKLAMA,BIRIM From OZELLIK  Where TUR= @TUR and ISLEM=@ISLEM order by ISLEM", ANAMENUForm.baglanti);
                    cmdpisla.Parameters.AddWithValue("@TUR", tekliftur ?? "");
                    cmdpisla.Parameters.AddWithValue("@ISLEM", islemtxt.Text);
                    SqlDataReader cdspisla = cmdpisla.ExecuteReader();


                    if (cdspisla.Read() == true)
                    {
                        this.ozellikaciklamatxt.Text = cdspisla["ACIKLAMA"].ToString();
                        this.birimtxt.Text = cdspisla["BIRIM"].ToString();

                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shared by the CAP and the three OLCU boxes: they cannot be used until a tür is chosen,
        /// so focus goes back to yturtxt.
        /// </summary>
        private void ycaptxt_Enter(object sender, EventArgs e)
        {
            if (yturtxt.Text == "")
            {
                this.yturtxt.Focus();
            }
        }

        /// <summary>
        /// Checks the typed CAP against OLCU and fills the three OLCU boxes from the first matching
        /// row. The lookup is by CAP alone, across every TUR. Setting the other boxes' text does
        /// not fire their Leave handlers, so the lookups do not chain.
        /// </summary>
        private void ycaptxt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (ycaptxt.Text != "")
                {

                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand dk = new SqlCommand("Select Count(*) From OLCU Where CAP = @CAP", ANAMENUForm.baglanti);
                    dk.Parameters.AddWithValue("@CAP", ycaptxt.Text);
                    int Kk = (int)dk.ExecuteScalar();
                    // An unknown CAP shows a message, keeps focus here and closes the connection.
                    if (Kk < 1)
                    {
                        MessageBox.Show("'" + ycaptxt.Text + "'  bulunamadı, kontrol ediniz");
                        this.ycaptxt.Focus();
                        ANAMENUForm.baglanti.Close();
                        return;
                    }
                    dk.CommandText = "Select * From OLCU Where CAP = @CAP";
                    SqlDataReader dkr = dk.ExecuteReader();
                    if (dkr.Read())
                    {
                        this.yolcu1txt.Text = dkr["OLCU1"].ToString();
                        this.yolcu2txt.Text = dkr["OLCU2"].ToString();
                        this.yolcu3txt.Text = dkr["OLCU3"].ToString();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same lookup keyed by OLCU1, filling CAP, OLCU2 and OLCU3 from the first match.
        /// </summary>
        private void yolcu1txt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (yolcu1txt.Text != "")
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand dk = new SqlCommand("Select Count(*) From OLCU Where OLCU1 = @OLCU1", ANAMENUForm.baglanti);
                    dk.Parameters.AddWithValue("@OLCU1", yolcu1txt.Text);
                    int Kk = (int)dk.ExecuteScalar();
                    // Here an unknown value sends focus to ycaptxt rather than back to this box.
                    if (Kk < 1)
                    {
                        MessageBox.Show("'" + yolcu1txt.Text + "'  bulunamadı, kontrol ediniz");
                        this.ycaptxt.Focus();
                        ANAMENUForm.baglanti.Close();
                        return;
                    }
                    dk.CommandText = "Select * From OLCU Where OLCU1 = @OLCU1";
                    SqlDataReader dkr = dk.ExecuteReader();
                    if (dkr.Read())
                    {
                        this.ycaptxt.Text = dkr["CAP"].ToString();
                        this.yolcu2txt.Text = dkr["OLCU2"].ToString();
                        this.yolcu3txt.Text = dkr["OLCU3"].ToString();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same lookup keyed by OLCU2, filling CAP, OLCU1 and OLCU3.
        /// </summary>
        private void yolcu2txt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.yolcu2txt.Text != "")
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand dk = new SqlCommand("Select Count(*) From OLCU Where OLCU2 = @OLCU2", ANAMENUForm.baglanti);
                    dk.Parameters.AddWithValue("@OLCU2", yolcu2txt.Text);
                    int Kk = (int)dk.ExecuteScalar();
                    if (Kk < 1)
                    {
                        MessageBox.Show("'" + yolcu2txt.Text + "'  bulunamadı, kontrol ediniz");
                        this.yolcu2txt.Focus();
                        ANAMENUForm.baglanti.Close();
                        return;
                    }
                    dk.CommandText = "Select * From OLCU Where OLCU2 = @OLCU2";
                    SqlDataReader dkr = dk.ExecuteReader();
                    if (dkr.Read())
                    {
                        this.ycaptxt.Text = dkr["CAP"].ToString();
                        this.yolcu1txt.Text = dkr["OLCU1"].ToString();
                        this.yolcu3txt.Text = dkr["OLCU3"].ToString();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same lookup keyed by OLCU3, filling CAP, OLCU1 and OLCU2.
        /// </summary>
        private void yolcu3txt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.yolcu3txt.Text != "")
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand dk = new SqlCommand("Select Count(*) From OLCU Where OLCU3 = @OLCU3", ANAMENUForm.baglanti);
                    dk.Parameters.AddWithValue("@OLCU3", yolcu3txt.Text);
                    int Kk = (int)dk.ExecuteScalar();
                    if (Kk < 1)
                    {
                        MessageBox.Show("'" + yolcu3txt.Text + "'  bulunamadı, kontrol ediniz");
                        this.yolcu3txt.Focus();
                        ANAMENUForm.baglanti.Close();
                        return;
                    }
                    dk.CommandText = "Select * From OLCU Where OLCU3 = @OLCU3";
                    SqlDataReader dkr = dk.ExecuteReader();
                    if (dkr.Read())
                    {
                        this.ycaptxt.Text = dkr["CAP"].ToString();
                        this.yolcu1txt.Text = dkr["OLCU1"].ToString();
                        this.yolcu2txt.Text = dkr["OLCU2"].ToString();
                    }
                }
            }
            catch
            {
            }
        }
    }
}
