/*
 * Computes a finished product's cost, label price and weight loss, refreshes its production and
 * stock grids, handles the form's keyboard shortcuts and input filtering, and prints its
 * certificate through Crystal Reports. ufiyat_hesap reads the production grid's column totals into
 * form fields, turns them into a label price, and may replace that price with one built from the
 * ETIKET_FIYAT_GRUBU and ETIKET_FIYAT_ISCILIK price tables. altin_hesapla converts the labour
 * amount between currencies using the newest KURLAR row. Every query runs on the shared
 * ANAMENUForm.baglanti connection, so methods open, close or reset it before they use it. All
 * lookups are keyed on the code in kodtxt and the lot in partitxt.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using System.Management;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class urunmamul : Form
    {

         /// <summary>
         /// Totals and the label price are held in form fields, and the on-screen editors are
         /// filled from them. Call this after the production grid has been filled, because it reads
         /// that grid's summary values.
         /// </summary>
         private void ufiyat_hesap()
        {

            // The totals are reset so that a failed read further down leaves them at zero.
            // gercektutar is not reset, so if the read before it fails it keeps its earlier value.
            ttartoplam = 0;
            tgramtoplam = 0;

            toplamtasadet = 0;

            try
            {


                // Each summary value is converted on its own line inside a single try. A failure
                // stops the later reads, and the empty catch swallows the error.
                ttartoplam = Convert.ToDecimal(grd.Columns["TTUTAR"].SummaryItem.SummaryValue);
                gercektutar = Convert.ToDecimal(grd.Columns["GTUTAR"].SummaryItem.SummaryValue);

                tgramtoplam = Convert.ToDecimal(grd.Columns["GRAM"].SummaryItem.SummaryValue);
                toplamtasadet = Convert.ToInt32(grd.Columns["ADET"].SummaryItem.SummaryValue);
            }
            catch
            {

            }


            toplamgramtxt.Value = tgramtoplam;


            carpantxt.Text = string.Format("{0:n2}", mamulkatsayi);


            // For any value other than "Y", the label is the total cost times the product
            // multiplier. For example, a cost of 1000 and a mamulkatsayi of 2.5 give 2500.
            if (satinalinmistxt.EditValue.ToString() != "Y")
            {
                maliyettxt.Text = string.Format("{0:n2}", ttartoplam);
                etikettxt.EditValue = (ttartoplam * (decimal)mamulkatsayi)  ;
                maliyet2txt.Text = string.Format("{0:n2}", gercektutar);
            }
            else
            {
                    maliyettxt.Text = string.Format("{0:n2}", ttartoplam);
                    // On the "Y" path the label is worked out from the values held by the cost and
                    // multiplier editors. The multiplier editor was just given mamulkatsayi
                    // rounded to two decimals by the format above.
                    etikettxt.Value = (maliyettxt.Value * carpantxt.Value);
                  
                }


            // Only a closed connection is reopened here. An already open connection is used as it
            // is.
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }


            SqlCommand cmd = new SqlCommand("Select COunt(*) from ETIKET_FIYAT_GRUBU Where TUR =@TUR",ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@TUR", turtxt.Text);

            // A count greater than zero means price bands exist for this product type. In that
            // case the label price set above is replaced by one built from the detail rows.
            int kontrol = (int)cmd.ExecuteScalar();


            if (kontrol > 0)
            {
                DataTable dt5 = new DataTable();
                SqlDataAdapter da5 = new SqlDataAdapter("Select * from URUNMAMULDETAY Where URUNKOD =@URUNKOD and PARTI=@PARTI ", ANAMENUForm.baglanti);
                da5.SelectCommand.Parameters.AddWithValue("@URUNKOD", kodtxt.Text);
                da5.SelectCommand.Parameters.AddWithValue("@PARTI", partitxt.Text);

                da5.Fill(dt5);

                // One command object is reused for each lookup. Its parameters are cleared before
                // every new query so that no earlier parameter is left behind.
                SqlCommand cmd5 = new SqlCommand("", ANAMENUForm.baglanti);

                decimal maliyet;


                maliyet = 0;

                decimal maliyetislem = 0;



                    // maliyet adds up one amount for each detail row that matches a rule. Rows of
                    // any other ISLEMTIP add nothing.
                    foreach (DataRow dr5 in dt5.Rows)
                    {
                    maliyetislem = 0;
                        if (dr5["ISLEMTIP"].ToString() == "MADEN")
                        {
                            // A MADEN row adds its stored TTUTAR as it is.
                            maliyet += Convert.ToDecimal(dr5["TTUTAR"]);
                        }



                        // ADET is tested first so that the average below never divides by zero.
                        // Stock rows with a count of zero are skipped.
                        if (dr5["ISLEMTIP"].ToString() == "STOK" && Convert.ToInt32(dr5["ADET"]) != 0)
                        {

                            cmd5.Parameters.Clear();
                            // The band is chosen by the average size per piece, MIKTAR / ADET,
                            // which must lie between ILK and SON inclusive. For example, MIKTAR
                            // 2.4 and ADET 12 give 0.2, which falls in a band from 0.1 to 0.3. A
                            // band price of 50 then adds 2.4 × 50 = 120.
                            cmd5.CommandText = "Select * from ETIKET_FIYAT_GRUBU Where TUR =@TUR and ILK <=@ORTALAMA and SON >=@ORTALAMA";
                            cmd5.Parameters.AddWithValue("@TUR", turtxt.Text);
                            cmd5.Parameters.AddWithValue("@ORTALAMA", Convert.ToDecimal(dr5["MIKTAR"]) / Convert.ToInt32(dr5["ADET"]));

                            SqlDataReader dr21 = cmd5.ExecuteReader();
                            // Only the first matching band is used. If no band matches, the row
                            // adds nothing.
                            if (dr21.Read())
                            {
                                maliyetislem = (Convert.ToDecimal(dr5["MIKTAR"]) * Convert.ToDecimal(dr21["FIYAT"]));
                            maliyet += maliyetislem;
                            }

                            // Each reader is closed before the next ExecuteReader on the same
                            // connection. A second reader cannot be opened while one is still open
                            // on that connection.
                            dr21.Close();
                        }

                    maliyetislem = 0;
                    // Labour rows split two ways. MIHLAMA is priced per piece, and every other
                    // labour code is priced once per row.
                    if (dr5["ISLEMTIP"].ToString() == "İŞÇİLİK" && dr5["KOD"].ToString() == "MIHLAMA")
                    {

                        cmd5.Parameters.Clear();
                        cmd5.CommandText = "Select * from ETIKET_FIYAT_ISCILIK Where ISCILIK='MIHLAMA'";

                        SqlDataReader dr21 = cmd5.ExecuteReader();
                        if (dr21.Read())
                        {
                            // The MIHLAMA price is multiplied by the row's ADET. For example, a
                            // price of 3 and 40 pieces add 120.
                            maliyetislem = (Convert.ToDecimal(dr21["FIYAT"]) * Convert.ToDecimal(dr5["ADET"]));
                            maliyet += maliyetislem;
                        }

                        dr21.Close();

                    }
                    else if (dr5["ISLEMTIP"].ToString() == "İŞÇİLİK" && dr5["KOD"].ToString() != "MIHLAMA")
                    {

                        cmd5.Parameters.Clear();
                        cmd5.CommandText = "Select * from ETIKET_FIYAT_ISCILIK Where ISCILIK=@ISCILIK" ;
                        cmd5.Parameters.AddWithValue("@ISCILIK", dr5["KOD"].ToString());

                        SqlDataReader dr21 = cmd5.ExecuteReader();
                        if (dr21.Read())
                        {

                            // For other labour codes the FIYAT of the first matching
                            // ETIKET_FIYAT_ISCILIK row is added once, however many pieces the row
                            // has.
                            maliyetislem = Convert.ToDecimal(dr21["FIYAT"]);
                            maliyet += maliyetislem;
                        }

                        dr21.Close();

                    }
                }
                     // This value replaces the label price set earlier, even when no row matched
                     // and maliyet stayed at 0.
                     etikettxt.EditValue  = maliyet;




            }

           


            toplamtastxt.Text = string.Format("{0:f0}", toplamtasadet);

            decimal evc;
            decimal toplam2;


             evc = bitmisgramtxt.Value;
            toplam2 = toplamgramtxt.Value;

            // Weight loss is the total grid weight minus the finished weight. For example, 12.500
            // − 11.800 shows 0.700.
            firegramtxt.Text = string.Format("{0:N3}", toplam2 - evc);


        

        }

        /// <summary>
        /// Converts uiscilik into the product's currency. It does this by multiplying by the labour
        /// currency's rate and dividing by the product currency's rate. For example, 10 with a
        /// labour-currency rate of 30 and a product rate of 33 gives 10 × 30 / 33 ≈ 9.09.
        /// </summary>
        private void altin_hesapla()
        {

            string ustun = "";
            string alttakoddoviz="";

            decimal doviz1;
            decimal doviz2;

            doviz1 = 0;
            doviz2 = 0;

            

            // Closing and reopening resets the shared connection, which drops any reader still
            // open on it. The method leaves the connection open afterwards.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            alttakoddoviz = uiscilikdoviz;

            ustun = udoviztxt.Text;
            // Rate columns in KURLAR are named DS_ followed by the currency code. Each name is
            // wrapped in brackets, and any closing bracket inside it is doubled so the identifier
            // stays well formed.
            ustun = "DS_" + ustun;
            alttakoddoviz = "DS_" + alttakoddoviz;
            // TOP 1 with ORDER BY TARIH DESC reads only the newest rate row. Column 0 is the
            // product currency and column 1 is the labour currency.
            SqlCommand dscmd = new SqlCommand("Select TOP 1 ["+ ustun.Replace("]", "]]") + "],["+ alttakoddoviz.Replace("]", "]]") + "] From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
            SqlDataReader csr = dscmd.ExecuteReader();
            // If KURLAR has no rows, both rates stay 0.
            if (csr.Read())
            {
                doviz1 = Convert.ToDecimal(csr[0].ToString());
                doviz2 = Convert.ToDecimal(csr[1].ToString());
            }
            csr.Close();

            uiscilik = uiscilik * doviz2;
            uiscilik = uiscilik / doviz1;

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
        }


        /// <summary>
        /// Loads every detail row for the current code and lot, ordered by ID, and binds them to
        /// the production grid. ufiyat_hesap later reads the column totals from this grid.
        /// </summary>
        private void uretim_yenile()
        {


            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }

            DataTable dt = new DataTable();

            SqlCommand cmd = new SqlCommand(" select URUNKOD,PARTI,ID,ISLEMTIP,KOD,TUR,MIKTAR,TAKIP,ADET,ACIKLAMA,MILYEM,HMILYEM,DOVIZ,FIYAT,TTUTAR,GRAM,ETIKET,DTUTAR,PACKING1,PACKING2,URUNDOV,ISLEMSADE,ISLEMCILA,ISLEMMIHLAMA,RENK,SAFLIK,DEPARTMAN,REFNO,ISCILIK,ISDOVIZ,AISCILIK,AISDOVIZ,TEDARIKCI,GTUTAR from URUNMAMULDETAY ", ANAMENUForm.baglanti);
            cmd.CommandText = cmd.CommandText + " Where URUNKOD = @URUNKOD and PARTI = @PARTI  ORDER by ID ";
            cmd.Parameters.AddWithValue("@URUNKOD", kodtxt.Text);
            cmd.Parameters.AddWithValue("@PARTI", partitxt.Text);
            SqlDataAdapter da = new SqlDataAdapter(cmd);

            da.Fill(dt);
            dt.Columns.Add("ETIKETFIY", typeof(string), "ETIKET"); // etiket_barkod reads the label text under this name
            uretimgrid.DataSource = dt;


        }


        /// <summary>
        /// Fills two stock grids. The first holds this lot's totals for each branch, and the second
        /// holds every lot of the same code that still has stock.
        /// </summary>
        private void stok_yenile()
        {




            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            DataTable dt = new DataTable();

            // Each branch gets one row: the total received (AGIREN), the total issued (ACIKAN),
            // and the balance between them.
            SqlDataAdapter da = new SqlDataAdapter(" select SUBE,SUM(AGIREN) as AGIREN,SUM(ACIKAN) as ACIKAN,SUM(AGIREN-ACIKAN) as AMEVCUT from STOKDUR  Where TUR = 'UM' and URUNKOD = @URUNKOD and PARTI = @PARTI group by URUNKOD,PARTI,SUBE ", ANAMENUForm.baglanti);
            da.SelectCommand.Parameters.AddWithValue("@URUNKOD", kodtxt.Text);
            da.SelectCommand.Parameters.AddWithValue("@PARTI", partitxt.Text);
            da.Fill(dt);
            urunstokgrid.DataSource = dt;


            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();


            DataTable dt2 = new DataTable();

      
            // KOD joins the code and the lot with a dot. The nonzero test is applied to each
            // movement row before grouping, so rows whose received and issued amounts are equal
            // never reach the sums. Joining URUNMAMUL adds the label price of each lot.
            da = new SqlDataAdapter(" select KOD = URUNKOD +'.'+CAST (STOKDUR.PARTI as VARCHAR),SUBE,SUM(AGIREN-ACIKAN) as AMEVCUT,URUNKOD,STOKDUR.PARTI,ETIKET from STOKDUR   JOIN URUNMAMUL on URUNKOD=KOD and STOKDUR.PARTI=URUNMAMUL.PARTI   Where STOKDUR.TUR = 'UM' and URUNKOD = @URUNKOD and ((AGIREN-ACIKAN) <> 0) group by URUNKOD,STOKDUR.PARTI,SUBE,ETIKET ", ANAMENUForm.baglanti);
            da.SelectCommand.Parameters.AddWithValue("@URUNKOD", kodtxt.Text);
             da.Fill(dt2);
            modelstokgrid.DataSource = dt2;


            ANAMENUForm.baglanti.Close();
        }


        /// <summary>
        /// Function keys run actions or move focus. The F3 test checks only the key code, so
        /// Ctrl+Alt+F3 runs uretbtn_Click first and then kur_guncelle.
        /// </summary>
        private void urun_mamul_KeyDown(object sender, KeyEventArgs e)
        {


            if (e.KeyCode == Keys.F3)
            {

                uretbtn_Click(sender, e);
            }

            if (e.KeyCode == Keys.F5)
            {

                Uislemtiptxt.Focus();
            }

            if (e.KeyCode == Keys.F6)
            {

                kisaunvantxt.Focus();
            }



            if (e.KeyCode == Keys.F7)
            {

                etikettxt.Focus();
            }

            if (e.KeyCode == Keys.F1)
            {

                ornekkodtxt.Focus();
            }

            if (e.KeyCode == Keys.F4)
            {
                button1_Click(sender, e);

             
            }


            if (e.Control && e.Alt && e.KeyCode == Keys.F3)
            {
                kur_guncelle();
            }

            if (e.KeyCode == Keys.F9)
            {
                try
                {
                    kalipnotxt.Focus();
                }
                catch
                {

                }

            }



            if (e.KeyCode == Keys.F8)
            {
                try
                {
                    // F8 fills in the finished weight from the total weight, but only while it is
                    // still zero, so a value already typed is never overwritten.
                    if (bitmisgramtxt.Value == 0)
                    {
                        bitmisgramtxt.Value = toplamgramtxt.Value;
                    }
                }
                catch
                {

                }
                bitmisgramtxt.Focus();
            }

          


            if (e.KeyCode == Keys.F11)
            {

                fotoyok frm = new fotoyok();
                frm.ShowDialog();

            }

            if (e.KeyCode == Keys.F10)
            {
                // The product code is stored in a form field before the log dialog opens.
                urunmamulkod = kodtxt.Text;

                urunmamul_logform frm = new urunmamul_logform();
                frm.ShowDialog();



            }




            // Enter and Down move to the next control, and Up moves to the previous one, except in
            // the two web text fields. There these keys keep their normal editing use.
            if (this.ActiveControl != WEBHTMLtxt && this.ActiveControl != WEB1_ACIKLAMAtxt)
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                    this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
                if (e.KeyCode == Keys.Up)
                    this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            }

            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void urun_mamul_KeyPress(object sender, KeyPressEventArgs e)
        {

  
            // The condition holds when the active control is one of the listed numeric editors, or
            // when it is uaisciliktxt. In those fields a minus sign is rejected with a message,
            // and letters are dropped.
            if (!(this.ActiveControl != bitmisgramtxt && this.ActiveControl != toplamgramtxt && this.ActiveControl != firegramtxt && this.ActiveControl != carpantxt && this.ActiveControl != maliyettxt && this.ActiveControl != etikettxt && this.ActiveControl != isemrinotxt
                && this.ActiveControl != enitxt && this.ActiveControl != boyutxt && this.ActiveControl != metrekaretxt && this.ActiveControl != metretultxt && this.ActiveControl != maliyet2txt && this.ActiveControl != enifeettxt
                && this.ActiveControl != boyufeettxt && this.ActiveControl != feetkaretxt && this.ActiveControl != uisciliktxt) || this.ActiveControl == uaisciliktxt)

            {
                if (e.KeyChar == '-')
                {
                    e.Handled = true;
                    MessageBox.Show(" eksi ( - ) giremezsiniz, kontrol ediniz...!", "HATA");
                    return;
                }
                e.Handled = Char.IsLetter(e.KeyChar);

            }

            // In every control a comma is swallowed and replaced by a typed dot, so decimals are
            // always entered with a dot.
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                SendKeys.Send(".");

            }
        }


        /// <summary>
        /// Builds the Crystal Reports parameters and chooses a certificate layout. The choice
        /// depends on the product's ANATUR value and on the parametrekuyum_certifika_ozel setting.
        /// It then fills the report with the product row and shows it in a preview dialog.
        /// </summary>
        private void sertifika()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
         
            CrystalDecisions.Shared.ParameterFields p5 = new CrystalDecisions.Shared.ParameterFields();
            CrystalDecisions.Shared.ParameterField p51 = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterField p52 = new CrystalDecisions.Shared.ParameterField();

            CrystalDecisions.Shared.ParameterField p53 = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterField p54 = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterField p55 = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterField p56 = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterField p57 = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterField p58 = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterField p59 = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterField p60 = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterField p61 = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterField p62 = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterField p63 = new CrystalDecisions.Shared.ParameterField();





            // These names must match the parameter names defined inside the .rpt files.
            p51.ParameterFieldName = "musteri";
            p52.ParameterFieldName = "fiyat";
            p53.ParameterFieldName = "doviz";
            p54.ParameterFieldName = "tarih";

            p55.ParameterFieldName = "ozelaciklama";
            p56.ParameterFieldName = "eni";
            p57.ParameterFieldName = "boyu";
            p58.ParameterFieldName = "metrekare";
            p59.ParameterFieldName = "enifeet";
            p60.ParameterFieldName = "boyufeet";
            p61.ParameterFieldName = "feetkare";
            p62.ParameterFieldName = "uruntur";
            p63.ParameterFieldName = "uruncins";




            // The default values are the label price, the currency, the type and the kind, with an
            // empty customer and note. These are the only values the final branch passes on,
            // because the date and size parameters are filled only in the "1" branch.
            CrystalDecisions.Shared.ParameterDiscreteValue p81 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            p81.Value = "";

            CrystalDecisions.Shared.ParameterDiscreteValue p82 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            p82.Value = etikettxt.Text;



            CrystalDecisions.Shared.ParameterDiscreteValue p83 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            p83.Value = doviztxt.Text;


            CrystalDecisions.Shared.ParameterDiscreteValue p86 = new CrystalDecisions.Shared.ParameterDiscreteValue();


            p86.Value = "";

            CrystalDecisions.Shared.ParameterDiscreteValue p810 = new CrystalDecisions.Shared.ParameterDiscreteValue();


            p810.Value = turtxt.Text;

            CrystalDecisions.Shared.ParameterDiscreteValue p811 = new CrystalDecisions.Shared.ParameterDiscreteValue();


            p811.Value = cinstxt.Text;





            p51.CurrentValues.Add(p81);
            p52.CurrentValues.Add(p82);
            p53.CurrentValues.Add(p83);
            p55.CurrentValues.Add(p86);
            p62.CurrentValues.Add(p810);
            p63.CurrentValues.Add(p811);



            p5.Add(p51);
            p5.Add(p52);
            p5.Add(p53);
            p5.Add(p55);
            p5.Add(p62);

            p5.Add(p63);



            DataTable dt1 = new DataTable();
            SqlCommand cmd2 = new SqlCommand("select ANATUR from URUNMAMUL Where KOD =@KOD and PARTI=@PARTI", ANAMENUForm.baglanti);
            cmd2.Parameters.AddWithValue("@KOD", kodtxt.Text);
            cmd2.Parameters.AddWithValue("@PARTI", partitxt.Text);
            // If no product row exists, ExecuteScalar returns null, anatur is not "1", and the
            // jewellery certificate branches run instead.
            string anatur = (string)cmd2.ExecuteScalar();


         

            if (anatur == "1")
            {

                 if (ANAMENUForm.parametrekuyum_certifika_ozel =="Y")
                {
                    certifika_detay_hali frm = new certifika_detay_hali();

                    // The code and lot are set as static members of the dialog class before the
                    // dialog is created and shown.
                    certifika_detay_hali.URUNKODU = kodtxt.Text;
                    certifika_detay_hali.PARTI = partitxt.Text;

                    frm.ozelfiyattxt.Text = etikettxt.Text;
                    frm.doviztxt.Text = doviztxt.Text;
                    frm.tarihtxt.Text = DateTime.Now.Date.ToString("dd/MM/yyyy");

                    frm.musteritxt.Text = "";
                    frm.enitxt.EditValue = enitxt.Text;
                    frm.boyutxt.EditValue  = boyutxt.Text;
                    frm.metrekaretxt.EditValue  = metrekaretxt.Text;
                    frm.enifeettxt.EditValue = enifeettxt.Text;
                    frm.boyufeettxt.EditValue= boyufeettxt.Text;
                    frm.feetkaretxt.EditValue= feetkaretxt.Text;
                    frm.urunturtxt.Text = turtxt.Text;
                    frm.uruncinstxt.Text = cinstxt.Text;






                    // The report is built only when the dialog returns Yes. Any other result
                    // leaves this method without printing.
                    if (frm.ShowDialog() == DialogResult.Yes)
                    {
                        // The dialog's edited values are copied into form fields, and those fields
                        // then become the report parameter values.
                        ozelaciklamatxt = frm.ozelaciklamatxt.Text;
                        ozelfiyat = frm.ozelfiyattxt.Text;
                        doviztxtsertifika = frm.doviztxt.Text;
                        musteritxt = frm.musteritxt.Text;
                        urunturtxt = frm.urunturtxt.Text;
                        uruncinstxt = frm.uruncinstxt.Text;
                        satistarihitxt = frm.tarihtxt.Text;

                        DataTable dtsatir = new DataTable();
                        DataTable dt = new DataTable();

                        dtsatir.Clear();





                        CrystalDecisions.Windows.Forms.CrystalReportViewer crv = new CrystalDecisions.Windows.Forms.CrystalReportViewer();


                        string raporismi = "";



                        // The frame checkbox chooses which of two layouts is loaded from the
                        // RAPORLAR folder.
                        if (frm.cercevetxt.Checked)
                        {
                            raporismi = ANAMENUForm.resimpath + "\\RAPORLAR\\center_sertifika_hali2_.rpt";
                        }
                        else
                        {
                            raporismi = ANAMENUForm.resimpath + "\\RAPORLAR\\center_sertifika_hali2.rpt";
                        }



                        CrystalDecisions.CrystalReports.Engine.ReportDocument rapor = new CrystalDecisions.CrystalReports.Engine.ReportDocument();



                        rapor.Load(raporismi);

                        previewform frmCR = new previewform();

                        // LOGO is a varbinary copy of RESIM, and the report reads its images from
                        // the row's binary columns.
                        SqlDataAdapter adapter = new SqlDataAdapter("select LOGO = Cast(RESIM as Varbinary),* from URUNMAMUL Where KOD =@KOD and PARTI=@PARTI", ANAMENUForm.baglanti);
                        adapter.SelectCommand.Parameters.AddWithValue("@KOD", kodtxt.Text);
                        adapter.SelectCommand.Parameters.AddWithValue("@PARTI", partitxt.Text);
                        adapter.Fill(dt1);

                        foreach (DataRow row in dt1.Rows)
                        {
                            // If a file named after the product code exists in the MODEL folder,
                            // its bytes replace the stored image.
                            if (File.Exists(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + ".jpg"))
                            {
                                byte[] b = System.IO.File.ReadAllBytes(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + ".jpg");
                                row["RESIM"] = b;
                            }
                        }



                        // These discrete-value objects are already in the parameter lists, so
                        // setting Value changes what those lists hold.
                        p82.Value = ozelfiyat;
                        p86.Value = ozelaciklamatxt;
                        p83.Value = doviztxtsertifika;
                        p81.Value = musteritxt;
                        p810.Value = urunturtxt;
                        p811.Value = uruncinstxt;


                        CrystalDecisions.Shared.ParameterDiscreteValue p104 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                        CrystalDecisions.Shared.ParameterDiscreteValue p105 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                        CrystalDecisions.Shared.ParameterDiscreteValue p106 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                        CrystalDecisions.Shared.ParameterDiscreteValue p107 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                        CrystalDecisions.Shared.ParameterDiscreteValue p108 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                        CrystalDecisions.Shared.ParameterDiscreteValue p109 = new CrystalDecisions.Shared.ParameterDiscreteValue();

                        CrystalDecisions.Shared.ParameterDiscreteValue p1013 = new CrystalDecisions.Shared.ParameterDiscreteValue();





                        p1013.Value = frm.tarihtxt.Text;
                        p104.Value = frm.enitxt.EditValue;
                        p105.Value = frm.boyutxt.EditValue;
                        p106.Value = frm.metrekaretxt.EditValue;
                        p107.Value = frm.enifeettxt.EditValue;
                        p108.Value = frm.boyufeettxt.EditValue;
                        p109.Value = frm.feetkaretxt.EditValue;

                        p52.CurrentValues.Add(p82);
                        p55.CurrentValues.Add(p86);
                        p53.CurrentValues.Add(p83);
                        p51.CurrentValues.Add(p81);
                        p62.CurrentValues.Add(p810);
                        p63.CurrentValues.Add(p811);
                        p54.CurrentValues.Add(p1013);
                        p56.CurrentValues.Add(p104);
                        p57.CurrentValues.Add(p105);
                        p58.CurrentValues.Add(p106);
                        p59.CurrentValues.Add(p107);
                        p60.CurrentValues.Add(p108);
                        p61.CurrentValues.Add(p109);


                        p5.Add(p52);
                        p5.Add(p55);
                        p5.Add(p53);
                        p5.Add(p51);
                        p5.Add(p62);
                        p5.Add(p63);
                        p5.Add(p54);

                        p5.Add(p56);
                        p5.Add(p57);
                        p5.Add(p58);
                        p5.Add(p59);
                        p5.Add(p60);
                        p5.Add(p61);


                        // The report's data source must be set before the viewer is given the
                        // report and its parameters.
                        rapor.SetDataSource(dt1);

                        frmCR.ReportViewer.ReportSource = rapor;
                        frmCR.ReportViewer.ParameterFieldInfo = p5;
                        frmCR.ShowDialog();



                        ANAMENUForm.baglanti.Close();



                    }
                }
            }
            else
            {
                if (ANAMENUForm.parametrekuyum_certifika_ozel == "Y")
                {
                    // This dialog opens with etiketkktxt as the price rather than etikettxt. Its
                    // date is always today, formatted as dd/MM/yyyy.
                    certifika_detay frm = new certifika_detay();

                    certifika_detay.URUNKODU = kodtxt.Text;
                    certifika_detay.PARTI = partitxt.Text;

                    frm.ozelfiyattxt.Text = etiketkktxt.Text;
                    frm.doviztxt.Text = doviztxt.Text;
                    frm.musteritxt.Text = "";




                    if (frm.ShowDialog() == DialogResult.Yes)
                    {
                        ozelaciklamatxt = frm.ozelaciklamatxt.Text;
                        ozelfiyat = frm.ozelfiyattxt.Text;
                        doviztxtsertifika = frm.doviztxt.Text;
                        musteritxt = frm.musteritxt.Text;
                        satistarihitxt = DateTime.Now.Date.ToString("dd/MM/yyyy");

                        DataTable dtsatir = new DataTable();
                        DataTable dtsatir2 = new DataTable();

                        dtsatir.Clear();





                        CrystalDecisions.Windows.Forms.CrystalReportViewer crv = new CrystalDecisions.Windows.Forms.CrystalReportViewer();


                        string raporismi = "";



                        // Three layouts are available: one for each of the two frame checkboxes,
                        // and a plain one when neither is checked.
                        if (frm.cercevetxt.Checked)
                        {
                            raporismi = ANAMENUForm.resimpath + "\\RAPORLAR\\center_sertifika_kuyum_.rpt";
                        }
                        else if (frm.cerceve2txt.Checked)
                        {
                            raporismi = ANAMENUForm.resimpath + "\\RAPORLAR\\center_sertifika_kuyum2_.rpt";
                        }
                        else
                        {
                            raporismi = ANAMENUForm.resimpath + "\\RAPORLAR\\center_sertifika_kuyum.rpt";
                        }



                        CrystalDecisions.CrystalReports.Engine.ReportDocument rapor = new CrystalDecisions.CrystalReports.Engine.ReportDocument();






                        rapor.Load(raporismi);

                        previewform frmCR = new previewform();

                        SqlDataAdapter adapter = new SqlDataAdapter("select LOGO = Cast(RESIM as Varbinary),* from URUNMAMUL Where KOD =@KOD and PARTI=@PARTI", ANAMENUForm.baglanti);
                        adapter.SelectCommand.Parameters.AddWithValue("@KOD", kodtxt.Text);
                        adapter.SelectCommand.Parameters.AddWithValue("@PARTI", partitxt.Text);
                        adapter.Fill(dt1);


                        // The detail subreport reads the whole URUNMAMULDETAY table in tempdb,
                        // without filtering by code or lot.
                        SqlDataAdapter adapter2 = new SqlDataAdapter("select * from tempdb..URUNMAMULDETAY ", ANAMENUForm.baglanti);
                        adapter2.Fill(dtsatir);

                        foreach (DataRow row in dt1.Rows)
                        {
                            if (File.Exists(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + ".jpg"))
                            {
                                byte[] b = System.IO.File.ReadAllBytes(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + ".jpg");
                                row["RESIM"] = b;
                            }
                        }




                        p82.Value = ozelfiyat;
                        p86.Value = ozelaciklamatxt;
                        p83.Value = doviztxtsertifika;
                        p81.Value = musteritxt;


                        CrystalDecisions.Shared.ParameterDiscreteValue p101 = new CrystalDecisions.Shared.ParameterDiscreteValue();


                        p101.Value = satistarihitxt;

                        p52.CurrentValues.Add(p82);
                        p55.CurrentValues.Add(p86);
                        p53.CurrentValues.Add(p83);
                        p51.CurrentValues.Add(p81);
                        p54.CurrentValues.Add(p101);




                        p5.Add(p52);
                        p5.Add(p55);
                        p5.Add(p53);
                        p5.Add(p51);
                        p5.Add(p54);


                        rapor.SetDataSource(dt1);
                        // The subreport is looked up by the name center_kuyum_detay, which must
                        // exist in every layout this branch loads.
                        rapor.Subreports["center_kuyum_detay"].SetDataSource(dtsatir);


                        frmCR.ReportViewer.ReportSource = rapor;
                        frmCR.ReportViewer.ParameterFieldInfo = p5;
                        frmCR.ShowDialog();



                        ANAMENUForm.baglanti.Close();

                    }
                }

                else
                {
                    // When the special-certificate setting is not "Y", the plain jewellery layout
                    // prints straight away, with no dialog.
                    DataTable dtsatir = new DataTable();
                    DataTable dtsatir2 = new DataTable();

                    dtsatir.Clear();





                    CrystalDecisions.Windows.Forms.CrystalReportViewer crv = new CrystalDecisions.Windows.Forms.CrystalReportViewer();


                    string raporismi = "";


                        raporismi = ANAMENUForm.resimpath + "\\RAPORLAR\\center_sertifika_kuyum.rpt";

                    CrystalDecisions.CrystalReports.Engine.ReportDocument rapor = new CrystalDecisions.CrystalReports.Engine.ReportDocument();






                    rapor.Load(raporismi);

                    previewform frmCR = new previewform();

                    SqlDataAdapter adapter = new SqlDataAdapter("select LOGO = Cast(RESIM as Varbinary),* from URUNMAMUL Where KOD =@KOD and PARTI=@PARTI", ANAMENUForm.baglanti);
                    adapter.SelectCommand.Parameters.AddWithValue("@KOD", kodtxt.Text);
                    adapter.SelectCommand.Parameters.AddWithValue("@PARTI", partitxt.Text);
                    adapter.Fill(dt1);


                    // Only the MADEN and STOK detail rows of this code and lot go to the
                    // subreport.
                    SqlDataAdapter adapter2 = new SqlDataAdapter("select * from URUNMAMULDETAY Where URUNKOD  =@URUNKOD and PARTI=@PARTI and ISLEMTIP IN('MADEN','STOK')" , ANAMENUForm.baglanti); 
                    adapter2.SelectCommand.Parameters.AddWithValue("@URUNKOD", kodtxt.Text);
                    adapter2.SelectCommand.Parameters.AddWithValue("@PARTI", partitxt.Text);
                     adapter2.Fill(dtsatir);

                    foreach (DataRow row in dt1.Rows)
                    {
                        if (File.Exists(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + ".jpg"))
                        {
                            byte[] b = System.IO.File.ReadAllBytes(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + ".jpg");
                            row["RESIM"] = b;
                        }

                        // Only this branch also replaces the logo column with ANA.jpg from the
                        // LOGO folder, when that file exists.
                        if (File.Exists(ANAMENUForm.resimpath + @"\LOGO\ANA.jpg"))
                        {
                            byte[] b = System.IO.File.ReadAllBytes(ANAMENUForm.resimpath + @"\LOGO\ANA.jpg");
                            row["LOGO"] = b;
                        }
                    }


                    rapor.SetDataSource(dt1);
                    rapor.Subreports["center_kuyum_detay"].SetDataSource(dtsatir);


                    frmCR.ReportViewer.ReportSource = rapor;
                    // The parameters passed here still hold the default values set at the start of
                    // the method.
                    frmCR.ReportViewer.ParameterFieldInfo = p5;
                    frmCR.ShowDialog();



                    ANAMENUForm.baglanti.Close();


                }

            }
        }

    }
}
