/*
 * Builds a product label printout and recomputes the cost, price, stock and weight figures shown
 * on the product form. The label routine walks grd in row order and turns each STOK or MADEN row
 * into a text line held in the etikettas fields. It then looks up an order number in HAVUZ and
 * prints the umrapor.rpt report against the URUNMAMUL rows for the current KOD and PARTI. For that
 * print it switches the Windows default printer to the user's label printer and switches it back
 * afterwards. The other routines sum grid cells or column footer totals and write formatted
 * results into form controls; sube_topla and model_topla share the subeadet field.
 */
using System;
using CrystalDecisions.Shared;

namespace FENSAZO
{
    partial class urunmamul
    {
        /// <summary>
        /// Uses the shared ANAMENUForm.baglanti connection for three queries; it closes and reopens
        /// the connection before the first two, and the third runs on the connection the second one
        /// left open.
        /// </summary>
        void etiket_barkod()
        {
            string mm = "";
            // tasyaz counts STOK and MADEN rows together and picks the slot for the next line, so
            // rows STOK, other, MADEN fill slots 1 and 2; rows after the twelfth match are counted
            // but stored nowhere.
            int tasyaz = 0;
            // All twelve slots are cleared first so that lines from an earlier call do not survive
            // when the grid now has fewer matching rows.
            etikettas1="";
            etikettas2="";
            etikettas3="";
            etikettas4="";
            etikettas5="";
            etikettas6="";
            etikettas7="";
            etikettas8="";
            etikettas9="";
            etikettas10="";
            etikettas11="";
            etikettas12="";

            for (int s = 0; s < grd.DataRowCount; s++)
            {
                // ISLEMTIP is compared exactly and case-sensitively; a row with any other value
                // takes no slot and does not advance tasyaz.
                mm = grd.GetRowCellValue(s, "ISLEMTIP").ToString();
               
                if (mm == "STOK")
                {
                    tasyaz++;
                    // A STOK line is ADET and ETIKETFIY joined with no separator, then the MIKTAR
                    // text and the lowercased TAKIP, each after a space; ADET 3, ETIKETFIY X,
                    // MIKTAR 1.50 and TAKIP ABC give "3X 1.50 abc".
                    if (tasyaz==1)
                        etikettas1 = grd.GetRowCellValue(s, "ADET").ToString() + grd.GetRowCellValue(s, "ETIKETFIY").ToString() + " " + string.Format("{0:n2}", grd.GetRowCellValue(s, "MIKTAR").ToString()) + " " + grd.GetRowCellValue(s,"TAKIP").ToString().ToLower();
                    else if (tasyaz == 2)
                        etikettas2 = grd.GetRowCellValue(s, "ADET").ToString() + grd.GetRowCellValue(s, "ETIKETFIY").ToString() + " " + string.Format("{0:n2}", grd.GetRowCellValue(s, "MIKTAR").ToString()) + " " + grd.GetRowCellValue(s, "TAKIP").ToString().ToLower();
                    else if (tasyaz == 3)
                        etikettas3 = grd.GetRowCellValue(s, "ADET").ToString() + grd.GetRowCellValue(s, "ETIKETFIY").ToString() + " " + string.Format("{0:n2}", grd.GetRowCellValue(s, "MIKTAR").ToString()) + " " + grd.GetRowCellValue(s, "TAKIP").ToString().ToLower();
                    else if (tasyaz == 4)
                        etikettas4 = grd.GetRowCellValue(s, "ADET").ToString() + grd.GetRowCellValue(s, "ETIKETFIY").ToString() + " " + string.Format("{0:n2}", grd.GetRowCellValue(s, "MIKTAR").ToString()) + " " + grd.GetRowCellValue(s, "TAKIP").ToString().ToLower();
                    else if (tasyaz == 5)
                        etikettas5 = grd.GetRowCellValue(s, "ADET").ToString() + grd.GetRowCellValue(s, "ETIKETFIY").ToString() + " " + string.Format("{0:n2}", grd.GetRowCellValue(s, "MIKTAR").ToString()) + " " + grd.GetRowCellValue(s, "TAKIP").ToString().ToLower();
                    else if (tasyaz == 6)
                        etikettas6 = grd.GetRowCellValue(s, "ADET").ToString() + grd.GetRowCellValue(s, "ETIKETFIY").ToString() + " " + string.Format("{0:n2}", grd.GetRowCellValue(s, "MIKTAR").ToString()) + " " + grd.GetRowCellValue(s, "TAKIP").ToString().ToLower();
                    else if (tasyaz == 7)
                        etikettas7 = grd.GetRowCellValue(s, "ADET").ToString() + grd.GetRowCellValue(s, "ETIKETFIY").ToString() + " " + string.Format("{0:n2}", grd.GetRowCellValue(s, "MIKTAR").ToString()) + " " + grd.GetRowCellValue(s, "TAKIP").ToString().ToLower();
                    else if (tasyaz == 8)
                        etikettas8 = grd.GetRowCellValue(s, "ADET").ToString() + grd.GetRowCellValue(s, "ETIKETFIY").ToString() + " " + string.Format("{0:n2}", grd.GetRowCellValue(s, "MIKTAR").ToString()) + " " + grd.GetRowCellValue(s, "TAKIP").ToString().ToLower();
                    else if (tasyaz == 9)
                        etikettas9 = grd.GetRowCellValue(s, "ADET").ToString() + grd.GetRowCellValue(s, "ETIKETFIY").ToString() + " " + string.Format("{0:n2}", grd.GetRowCellValue(s, "MIKTAR").ToString()) + " " + grd.GetRowCellValue(s, "TAKIP").ToString().ToLower();
                    else if (tasyaz == 10)
                        etikettas10 = grd.GetRowCellValue(s, "ADET").ToString() + grd.GetRowCellValue(s, "ETIKETFIY").ToString() + " " + string.Format("{0:n2}", grd.GetRowCellValue(s, "MIKTAR").ToString()) + " " + grd.GetRowCellValue(s, "TAKIP").ToString().ToLower();
                    else if (tasyaz == 11)
                        etikettas11 = grd.GetRowCellValue(s, "ADET").ToString() + grd.GetRowCellValue(s, "ETIKETFIY").ToString() + " " + string.Format("{0:n2}", grd.GetRowCellValue(s, "MIKTAR").ToString()) + " " + grd.GetRowCellValue(s, "TAKIP").ToString().ToLower();
                    else if (tasyaz == 12)
                        etikettas12 = grd.GetRowCellValue(s, "ADET").ToString() + grd.GetRowCellValue(s, "ETIKETFIY").ToString() + " " + string.Format("{0:n2}", grd.GetRowCellValue(s, "MIKTAR").ToString()) + " " + grd.GetRowCellValue(s, "TAKIP").ToString().ToLower();
                }
                else if (mm == "MADEN")
                {
                    tasyaz++;
                    // A MADEN line has the same layout without the ADET prefix, so the same row
                    // values give "X 1.50 abc".
                    if (tasyaz==1)
                        etikettas1 = grd.GetRowCellValue(s, "ETIKETFIY").ToString() + " " + string.Format("{0:N2}", grd.GetRowCellValue(s, "MIKTAR").ToString()) + " " + grd.GetRowCellValue(s, "TAKIP").ToString().ToLower();
                    else if (tasyaz == 2)
                        etikettas2 = grd.GetRowCellValue(s, "ETIKETFIY").ToString() + " " + string.Format("{0:N2}", grd.GetRowCellValue(s, "MIKTAR").ToString()) + " " + grd.GetRowCellValue(s, "TAKIP").ToString().ToLower();
                    else if (tasyaz == 3)
                        etikettas3 = grd.GetRowCellValue(s, "ETIKETFIY").ToString() + " " + string.Format("{0:N2}", grd.GetRowCellValue(s, "MIKTAR").ToString()) + " " + grd.GetRowCellValue(s, "TAKIP").ToString().ToLower();
                    else if (tasyaz == 4)
                        etikettas4 = grd.GetRowCellValue(s, "ETIKETFIY").ToString() + " " + string.Format("{0:N2}", grd.GetRowCellValue(s, "MIKTAR").ToString()) + " " + grd.GetRowCellValue(s, "TAKIP").ToString().ToLower();
                    else if (tasyaz == 5)
                        etikettas5 = grd.GetRowCellValue(s, "ETIKETFIY").ToString() + " " + string.Format("{0:N2}", grd.GetRowCellValue(s, "MIKTAR").ToString()) + " " + grd.GetRowCellValue(s, "TAKIP").ToString().ToLower();
                    else if (tasyaz == 6)
                        etikettas6 = grd.GetRowCellValue(s, "ETIKETFIY").ToString() + " " + string.Format("{0:N2}", grd.GetRowCellValue(s, "MIKTAR").ToString()) + " " + grd.GetRowCellValue(s, "TAKIP").ToString().ToLower();
                    else if (tasyaz == 7)
                        etikettas7 = grd.GetRowCellValue(s, "ETIKETFIY").ToString() + " " + string.Format("{0:N2}", grd.GetRowCellValue(s, "MIKTAR").ToString()) + " " + grd.GetRowCellValue(s, "TAKIP").ToString().ToLower();
                    else if (tasyaz == 8)
                        etikettas8 = grd.GetRowCellValue(s, "ETIKETFIY").ToString() + " " + string.Format("{0:N2}", grd.GetRowCellValue(s, "MIKTAR").ToString()) + " " + grd.GetRowCellValue(s, "TAKIP").ToString().ToLower();
                    else if (tasyaz == 9)
                        etikettas9 = grd.GetRowCellValue(s, "ETIKETFIY").ToString() + " " + string.Format("{0:N2}", grd.GetRowCellValue(s, "MIKTAR").ToString()) + " " + grd.GetRowCellValue(s, "TAKIP").ToString().ToLower();
                    else if (tasyaz == 10)
                        etikettas10 = grd.GetRowCellValue(s, "ETIKETFIY").ToString() + " " + string.Format("{0:N2}", grd.GetRowCellValue(s, "MIKTAR").ToString()) + " " + grd.GetRowCellValue(s, "TAKIP").ToString().ToLower();
                    else if (tasyaz == 11)
                        etikettas11 = grd.GetRowCellValue(s, "ETIKETFIY").ToString() + " " + string.Format("{0:N2}", grd.GetRowCellValue(s, "MIKTAR").ToString()) + " " + grd.GetRowCellValue(s, "TAKIP").ToString().ToLower();
                    else if (tasyaz == 12)
                        etikettas12 = grd.GetRowCellValue(s, "ETIKETFIY").ToString() + " " + string.Format("{0:N2}", grd.GetRowCellValue(s, "MIKTAR").ToString()) + " " + grd.GetRowCellValue(s, "TAKIP").ToString().ToLower();
                }
                
            }

            // The viewer receives this collection as its parameter values, which Crystal Reports
            // matches to the report's parameters by ParameterFieldName.
            CrystalDecisions.Shared.ParameterFields UrunmamulParametreleri = new CrystalDecisions.Shared.ParameterFields();
            // Stays empty when the work order box is blank, when no HAVUZ row matches, or when the
            // lookup throws, because the empty catch swallows every error.
            string MUSSIPARISNO = "";
            try
            {
                if (isemrinotxt.Text != "")
                {
                    // Closing first lets Open succeed whatever state the shared connection was
                    // left in, since SqlConnection.Open throws on a connection that is already
                    // open.
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    System.Data.SqlClient.SqlCommand BicimFisForm35_1003 = new System.Data.SqlClient.SqlCommand("Select * From HAVUZ Where FISNO = @fisno", ANAMENUForm.baglanti);
                    BicimFisForm35_1003.Parameters.AddWithValue("@fisno", isemrinotxt.Text);
                    System.Data.SqlClient.SqlDataReader MyReader35_1003 = BicimFisForm35_1003.ExecuteReader();
                    // Only the first matching row is read; any further rows with the same FISNO
                    // are ignored.
                    if (MyReader35_1003.Read())
                    {
                        MUSSIPARISNO = MyReader35_1003["MUSSIPARISNO"].ToString();
                    }
                    MyReader35_1003.Close();

                }
            }
            catch
            {

            }

            CrystalDecisions.Shared.ParameterField dUrunmamulparam1 = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterField dUrunmamulparam2 = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterField dUrunmamulparam3 = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterField dUrunmamulparam4 = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterField dUrunmamulparam5 = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterField dUrunmamulparam6 = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterField dUrunmamulparam7 = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterField dUrunmamulparam8 = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterField dUrunmamulparam9 = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterField dUrunmamulparam10 = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterField dUrunmamulparam11 = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterField dUrunmamulparam12 = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterDiscreteValue ds1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            ParameterDiscreteValue ds2 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            ParameterDiscreteValue ds3 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            ParameterDiscreteValue ds4 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            ParameterDiscreteValue ds5 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            ParameterDiscreteValue ds6 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            ParameterDiscreteValue ds7 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            ParameterDiscreteValue ds8 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            ParameterDiscreteValue ds9 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            ParameterDiscreteValue ds10 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            ParameterDiscreteValue ds11 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            ParameterDiscreteValue ds12 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            // umetikettas1 to umetikettas12 are the parameter names looked up in the report; each
            // field below gets exactly one discrete value.
            dUrunmamulparam1.ParameterFieldName = "umetikettas1";
            dUrunmamulparam2.ParameterFieldName = "umetikettas2";
            dUrunmamulparam3.ParameterFieldName = "umetikettas3";
            dUrunmamulparam4.ParameterFieldName = "umetikettas4";
            dUrunmamulparam5.ParameterFieldName = "umetikettas5";
            dUrunmamulparam6.ParameterFieldName = "umetikettas6";
            dUrunmamulparam7.ParameterFieldName = "umetikettas7";
            dUrunmamulparam8.ParameterFieldName = "umetikettas8";
            dUrunmamulparam9.ParameterFieldName = "umetikettas9";
            dUrunmamulparam10.ParameterFieldName = "umetikettas10";
            dUrunmamulparam11.ParameterFieldName = "umetikettas11";
            dUrunmamulparam12.ParameterFieldName = "umetikettas12";
            ds1.Value = etikettas1;
            ds2.Value = etikettas2;
            ds3.Value = etikettas3;
            ds4.Value = etikettas4;
            ds5.Value = etikettas5;
            ds6.Value = etikettas6;
            ds7.Value = etikettas7;
            ds8.Value = etikettas8;
            ds9.Value = etikettas9;
            ds10.Value = etikettas10;
            ds11.Value = etikettas11;
            // The twelfth report parameter carries the order number read from HAVUZ.
            ds12.Value = MUSSIPARISNO;
            dUrunmamulparam1.CurrentValues.Add(ds1);
            dUrunmamulparam2.CurrentValues.Add(ds2);
            dUrunmamulparam3.CurrentValues.Add(ds3);
            dUrunmamulparam4.CurrentValues.Add(ds4);
            dUrunmamulparam5.CurrentValues.Add(ds5);
            dUrunmamulparam6.CurrentValues.Add(ds6);
            dUrunmamulparam7.CurrentValues.Add(ds7);
            dUrunmamulparam8.CurrentValues.Add(ds8);
            dUrunmamulparam9.CurrentValues.Add(ds9);
            dUrunmamulparam10.CurrentValues.Add(ds10);
            dUrunmamulparam11.CurrentValues.Add(ds11);
            dUrunmamulparam12.CurrentValues.Add(ds12);
            UrunmamulParametreleri.Add(dUrunmamulparam1);
            UrunmamulParametreleri.Add(dUrunmamulparam2);
            UrunmamulParametreleri.Add(dUrunmamulparam3);
            UrunmamulParametreleri.Add(dUrunmamulparam4);
            UrunmamulParametreleri.Add(dUrunmamulparam5);
            UrunmamulParametreleri.Add(dUrunmamulparam6);
            UrunmamulParametreleri.Add(dUrunmamulparam7);
            UrunmamulParametreleri.Add(dUrunmamulparam8);
            UrunmamulParametreleri.Add(dUrunmamulparam9);
            UrunmamulParametreleri.Add(dUrunmamulparam10);
            UrunmamulParametreleri.Add(dUrunmamulparam11);
            UrunmamulParametreleri.Add(dUrunmamulparam12);
            // Holds the URUNMAMUL rows for the KOD and PARTI typed into the form; the report is
            // bound to this table.
            System.Data.DataTable dtUrunMamul = new System.Data.DataTable();
            dtUrunMamul.Clear();
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // KODU is built in SQL from KOD, a dot and PARTI cast to text, so KOD A10 with PARTI 7
            // gives A10.7. Fill leaves an already open connection open, and the MUSTERI query
            // further down relies on that.
            System.Data.SqlClient.SqlDataAdapter youtubeatur = new System.Data.SqlClient.SqlDataAdapter("Select KOD,PARTI,KODU = KOD +'.'+CAST(PARTI as VARCHAR),ETIKET,ACIKLAMA1,RESIM,BITMISGRAM From URUNMAMUL Where KOD = @kod and PARTI = @parti", ANAMENUForm.baglanti);
            youtubeatur.SelectCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
            youtubeatur.SelectCommand.Parameters.AddWithValue("@parti", partitxt.Text);
            youtubeatur.Fill(dtUrunMamul);

            //IMAGE EKLE
            foreach (System.Data.DataRow dr in dtUrunMamul.Rows)
            {
                // The same logo file is written into the RESIM column of every row, replacing the
                // stored image; if the file is missing, the value from the database stays.
                string imagePath = ANAMENUForm.resimpath + @"\LOGO\barkod.jpg";

                if (System.IO.File.Exists(imagePath))
                {
                    byte[] imageData = System.IO.File.ReadAllBytes(imagePath);
                    dr["RESIM"] = imageData;
                }
            }


            CrystalDecisions.Windows.Forms.CrystalReportViewer UrunmamulEtiket = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            // The report file and the logo both sit under ANAMENUForm.resimpath, so both paths
            // change together if that folder moves.
            string Ufilepath = ANAMENUForm.resimpath + @"\RAPORLAR\umrapor.rpt";
            CrystalDecisions.CrystalReports.Engine.ReportDocument Urprt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            Urprt.Load(Ufilepath);
            previewform myUrPreview = new previewform();
            // SetDataSource binds the in-memory table, so the report sees the RESIM bytes set
            // above and not the database column.
            Urprt.SetDataSource(dtUrunMamul);
            System.Drawing.Printing.PrintDocument UrunmamulPrinter = new System.Drawing.Printing.PrintDocument();
            // A new PrintDocument reports the current default printer; it is read here, before any
            // switch, so it can be restored after printing.
            string UrunmamulPrinterName = UrunmamulPrinter.PrinterSettings.PrinterName;
            // Looks up the label printer stored for the logged-in user's CARIKODU.
            System.Data.SqlClient.SqlCommand Ubirim = new System.Data.SqlClient.SqlCommand("Select ETIKETYAZICISI from MUSTERI Where CARIKODU = @carikodu", ANAMENUForm.baglanti);
            Ubirim.Parameters.AddWithValue("@carikodu", Convert.ToString(ANAMENUForm.userid) ?? "");
            System.Data.SqlClient.SqlDataReader Urdr = Ubirim.ExecuteReader();
            if (Urdr.Read())
            {
                // defaultprinter is a class field and is assigned only when a MUSTERI row is
                // found; an empty value keeps the current default printer.
                defaultprinter = Urdr["ETIKETYAZICISI"].ToString();
                if (defaultprinter != "")
                {
                    // The default printer is changed before PrintReport runs, which is how the
                    // print reaches the label printer.
                    SetDefaultPrinter(Urdr["ETIKETYAZICISI"].ToString());
                }
            }
            Urdr.Close();

            // The viewer gets the report and the twelve parameter values and then prints; the
            // viewer and the report are disposed right after.
            myUrPreview.ReportViewer.ReportSource = Urprt;
            myUrPreview.ReportViewer.ParameterFieldInfo = UrunmamulParametreleri;
            myUrPreview.ReportViewer.PrintReport();
            myUrPreview.ReportViewer.Dispose();
            Urprt.Dispose();

            if (defaultprinter != "")
            {
                // Puts back the printer read before the switch; this is skipped when no label
                // printer was set, because the default was never changed.
                SetDefaultPrinter(UrunmamulPrinterName);
            }
            
        }
        /// <summary>
        /// Sums AMEVCUT over the urunstokgrid rows whose SUBE is exactly ANA and skips blank cells;
        /// ANA rows of 12.5 and 3 plus a row for another branch give 15.5, shown with one decimal
        /// in ADETMEVCUT.
        /// </summary>
        void sube_topla()
        {
            // subeadet is a field shared with model_topla, so each method resets it before it
            // sums.
            subeadet = 0;
            foreach (System.Windows.Forms.DataGridViewRow urow in urunstokgrid.Rows)
            {
                if (urow.Cells["SUBE"].Value.ToString() == "ANA")
                {
                    if (urow.Cells["AMEVCUT"].Value.ToString() != "")
                    {
                        // Convert.ToDecimal parses with the current culture; a cell that is
                        // non-empty and non-numeric throws out of the method.
                        subeadet += Convert.ToDecimal(urow.Cells["AMEVCUT"].Value.ToString());
                    }
                }
            }
            ADETMEVCUT.Text = string.Format("{0:n1}", subeadet);

        }
        /// <summary>
        /// Sums every GMEVCUT in modelstokgrid with no branch filter, skips blank cells, and shows
        /// the result in modelmecvut with one decimal.
        /// </summary>
        void model_topla()
        {
            subeadet = 0;
            foreach (System.Windows.Forms.DataGridViewRow urow in modelstokgrid.Rows)
            {
                if (urow.Cells["GMEVCUT"].Value.ToString() != "")
                {
                    subeadet += Convert.ToDecimal(urow.Cells["GMEVCUT"].Value.ToString());
                }

            }
            modelmecvut.Text = string.Format("{0:n1}", subeadet);
        }
        /// <summary>
        /// Derives cost and label price from the unit prices. For ALAN both prices are multiplied
        /// by the square metre value, for ADET they are copied unchanged, and any other price type
        /// changes nothing. With ALAN, price 20, area 3.5 and multiplier 1.5 give a cost of 70.00
        /// and a label price of 105.00.
        /// </summary>
        void hali_hesapla()
        {
            // The calculation runs only for a first price above zero; a zero price leaves the
            // earlier values in place.
            if (Convert.ToDouble(fiyattxt.Text) > 0)
            {
                // A parse failure inside is swallowed: boxes assigned before the failing step keep
                // their new values and the later ones keep their old values.
                try
                {
                    if (fiyatturtxt.Text == "ALAN")
                    {
                        maliyettxt.Text = string.Format("{0:N2}", Convert.ToDouble(fiyattxt.Text) * Convert.ToDouble(metrekaretxt.Text));
                        maliyet2txt.Text = string.Format("{0:N2}", Convert.ToDouble(fiyat2txt.Text) * Convert.ToDouble(metrekaretxt.Text));
                        // The label price parses the cost text just written, so it multiplies the
                        // two-decimal rounded cost and not the raw product.
                        etikettxt.Text= string.Format("{0:N2}", (Convert.ToDouble(maliyettxt.Text)) * Convert.ToDouble(carpantxt.Text));
                    }
                    else if(fiyatturtxt.Text == "ADET")
                    {
                        maliyettxt.Text = fiyattxt.Text;
                        maliyet2txt.Text = fiyat2txt.Text;
                        // The cost here is the raw price text, so a price of 40 with multiplier 2
                        // gives a label price of 80.00.
                        etikettxt.Text = string.Format("{0:N2}", (Convert.ToDouble(maliyettxt.Text)) * Convert.ToDouble(carpantxt.Text));
                    }
                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// Fills the cost, label price, gram and ADET boxes from the column footer totals of grd,
        /// then shows fire as the total gram minus the finished gram.
        /// </summary>
        void ufiyat_hesap_2()
        {
            // These totals are fields reset here, so if a summary read throws, the ones not yet
            // read stay zero and are still written out after the catch.
            ttartoplam = 0;
            tgramtoplam = 0;
            toplamtasadet = 0;
            try
            {
                // SummaryValue is the grid's footer total for the column, so each result follows
                // whatever summary type that column is set up with.
                gercektutar = Convert.ToDecimal(grd.Columns["GTUTAR"].SummaryItem.SummaryValue);

                // TTUTAR enters the cost doubled on the ZER database for İŞÇİLİK or DİĞER, and
                // as it is in every other case. Example: a TTUTAR sum of 150 gives a cost of 300
                // there, and with multiplier 1.5 the label price is 450.00.
                if (ANAMENUForm.database == "ZER" && (Uislemtiptxt.Text == "İŞÇİLİK" || Uislemtiptxt.Text == "DİĞER"))
                {
                    ttartoplam = Convert.ToDecimal(grd.Columns["TTUTAR"].SummaryItem.SummaryValue) * Convert.ToDecimal(2);
                }
                else
                {
                    gercektutar = Convert.ToDecimal(grd.Columns["GTUTAR"].SummaryItem.SummaryValue);
                    ttartoplam = Convert.ToDecimal(grd.Columns["TTUTAR"].SummaryItem.SummaryValue);
                }
                tgramtoplam = Convert.ToDecimal(grd.Columns["GRAM"].SummaryItem.SummaryValue);
                // Convert.ToInt32 rounds a fractional ADET total to the nearest integer, and
                // halves go to the even neighbour.
                toplamtasadet = Convert.ToInt32(grd.Columns["ADET"].SummaryItem.SummaryValue);
            }
            catch
            {

            }
            maliyettxt.Text = string.Format("{0:n2}", ttartoplam);
            // Multiplies the unrounded ttartoplam by the multiplier, unlike hali_hesapla, which
            // multiplies the formatted cost.
            etikettxt.Text = string.Format("{0:n2}", ttartoplam * Convert.ToDecimal(carpantxt.Text));
            toplamgramtxt.Value = tgramtoplam;
            maliyet2txt.Text = string.Format("{0:n2}", gercektutar); 
            // F0 writes the count as a whole number with no group separators.
            toplamtastxt.Text = string.Format("{0:F0}", toplamtasadet);
            Decimal b = 0;
            Decimal c = 0;
            b = bitmisgramtxt.Value;
            // c reads back the value just stored in toplamgramtxt, so it equals tgramtoplam unless
            // the control adjusts what it stores.
            c = toplamgramtxt.Value;
            // Fire is total gram minus finished gram: 12.40 total and 10.15 finished show 2.25,
            // and a finished weight above the total shows a negative value.
            firegramtxt.Text = string.Format("{0:N2}", c - b);
        }

    }
}
