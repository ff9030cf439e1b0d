/*
 * Builds and prints product labels through Crystal Reports for the item chosen on the urunmamul
 * form, whose KOD and PARTI come from kodtxt and partitxt. Each of the three methods reopens the
 * shared ANAMENUForm.baglanti connection, loads one URUNMAMUL row set into a DataTable and gives
 * it to a .rpt report. Each method then prints through a previewform viewer. In each, the current
 * user's label printer from MUSTERI.ETIKETYAZICISI becomes the Windows default for the print and
 * the earlier default is put back afterwards. The purchase label also packs up to twelve grid rows
 * into text parameters, and the first watch label puts a generated QR image into the RESIM column.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;



namespace FENSAZO
{
    public partial class urunmamul : System.Windows.Forms.Form
    {
        /// <summary>
        /// Prints the purchase label from rapor_satinalis.rpt. The stone and metal rows in the grid
        /// grd are first turned into up to twelve text lines held in the etikettas1..etikettas12
        /// fields, and these lines go to the report as parameters beside the product row.
        /// </summary>
        private void etiket_taslar_satinalma()
        {

            string kontrolgrup;
            string mrk = markatxt.Text;

            // Counts only rows whose ISLEMTIP is STOK or MADEN, so it is the label slot number (1
            // to 12) and not the grid row index. Other row types use no slot. Matching rows after
            // the twelfth raise sayac past 12, match no branch and are left off the label.
            int sayac = 0;

            // The slot fields persist between calls, so they are cleared first. Without this, a
            // label with fewer rows would still show lines left over from the last item printed.
            // Empty slots are sent to the report as empty strings.
            etikettas1 = "";
            etikettas2 = "";
            etikettas3 = "";
            etikettas4 = "";
            etikettas5 = "";
            etikettas6 = "";
            etikettas7 = "";
            etikettas8 = "";
            etikettas9 = "";
            etikettas10 = "";
            etikettas11 = "";
            etikettas12 = "";


            // Reads rows in grid order. STOK and MADEN rows share one counter, so a MADEN row that
            // follows two STOK rows fills slot 3.
            for (int i = 0; i < grd.DataRowCount; i++)
            {
                kontrolgrup = grd.GetRowCellValue(i, "ISLEMTIP").ToString();

                // STOK rows become stone lines.
                if (kontrolgrup == "STOK")
                {

                    sayac = sayac + 1;

                    // Slots 1 to 6 give the full stone line: ADET, "pc", ETIKET, MIKTAR with two
                    // decimals, TAKIP in lower case, then RENK and SAFLIK. For example ADET 3,
                    // ETIKET X, MIKTAR 1.5, TAKIP CT, RENK F and SAFLIK VS1 give "3pc X 1.50 ct F
                    // VS1". Both the parse and the format use the current culture, so the decimal
                    // mark can be a comma.
                    if (sayac == 1)
                    {
                        etikettas1 = grd.GetRowCellValue(i, "ADET").ToString() + "pc " +
                            grd.GetRowCellValue(i, "ETIKET").ToString() + " " + string.Format("{0:0.00}", Convert.ToDouble(grd.GetRowCellValue(i, "MIKTAR").ToString())) + " " +
                             grd.GetRowCellValue(i, "TAKIP").ToString().ToLower() + " " + 
                             grd.GetRowCellValue(i, "RENK").ToString()+ " " +
                             grd.GetRowCellValue(i, "SAFLIK").ToString();
                    }

                    else if (sayac == 2)
                    {
                        etikettas2 = grd.GetRowCellValue(i, "ADET").ToString() + "pc " +
                             grd.GetRowCellValue(i, "ETIKET").ToString() + " " + string.Format("{0:0.00}", Convert.ToDouble(grd.GetRowCellValue(i, "MIKTAR").ToString())) + " " +
                              grd.GetRowCellValue(i, "TAKIP").ToString().ToLower() + " " + 
                              grd.GetRowCellValue(i, "RENK").ToString() + " " +
                              grd.GetRowCellValue(i, "SAFLIK").ToString();
                    }

                    else if (sayac == 3)
                    {
                        etikettas3 = grd.GetRowCellValue(i, "ADET").ToString() + "pc " +
                             grd.GetRowCellValue(i, "ETIKET").ToString() + " " + string.Format("{0:0.00}", Convert.ToDouble(grd.GetRowCellValue(i, "MIKTAR").ToString())) + " " +
                               grd.GetRowCellValue(i, "TAKIP").ToString().ToLower() + " " + 
                               grd.GetRowCellValue(i, "RENK").ToString() + " " +
                               grd.GetRowCellValue(i, "SAFLIK").ToString();
                    }

                    else if (sayac == 4)
                    {
                        etikettas4 = grd.GetRowCellValue(i, "ADET").ToString() + "pc " +
                             grd.GetRowCellValue(i, "ETIKET").ToString() + " " + string.Format("{0:0.00}", Convert.ToDouble(grd.GetRowCellValue(i, "MIKTAR").ToString())) + " " +
                              grd.GetRowCellValue(i, "TAKIP").ToString().ToLower() + " " + 
                              grd.GetRowCellValue(i, "RENK").ToString() + " " +
                              grd.GetRowCellValue(i, "SAFLIK").ToString();
                    }

                    else if (sayac == 5)
                    {
                        etikettas5 = grd.GetRowCellValue(i, "ADET").ToString() + "pc " +
                            grd.GetRowCellValue(i, "ETIKET").ToString() + " " + string.Format("{0:0.00}", Convert.ToDouble(grd.GetRowCellValue(i, "MIKTAR").ToString())) + " " +
                              grd.GetRowCellValue(i, "TAKIP").ToString().ToLower() + " " + 
                              grd.GetRowCellValue(i, "RENK").ToString() + " " +
                              grd.GetRowCellValue(i, "SAFLIK").ToString();
                    }

                    else if (sayac == 6)
                    {
                        etikettas6 = grd.GetRowCellValue(i, "ADET").ToString() + "pc " +
                             grd.GetRowCellValue(i, "ETIKET").ToString() + " " + string.Format("{0:0.00}", Convert.ToDouble(grd.GetRowCellValue(i, "MIKTAR").ToString())) + " " +
                                 grd.GetRowCellValue(i, "TAKIP").ToString().ToLower() + " " + 
                                 grd.GetRowCellValue(i, "RENK").ToString() + " " +
                                 grd.GetRowCellValue(i, "SAFLIK").ToString();
                    }

                    else if (sayac == 7)
                    {
                        // Slots 7 to 12 use a shorter stone line without RENK and SAFLIK. MIKTAR
                        // is put in as the cell's text with no rounding, so 1.5 stays "1.5" here
                        // where the first six slots would show "1.50".
                        etikettas7 = grd.GetRowCellValue(i, "ADET").ToString() + "pc " +
                             grd.GetRowCellValue(i, "ETIKET").ToString() + " " +
                            grd.GetRowCellValue(i, "MIKTAR").ToString() + " " +
                             grd.GetRowCellValue(i, "TAKIP").ToString().ToLower();
                    }

                    else if (sayac == 8)
                    {
                        etikettas8 = grd.GetRowCellValue(i, "ADET").ToString() + "pc " +
                             grd.GetRowCellValue(i, "ETIKET").ToString() + " " +
                            grd.GetRowCellValue(i, "MIKTAR").ToString() + " " +
                             grd.GetRowCellValue(i, "TAKIP").ToString().ToLower();
                    }

                    else if (sayac == 9)
                    {
                        etikettas9 = grd.GetRowCellValue(i, "ADET").ToString() + "pc " +
                             grd.GetRowCellValue(i, "ETIKET").ToString() + " " +
                             grd.GetRowCellValue(i, "MIKTAR").ToString() + " " +
                              grd.GetRowCellValue(i, "TAKIP").ToString().ToLower();
                    }

                    else if (sayac == 10)
                    {
                        etikettas10 = grd.GetRowCellValue(i, "ADET").ToString() + "pc " +
                            grd.GetRowCellValue(i, "ETIKET").ToString() + " " +
                            grd.GetRowCellValue(i, "MIKTAR").ToString() + " " +
                              grd.GetRowCellValue(i, "TAKIP").ToString().ToLower();
                    }

                    else if (sayac == 11)
                    {
                        etikettas11 = grd.GetRowCellValue(i, "ADET").ToString() + "pc " +
                             grd.GetRowCellValue(i, "ETIKET").ToString() + " " +
                            grd.GetRowCellValue(i, "MIKTAR").ToString() + " " +
                               grd.GetRowCellValue(i, "TAKIP").ToString().ToLower();
                    }

                    else if (sayac == 12)
                    {
                        etikettas12 = grd.GetRowCellValue(i, "ADET").ToString() + "pc " +
                             grd.GetRowCellValue(i, "ETIKET").ToString() + " " +
                            grd.GetRowCellValue(i, "MIKTAR").ToString() + " " +
                            grd.GetRowCellValue(i, "TAKIP").ToString().ToLower();
                    }


                }


                else if (kontrolgrup == "MADEN")
                {
                    // MADEN rows move the same counter forward as STOK rows.
                    sayac = sayac + 1;

                    if (sayac == 1)
                    {
                        // A metal row in slot 1 gives only the two-decimal amount and the
                        // lower-case TAKIP, with no ETIKET. Later slots begin with ETIKET.
                        etikettas1 =
                            string.Format("{0:0.00}", Convert.ToDouble(grd.GetRowCellValue(i, "MIKTAR").ToString())) + " " +
                            grd.GetRowCellValue(i, "TAKIP").ToString().ToLower();
                    }

                    else if (sayac == 2)
                    {
                        etikettas2 = grd.GetRowCellValue(i, "ETIKET").ToString() + " " +
                            string.Format("{0:0.00}", Convert.ToDouble(grd.GetRowCellValue(i, "MIKTAR").ToString())) + " " +
                              grd.GetRowCellValue(i, "TAKIP").ToString().ToLower();
                    }

                    else if (sayac == 3)
                    {

                        // From slot 3 on, metal amounts use the N2 format. Unlike "0.00", N2 adds
                        // group separators: 1234.5 shows as "1,234.50" under an English culture.
                        etikettas3 = grd.GetRowCellValue(i, "ETIKET").ToString() + " " +
                         string.Format("{0:N2}", Convert.ToDouble(grd.GetRowCellValue(i, "MIKTAR").ToString())) + " " +
                             grd.GetRowCellValue(i, "TAKIP").ToString().ToLower();
                    }

                    else if (sayac == 4)
                    {
                        etikettas4 = grd.GetRowCellValue(i, "ETIKET").ToString() + " " +
                        string.Format("{0:N2}", Convert.ToDouble(grd.GetRowCellValue(i, "MIKTAR").ToString())) + " " +
                             grd.GetRowCellValue(i, "TAKIP").ToString().ToLower();

                    }

                    else if (sayac == 5)
                    {
                        etikettas5 = grd.GetRowCellValue(i, "ETIKET").ToString() + " " +
                        string.Format("{0:N2}", grd.GetRowCellValue(i, "MIKTAR").ToString()) + " " +
                             grd.GetRowCellValue(i, "TAKIP").ToString().ToLower();

                    }

                    else if (sayac == 6)
                    {
                        etikettas6 = grd.GetRowCellValue(i, "ETIKET").ToString() + " " +
                        string.Format("{0:N2}", grd.GetRowCellValue(i, "MIKTAR").ToString()) + " " +
                              grd.GetRowCellValue(i, "TAKIP").ToString().ToLower();

                    }

                    else if (sayac == 7)
                    {
                        etikettas7 = grd.GetRowCellValue(i, "ETIKET").ToString() + " " +
                        string.Format("{0:N2}", grd.GetRowCellValue(i, "MIKTAR").ToString()) + " " +
                             grd.GetRowCellValue(i, "TAKIP").ToString().ToLower();

                    }

                    else if (sayac == 8)
                    {
                        etikettas8 = grd.GetRowCellValue(i, "ETIKET").ToString() + " " +
                        string.Format("{0:N2}", grd.GetRowCellValue(i, "MIKTAR").ToString()) + " " +
                              grd.GetRowCellValue(i, "TAKIP").ToString().ToLower();

                    }

                    else if (sayac == 9)
                    {
                        etikettas9 = grd.GetRowCellValue(i, "ETIKET").ToString() + " " +
                        string.Format("{0:N2}", grd.GetRowCellValue(i, "MIKTAR").ToString()) + " " +
                               grd.GetRowCellValue(i, "TAKIP").ToString().ToLower();

                    }

                    else if (sayac == 10)
                    {
                        etikettas10 = grd.GetRowCellValue(i, "ETIKET").ToString() + " " +
                        string.Format("{0:N2}", grd.GetRowCellValue(i, "MIKTAR").ToString()) + " " +
                                      grd.GetRowCellValue(i, "TAKIP").ToString().ToLower();

                    }

                    else if (sayac == 11)
                    {
                        etikettas11 = grd.GetRowCellValue(i, "ETIKET").ToString() + " " +
                        string.Format("{0:N2}", grd.GetRowCellValue(i, "MIKTAR").ToString()) + " " +
                              grd.GetRowCellValue(i, "TAKIP").ToString().ToLower();

                    }

                    else if (sayac == 12)
                    {
                        etikettas12 = grd.GetRowCellValue(i, "ETIKET").ToString() + " " +
                        string.Format("{0:N2}", grd.GetRowCellValue(i, "MIKTAR").ToString()) + " " +
                       grd.GetRowCellValue(i, "TAKIP").ToString().ToLower();

                    }


                }


            }

            // Builds thirteen discrete parameters for the report. Each holds one value: the twelve
            // slot lines, then the brand text.
            ParameterFields paramfields = new ParameterFields();
            ParameterField param1 = new ParameterField();
            ParameterField param2 = new ParameterField();
            ParameterField param3 = new ParameterField();
            ParameterField param4 = new ParameterField();
            ParameterField param5 = new ParameterField();
            ParameterField param6 = new ParameterField();
            ParameterField param7 = new ParameterField();
            ParameterField param8 = new ParameterField();
            ParameterField param9 = new ParameterField();
            ParameterField param10 = new ParameterField();
            ParameterField param11 = new ParameterField();
            ParameterField param12 = new ParameterField();
            ParameterField param13 = new ParameterField();
            ParameterDiscreteValue dval1 = new ParameterDiscreteValue();
            ParameterDiscreteValue dval2 = new ParameterDiscreteValue();
            ParameterDiscreteValue dval3 = new ParameterDiscreteValue();
            ParameterDiscreteValue dval4 = new ParameterDiscreteValue();
            ParameterDiscreteValue dval5 = new ParameterDiscreteValue();
            ParameterDiscreteValue dval6 = new ParameterDiscreteValue();
            ParameterDiscreteValue dval7 = new ParameterDiscreteValue();
            ParameterDiscreteValue dval8 = new ParameterDiscreteValue();
            ParameterDiscreteValue dval9 = new ParameterDiscreteValue();
            ParameterDiscreteValue dval10 = new ParameterDiscreteValue();
            ParameterDiscreteValue dval11 = new ParameterDiscreteValue();
            ParameterDiscreteValue dval12 = new ParameterDiscreteValue();
            ParameterDiscreteValue dval13 = new ParameterDiscreteValue();
            // These names must match the parameter fields in rapor_satinalis.rpt. If a name
            // differs, the report gets no value for that field.
            param1.ParameterFieldName = "umetikettas1";
            param2.ParameterFieldName = "umetikettas2";
            param3.ParameterFieldName = "umetikettas3";
            param4.ParameterFieldName = "umetikettas4";
            param5.ParameterFieldName = "umetikettas5";
            param6.ParameterFieldName = "umetikettas6";
            param7.ParameterFieldName = "umetikettas7";
            param8.ParameterFieldName = "umetikettas8";
            param9.ParameterFieldName = "umetikettas9";
            param10.ParameterFieldName = "umetikettas10";
            param11.ParameterFieldName = "umetikettas11";
            param12.ParameterFieldName = "umetikettas12";
            // The thirteenth parameter has its own name and carries markatxt.Text, which was read
            // into mrk at the start of the method.
            param13.ParameterFieldName = "konsinyetur";
            dval1.Value = etikettas1;
            dval2.Value = etikettas2;
            dval3.Value = etikettas3;
            dval4.Value = etikettas4;
            dval5.Value = etikettas5;
            dval6.Value = etikettas6;
            dval7.Value = etikettas7;
            dval8.Value = etikettas8;
            dval9.Value = etikettas9;
            dval10.Value = etikettas10;
            dval11.Value = etikettas11;
            dval12.Value = etikettas12;
            dval13.Value = mrk;
            param1.CurrentValues.Add(dval1);
            param2.CurrentValues.Add(dval2);
            param3.CurrentValues.Add(dval3);
            param4.CurrentValues.Add(dval4);
            param5.CurrentValues.Add(dval5);
            param6.CurrentValues.Add(dval6);
            param7.CurrentValues.Add(dval7);
            param8.CurrentValues.Add(dval8);
            param9.CurrentValues.Add(dval9);
            param10.CurrentValues.Add(dval10);
            param11.CurrentValues.Add(dval11);
            param12.CurrentValues.Add(dval12);
            param13.CurrentValues.Add(dval13);

            paramfields.Add(param1);
            paramfields.Add(param2);
            paramfields.Add(param3);
            paramfields.Add(param4);
            paramfields.Add(param5);
            paramfields.Add(param6);
            paramfields.Add(param7);
            paramfields.Add(param8);
            paramfields.Add(param9);
            paramfields.Add(param10);
            paramfields.Add(param11);
            paramfields.Add(param12);
            paramfields.Add(param13);

            // Holds the product rows that become the report's data source. A new table is already
            // empty, so Clear has nothing to remove.
            System.Data.DataTable dt1 = new System.Data.DataTable();
            dt1.Clear();

            // Closing and then reopening the shared connection means it is open whatever state it
            // was left in. The adapter fill below and the ExecuteReader for the printer both run
            // on it, and ExecuteReader needs it open.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // Returns the item's row or rows for the given code and lot. KODU joins them as
            // KOD.PARTI, so KOD A12 with PARTI 3 gives "A12.3". RFIDBARKOD is the row ID as text.
            SqlDataAdapter sda1 = new SqlDataAdapter("Select KOD,PARTI,KODU = KOD +'.'+CAST(PARTI as VARCHAR),ETIKET,TEDARIKCIKODU,BARCODE,ACIKLAMA1,RESIM,ACIKLAMA2,ACIKLAMA3,ACIKLAMA4,BITMISGRAM,RFIDBARKOD =CAST(ID as VARCHAR),TUR,CINS,AILE,MARKA From URUNMAMUL Where KOD =@kod and PARTI=@parti", ANAMENUForm.baglanti);
            sda1.SelectCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
            sda1.SelectCommand.Parameters.AddWithValue("@parti", partitxt.Text);
            sda1.Fill(dt1);
            // Puts the bytes of the barcode.jpg file from the LOGO folder into RESIM on each row.
            // If the file is not there, RESIM keeps the value read from the database.
            foreach (DataRow dr1 in dt1.Rows)
            {
                string resimx = ANAMENUForm.resimpath + "\\LOGO\\barkod.jpg";
                if (System.IO.File.Exists(resimx))
                {
                    Byte[] img1 = (Byte[])(System.IO.File.ReadAllBytes(resimx));
                    dr1["RESIM"] = img1;
                }
            }

            CrystalDecisions.Windows.Forms.CrystalReportViewer crptViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            // The report file is loaded from the RAPORLAR folder under resimpath. The watch labels
            // below use raporpath instead.
            string crystalPath1 = ANAMENUForm.resimpath + "\\RAPORLAR\\rapor_satinalis.rpt";
            CrystalDecisions.CrystalReports.Engine.ReportDocument crpt1 = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            crpt1.Load(crystalPath1);
            previewform pf1 = new previewform();
            crpt1.SetDataSource(dt1);
            System.Drawing.Printing.PrintDocument pd1 = new System.Drawing.Printing.PrintDocument();
            // A new PrintDocument starts with the current Windows default printer, so this records
            // the printer that must be put back after printing.
            string pdk1 = pd1.PrinterSettings.PrinterName;
            // Looks up the label printer set for the logged-in user. The same lookup appears in
            // all three methods.
            SqlCommand yazicisql = new SqlCommand("Select ETIKETYAZICISI from MUSTERI Where CARIKODU = @userid", ANAMENUForm.baglanti);
            yazicisql.Parameters.AddWithValue("@userid", Convert.ToString(ANAMENUForm.userid));
            SqlDataReader yazicioku = yazicisql.ExecuteReader();
            if (yazicioku.Read())
            {
                defaultprinter = yazicioku["ETIKETYAZICISI"].ToString();
                // Changes the default printer only when a name is stored. An empty value means the
                // label prints on the current default.
                if (defaultprinter != "")
                {
                    SetDefaultPrinter(yazicioku["ETIKETYAZICISI"].ToString());
                }
            }
            yazicioku.Close();
            // The parameter values must be set on the viewer before PrintReport, or the report
            // would have no slot lines or brand.
            pf1.ReportViewer.ReportSource = crpt1;
            pf1.ReportViewer.ParameterFieldInfo = paramfields;
            pf1.ReportViewer.PrintReport();
            pf1.ReportViewer.Dispose();
            crpt1.Dispose();
            // Puts back the default printer recorded in pdk1. This depends on defaultprinter,
            // which is a form field and keeps its value between calls.
            if (defaultprinter != "")
            {
                SetDefaultPrinter(pdk1);
            }
        }

        /// <summary>
        /// Prints the watch label from saat_rapor.rpt. RESIM on each product row is replaced with a
        /// QR code made from the item code, and no report parameters are passed.
        /// </summary>
        private void etiket_saat()
        {
            System.Data.DataTable dt1 = new System.Data.DataTable();
            dt1.Clear();

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // KODU here is the plain KOD, with no lot number joined to it. Unlike the purchase
            // label query, this one also reads GRUP1, FIRSTDATE and LASTDATE.
            SqlDataAdapter sda1 = new SqlDataAdapter("Select KOD,PARTI,KODU = KOD,ETIKET,ACIKLAMA1,RESIM,BITMISGRAM,GRUP1,FIRSTDATE,LASTDATE,MARKA,CINS From URUNMAMUL Where KOD =@kod and PARTI=@parti", ANAMENUForm.baglanti);
            sda1.SelectCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
            sda1.SelectCommand.Parameters.AddWithValue("@parti", partitxt.Text);
            sda1.Fill(dt1);
            // Any failure while building or saving the QR image is caught and ignored. The label
            // then prints with whatever RESIM the database returned.
            try
            {
                var qrgen = new QRCoder.QRCodeGenerator();
                // The QR content is a fixed search address with kodtxt.Text added to the end.
                // Error correction level Q lets about a quarter of the symbol be damaged and still
                // be read.
                var qrdata = qrgen.CreateQrCode("https://www.catalog.example/Arama?key=" + kodtxt.Text, QRCoder.QRCodeGenerator.ECCLevel.Q);
                var qrcode = new QRCoder.QRCode(qrdata);
                // The argument sets 10 pixels per QR module. Saving it as BMP produces the byte
                // array that is put into the RESIM column.
                Bitmap bitmap = qrcode.GetGraphic(10);
                MemoryStream memory = new MemoryStream();
                bitmap.Save(memory, System.Drawing.Imaging.ImageFormat.Bmp);
                byte[] img = (memory.ToArray());
                // Every row gets the same QR byte array, because all rows share the one item code.
                foreach (DataRow dr1 in dt1.Rows)
                {
                    Byte[] imgx = img;
                    dr1["RESIM"] = imgx;
                }
            }
            catch
            {

            }

            CrystalDecisions.Windows.Forms.CrystalReportViewer crptViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            // This report is loaded from raporpath, a different folder from the one the purchase
            // label uses.
            string crystalPath1 = ANAMENUForm.raporpath + "\\saat_rapor.rpt";
            CrystalDecisions.CrystalReports.Engine.ReportDocument crpt1 = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            crpt1.Load(crystalPath1);
            previewform pf1 = new previewform();
            crpt1.SetDataSource(dt1);
            System.Drawing.Printing.PrintDocument pd1 = new System.Drawing.Printing.PrintDocument();
            string pdk1 = pd1.PrinterSettings.PrinterName;
            SqlCommand yazicisql = new SqlCommand("Select ETIKETYAZICISI from MUSTERI Where CARIKODU = @userid", ANAMENUForm.baglanti);
            yazicisql.Parameters.AddWithValue("@userid", Convert.ToString(ANAMENUForm.userid));
            SqlDataReader yazicioku = yazicisql.ExecuteReader();
            if (yazicioku.Read())
            {
                defaultprinter = yazicioku["ETIKETYAZICISI"].ToString();
                if (defaultprinter != "")
                {
                    SetDefaultPrinter(yazicioku["ETIKETYAZICISI"].ToString());
                }
            }
            yazicioku.Close();
            pf1.ReportViewer.ReportSource = crpt1;
            // Prints with no ParameterFieldInfo, so saat_rapor.rpt gets only the table data.
            pf1.ReportViewer.PrintReport();
            pf1.ReportViewer.Dispose();
            crpt1.Dispose();
            if (defaultprinter != "")
            {
                SetDefaultPrinter(pdk1);
            }
        }

        /// <summary>
        /// Prints the second watch label from saat_rapor2.rpt. It uses the same query as
        /// etiket_saat but adds no image, so RESIM keeps its stored value and no report parameters
        /// are passed.
        /// </summary>
        private void etiket_saat2()
        {

            string mrk = markatxt.Text;
            System.Data.DataTable dt1 = new System.Data.DataTable();
            dt1.Clear();

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlDataAdapter sda1 = new SqlDataAdapter("Select KOD,PARTI,KODU = KOD,ETIKET,ACIKLAMA1,RESIM,BITMISGRAM,GRUP1,FIRSTDATE,LASTDATE,MARKA,CINS From URUNMAMUL Where KOD =@kod and PARTI=@parti", ANAMENUForm.baglanti);
            sda1.SelectCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
            sda1.SelectCommand.Parameters.AddWithValue("@parti", partitxt.Text);
            sda1.Fill(dt1);


            CrystalDecisions.Windows.Forms.CrystalReportViewer crptViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            // The printer switch and restore that follow work the same way as in the other two
            // methods.
            string crystalPath1 = ANAMENUForm.raporpath + "\\saat_rapor2.rpt";
            CrystalDecisions.CrystalReports.Engine.ReportDocument crpt1 = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            crpt1.Load(crystalPath1);
            previewform pf1 = new previewform();
            crpt1.SetDataSource(dt1);
            System.Drawing.Printing.PrintDocument pd1 = new System.Drawing.Printing.PrintDocument();
            string pdk1 = pd1.PrinterSettings.PrinterName;
            SqlCommand yazicisql = new SqlCommand("Select ETIKETYAZICISI from MUSTERI Where CARIKODU = @userid", ANAMENUForm.baglanti);
            yazicisql.Parameters.AddWithValue("@userid", Convert.ToString(ANAMENUForm.userid));
            SqlDataReader yazicioku = yazicisql.ExecuteReader();
            if (yazicioku.Read())
            {
                defaultprinter = yazicioku["ETIKETYAZICISI"].ToString();
                if (defaultprinter != "")
                {
                    SetDefaultPrinter(yazicioku["ETIKETYAZICISI"].ToString());
                }
            }
            yazicioku.Close();
            pf1.ReportViewer.ReportSource = crpt1;
            pf1.ReportViewer.PrintReport();
            pf1.ReportViewer.Dispose();
            crpt1.Dispose();
            if (defaultprinter != "")
            {
                SetDefaultPrinter(pdk1);
            }
        }
    }
}
