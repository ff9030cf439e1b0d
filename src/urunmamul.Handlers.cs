/*
 * Wires the product card's controls to its work. Leave, key and click events check typed values
 * against their definition tables, derive sizes, prices and fineness from one another, and fill a
 * production line from the definition of the chosen code. Most handlers query through sorgu on the
 * shared connection and then call a reload or repricing helper, so the screen is rebuilt from the
 * database after each change. Steps that copy a product or print from it call kaydet first, so the
 * row exists and is current before its lines are copied or printed. Sets, moulds, features and
 * colours are each added or deleted by key and then reloaded, while photos are files in the MODEL
 * folder named after the code.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>The handlers that the designer pieces of the product card wire and no code piece holds.</summary>
    public partial class urunmamul : Form
    {
        #region form
        private void urun_mamulform_Shown(object sender, EventArgs e)
        {
            kodtxt.Focus();
        }

        private void urun_mamulform_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The open mode is reset so the next card does not start in the lot or order mode, and
            // the shared connection is closed.
            urunmamul_Tagdegeri = 0;
            ANAMENUForm.baglanti.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the timer fire once, so the pool total is read once each time
            // the timer is started.
            timer1.Stop();
            havuz_sondurum();
        }

        private void havuzdurumtxt_Click(object sender, EventArgs e) { havuz_sondurum(); }

        /// <summary>Looks the producer's account code up again from its short title.</summary>
        private void simpleButton17_Click_1(object sender, EventArgs e) { kisaunvantxt_Leave(sender, e); }
        #endregion

        #region header fields
        private void kodtxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each character of the code is upper-cased as it is typed.
            e.KeyChar = char.ToUpper(e.KeyChar);
        }

        /// <summary>A value typed into a list field must exist in its definition table.</summary>
        private void tanimli(Control alan, string tablo, string kolon)
        {
            // An empty field is accepted. The table and column go into the query text, while the
            // value is a parameter. Example: leaving markatxt with a brand not in MARKA.ACIKLAMA
            // shows the no-record message and returns focus to the field, which keeps the typed
            // text.
            if (alan.Text.Trim() == "") return;
            if ((int)sorgu("Select Count(*) From " + tablo + " Where " + kolon + " = @p0", alan.Text.Trim()).ExecuteScalar() == 0)
            {
                MessageBox.Show(ANAMENUForm.kayityokmesaji, "HATA.!", MessageBoxButtons.OK);
                alan.Focus();
            }
        }

        private void markatxt_Leave(object sender, EventArgs e) { tanimli(markatxt, "MARKA", "ACIKLAMA"); }
        /// <summary>
        /// The family is checked only when it differs from eskiaile.
        /// </summary>
        private void ailetxt_Leave(object sender, EventArgs e) { if (ailetxt.Text != eskiaile) tanimli(ailetxt, "AILE", "ACIKLAMA"); }
        private void turtxt_Leave(object sender, EventArgs e) { tanimli(turtxt, "TUR", "ACIKLAMA"); }
        private void cinstxt_Leave(object sender, EventArgs e) { tanimli(cinstxt, "CINS", "ACIKLAMA"); }
        private void doviztxt_Leave(object sender, EventArgs e) { tanimli(doviztxt, "DOVCINS", "KOD"); }
        /// <summary>
        /// The labour currency is remembered even when the check fails.
        /// </summary>
        private void uisdoviztxt_Leave(object sender, EventArgs e) { tanimli(uisdoviztxt, "DOVCINS", "KOD"); uiscilikdoviz = uisdoviztxt.Text; }
        private void markatxt_Enter(object sender, EventArgs e) { markatxt.SelectAll(); }
        private void turtxt_Enter(object sender, EventArgs e) { turtxt.SelectAll(); }
        private void modeltxt_Enter(object sender, EventArgs e) { modeltxt.SelectAll(); }
        private void modeltxt_Leave_1(object sender, EventArgs e) { modeltxt.Text = modeltxt.Text.Trim(); }
        // Wired crosswise in the designer (aciklama3txt to the first, aciklama2txt to the second), so each acts on its sender.
        private void aciklama2txt_Leave(object sender, EventArgs e) { ((Control)sender).Text = ((Control)sender).Text.Trim(); }
        private void aciklama3txt_Leave(object sender, EventArgs e) { ((Control)sender).Text = ((Control)sender).Text.Trim(); }

        private void satinalinmistxt_CheckedChanged(object sender, EventArgs e)
        {
            durum = satinalinmistxt.Checked ? "Y" : "N";
        }

        /// <summary>Loss is total minus finished weight; a loss shows red.</summary>
        private void bitmisgramtxt_Leave(object sender, EventArgs e)
        {
            // Example: a total of 10.5 and a finished weight of 10.2 give 0.300, which then turns
            // red.
            firegramtxt.Text = string.Format("{0:N3}", toplamgramtxt.Value - bitmisgramtxt.Value);
            firegramtxt_Leave(sender, e);
        }

        private void firegramtxt_Leave(object sender, EventArgs e)
        {
            // Any non-zero loss, positive or negative, is shown in red.
            firegramtxt.ForeColor = sayi(firegramtxt.Text) != 0 ? Color.Red : Color.Black;
        }

        private void maliyet2txt_Leave(object sender, EventArgs e)
        {
            if (maliyet2txt.Text.Trim() == "") maliyet2txt.Value = 0;
        }

        /// <summary>A changed multiplier reprices the label: cost x multiplier.</summary>
        private void carpantxt_Leave(object sender, EventArgs e)
        {
            // This runs only when the multiplier differs from carpan. For example, a cost of 100
            // with the multiplier changed to 2.5 gives a label price of 250.
            if (carpan != carpantxt.Value) etikettxt.Value = maliyettxt.Value * carpantxt.Value;
        }

        /// <summary>Carpet sizes: width and length in cm give m2, running metre and the feet values; then the price.</summary>
        private void alan_hesapla()
        {
            // Width and length are in centimetres, at 30.48 cm to the foot. Example: 200 by 300
            // gives 6.00 m2, 3.00 running metres, 6.56 by 9.84 feet and 64.58 square feet.
            // hali_hesapla then prices from these values.
            double en = sayi(enitxt.Text), boy = sayi(boyutxt.Text);
            metrekaretxt.Text = string.Format("{0:n2}", en * boy / 10000);
            metretultxt.Text = string.Format("{0:n2}", boy / 100);
            enifeettxt.Text = string.Format("{0:n2}", en / 30.48);
            boyufeettxt.Text = string.Format("{0:n2}", boy / 30.48);
            feetkaretxt.Text = string.Format("{0:n2}", (en / 30.48) * (boy / 30.48));
            hali_hesapla();
        }

        private void enitxt_Leave(object sender, EventArgs e) { alan_hesapla(); }
        private void boyutxt_Leave(object sender, EventArgs e) { alan_hesapla(); }
        /// <summary>
        /// A value in feet is turned into centimetres first, so 5 feet becomes 152.40. Everything
        /// is then recalculated from the centimetres, so the feet box is rewritten rounded to two
        /// places.
        /// </summary>
        private void enifeettxt_Leave(object sender, EventArgs e) { enitxt.Text = string.Format("{0:n2}", sayi(enifeettxt.Text) * 30.48); alan_hesapla(); }
        private void boyufeettxt_Leave(object sender, EventArgs e) { boyutxt.Text = string.Format("{0:n2}", sayi(boyufeettxt.Text) * 30.48); alan_hesapla(); }
        private void metrekaretxt_Leave(object sender, EventArgs e) { hali_hesapla(); }
        private void metretultxt_Leave(object sender, EventArgs e) { hali_hesapla(); }
        private void feetkaretxt_Leave(object sender, EventArgs e) { hali_hesapla(); }

        /// <summary>Double-clicking a description label renames it for every product (PARAMETRE).</summary>
        private void aciklama_etiketi(int no)
        {
            // Cancel or a blank name leaves the label unchanged. Otherwise the name is written to
            // every row of PARAMETRE in column URUNMAMUL_ACIKLAMAn_LBL, where n is the label
            // number, and parametre_getir is called afterwards.
            inputmesaj = Microsoft.VisualBasic.Interaction.InputBox("AÇIKLAMA ADI GİRİNİZ:", "AÇIKLAMA ADI GİRİŞİ", "", 50, 50);
            if (inputmesaj.Trim() == "") return;
            sorgu("Update PARAMETRE SET URUNMAMUL_ACIKLAMA" + no + "_LBL=@p0", inputmesaj).ExecuteNonQuery();
            parametre_getir();
        }

        private void labelControl2_DoubleClick(object sender, EventArgs e) { aciklama_etiketi(1); }
        private void labelControl3_DoubleClick(object sender, EventArgs e) { aciklama_etiketi(2); }
        private void labelControl4_DoubleClick(object sender, EventArgs e) { aciklama_etiketi(3); }
        private void labelControl5_DoubleClick(object sender, EventArgs e) { aciklama_etiketi(4); }
        #endregion

        #region production lines
        static void sayi_tusu(KeyPressEventArgs e)
        {
            // Digits, '.', ',' and control keys such as Backspace pass; any other key is
            // swallowed.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != ',') e.Handled = true;
        }

        private void umilyemtxt_KeyPress(object sender, KeyPressEventArgs e) { sayi_tusu(e); }
        private void uttutartxt_KeyPress(object sender, KeyPressEventArgs e) { sayi_tusu(e); }
        private void ufiyattxt_KeyPress(object sender, KeyPressEventArgs e) { sayi_tusu(e); }
        private void umiktartxt_KeyPress(object sender, KeyPressEventArgs e) { sayi_tusu(e); }
        private void uadettxt_KeyPress(object sender, KeyPressEventArgs e) { sayi_tusu(e); }
        /// <summary>
        /// The count before editing is kept in uadet.
        /// </summary>
        private void uadettxt_Enter(object sender, EventArgs e) { uadet = uadettxt.Value; }

        private void ukodtxt_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 runs the same step as entering the field, then opens the code list.
            if (e.KeyCode == Keys.F2)
            {
                ukodtxt_Enter(sender, e);
                ukodtxt.ShowPopup();
            }
        }

        /// <summary>
        /// Fills the line from the definition of the chosen code: metals from GRAMMAMUL, stones
        /// from TAS, labour and other lines from ISCILIK.
        /// </summary>
        private void ukodtxt_Leave(object sender, EventArgs e)
        {
            // Nothing happens unless both a code and a line type are set.
            if (ukodtxt.Text.Trim() == "" || Uislemtiptxt.Text == "") return;
            // MADEN lines read GRAMMAMUL, STOK lines read TAS, and every other type reads ISCILIK.
            string tablo = Uislemtiptxt.Text == "MADEN" ? "GRAMMAMUL" : Uislemtiptxt.Text == "STOK" ? "TAS" : "ISCILIK";
            DataTable dt = new DataTable();
            new SqlDataAdapter(sorgu("Select * From " + tablo + " Where KOD=@p0", ukodtxt.Text.Trim())).Fill(dt);
            // An unknown code shows the no-record message and keeps focus on the code, leaving the
            // line's fields as they were.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show(ANAMENUForm.kayityokmesaji, "HATA.!", MessageBoxButtons.OK);
                ukodtxt.Focus();
                return;
            }
            DataRow r = dt.Rows[0];
            // s returns an empty string for a column the table lacks, so one reader serves all
            // three tables despite their different columns.
            string s(string kolon) { return dt.Columns.Contains(kolon) ? r[kolon].ToString() : ""; }
            // A CARPAN that is missing, zero or negative gives a multiplier of 1.
            ucarpan = (decimal)(sayi(s("CARPAN")) > 0 ? sayi(s("CARPAN")) : 1);
            udoviztxt.Text = doviztxt.Text;
            if (uisciliktxt.Text.Trim() == "") uisciliktxt.Text = "0";
            if (uaisciliktxt.Text.Trim() == "") uaisciliktxt.Text = "0";
            if (tablo == "GRAMMAMUL")
            {
                // A metal takes HAMMADDE as its type when that is set, otherwise TUR, and is
                // tracked in GR unless TAKIP says otherwise. Both fineness fields get MILYEM, and
                // the fineness step then runs to reprice the line.
                uturtxt.Text = s("HAMMADDE") != "" ? s("HAMMADDE") : s("TUR");
                utakiptxt.Text = s("TAKIP") != "" ? s("TAKIP") : "GR";
                umilyemtxt.Text = s("MILYEM");
                uhmilyemtxt.Text = s("MILYEM");
                uisciliktxt.Text = s("ISCILIK") != "" ? s("ISCILIK") : "0";
                uisdoviztxt.Text = s("ISDOVIZ");
                etiketkktxt.Text = s("ACIKLAMA");
                umilyemtxt_Leave(sender, e);
            }
            else if (tablo == "TAS")
            {
                uturtxt.Text = s("TUR");
                // Stones are tracked in KR by default and carry no fineness. They are priced at
                // ALISFIYAT and labelled with their short code, or with their code when they have
                // no short code.
                utakiptxt.Text = s("TAKIPSEKLI") != "" ? s("TAKIPSEKLI") : "KR";
                umilyemtxt.Text = "0";
                uhmilyemtxt.Text = "0";
                ufiyattxt.Text = s("ALISFIYAT") != "" ? s("ALISFIYAT") : "0";
                urenktxt.Text = s("RENK");
                usafliktxt.Text = s("SAFLIK");
                etiketkktxt.Text = s("KISAKOD") != "" ? s("KISAKOD") : s("KOD");
            }
            else
            {
                // Labour and other lines use their own type name as the type. Their price is also
                // their labour amount, in the ISCILIK row's currency.
                uturtxt.Text = Uislemtiptxt.Text;
                utakiptxt.Text = s("TAKIP");
                umilyemtxt.Text = "0";
                uhmilyemtxt.Text = "0";
                ufiyattxt.Text = s("FIYAT") != "" ? s("FIYAT") : "0";
                uaisciliktxt.Text = ufiyattxt.Text;
                uaisdoviztxt.Text = s("DOVIZ");
                etiketkktxt.Text = s("ACIKLAMA");
            }
        }

        /// <summary>The metal's fineness; the account fineness defaults to it, and a metal line is repriced.</summary>
        private void umilyemtxt_Leave(object sender, EventArgs e)
        {
            if (umilyemtxt.Text.Trim() == "") return;
            umilyem2 = (decimal)sayi(umilyemtxt.Text);
            if (uhmilyemtxt.Text.Trim() == "") uhmilyemtxt.Text = umilyemtxt.Text;
            // Both fineness gaps are the account fineness minus the metal's, so 600 and 585 give
            // 15. A blank account fineness is first set to the metal's, which gives 0.
            uhmilyemtxt2 = uahmilyemtxt2 = (decimal)sayi(uhmilyemtxt.Text) - umilyem2;
            // A metal line that already has a quantity is repriced at once through
            // umiktartxt_Leave.
            if (Uislemtiptxt.Text == "MADEN" && umiktartxt.Value > 0) umiktartxt_Leave(sender, e);
        }

        private void uisciliktxt_Leave(object sender, EventArgs e)
        {
            // A blank labour amount becomes 0 before it is stored in uiscilik.
            if (uisciliktxt.Text.Trim() == "") uisciliktxt.Text = "0";
            uiscilik = (decimal)sayi(uisciliktxt.Text);
            uiscilikdoviz = uisdoviztxt.Text;
        }

        private void uaisciliktxt_Leave(object sender, EventArgs e)
        {
            if (uaisciliktxt.Text.Trim() == "") uaisciliktxt.Text = "0";
        }

        /// <summary>A typed total of a metal or stone line with no price gives its unit price.</summary>
        private void uttutartxt_Leave(object sender, EventArgs e)
        {
            double toplam = sayi(uttutartxt.Text);
            // Only a metal or stone line that has a quantity but no unit price gets one. A total
            // of 150 over a quantity of 3 gives 50.0000. A price that is already set is never
            // overwritten.
            if ((Uislemtiptxt.Text == "STOK" || Uislemtiptxt.Text == "MADEN") && umiktartxt.Value > 0 && sayi(ufiyattxt.Text) == 0)
                ufiyattxt.Text = string.Format("{0:N4}", toplam / (double)umiktartxt.Value);
            // The total is then shown again with six decimals.
            uttutartxt.Text = string.Format("{0:N6}", toplam);
        }

        /// <summary>The supplier's account code, found by its short title.</summary>
        private void utedarikcitxt_Leave(object sender, EventArgs e)
        {
            if (utedarikcitxt.Text.Trim() == "") { utedarikcicarikodu = ""; return; }
            // ExecuteScalar gives null when no account has that short title, and the code is then
            // empty. With several matches, the first row's code is taken.
            object kod = sorgu("Select CARIKODU From MUSTERI Where KISAUNVAN = @p0", utedarikcitxt.Text.Trim()).ExecuteScalar();
            utedarikcicarikodu = kod == null ? "" : kod.ToString();
        }

        /// <summary>Enter on a sample code copies the sample product's lines onto this product and reprices it.</summary>
        private void ornekkodtxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter || ornekkodtxt.Text.Trim() == "" || kodtxt.Text.Trim() == "") return;
            // Saving first makes sure this product's row exists before lines are added under its
            // code and lot.
            kaydet(sender, e, 1);
            DataTable dt = new DataTable();
            // The sample's lines are read in ID order, and an empty sample lot means lot 1.
            new SqlDataAdapter(sorgu("Select * From URUNMAMULDETAY Where URUNKOD=@p0 and PARTI=@p1 order by ID", ornekkodtxt.Text.Trim(),
                ornekpartitxt.Text.Trim() == "" ? "1" : ornekpartitxt.Text.Trim())).Fill(dt);
            foreach (DataRow r in dt.Rows)
            {
                // Each line is given this product's code and lot and inserted as a new row,
                // keeping the sample's other values.
                r["URUNKOD"] = kodtxt.Text;
                r["PARTI"] = partitxt.Text;
                satir_ekle("URUNMAMULDETAY", r, "ID");
            }
            uretim_yenile();
            // Carpets are repriced by hali_hesapla and other kinds by ufiyat_hesap. The card is
            // then saved again with the new values.
            if (ANAMENUForm.anatur == "1") hali_hesapla(); else ufiyat_hesap();
            kaydet(sender, e, 1);
        }

        /// <summary>Inserts a copy of a row into a table, leaving out its identity column.</summary>
        static void satir_ekle(string tablo, DataRow r, string kimlik)
        {
            var kolonlar = new System.Collections.Generic.List<string>();
            // Every column of the row's table except the identity goes into the INSERT. Example:
            // the columns ID, URUNKOD, PARTI and KOD give INSERT INTO t (URUNKOD,PARTI,KOD) values
            // (@URUNKOD,@PARTI,@KOD). Database nulls in the row are passed on as they are.
            foreach (DataColumn c in r.Table.Columns) if (c.ColumnName != kimlik) kolonlar.Add(c.ColumnName);
            SqlCommand cmd = sorgu("INSERT INTO " + tablo + " (" + string.Join(",", kolonlar) + ") values (@" + string.Join(",@", kolonlar) + ")");
            foreach (string k in kolonlar) cmd.Parameters.AddWithValue("@" + k, r[k]);
            cmd.ExecuteNonQuery();
        }
        #endregion

        #region sets, moulds, features, colours
        /// <summary>A set name typed into the grid is added to the product's sets.</summary>
        private void takimgrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Blank names are skipped, as is a card with no code. A set already on the product is
            // not added twice.
            string takim = Convert.ToString(takimgrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value).Trim();
            if (takim == "" || kodtxt.Text == "") return;
            if ((int)sorgu("Select Count(*) From TAKIM Where KOD=@p0 and TAKIM=@p1", kodtxt.Text, takim).ExecuteScalar() == 0)
                sorgu("INSERT INTO TAKIM (KOD,TAKIM) values (@p0,@p1)", kodtxt.Text, takim).ExecuteNonQuery();
            // The reload is posted to run after the event has returned, because a DataGridView
            // cannot be rebound from inside its own end-edit event.
            BeginInvoke((Action)takim_yenile);
        }

        private void button30_Click(object sender, EventArgs e)
        {
            if (takimgrid.CurrentRow == null || kodtxt.Text == "") return;
            // Deletes by code and by the set name in the first cell of the selected row.
            sorgu("Delete From TAKIM Where KOD=@p0 and TAKIM=@p1", kodtxt.Text, Convert.ToString(takimgrid.CurrentRow.Cells[0].Value)).ExecuteNonQuery();
            takim_yenile();
        }

        private void kalipadettxt_Leave(object sender, EventArgs e)
        {
            // An unreadable count becomes 0.
            kalipadettxt.Text = sayi(kalipadettxt.Text).ToString();
        }

        /// <summary>Adds a mould (description and count) to the product.</summary>
        private void ekle_Click(object sender, EventArgs e)
        {
            if (kodtxt.Text == "" || kalipnotxt.Text.Trim() == "")
            {
                MessageBox.Show(ANAMENUForm.bosgecilemezmesaji, "HATA", MessageBoxButtons.OK);
                kalipnotxt.Focus();
                return;
            }
            sorgu("INSERT INTO KALIP (KOD,ACIKLAMA,ADET) values (@p0,@p1,@p2)", kodtxt.Text, kalipnotxt.Text.Trim(), sayi(kalipadettxt.Text)).ExecuteNonQuery();
            kalipnotxt.Text = "";
            kalipadettxt.Text = "";
            kalip_yukle();
        }

        private void button29_Click(object sender, EventArgs e)
        {
            if (kalipgrid.CurrentRow == null) return;
            // Every mould of this code with the selected description is removed, so duplicates are
            // deleted together.
            sorgu("Delete From KALIP Where KOD=@p0 and ACIKLAMA=@p1", kodtxt.Text, Convert.ToString(kalipgrid.CurrentRow.Cells["ACIKLAMA"].Value)).ExecuteNonQuery();
            kalip_yukle();
        }

        /// <summary>The operations defined for the product type (OZELLIK), or all of them.</summary>
        private void islemtxt_Enter(object sender, EventArgs e)
        {
            islemtxt.Items.Clear();
            DataTable dt = new DataTable();
            // The @p0='' test lists every operation when the type is blank, and GROUP BY keeps
            // each operation once.
            new SqlDataAdapter(sorgu("Select ISLEM From OZELLIK Where TUR=@p0 or @p0='' group by ISLEM", turtxt.Text)).Fill(dt);
            foreach (DataRow r in dt.Rows) islemtxt.Items.Add(r[0].ToString());
        }

        /// <summary>The unit and description of the chosen operation.</summary>
        private void islemtxt_Leave(object sender, EventArgs e)
        {
            if (islemtxt.Text == "") return;
            DataTable dt = new DataTable();
            new SqlDataAdapter(sorgu("Select BIRIM,ACIKLAMA From OZELLIK Where ISLEM=@p0", islemtxt.Text)).Fill(dt);
            // An unknown operation leaves the unit and description alone. Otherwise the first
            // match gives the unit, and its description fills only an empty description box.
            if (dt.Rows.Count == 0) return;
            birimtxt.Text = dt.Rows[0]["BIRIM"].ToString();
            if (ozellikaciklamatxt.Text == "") ozellikaciklamatxt.Text = dt.Rows[0]["ACIKLAMA"].ToString();
        }

        /// <summary>Adds a feature (operation, unit, description) for the product and size.</summary>
        private void button31_Click(object sender, EventArgs e)
        {
            if (kodtxt.Text == "" || islemtxt.Text == "")
            {
                MessageBox.Show(ANAMENUForm.bosgecilemezmesaji, "HATA", MessageBoxButtons.OK);
                islemtxt.Focus();
                return;
            }
            // The feature is stored with the current size in BOY.
            sorgu("INSERT INTO OZELLIK_EKLE (KOD,ISLEM,BIRIM,ACIKLAMA,BOY) values (@p0,@p1,@p2,@p3,@p4)", kodtxt.Text, islemtxt.Text, birimtxt.Text,
                ozellikaciklamatxt.Text, boytxt.Text).ExecuteNonQuery();
            islemtxt.Text = birimtxt.Text = ozellikaciklamatxt.Text = "";
            ozellik_yukle();
        }

        private void button32_Click(object sender, EventArgs e)
        {
            if (model_ozellik_grid.CurrentRow == null) return;
            sorgu("Delete From OZELLIK_EKLE Where ID=@p0", Convert.ToString(model_ozellik_grid.CurrentRow.Cells["ID"].Value)).ExecuteNonQuery();
            ozellik_yukle();
        }

        /// <summary>
        /// Colour photos are named after the code and the colour, so code R10 with colour RED gives
        /// MODEL\R10_RED.jpg under the picture folder.
        /// </summary>
        string renk_resmi(string renk) { return ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_" + renk + ".jpg"; }

        /// <summary>Picks the clicked colour for the line and shows its photo.</summary>
        private void renkgrid_Click(object sender, EventArgs e)
        {
            if (renkgrid.CurrentRow == null) return;
            urenktxt.Text = Convert.ToString(renkgrid.CurrentRow.Cells["RENK"].Value);
            // The file is read into memory before the image is made, so the file is not held open
            // and simpleButton51 can overwrite it. When there is no file, the picture is cleared.
            resimrenk.Image = File.Exists(renk_resmi(urenktxt.Text)) ? Image.FromStream(new MemoryStream(File.ReadAllBytes(renk_resmi(urenktxt.Text)))) : null;
        }

        private void simpleButton36_Click(object sender, EventArgs e)
        {
            if (kodtxt.Text == "" || renktxt.Text.Trim() == "") return;
            // A colour is added only once per product.
            if ((int)sorgu("Select Count(*) From RENK Where KOD=@p0 and RENK=@p1", kodtxt.Text, renktxt.Text.Trim()).ExecuteScalar() == 0)
                sorgu("INSERT INTO RENK (KOD,RENK) values (@p0,@p1)", kodtxt.Text, renktxt.Text.Trim()).ExecuteNonQuery();
            renktxt.Text = "";
            renk_yukle();
        }

        private void simpleButton37_Click(object sender, EventArgs e)
        {
            if (renkgrid.CurrentRow == null) return;
            sorgu("Delete From RENK Where KOD=@p0 and RENK=@p1", kodtxt.Text, Convert.ToString(renkgrid.CurrentRow.Cells["RENK"].Value)).ExecuteNonQuery();
            renk_yukle();
        }

        /// <summary>Stores a photo for the selected colour as MODEL\KOD_RENK.jpg.</summary>
        private void simpleButton51_Click(object sender, EventArgs e)
        {
            if (renkgrid.CurrentRow == null) return;
            OpenFileDialog dlg = new OpenFileDialog { Filter = "(*.jpg)|*.jpg" };
            if (dlg.ShowDialog() != DialogResult.OK) return;
            string renk = Convert.ToString(renkgrid.CurrentRow.Cells["RENK"].Value);
            // The chosen file overwrites any earlier photo of that colour, and the click handler
            // then shows the new one.
            File.Copy(dlg.FileName, renk_resmi(renk), true);
            renkgrid_Click(sender, e);
        }
        #endregion

        #region photos
        private void resim_MouseEnter_1(object sender, EventArgs e)
        {
            // Hovering over the main photo shows it enlarged; nothing is shown when the photo has
            // no image.
            if (resim1.Image == null) return;
            resimx.Image = resim1.Image;
            resimx.Visible = true;
            resimx.BringToFront();
        }

        private void resim_MouseMove(object sender, MouseEventArgs e)
        {
            // Moving the mouse shows the preview again if it has been hidden.
            if (!resimx.Visible) resim_MouseEnter_1(sender, e);
        }

        private void resim_MouseLeave(object sender, EventArgs e)
        {
            resimx.Visible = false;
        }

        /// <summary>Opens the model's photo in the system viewer.</summary>
        private void resim_Click(object sender, EventArgs e)
        {
            string yol = ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + ".jpg";
            // A missing file does nothing, and a failure to start the viewer is ignored.
            if (File.Exists(yol)) try { System.Diagnostics.Process.Start(yol); } catch { }
        }

        /// <summary>Attaches the main photo, MODEL\KOD.jpg, from a file.</summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            if (kodtxt.Text == "") return;
            OpenFileDialog dlg = new OpenFileDialog { Title = "fensazo resim seçme işlemi (seçilen resim aynı zamanda kayıt'da edilmiş olur)", Filter = "(*.jpg)|*.jpg" };
            if (dlg.ShowDialog() != DialogResult.OK) return;
            string yol = ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + ".jpg";
            // An existing photo is replaced only after the user answers Yes.
            if (File.Exists(yol) && MessageBox.Show(ANAMENUForm.resimvarmesaji, "ONAY", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // The shown image is dropped and collected so that anything still holding the old file
            // lets go before the file is overwritten.
            resim1.Image = null;
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // The MODEL folder is created if it does not exist.
            Directory.CreateDirectory(Path.GetDirectoryName(yol));
            File.Copy(dlg.FileName, yol, true);
            resim_getir();
        }

        /// <summary>Saves the card and takes the main photo with the camera.</summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            // sakla_Click runs first, and if there is still no code afterwards there is nothing to
            // photograph. The code reaches the camera form through its static field, and the photo
            // is reloaded once the dialog closes.
            sakla_Click(sender, e);
            if (kodtxt.Text == "") return;
            foto_yakala.kod = kodtxt.Text;
            resim1.Image = null;
            new foto_yakala().ShowDialog();
            resim_getir();
        }

        private void dropDownButton1_Click_1(object sender, EventArgs e)
        {
            popup_resim.ShowPopup(Control.MousePosition);
        }

        /// <summary>Deletes the model's main photo.</summary>
        private void barButtonItem10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string yol = ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + ".jpg";
            // A code, an existing photo and a Yes answer are all needed before the file is
            // deleted.
            if (kodtxt.Text == "" || !File.Exists(yol)) return;
            if (MessageBox.Show(ANAMENUForm.silmeonay, "ONAY", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            resim1.Image = null;
            GC.Collect();
            GC.WaitForPendingFinalizers();
            File.Delete(yol);
        }

        /// <summary>Lists the products that have no photo.</summary>
        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            new fotoyok().ShowDialog();
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            resim_Click(sender, e);
        }
        #endregion

        #region labels
        /// <summary>The normal label of the product type.</summary>
        private void dropDownButton2_Click(object sender, EventArgs e)
        {
            barkodToolStripMenuItem_Click(sender, e);
        }

        private void etiket_secimli(Action hali, Action diger)
        {
            if (kodtxt.Text == "" || partitxt.Text == "") return;
            // Needs both a code and a lot. Carpets (kind 1) print the first label kind, and every
            // other kind prints the second.
            if (ANAMENUForm.anatur == "1") hali(); else diger();
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { etiket_secimli(etiket_hali2, etiket_urunmamul2); }
        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { etiket_secimli(etiket_hali3, etiket_urunmamul22); }
        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { etiket_secimli(etiket_hali4, etiket_urunmamul_etiket4); }
        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { etiket_secimli(etiket_barkod, etiket_saat2); }
        private void etiketToolStripMenuItem_Click(object sender, EventArgs e) { etiket_secimli(etiket_barkod, etiket_barkod); }

        /// <summary>The RFID label: the product row's ID is its tag number.</summary>
        private void button18_Click(object sender, EventArgs e)
        {
            if (kodtxt.Text == "" || partitxt.Text == "") return;
            // The row's ID is stored in rfidid before the normal label is printed.
            rfidid = Convert.ToString(sorgu("Select ID From URUNMAMUL Where KOD=@p0 and PARTI=@p1", kodtxt.Text, partitxt.Text).ExecuteScalar());
            dropDownButton2_Click(sender, e);
        }

        private void dropDownButton3_Click(object sender, EventArgs e) { button18_Click(sender, e); }
        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { button18_Click(sender, e); }
        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { etiket_secimli(etiket_taslar_satinalma, etiket_taslar_satinalma); }
        #endregion

        #region buttons
        /// <summary>Deletes the product lot and its lines; a lot with stock movements stays.</summary>
        private void button13_Click(object sender, EventArgs e)
        {
            if (kodtxt.Text == "" || partitxt.Text == "") return;
            // The permission check leaves its answer in ANAMENUForm.sonuc. A result of "0" stops
            // the delete, and only a Yes answer goes on.
            ANAMENUForm.yetkiler(5, 1, 3);
            if (ANAMENUForm.sonuc == "0") return;
            if (MessageBox.Show(ANAMENUForm.silmeonay, "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // When the lot cannot be deleted, the card stays as it is. After a delete it is
            // cleared to a new product.
            if (!urun_sil())
            {
                MessageBox.Show(ANAMENUForm.kayitislemgormusmesaji, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Yeni_Click(sender, e);
        }

        private bool urun_sil()
        {
            // A lot with any STOKDUR row is not touched. Otherwise its lines are deleted before
            // the product row.
            if ((int)sorgu("Select Count(*) From STOKDUR Where URUNKOD=@p0 and PARTI=@p1", kodtxt.Text, partitxt.Text).ExecuteScalar() > 0) return false;
            sorgu("Delete From URUNMAMULDETAY Where URUNKOD=@p0 and PARTI=@p1", kodtxt.Text, partitxt.Text).ExecuteNonQuery();
            sorgu("Delete From URUNMAMUL Where KOD=@p0 and PARTI=@p1", kodtxt.Text, partitxt.Text).ExecuteNonQuery();
            return true;
        }

        private void button14_Click(object sender, EventArgs e)
        {
            if (kodtxt.Text == "") return;
            urunmamul_infoform.infokod = kodtxt.Text;
            urunmamul_infoform.infoparti = partitxt.Text;
            new urunmamul_infoform().ShowDialog();
        }

        private void button15_Click(object sender, EventArgs e)
        {
            if (kodtxt.Text == "" || partitxt.Text == "") return;
            // The card is saved first so the certificate uses the current values.
            kaydet(sender, e, 1);
            sertifika();
        }

        private void button16_Click_1(object sender, EventArgs e) { new katalog2().ShowDialog(); }

        private void button17_Click(object sender, EventArgs e)
        {
            if (kodtxt.Text == "" || partitxt.Text == "") return;
            // The code and lot reach the special-price form through urunmamulkod and
            // urunmamulparti.
            urunmamulkod = kodtxt.Text;
            urunmamulparti = partitxt.Text;
            new urunmamul_ozel_fiyat().ShowDialog();
        }

        private void button20_Click(object sender, EventArgs e)
        {
            urunmamulkod = kodtxt.Text;
            new urunmamul_logform().ShowDialog();
        }

        private void button22_Click_1(object sender, EventArgs e) { hesapsec_Click(sender, e); }

        /// <summary>Producer definitions; the producer list is read again afterwards.</summary>
        private void button1_Click(object sender, EventArgs e)
        {
            new ureticitanimiform().ShowDialog();
            // The producer list is refilled from MUSTERI accounts of the seller category, sorted
            // by short title.
            kisaunvantxt.Items.Clear();
            DataTable dt = new DataTable();
            new SqlDataAdapter(sorgu("Select KISAUNVAN From MUSTERI Where KATAGORI ='SATICI - sadece ALINIR-mal ve hizmet' order by KISAUNVAN")).Fill(dt);
            foreach (DataRow r in dt.Rows) kisaunvantxt.Items.Add(r[0].ToString());
        }

        private void button11_Click(object sender, EventArgs e) { new model_ozellikleri().ShowDialog(); }

        /// <summary>The stock purchase and sale account codes, from the chart of accounts.</summary>
        private void button8_Click(object sender, EventArgs e)
        {
            // The account code is taken only when the dialog returns Yes with a non-empty code.
            if (new hesapreh().ShowDialog() == DialogResult.Yes && hesapreh.akod != "") stokaliskodutxt.Text = hesapreh.akod;
        }

        private void button9_Click(object sender, EventArgs e)
        {
            if (new hesapreh().ShowDialog() == DialogResult.Yes && hesapreh.akod != "") stoksatiskodutxt.Text = hesapreh.akod;
        }

        private void button2_Click(object sender, EventArgs e) { kur_guncelle(); }

        /// <summary>The pricing rules (URUNMAMULHESAP); the rule of this product is applied afterwards.</summary>
        private void button12_Click(object sender, EventArgs e)
        {
            new urunmamul_hesap().ShowDialog();
            // Once the rules dialog closes, albtn_Click applies the matching rule to this card.
            albtn_Click(sender, e);
        }

        /// <summary>
        /// Takes the pricing rule (URUNMAMULHESAP) that matches the product's brand, family, type,
        /// kind and groups 3 and 5 (an empty rule field, or a group of 0, matches any): its
        /// multiplier, and for carpets its price type and prices; then reprices the label.
        /// </summary>
        private void albtn_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // The ordering puts a rule with a filled brand before a rule with an empty brand, then
            // does the same for family, type and kind, so the most specific rule comes out as TOP
            // 1. For example, a rule for brand X with an empty family beats a rule with both
            // empty. Groups 3 and 5 only filter the rules; they do not affect the ranking.
            new SqlDataAdapter(sorgu("Select TOP 1 ORAN,FIYATTUR,FIYAT,FIYAT2 From URUNMAMULHESAP Where (MARKA=@p0 or ISNULL(MARKA,'')='') and (AILE=@p1 or ISNULL(AILE,'')='') " +
                "and (TUR=@p2 or ISNULL(TUR,'')='') and (CINS=@p3 or ISNULL(CINS,'')='') and (GRUP3=@p4 or ISNULL(GRUP3,'') IN ('','0')) and (GRUP5=@p5 or ISNULL(GRUP5,'') IN ('','0')) " +
                "order by MARKA desc,AILE desc,TUR desc,CINS desc", markatxt.Text, ailetxt.Text, turtxt.Text, cinstxt.Text, grup3txt.Text, grup5txt.Text)).Fill(dt);
            // When no rule matches, the card is left unchanged.
            if (dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            // A zero or missing ORAN keeps the current multiplier. The price type and prices are
            // taken only when FIYATTUR is set.
            if (sayi(r["ORAN"].ToString()) > 0) carpantxt.Value = (decimal)sayi(r["ORAN"].ToString());
            if (r["FIYATTUR"].ToString() != "")
            {
                fiyatturtxt.Text = r["FIYATTUR"].ToString();
                fiyattxt.Text = string.Format("{0:n2}", sayi(r["FIYAT"].ToString()));
                fiyat2txt.Text = string.Format("{0:n2}", sayi(r["FIYAT2"].ToString()));
            }
            // Carpets are repriced by hali_hesapla; other kinds get cost times multiplier as their
            // label price.
            if (ANAMENUForm.anatur == "1") hali_hesapla(); else etikettxt.Value = maliyettxt.Value * carpantxt.Value;
        }

        /// <summary>Copies the product under a new code, lot 1, with its lines.</summary>
        private void kODUKOPYALAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (kodtxt.Text == "" || partitxt.Text == "") return;
            // The new code is trimmed and upper-cased, and Cancel or a blank code does nothing.
            inputmesaj = Microsoft.VisualBasic.Interaction.InputBox("YENİ KOD GİRİNİZ:", "KOD KOPYALAMA", "", 50, 50).Trim().ToUpper();
            if (inputmesaj != "") urun_kopyala(inputmesaj);
        }

        private void urun_kopyala(string yenikod)
        {
            // The new code must not exist in any lot.
            if ((int)sorgu("Select Count(*) From URUNMAMUL Where KOD=@p0", yenikod).ExecuteScalar() > 0)
            {
                MessageBox.Show(ANAMENUForm.kayitdegismezmesaji, "HATA", MessageBoxButtons.OK);
                return;
            }
            // Saving first means the copy holds what is on screen rather than what was last
            // stored.
            kaydet(this, EventArgs.Empty, 1);
            foreach (string tablo in new[] { "URUNMAMUL", "URUNMAMULDETAY" })
            {
                bool ana = tablo == "URUNMAMUL";
                DataTable dt = new DataTable();
                // The header is read by KOD and the lines by URUNKOD, both under the current lot.
                new SqlDataAdapter(sorgu("Select * From " + tablo + " Where " + (ana ? "KOD" : "URUNKOD") + "=@p0 and PARTI=@p1", kodtxt.Text, partitxt.Text)).Fill(dt);
                foreach (DataRow r in dt.Rows)
                {
                    r[ana ? "KOD" : "URUNKOD"] = yenikod;
                    // Every copied row goes to lot 1 of the new code, and its identity value is
                    // left to the database.
                    r["PARTI"] = 1;
                    satir_ekle(tablo, r, "ID");
                }
            }
            // The screen then moves to the copy, and modeltxt_Leave and uretim_yenile run for it.
            kodtxt.Text = yenikod;
            partitxt.Text = "1";
            modeltxt_Leave(this, EventArgs.Empty);
            uretim_yenile();
        }
        #endregion

        #region web editors
        private void toolStripButton24_Click(object sender, EventArgs e)
        {
            WEB1_ACIKLAMAtxt.SelectionAlignment = HorizontalAlignment.Right;
        }

        private void toolStripComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectionFont is null when the selection mixes fonts, so the control's own font then
            // supplies the size and style kept for the new family.
            Font f = GetCurrentDocument2.SelectionFont ?? GetCurrentDocument2.Font;
            GetCurrentDocument2.SelectionFont = new Font(toolStripComboBox3.SelectedItem.ToString(), f.Size, f.Style);
        }
        #endregion
    }
}
