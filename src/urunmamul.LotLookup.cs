/*
 * Handles leaving the model field by looking up the product whose KOD and PARTI match kodtxt and
 * partitxt in URUNMAMUL, restricted to rows whose ONAY is not 'N' and whose ANATUR equals
 * ANAMENUForm.anatur. When such a row exists, its columns are copied into the form's text boxes,
 * numeric editors, check lists and the rfidid fields. When none exists, the form is prepared for a
 * new entry: PARTI gets the next number for the KOD, the fields are reset to defaults, and
 * descriptive values are copied from another row of the same KOD or from sabitleri_getir. Both
 * paths share the connection ANAMENUForm.baglanti and end with the same stock, total and colour
 * refreshes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Management;
using System.Drawing;
using WebCam_Capture;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using QRCoder;

namespace FENSAZO
{
    public partial class urunmamul : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs when modeltxt loses focus. kodtxt and partitxt must already hold the values to look
        /// up. The handler may overwrite partitxt. It leaves the shared connection open.
        /// </summary>
        private void modeltxt_Leave(object sender, EventArgs e)
        {
            // This command runs the first count. It is reused for the second count in the
            // new-entry branch, which is why its parameters are added only once.
            SqlCommand komut = new SqlCommand();
            komut.CommandType = CommandType.Text;
            komut.Connection = ANAMENUForm.baglanti;
            // Opens the shared connection only when it is closed, so an already open connection is
            // reused rather than opened twice.
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            // Rows with ONAY equal to 'N' are not counted. Rows whose ONAY is NULL are not counted
            // either, because NULL <> 'N' is not true in SQL. ANATUR must equal the current
            // ANAMENUForm.anatur value.
            komut.CommandText = "Select Count(*) From URUNMAMUL Where KOD = @KOD and PARTI = @PARTI and ONAY<>'N' and ANATUR IN ('" + ANAMENUForm.anatur + "')";
            komut.Parameters.AddWithValue("@KOD", kodtxt.Text);
            komut.Parameters.AddWithValue("@PARTI", partitxt.Text);
            // COUNT(*) returns an SQL int, so the scalar can be unboxed straight to int. Any count
            // above zero takes the load path.
            int RecordCount = (int)komut.ExecuteScalar();
            if (RecordCount > 0)
            {
                // Uses the same filter as the count. If more than one row matches, only the first
                // row the reader returns is used, and no ORDER BY fixes which one that is.
                SqlCommand komut2 = new SqlCommand("Select * from URUNMAMUL Where KOD = @KOD and PARTI = @PARTI and ONAY<>'N' and ANATUR IN ('" + ANAMENUForm.anatur + "') ", ANAMENUForm.baglanti);
                komut2.Parameters.AddWithValue("@KOD", kodtxt.Text);
                komut2.Parameters.AddWithValue("@PARTI", partitxt.Text);

                SqlDataReader dr = komut2.ExecuteReader();
                if (dr.Read())
                {

                    // ToString turns a NULL column into an empty string, so these text boxes are
                    // blanked rather than failing on NULL.
                    modeltxt.Text = dr["MODEL"].ToString();
                    markatxt.Text = dr["MARKA"].ToString();
                    ailetxt.Text = dr["AILE"].ToString();
                    turtxt.Text = dr["TUR"].ToString();
                    cinstxt.Text = dr["CINS"].ToString();
                    tedarikcikodutxt.Text = dr["TEDARIKCIKODU"].ToString();
                    aciklama1txt.Text = dr["ACIKLAMA1"].ToString();
                    aciklama2txt.Text = dr["ACIKLAMA2"].ToString();
                    aciklama3txt.Text = dr["ACIKLAMA3"].ToString();
                    aciklama4txt.Text = dr["ACIKLAMA4"].ToString();
                    doviztxt.Text = dr["DOVIZ"].ToString();
                    ayartxt.Text = dr["AYAR"].ToString();
                    olcutxt.Text = dr["OLCU"].ToString();
                    siparispartitxt.Text = dr["SIPARISPARTI"].ToString();

                    // A NULL column is read as zero, as for a new lot. A value that still fails
                    // to convert stops the rest of this block, and the later price fields keep
                    // their previous values.
                    try
                    {
                        FIYAT_N11txt.Value = fiyat_oku(dr["FIYAT_N11"]);
                        FIYAT_HEPSIBURADAtxt.Value = fiyat_oku(dr["FIYAT_HEPSIBURADA"]);
                        FIYAT_GITTIGIDIYORtxt.Value = fiyat_oku(dr["FIYAT_GITTIGIDIYOR"]);
                        FIYAT_EPTTAVMtxt.Value = fiyat_oku(dr["FIYAT_EPTTAVM"]);
                        FIYAT_AMAZONtxt.Value = fiyat_oku(dr["FIYAT_AMAZON"]);
                        FIYAT_CICEKSEPETItxt.Value = fiyat_oku(dr["FIYAT_CICEKSEPETI"]);
                        FIYAT_TRENDYOLtxt.Value = fiyat_oku(dr["FIYAT_TRENDYOL"]);

                        E_FIYAT1txt.Value = fiyat_oku(dr["E_FIYAT1"]);
                        E_FIYAT2txt.Value = fiyat_oku(dr["E_FIYAT2"]);
                        E_ESKIFIYATtxt.Value = fiyat_oku(dr["E_ESKIFIYAT"]);
                        FIYAT_PAZARAMAtxt.Value = fiyat_oku(dr["FIYAT_PAZARAMA"]);
                    }
                    catch { }

                    // The grup1_txt to grup16_txt check lists are filled only when anatur is "3".
                    // For other values they keep whatever they showed before.
                    if (ANAMENUForm.anatur == "3")
                    {
                        try
                        {
                            // Each check list is set the same way. Its Text is assigned from the
                            // column, then the selection is read back, and the item at that index
                            // is checked only when the index is non-negative. A single try covers
                            // all sixteen, so an error on one leaves the later lists unset.
                            grup1_txt.Text = dr["GRUP1_"].ToString();
                            int surp1 = grup1_txt.SelectedIndex;
                            if (surp1 >= 0)
                            {
                                grup1_txt.SetItemChecked(surp1, true);
                            }

                            grup2_txt.Text = dr["GRUP2_"].ToString();
                            int surp2 = grup2_txt.SelectedIndex;
                            if (surp2 >= 0)
                            {
                                grup2_txt.SetItemChecked(surp2, true);
                            }

                            grup3_txt.Text = dr["GRUP3_"].ToString();
                            int surp3 = grup3_txt.SelectedIndex;
                            if (surp3 >= 0)
                            {
                                grup3_txt.SetItemChecked(surp3, true);
                            }

                            grup4_txt.Text = dr["GRUP4_"].ToString();
                            int surp4 = grup4_txt.SelectedIndex;
                            if (surp4 >= 0)
                            {
                                grup4_txt.SetItemChecked(surp4, true);
                            }

                            grup5_txt.Text = dr["GRUP5_"].ToString();
                            int surp5 = grup5_txt.SelectedIndex;
                            if (surp5 >= 0)
                            {
                                grup5_txt.SetItemChecked(surp5, true);
                            }


                            grup6_txt.Text = dr["GRUP6_"].ToString();
                            int surp6 = grup6_txt.SelectedIndex;
                            if (surp6 >= 0)
                            {
                                grup6_txt.SetItemChecked(surp6, true);
                            }

                            grup7_txt.Text = dr["GRUP7_"].ToString();
                            int surp7 = grup7_txt.SelectedIndex;
                            if (surp7 >= 0)
                            {
                                grup7_txt.SetItemChecked(surp7, true);
                            }

                            grup8_txt.Text = dr["GRUP8_"].ToString();
                            int surp8 = grup8_txt.SelectedIndex;
                            if (surp8 >= 0)
                            {
                                grup8_txt.SetItemChecked(surp8, true);
                            }

                            grup9_txt.Text = dr["GRUP9_"].ToString();
                            int surp9 = grup9_txt.SelectedIndex;
                            if (surp9 >= 0)
                            {
                                grup9_txt.SetItemChecked(surp9, true);
                            }

                            grup10_txt.Text = dr["GRUP10_"].ToString();
                            int surp10 = grup10_txt.SelectedIndex;
                            if (surp10 >= 0)
                            {
                                grup10_txt.SetItemChecked(surp10, true);
                            }

                            grup11_txt.Text = dr["GRUP11_"].ToString();
                            int surp11 = grup11_txt.SelectedIndex;
                            if (surp11 >= 0)
                            {
                                grup11_txt.SetItemChecked(surp11, true);
                            }

                            grup12_txt.Text = dr["GRUP12_"].ToString();
                            int surp12 = grup12_txt.SelectedIndex;
                            if (surp12 >= 0)
                            {
                                grup12_txt.SetItemChecked(surp12, true);
                            }


                            grup13_txt.Text = dr["GRUP13_"].ToString();
                            int surp13 = grup13_txt.SelectedIndex;
                            if (surp13 >= 0)
                            {
                                grup13_txt.SetItemChecked(surp13, true);
                            }

                            grup14_txt.Text = dr["GRUP14_"].ToString();
                            int surp14 = grup14_txt.SelectedIndex;
                            if (surp14 >= 0)
                            {
                                grup14_txt.SetItemChecked(surp14, true);
                            }

                            grup15_txt.Text = dr["GRUP15_"].ToString();
                            int surp15 = grup15_txt.SelectedIndex;
                            if (surp15 >= 0)
                            {
                                grup15_txt.SetItemChecked(surp15, true);
                            }

                            grup16_txt.Text = dr["GRUP16_"].ToString();
                            int surp16 = grup16_txt.SelectedIndex;
                            if (surp16 >= 0)
                            {
                                grup16_txt.SetItemChecked(surp16, true);
                            }
                        }
                        catch { }
                    }
                    // VERGI, KARGOLAMA and DESI are handed to EditValue as strings, not as typed
                    // values. An error in this group skips only the rest of this group.
                    try
                    {
                        TITLEtxt.Text= dr["TITLE"].ToString();
                        KEYWORDStxt.Text = dr["KEYWORDS"].ToString();
                        VERGItxt.EditValue = dr["VERGI"].ToString();
                        KARGOLAMAtxt.EditValue = dr["KARGOLAMA"].ToString();
                        DESItxt.EditValue = dr["DESI"].ToString();
                        SEOACIKLAMAtxt.Text = dr["SEOACIKLAMA"].ToString();
                        WEB1_ACIKLAMAtxt.Text = dr["WEB1_ACIKLAMA"].ToString();
                        WEB2_ACIKLAMAtxt.Text = dr["WEB2_ACIKLAMA"].ToString();
                        WEBHTMLtxt.Text = dr["WEBHTML"].ToString();
                    }
                    catch { }

                    // BARCODE has its own try, so a failure here does not affect the fields before
                    // or after it.
                    try
                    {
                        barcodetxt.Text = dr["BARCODE"].ToString();
                    }
                    catch { }

                    // Convert.ToDecimal on a string throws for an empty string. A NULL TOPLAMGRAM
                    // becomes "", the conversion fails, and the catch below runs. That skips every
                    // later field in this block, including the prices and the user and date
                    // labels.
                    try
                    {
                        toplamgramtxt.Value = Convert.ToDecimal(dr["TOPLAMGRAM"].ToString());
                        bitmisgramtxt.Value = Convert.ToDecimal(dr["BITMISGRAM"].ToString());
                        // FIREGRAM is formatted as a string, and n2 has no effect on a string
                        // argument. The text therefore appears exactly as the column returns it.
                        firegramtxt.Text = String.Format("{0:n2}", dr["FIREGRAM"].ToString()) + "";
                        maliyettxt.Value = Convert.ToDecimal(dr["MALIYET"].ToString());
                        maliyet2txt.Value = Convert.ToDecimal(dr["MALIYET2"].ToString());
                        carpantxt.Value = Convert.ToDecimal(dr["CARPAN"].ToString());
                        etikettxt.Value = Convert.ToDecimal(dr["ETIKET"].ToString());
                        // This inner try isolates the measurement fields. A bad ENI or BOYU stops
                        // only the fields after it in this group, and the outer block carries on
                        // with FIYAT.
                        try
                        {
                            // Values are parsed and formatted with the current culture. Under an
                            // en-US culture, a stored 1234.5 parses to 1234.5 and shows as
                            // "1,234.50".
                            enitxt.Text = String.Format("{0:n2}", Convert.ToDouble(dr["ENI"].ToString()));
                            boyutxt.Text = String.Format("{0:n2}", Convert.ToDouble(dr["BOYU"].ToString()));
                            metrekaretxt.Text = String.Format("{0:n2}", Convert.ToDouble(dr["METREKARE"].ToString()));

                            enifeettxt.Text = String.Format("{0:n2}", Convert.ToDouble(dr["ENIFEET"].ToString()));
                            boyufeettxt.Text = String.Format("{0:n2}", Convert.ToDouble(dr["BOYUFEET"].ToString()));
                            feetkaretxt.Text = String.Format("{0:n2}", Convert.ToDouble(dr["FEETKARE"].ToString()));
                            kurdatetxt.Text = dr["KURDATE"].ToString();
                            metretultxt.Text = String.Format("{0:n2}", Convert.ToDouble(dr["METRETUL"].ToString()));
                        }
                        catch
                        {

                        }

                        fiyattxt.Text = String.Format("{0:n2}", Convert.ToDouble(dr["FIYAT"].ToString()));
                        fiyat2txt.Text = String.Format("{0:n2}", Convert.ToDouble(dr["FIYAT2"].ToString()));
                        // These labels prepend a fixed caption to the raw column text. A NULL
                        // column leaves only the caption.
                        firstusertxt.Text = "KAYITI AÇAN: " + dr["FIRSTUSER"].ToString();
                        lastusertxt.Text = "SON DEĞİŞTİREN: " + dr["LASTUSER"].ToString();
                        firstdatetxt.Text = "AÇILIŞ TARİHİ: " + dr["FIRSTDATE"].ToString();
                        lastdatetxt.Text = "SON DEĞİŞTİRME TARİHİ: " + dr["LASTDATE"].ToString();
                        fiyattarihtxt.Text = "FİYAT GÜNCELLEME TARİHİ: " + dr["FIYATTARIH"].ToString();
                        // These three fields are given "0" only when their text is empty. Together
                        // with the catch below, maliyet2txt, fiyattxt and fiyat2txt are never left
                        // blank by this block.
                        if (maliyet2txt.Text == "") { maliyet2txt.Text = "0"; }
                        if (fiyattxt.Text == "") { fiyattxt.Text = "0"; }
                        if (fiyat2txt.Text == "") { fiyat2txt.Text = "0"; }
                    }
                    catch
                    {
                        // A conversion failure applies the same empty-to-"0" defaults. Fields that
                        // were already filled before the failure keep their values.
                        if (maliyet2txt.Text == "") { maliyet2txt.Text = "0"; }
                        if (fiyattxt.Text == "") { fiyattxt.Text = "0"; }
                        if (fiyat2txt.Text == "") { fiyat2txt.Text = "0"; }
                    }

                    // From here to the end of the block no try is present. A missing column or a
                    // conversion error here ends the handler before the refresh calls at its end.
                    fiyatturtxt.Text = dr["FIYATTUR"].ToString();
                    // As with FIREGRAM, f0 is ignored for a string argument, so TOPLAMTAS is shown
                    // unformatted.
                    toplamtastxt.Text = String.Format("{0:f0}", dr["TOPLAMTAS"].ToString());
                    atolyetxt.Text = dr["ATOLYE"].ToString();
                    grup1txt.Text = dr["GRUP1"].ToString();
                    grup2txt.Text = dr["GRUP2"].ToString();
                    grup3txt.Text = dr["GRUP3"].ToString();
                    grup4txt.Text = dr["GRUP4"].ToString();
                    grup5txt.Text = dr["GRUP5"].ToString();
                    grup6txt.Text = dr["GRUP6"].ToString();
                    grup7txt.Text = dr["GRUP7"].ToString();
                    grup8txt.Text = dr["GRUP8"].ToString();
                    grup9txt.Text = dr["GRUP9"].ToString();
                    grup10txt.Text = dr["GRUP10"].ToString();
                    grup11txt.Text = dr["GRUP11"].ToString();
                    grup12txt.Text = dr["GRUP12"].ToString();
                    grup13txt.Text = dr["GRUP13"].ToString();
                    grup14txt.Text = dr["GRUP14"].ToString();
                    grup15txt.Text = dr["GRUP15"].ToString();
                    grup16txt.Text = dr["GRUP16"].ToString();
                    grup17txt.Text = dr["GRUP17"].ToString();
                    grup18txt.Text = dr["GRUP18"].ToString();
                    grup19txt.Text = dr["GRUP19"].ToString();
                    grup20txt.Text = dr["GRUP20"].ToString();
                    ureticitxt.Text = dr["URETICI"].ToString();
                    kisaunvantxt.Text = dr["KISAUNVAN"].ToString();
                    isemrinotxt.Text = dr["ISEMRINO"].ToString();
                    refnotxt.Text = dr["REFNO"].ToString();
                    psadetxt.Text = dr["PSADE"].ToString();
                    pcilatxt.Text = dr["PCILA"].ToString();
                    pmihlamatxt.Text = dr["PMIHLAMA"].ToString();
                    // Builds the stock label from the current KOD and PARTI. For example, kodtxt
                    // "A12" and partitxt "3" give "A12.3 ürün stok durumu".
                    urunstoklbl.Text = kodtxt.Text + "." + partitxt.Text + " ürün stok durumu";
                    // rfidid and rfidid2 are form fields. Setting them here makes the loaded row's
                    // ID and RFIDLENG available beyond this handler.
                    rfidid = dr["ID"].ToString();
                    rfidid2 = dr["RFIDLENG"].ToString();
                    satinalinmistxt.EditValue = dr["SATINALINMIS"].ToString();
                    onaylanditxt.EditValue = dr["ONAYLANDI"].ToString();
                    web2txt.EditValue = dr["WEB2"].ToString();
                    web3txt.EditValue = dr["WEB3"].ToString();
                    web2fiyatgizletxt.EditValue = dr["WEB2FIYATGIZLE"].ToString();
                    stokaliskodutxt.Text = dr["STOKALISHESAPKODU"].ToString();
                    stoksatiskodutxt.Text = dr["STOKSATISHESAPKODU"].ToString();
                    // Only the exact value "Y" checks the box. NULL, "N" or any other value clears
                    // it.
                    if (dr["KATALOG"].ToString() == "Y")
                    { katalogtxt.Checked = true; }
                    else { katalogtxt.Checked = false; }
                    boytxt.Text = dr["BOY"].ToString();
                    // The reader is closed only after a successful Read. It must be closed before
                    // anything else can use the shared connection.
                    dr.Close();
                }
            }

            else
            {

                // Entered when no row matched the KOD and PARTI pair under the ONAY and ANATUR
                // filter.
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }

                // An empty kodtxt skips the numbering, so partitxt keeps whatever was typed.
                if (kodtxt.Text != "")
                {
                    // The count ignores ONAY and ANATUR, so every row with this KOD is counted.
                    // With three such rows, NUMARA is 4 and partitxt becomes "4".
                    SqlCommand komut3 = new SqlCommand("select Count(*) +1 as NUMARA from URUNMAMUL Where KOD = @KOD", ANAMENUForm.baglanti);
                    komut3.Parameters.AddWithValue("@KOD", kodtxt.Text);
                    SqlDataReader dr3 = komut3.ExecuteReader();
                    if (dr3.Read())
                    {
                        partitxt.Text = dr3["NUMARA"].ToString();
                    }
                    dr3.Close();
                }
                // Resets the form for a new entry. markatxt, ailetxt, turtxt, cinstxt,
                // aciklama4txt, kisaunvantxt, barcodetxt and grup1txt to grup5txt are not reset.
                // They keep their on-screen values unless the copy further down overwrites them.
                modeltxt.Text = "";
                tedarikcikodutxt.Text = "";
                ayartxt.Text = "";
                aciklama1txt.Text = "";
                aciklama3txt.Text = "";
                aciklama2txt.Text = "";
                // The currency and multiplier defaults come from the form fields parametredoviz
                // and mamulkatsayi, not from the database.
                doviztxt.Text = parametredoviz;
                toplamgramtxt.Value = 0;
                bitmisgramtxt.Value = 0;
                firegramtxt.Text = "0";
                maliyettxt.Value = 0;
                carpantxt.Value = mamulkatsayi;
                etikettxt.Value = 0;
                atolyetxt.Text = "";
                grup6txt.Text = "";
                grup7txt.Text = "";
                grup8txt.Text = "";
                grup9txt.Text = "";
                grup10txt.Text = "";
                grup11txt.Text = "";
                grup12txt.Text = "";
                grup13txt.Text = "";
                grup14txt.Text = "";
                grup15txt.Text = "";
                grup16txt.Text = "";
                grup17txt.Text = "";
                grup18txt.Text = "";
                grup19txt.Text = "";
                grup20txt.Text = "";
                ureticitxt.Text = "";
                isemrinotxt.Text = "";
                refnotxt.Text = "";
                pcilatxt.Text = "0";
                psadetxt.Text = "0";
                pmihlamatxt.Text = "0";
                enitxt.Text = "0";
                boyutxt.Text = "0";
                metrekaretxt.Text = "0";
                metretultxt.Text = "0";
                maliyet2txt.Text = "0";

                enifeettxt.Text = "0";
                boyufeettxt.Text = "0";
                feetkaretxt.Text = "0";

                fiyatturtxt.Text = "";
                fiyattxt.Text = "0";
                fiyat2txt.Text = "0";
                olcutxt.Text = "";
                // The marketplace price editors are reset through EditValue with an int zero. The
                // read path sets them through Value.
                FIYAT_N11txt.EditValue = 0;
                FIYAT_HEPSIBURADAtxt.EditValue = 0;
                FIYAT_GITTIGIDIYORtxt.EditValue = 0;
                FIYAT_EPTTAVMtxt.EditValue = 0;
                FIYAT_AMAZONtxt.EditValue = 0;
                FIYAT_CICEKSEPETItxt.EditValue = 0;
                FIYAT_TRENDYOLtxt.EditValue = 0;

                E_FIYAT1txt.EditValue = 0;
                E_FIYAT2txt.EditValue = 0;
                E_ESKIFIYATtxt.EditValue = 0;
                FIYAT_PAZARAMAtxt.EditValue = 0;

                // Only the currently selected item of each list is unchecked. Checked items that
                // are not selected stay checked. A list with no selection is left as it is.
                if (ANAMENUForm.anatur == "3")
                {
                    try
                    {
                        // One variable is reused for every list's selected index. A single try
                        // covers all sixteen, as in the read path.
                        int surp1;

                        surp1 = grup1_txt.SelectedIndex;
                        if (surp1 >= 0) 
                        {
                            grup1_txt.SetItemChecked(surp1, false);
                            grup1_txt.Text = "";
                            grup1_txt.ClearSelected();
                        }

                        surp1 = grup2_txt.SelectedIndex;
                        if (surp1 >= 0)
                        {
                            grup2_txt.SetItemChecked(surp1, false);
                            grup2_txt.Text = "";
                            grup2_txt.ClearSelected();
                        }

                        surp1 = grup3_txt.SelectedIndex;
                        if (surp1 >= 0)
                        {
                            grup3_txt.SetItemChecked(surp1, false);
                            grup3_txt.Text = "";
                            grup3_txt.ClearSelected();
                        }

                        surp1 = grup4_txt.SelectedIndex;
                        if (surp1 >= 0)
                        {
                            grup4_txt.SetItemChecked(surp1, false);
                            grup4_txt.Text = "";
                            grup4_txt.ClearSelected();
                        }

                        surp1 = grup5_txt.SelectedIndex;
                        if (surp1 >= 0)
                        {
                            grup5_txt.SetItemChecked(surp1, false);
                            grup5_txt.Text = "";
                            grup5_txt.ClearSelected();
                        }

                        surp1 = grup6_txt.SelectedIndex;
                        if (surp1 >= 0)
                        {
                            grup6_txt.SetItemChecked(surp1, false);
                            grup6_txt.Text = "";
                            grup6_txt.ClearSelected();
                        }

                        surp1 = grup7_txt.SelectedIndex;
                        if (surp1 >= 0)
                        {
                            grup7_txt.SetItemChecked(surp1, false);
                            grup7_txt.Text = "";
                            grup7_txt.ClearSelected();
                        }

                        surp1 = grup8_txt.SelectedIndex;
                        if (surp1 >= 0)
                        {
                            grup8_txt.SetItemChecked(surp1, false);
                            grup8_txt.Text = "";
                            grup8_txt.ClearSelected();
                        }

                        surp1 = grup9_txt.SelectedIndex;
                        if (surp1 >= 0)
                        {
                            grup9_txt.SetItemChecked(surp1, false);
                            grup9_txt.Text = "";
                            grup9_txt.ClearSelected();
                        }

                        surp1 = grup10_txt.SelectedIndex;
                        if (surp1 >= 0)
                        {
                            grup10_txt.SetItemChecked(surp1, false);
                            grup10_txt.Text = "";
                            grup10_txt.ClearSelected();
                        }

                        surp1 = grup11_txt.SelectedIndex;
                        if (surp1 >= 0)
                        {
                            grup11_txt.SetItemChecked(surp1, false);
                            grup11_txt.Text = "";
                            grup11_txt.ClearSelected();
                        }

                        surp1 = grup12_txt.SelectedIndex;
                        if (surp1 >= 0)
                        {
                            grup12_txt.SetItemChecked(surp1, false);
                            grup12_txt.Text = "";
                            grup12_txt.ClearSelected();
                        }

                        surp1 = grup13_txt.SelectedIndex;
                        if (surp1 >= 0)
                        {
                            grup13_txt.SetItemChecked(surp1, false);
                            grup13_txt.Text = "";
                            grup13_txt.ClearSelected();
                        }

                        surp1 = grup14_txt.SelectedIndex;
                        if (surp1 >= 0)
                        {
                            grup14_txt.SetItemChecked(surp1, false);
                            grup14_txt.Text = "";
                            grup14_txt.ClearSelected();
                        }

                        surp1 = grup15_txt.SelectedIndex;
                        if (surp1 >= 0)
                        {
                            grup15_txt.SetItemChecked(surp1, false);
                            grup15_txt.Text = "";
                            grup15_txt.ClearSelected();
                        }

                        surp1 = grup16_txt.SelectedIndex;
                        if (surp1 >= 0)
                        {
                            grup16_txt.SetItemChecked(surp1, false);
                            grup16_txt.Text = "";
                            grup16_txt.ClearSelected();
                        }
                    }
                    catch {
                        
                    }
                }
                // Resets the web fields. KARGOLAMA defaults to "N" while the numeric VERGI and
                // DESI go to zero.
                TITLEtxt.Text = "";
                KEYWORDStxt.Text = "";
                VERGItxt.Value = 0;
                KARGOLAMAtxt.EditValue = "N";
                DESItxt.Value = 0;
                SEOACIKLAMAtxt.Text = "";
                WEB1_ACIKLAMAtxt.Text = "";
                WEB2_ACIKLAMAtxt.Text = "";
                WEBHTMLtxt.Text = "";

                try
                {
                    // The count now excludes the PARTI just assigned to partitxt. It looks for
                    // other accepted rows of this KOD and ANATUR. Reassigning the existing
                    // parameters avoids declaring @KOD and @PARTI a second time on the same
                    // command.
                    komut.CommandText = "Select Count(*) From URUNMAMUL Where KOD = @KOD and PARTI <> @PARTI and ONAY<>'N' and ANATUR IN ('" + ANAMENUForm.anatur + "')";
                    komut.Parameters["@KOD"].Value = kodtxt.Text;
                    komut.Parameters["@PARTI"].Value = partitxt.Text;
                    RecordCount = (int)komut.ExecuteScalar();
                    if (RecordCount > 0)
                    {
                        // Takes the row with the greatest PARTI, in the column's own sort order.
                        // It copies only the descriptive and group fields, so the prices and
                        // weights keep the defaults set above.
                        SqlCommand komut5 = new SqlCommand("Select TOP 1 * from URUNMAMUL Where KOD = @KOD and PARTI <> @PARTI and ONAY<>'N' and ANATUR IN ('" + ANAMENUForm.anatur + "')  order by PARTI desc", ANAMENUForm.baglanti);
                        komut5.Parameters.AddWithValue("@KOD", kodtxt.Text);
                        komut5.Parameters.AddWithValue("@PARTI", partitxt.Text);

                        SqlDataReader dr5 = komut5.ExecuteReader();
                        if (dr5.Read())
                        {

                            modeltxt.Text = dr5["MODEL"].ToString();
                            markatxt.Text = dr5["MARKA"].ToString();
                            ailetxt.Text = dr5["AILE"].ToString();
                            turtxt.Text = dr5["TUR"].ToString();
                            cinstxt.Text = dr5["CINS"].ToString();
                            tedarikcikodutxt.Text = dr5["TEDARIKCIKODU"].ToString();
                            aciklama1txt.Text = dr5["ACIKLAMA1"].ToString();
                            aciklama2txt.Text = dr5["ACIKLAMA2"].ToString();
                            aciklama3txt.Text = dr5["ACIKLAMA3"].ToString();
                            aciklama4txt.Text = dr5["ACIKLAMA4"].ToString();
                            doviztxt.Text = dr5["DOVIZ"].ToString();
                            ayartxt.Text = dr5["AYAR"].ToString();
                            grup1txt.Text = dr5["GRUP1"].ToString();
                            grup2txt.Text = dr5["GRUP2"].ToString();
                            grup3txt.Text = dr5["GRUP3"].ToString();
                            grup4txt.Text = dr5["GRUP4"].ToString();
                            grup5txt.Text = dr5["GRUP5"].ToString();
                            grup6txt.Text = dr5["GRUP6"].ToString();
                            grup7txt.Text = dr5["GRUP7"].ToString();
                            grup8txt.Text = dr5["GRUP8"].ToString();
                            grup9txt.Text = dr5["GRUP9"].ToString();
                            grup10txt.Text = dr5["GRUP10"].ToString();
                            grup11txt.Text = dr5["GRUP11"].ToString();
                            grup12txt.Text = dr5["GRUP12"].ToString();
                            grup13txt.Text = dr5["GRUP13"].ToString();
                            grup14txt.Text = dr5["GRUP14"].ToString();
                            grup15txt.Text = dr5["GRUP15"].ToString();
                            grup16txt.Text = dr5["GRUP16"].ToString();
                            grup17txt.Text = dr5["GRUP17"].ToString();
                            grup18txt.Text = dr5["GRUP18"].ToString();
                            grup19txt.Text = dr5["GRUP19"].ToString();
                            grup20txt.Text = dr5["GRUP20"].ToString();
                            ureticitxt.Text = dr5["URETICI"].ToString();
                            kisaunvantxt.Text = dr5["KISAUNVAN"].ToString();

                        }
                        dr5.Close();
                    }
                    else
                    {
                        // With no other row to copy from, the values come from sabitleri_getir
                        // instead.
                        sabitleri_getir();
                    }
                }
                catch (Exception e2)
                {
                    // Shows ANAMENUForm.hatamesaji followed by the exception text. The return
                    // skips the PARTI '1' read and every refresh call at the end, and the
                    // connection is left open.
                    MessageBox.Show(ANAMENUForm.hatamesaji + e2);
                    return;
                }

                // The connection is closed and opened again before the PARTI '1' read.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                // Reads the row whose PARTI is '1' for this KOD, without the ONAY and ANATUR
                // filters. When it exists, its ACIKLAMA1 to ACIKLAMA3 replace whatever the steps
                // above set.
                SqlCommand komut2 = new SqlCommand("Select * from URUNMAMUL Where KOD = @KOD and PARTI ='1'", ANAMENUForm.baglanti);
                komut2.Parameters.AddWithValue("@KOD", kodtxt.Text);

                SqlDataReader dr2 = komut2.ExecuteReader();
                if (dr2.Read())
                {
                    aciklama1txt.Text = dr2["ACIKLAMA1"].ToString();
                    aciklama2txt.Text = dr2["ACIKLAMA2"].ToString();
                    aciklama3txt.Text = dr2["ACIKLAMA3"].ToString();
                }
                dr2.Close();


            }

            // Runs after both the load and the new-entry paths, but not after the early return in
            // the catch above. These calls see the partitxt value chosen above.
            stok_yenile();
            // The production, set, mould, colour and feature loads run only when anatur is "0".
            if (ANAMENUForm.anatur == "0")
            {
                uretim_yenile();
                takim_yenile();
                kalip_yukle();
                renk_yukle();
                ozellik_yukle();
            }

            sube_topla();
            model_topla();
            // The test compares text. Only the exact text "0", as set for a new entry, gives
            // black. Any other text, including an empty one, turns red.
            if (firegramtxt.Text != "0") { firegramtxt.ForeColor = Color.Red; }
            else { firegramtxt.ForeColor = Color.Black; }
        }
        /// <summary>
        /// Has no logic of its own. The save is done entirely by kaydet, which receives this
        /// handler's sender and arguments and the value 0.
        /// </summary>
        private void sakla_Click(object sender, EventArgs e)
        {
            kaydet(sender, e, 0);
        }
    }
}
