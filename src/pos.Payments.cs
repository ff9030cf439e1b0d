/*
 * Builds the sale and payment rows of the point-of-sale form and posts money movements to the
 * database. One method appends a sold item to satisgrid, and three append payment, collection and
 * discount rows to odemegrid. Four methods write cash or bank ledger rows to KASAHAR and BANKAHAR
 * through the shared ANAMENUForm.baglanti connection. Conversion methods read the newest KURLAR
 * row into the kaynakfiyat and hedeffiyat fields and write converted totals into text boxes, which
 * the grid-append methods then copy, so a conversion has to run before its row is added. The
 * ledger methods that read odemegrid use the row index in kayitsatir, and every date they write is
 * rebuilt from day-month-year text with the day at positions 0-1, the month at 3-4 and the year at
 * 6-9 into yyyyMMdd.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FENSAZO
{
    public partial class pos : Form
    {

        /// <summary>
        /// Appends one line to satisgrid from the item values held on the form (satisuruntur,
        /// madentxt, gramtxt and the rest) and then moves the grid's current cell onto it. The new
        /// row is addressed by the row count taken before Rows.Add, so the code relies on the added
        /// row landing at that index.
        /// </summary>
        private void ziynet_satisgrid_ekle()
        {
            // Count before the add; it becomes the index of the row that is filled below.
            var row_count = satisgrid.RowCount;


            if (row_count > 0)
            {

                // FIYAT and TUTAR both receive tutartxt, so a freshly added line shows the same
                // price and total, and ZIYNET1 is always set to Y by this method.
                satisgrid.Rows.Add();
                satisgrid.Rows[row_count].Cells["URUNTUR"].Value = satisuruntur;
                satisgrid.Rows[row_count].Cells["MADEN"].Value = madentxt;
                satisgrid.Rows[row_count].Cells["PARTI"].Value = partitxt;
                satisgrid.Rows[row_count].Cells["ADET"].Value = adettxt;
                satisgrid.Rows[row_count].Cells["GRAM"].Value = gramtxt;
                satisgrid.Rows[row_count].Cells["ACIKLAMA"].Value = aciklamatxt;
                satisgrid.Rows[row_count].Cells["DOVIZ"].Value = doviztxt.Text;
                satisgrid.Rows[row_count].Cells["FIYAT"].Value = tutartxt;
                satisgrid.Rows[row_count].Cells["TUTAR"].Value = tutartxt;
                satisgrid.Rows[row_count].Cells["MILYEM"].Value = milyemtxt;
                satisgrid.Rows[row_count].Cells["ISCILIKSATISDOVIZ"].Value = iscilikdoviz;
                satisgrid.Rows[row_count].Cells["ISCILIKSATIS"].Value = iscilik;
                satisgrid.Rows[row_count].Cells["ZIYNET1"].Value = "Y";
                satisgrid.Rows[row_count].Cells["SATICI"].Value = komisyon1txt.Text;
                satisgrid.Rows[row_count].Cells["SATICICARIKODU"].Value = komisyon1carikodutxt.Text;
            }
            else
            {

                // row_count is 0 on this path, so Rows[0] and Rows[row_count] below address the
                // same new row and both branches fill identical cells.
                satisgrid.Rows.Add();
                satisgrid.Rows[0].Cells["URUNTUR"].Value = satisuruntur;
                satisgrid.Rows[0].Cells["MADEN"].Value = madentxt;
                satisgrid.Rows[0].Cells["PARTI"].Value = partitxt;
                satisgrid.Rows[0].Cells["ADET"].Value = adettxt;
                satisgrid.Rows[0].Cells["GRAM"].Value = gramtxt;
                satisgrid.Rows[0].Cells["ACIKLAMA"].Value = aciklamatxt;
                satisgrid.Rows[0].Cells["DOVIZ"].Value = doviztxt.Text;
                satisgrid.Rows[0].Cells["FIYAT"].Value = tutartxt;
                satisgrid.Rows[0].Cells["TUTAR"].Value = tutartxt;
                satisgrid.Rows[0].Cells["MILYEM"].Value = milyemtxt;
                satisgrid.Rows[row_count].Cells["ISCILIKSATISDOVIZ"].Value = iscilikdoviz;
                satisgrid.Rows[row_count].Cells["ISCILIKSATIS"].Value = iscilik;
                satisgrid.Rows[row_count].Cells["ZIYNET1"].Value = "Y";
                satisgrid.Rows[row_count].Cells["SATICI"].Value = komisyon1txt.Text;
                satisgrid.Rows[row_count].Cells["SATICICARIKODU"].Value = komisyon1carikodutxt.Text;
            }

            // These four product-classification cells are set after either branch, on the same row
            // index.
            satisgrid.Rows[row_count].Cells["URUNTURU"].Value = satistur;
            satisgrid.Rows[row_count].Cells["URUNCINSI"].Value = satiscins;
            satisgrid.Rows[row_count].Cells["URUNAILESI"].Value = satisaile;
            satisgrid.Rows[row_count].Cells["URUNMARKA"].Value = satismarka;


            // Selecting the last row and making one of its cells current scrolls the grid to the
            // new line, and the row selection is cleared again so only the current-cell marker
            // remains.
            if (satisgrid.Rows.Count > 0)
            {
                // IndexOutOfRangeException and ArgumentOutOfRangeException from the cursor move
                // are swallowed, so a failure here never aborts or undoes the row that was just
                // added.
                try
                {
                    satisgrid.Rows[satisgrid.Rows.Count - 1].Selected = true;
                    satisgrid.CurrentCell = satisgrid.Rows[satisgrid.Rows.Count - 1].Cells[2];

                    satisgrid.Rows[satisgrid.Rows.Count - 1].Selected = false;
                }

                catch (IndexOutOfRangeException)
                {
                }

                catch (ArgumentOutOfRangeException)
                {
                }
            }
        }

        /// <summary>
        /// Appends a payment row to odemegrid from the odeme boxes, tagged HARTIP NO and TUR O.
        /// BORCHESAPTUTAR and HESAPTUTAR both take odemehesaptutartxt, which odeme_ex_hesapla_2
        /// fills with the converted amount.
        /// </summary>
        private void odemegrid_ekle()
        {
            var row_count = odemegrid.RowCount;

            if (row_count > 0)
            {
                odemegrid.Rows.Add();
                // The argument is the box's string, and a string is not IFormattable, so the N3
                // specifier leaves it as is and the cell gets the text exactly as shown in the
                // box.
                odemegrid.Rows[row_count].Cells["ODEMETUTAR"].Value = string.Format("{0:N3}", odemetutartxt.Text);
                odemegrid.Rows[row_count].Cells["ODEMEDOVIZ"].Value = odemedoviztxt.Text;
                odemegrid.Rows[row_count].Cells["BORCHESAPTUTAR"].Value = string.Format("{0:N3}", odemehesaptutartxt.Text);
                odemegrid.Rows[row_count].Cells["HESAPTUTAR"].Value = string.Format("{0:N3}", odemehesaptutartxt.Text);
                odemegrid.Rows[row_count].Cells["HESAPDOVIZ"].Value = odemehesapdoviztxt.Text;
                odemegrid.Rows[row_count].Cells["HARTIP"].Value = "NO";
                odemegrid.Rows[row_count].Cells["TUR"].Value = "O";
                odemegrid.Rows[row_count].Cells["SATACIKLAMA"].Value = odemeaciklamatxt.Text;
                // Product columns get neutral values (empty code, zero gram and count, empty
                // VERESIYE), so this row carries no goods quantities.
                odemegrid.Rows[row_count].Cells["URUNKOD"].Value = "";
                odemegrid.Rows[row_count].Cells["ALISGRAM"].Value = "0";
                odemegrid.Rows[row_count].Cells["SATISADET"].Value = "0";
                odemegrid.Rows[row_count].Cells["VERESIYE"].Value = "";
            }


            else
            {
                // With row_count 0 the new row is index 0, the same index the if-branch would
                // write.
                odemegrid.Rows.Add();
                odemegrid.Rows[row_count].Cells["ODEMETUTAR"].Value = string.Format("{0:N3}", odemetutartxt.Text);
                odemegrid.Rows[row_count].Cells["ODEMEDOVIZ"].Value = odemedoviztxt.Text;
                odemegrid.Rows[row_count].Cells["BORCHESAPTUTAR"].Value = String.Format("{0:N3}", odemehesaptutartxt.Text);
                odemegrid.Rows[row_count].Cells["HESAPTUTAR"].Value = string.Format("{0:N3}", odemehesaptutartxt.Text);
                odemegrid.Rows[row_count].Cells["HESAPDOVIZ"].Value = odemehesapdoviztxt.Text;
                odemegrid.Rows[row_count].Cells["HARTIP"].Value = "NO";
                odemegrid.Rows[row_count].Cells["TUR"].Value = "O";
                odemegrid.Rows[row_count].Cells["SATACIKLAMA"].Value = odemeaciklamatxt.Text;
                odemegrid.Rows[row_count].Cells["URUNKOD"].Value = "";
                odemegrid.Rows[row_count].Cells["ALISGRAM"].Value = "0";
                odemegrid.Rows[row_count].Cells["SATISADET"].Value = "0";
                odemegrid.Rows[row_count].Cells["VERESIYE"].Value = "";


            }

            // Same cursor move as in ziynet_satisgrid_ekle, but onto column index 1.
            if (odemegrid.Rows.Count > 0)
            {
                try
                {
                    odemegrid.Rows[odemegrid.Rows.Count - 1].Selected = true;
                    odemegrid.CurrentCell = odemegrid.Rows[odemegrid.Rows.Count - 1].Cells[1];

                    odemegrid.Rows[odemegrid.Rows.Count - 1].Selected = false;


                }
               
                catch (IndexOutOfRangeException)
                {

                }

                catch (ArgumentOutOfRangeException)
                {


                }
            }

        }

        /// <summary>
        /// Appends a collection row to odemegrid itself, tagged HARTIP NA and TUR T, from the
        /// tahsil boxes that ex_hesapla_2 computes.
        /// </summary>
        private void tahsilgrid_ekle()
        {
            var row_count = odemegrid.RowCount;

            if (row_count > 0)
            {
                odemegrid.Rows.Add();
                odemegrid.Rows[row_count].Cells["ODEMETUTAR"].Value = string.Format("{0:N2}", tahsiltutartxt.Text);
                odemegrid.Rows[row_count].Cells["ODEMEDOVIZ"].Value = tahsildoviztxt.Text;
                odemegrid.Rows[row_count].Cells["HESAPTUTAR"].Value = string.Format("{0:N2}", tahsilhesaptutartxt.Text);
                // This formats the integer 0, so unlike the text amounts it really goes through N2
                // and reads as zero with two decimals in the current culture.
                odemegrid.Rows[row_count].Cells["BORCHESAPTUTAR"].Value = string.Format("{0:N2}", 0);
                odemegrid.Rows[row_count].Cells["HESAPDOVIZ"].Value = tahsilhesapdoviztxt.Text;
                odemegrid.Rows[row_count].Cells["HARTIP"].Value = "NA";
                odemegrid.Rows[row_count].Cells["TUR"].Value = "T";
                odemegrid.Rows[row_count].Cells["SATACIKLAMA"].Value = tahsilaciklamatxt.Text;
                odemegrid.Rows[row_count].Cells["URUNKOD"].Value = "";
                odemegrid.Rows[row_count].Cells["ALISGRAM"].Value = "0";
                odemegrid.Rows[row_count].Cells["SATISADET"].Value = "0";
                odemegrid.Rows[row_count].Cells["VERESIYE"].Value = "";
            }


            else
            {
                odemegrid.Rows.Add();
                odemegrid.Rows[row_count].Cells["ODEMETUTAR"].Value = string.Format("{0:N2}", tahsiltutartxt.Text);
                odemegrid.Rows[row_count].Cells["ODEMEDOVIZ"].Value = tahsildoviztxt.Text;
                odemegrid.Rows[row_count].Cells["HESAPTUTAR"].Value = string.Format("{0:N2}", tahsilhesaptutartxt.Text);
                odemegrid.Rows[row_count].Cells["BORCHESAPTUTAR"].Value = string.Format("{0:N2}", 0);
                odemegrid.Rows[row_count].Cells["HESAPDOVIZ"].Value = tahsilhesapdoviztxt.Text;
                odemegrid.Rows[row_count].Cells["HARTIP"].Value = "NA";
                odemegrid.Rows[row_count].Cells["TUR"].Value = "T";
                odemegrid.Rows[row_count].Cells["SATACIKLAMA"].Value = tahsilaciklamatxt.Text;
                odemegrid.Rows[row_count].Cells["URUNKOD"].Value = "";
                odemegrid.Rows[row_count].Cells["ALISGRAM"].Value = "0";
                odemegrid.Rows[row_count].Cells["SATISADET"].Value = "0";
                odemegrid.Rows[row_count].Cells["VERESIYE"].Value = "";
            }

            if (odemegrid.Rows.Count > 0)
            {
                try
                {
                    odemegrid.Rows[odemegrid.Rows.Count - 1].Selected = true;
                    odemegrid.CurrentCell = odemegrid.Rows[odemegrid.Rows.Count - 1].Cells[1];

                    odemegrid.Rows[odemegrid.Rows.Count - 1].Selected = false;


                }
                catch (IndexOutOfRangeException)
                {

                }

                catch (ArgumentOutOfRangeException)
                {


                }
            }

        }


        /// <summary>
        /// Appends a discount row to odemegrid, tagged HARTIP A and TUR T. ODEMETUTAR is the
        /// discount in the indirimdoviztxt currency, HESAPTUTAR is indirimtoplamtxt as converted by
        /// iex_hesapla or iex_hesapla_2, and HESAPDOVIZ is the sale currency doviztxt.
        /// </summary>
        private void indirimgrid_ekle()
        {

            var row_count = odemegrid.RowCount;

            if (row_count > 0)
            {
                odemegrid.Rows.Add();
                odemegrid.Rows[row_count].Cells["ODEMETUTAR"].Value =
                    string.Format("{0:N2}", indirimtutartxt.Text);
                odemegrid.Rows[row_count].Cells["ODEMEDOVIZ"].Value = indirimdoviztxt.Text;
                odemegrid.Rows[row_count].Cells["HESAPTUTAR"].Value =
                    string.Format("{0:N2}", indirimtoplamtxt.Text);
                odemegrid.Rows[row_count].Cells["BORCHESAPTUTAR"].Value = string.Format("{0:N2}", 0);
                odemegrid.Rows[row_count].Cells["HESAPDOVIZ"].Value = doviztxt.Text;
                odemegrid.Rows[row_count].Cells["HARTIP"].Value = "A";
                odemegrid.Rows[row_count].Cells["TUR"].Value = "T";
                odemegrid.Rows[row_count].Cells["SATACIKLAMA"].Value = indirimaciklamatxt.Text;
                // URUNKOD is not written by this method, so it keeps whatever default value the
                // new row has.
                odemegrid.Rows[row_count].Cells["ALISGRAM"].Value = "0";
                odemegrid.Rows[row_count].Cells["SATISADET"].Value = "0";
                odemegrid.Rows[row_count].Cells["VERESIYE"].Value = "";
            }
            

                

            else
            {
                odemegrid.Rows.Add();
                odemegrid.Rows[row_count].Cells["ODEMETUTAR"].Value =
                    string.Format("{0:N2}", indirimtutartxt.Text);
                odemegrid.Rows[row_count].Cells["ODEMEDOVIZ"].Value = indirimdoviztxt.Text;
                odemegrid.Rows[row_count].Cells["HESAPTUTAR"].Value =
                    string.Format("{0:N2}", indirimtoplamtxt.Text);
                odemegrid.Rows[row_count].Cells["BORCHESAPTUTAR"].Value = string.Format("{0:N2}", 0);
                odemegrid.Rows[row_count].Cells["HESAPDOVIZ"].Value = doviztxt.Text;
                odemegrid.Rows[row_count].Cells["HARTIP"].Value = "A";
                odemegrid.Rows[row_count].Cells["TUR"].Value = "T";
                odemegrid.Rows[row_count].Cells["SATACIKLAMA"].Value = indirimaciklamatxt.Text;
                odemegrid.Rows[row_count].Cells["ALISGRAM"].Value = "0";
                odemegrid.Rows[row_count].Cells["SATISADET"].Value = "0";
                odemegrid.Rows[row_count].Cells["VERESIYE"].Value = "";
            }

            // Same cursor move onto column index 1 as the other odemegrid appends.
            if (odemegrid.Rows.Count > 0)
            {
                try
                {
                    odemegrid.Rows[odemegrid.Rows.Count - 1].Selected = true;
                    odemegrid.CurrentCell = odemegrid.Rows[odemegrid.Rows.Count - 1].Cells[1];

                    odemegrid.Rows[odemegrid.Rows.Count - 1].Selected = false;


                }
                catch (IndexOutOfRangeException)
                {

                }

                catch (ArgumentOutOfRangeException)
                {


                }
            }
        }


        /// <summary>
        /// Records the remaining balance of a sale as one TAHSİL entry in KASAHAR, with the fixed
        /// description PEŞİN SATIŞ, HARTIP N and ODENDI N.
        /// </summary>
        private void kasa_pesin()
        {
            var cmd = new SqlCommand();
            cmd.CommandType = CommandType.Text;
            cmd.Connection = ANAMENUForm.baglanti; ;
            // Closing before opening resets the shared connection whatever state an earlier method
            // left it in, since Open on an already open SqlConnection throws
            // InvalidOperationException.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            var dt = tarihtxt.Text;
            cmd.CommandText = "INSERT INTO KASAHAR(ACIKLAMA,KASA,CARIKOD,CARIADI,DOVIZ,ALACAK,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BAGLANTI,ODENDI)" + "values ('PEŞİN SATIŞ',@KASA,@CARIKOD,@CARIADI,@DOVIZ,@ALACAK,'TAHSİL','N',@TARIH,@VADETARIH,@SUBE,@REFNO,@BAGLANTI,'N')";
            cmd.Parameters.AddWithValue("@KASA", kasatxt.Text);
            cmd.Parameters.AddWithValue("@CARIKOD", hesapnotxt.Text);
            cmd.Parameters.AddWithValue("@CARIADI", kisaunvantxt.Text);
            cmd.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
            // kalantoplamtxt is parsed, printed with F (two decimals, current culture) and parsed
            // again, which rounds the credit to two places: 1234.567 becomes "1234.57" and then
            // 1234.57. Text that is not a number in the current culture throws FormatException.
            cmd.Parameters.AddWithValue("@ALACAK", Convert.ToDouble(string.Format("{0:F}", Convert.ToDouble(kalantoplamtxt.Text))));
            // Rebuilds the date as yyyyMMdd by position: characters 6-9, then 3-4, then 0-1. Text
            // shorter than 10 characters throws ArgumentOutOfRangeException.
            cmd.Parameters.AddWithValue("@TARIH", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
            // dt holds the same tarihtxt text, so the due date always equals the entry date in
            // this method.
            cmd.Parameters.AddWithValue("@VADETARIH", dt.Substring(6, 4) + dt.Substring(3, 2) + dt.Substring(0, 2));
            cmd.Parameters.AddWithValue("@SUBE", subetxt.Text);
            // Concatenating with an empty string turns refno into text, and REFNO and BAGLANTI
            // receive the same value.
            cmd.Parameters.AddWithValue("@REFNO", "" + refno);
            cmd.Parameters.AddWithValue("@BAGLANTI", "" + refno);
            cmd.ExecuteNonQuery();
            // Reached only after ExecuteNonQuery succeeds; if it throws, the connection stays open
            // until the next method's Close-then-Open.
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Posts the odemegrid row at index kayitsatir to KASAHAR as a TAHSİL entry in ALACAK. KASA
        /// and DOVIZ both come from the row's ODEMEDOVIZ and the amount from ODEMETUTAR, so the
        /// entry is in the currency the customer paid in.
        /// </summary>
        private void kasa_guncelle()
        {
            var cmd = new SqlCommand();
            cmd.CommandType = CommandType.Text;
            cmd.Connection = ANAMENUForm.baglanti; ;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            var dt = tarihtxt.Text;
            cmd.CommandText = "INSERT INTO KASAHAR(ACIKLAMA,KASA,CARIKOD,CARIADI,DOVIZ,ALACAK,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BAGLANTI,ODENDI)" + "values (@ACIKLAMA,@KASA,@CARIKOD,@CARIADI,@DOVIZ,@ALACAK,'TAHSİL','N',@TARIH,@VADETARIH,@SUBE,@REFNO,@BAGLANTI,'N')";
            cmd.Parameters.AddWithValue("@ACIKLAMA", Convert.ToString(odemegrid.Rows[kayitsatir].Cells["SATACIKLAMA"].Value));
            cmd.Parameters.AddWithValue("@KASA", Convert.ToString(odemegrid.Rows[kayitsatir].Cells["ODEMEDOVIZ"].Value));
            cmd.Parameters.AddWithValue("@CARIKOD", hesapnotxt.Text);
            cmd.Parameters.AddWithValue("@CARIADI", kisaunvantxt.Text);
            cmd.Parameters.AddWithValue("@DOVIZ", Convert.ToString(odemegrid.Rows[kayitsatir].Cells["ODEMEDOVIZ"].Value));
            cmd.Parameters.AddWithValue("@ALACAK", Convert.ToDouble(string.Format("{0:F}", odemegrid.Rows[kayitsatir].Cells["ODEMETUTAR"].Value)));
            cmd.Parameters.AddWithValue("@TARIH", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
            cmd.Parameters.AddWithValue("@VADETARIH", dt.Substring(6, 4) + dt.Substring(3, 2) + dt.Substring(0, 2));
            cmd.Parameters.AddWithValue("@SUBE", subetxt.Text);
            cmd.Parameters.AddWithValue("@REFNO", "" + refno);
            cmd.Parameters.AddWithValue("@BAGLANTI", "" + refno);
            cmd.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Counterpart of kasa_guncelle for money going out: writes a TEDİYE entry with the amount
        /// in BORC. It reads the row's account-side columns HESAPTUTAR and HESAPDOVIZ, so the entry
        /// is in the account currency rather than the paid currency.
        /// </summary>
        private void hurda_kasa_guncelle()
        {
            var cmd = new SqlCommand();
            cmd.CommandType = CommandType.Text;
            cmd.Connection = ANAMENUForm.baglanti; ;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            var dt = tarihtxt.Text;
            cmd.CommandText = "INSERT INTO KASAHAR(ACIKLAMA,KASA,CARIKOD,CARIADI,DOVIZ,BORC,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BAGLANTI,ODENDI)" + "values (@ACIKLAMA,@KASA,@CARIKOD,@CARIADI,@DOVIZ,@BORC,'TEDİYE','N',@TARIH,@VADETARIH,@SUBE,@REFNO,@BAGLANTI,'N')";
            cmd.Parameters.AddWithValue("@ACIKLAMA", Convert.ToString(odemegrid.Rows[kayitsatir].Cells["SATACIKLAMA"].Value));
            cmd.Parameters.AddWithValue("@KASA", Convert.ToString(odemegrid.Rows[kayitsatir].Cells["HESAPDOVIZ"].Value));
            cmd.Parameters.AddWithValue("@CARIKOD", hesapnotxt.Text);
            cmd.Parameters.AddWithValue("@CARIADI", kisaunvantxt.Text);
            cmd.Parameters.AddWithValue("@DOVIZ", Convert.ToString(odemegrid.Rows[kayitsatir].Cells["HESAPDOVIZ"].Value));
            cmd.Parameters.AddWithValue("@BORC", Convert.ToDouble(string.Format("{0:F}", odemegrid.Rows[kayitsatir].Cells["HESAPTUTAR"].Value)));
            cmd.Parameters.AddWithValue("@TARIH", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
            cmd.Parameters.AddWithValue("@VADETARIH", dt.Substring(6, 4) + dt.Substring(3, 2) + dt.Substring(0, 2));
            cmd.Parameters.AddWithValue("@SUBE", subetxt.Text);
            cmd.Parameters.AddWithValue("@REFNO", "" + refno);
            cmd.Parameters.AddWithValue("@BAGLANTI", "" + refno);
            cmd.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Posts a card payment from odemegrid row kayitsatir as two BANKAHAR entries built on one
        /// command and parameter set: the full amount as a TAHSİL credit with MASRAF N, then the
        /// bank's share as a TEDİYE debit with MASRAF KOMISYON.
        /// </summary>
        private void kasa_guncelle_kart()
        {
            var cmd = new SqlCommand();
            cmd.CommandType = CommandType.Text;
            cmd.Connection = ANAMENUForm.baglanti; ;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            string vade;
            // The due date is today plus vadegunu days, not the form date used for TARIH.
            var d2 = DateTime.Now;
            d2 = d2.AddDays(vadegunu);
            // "d" is the current culture's short date pattern; the Substring calls below expect
            // day, month and year at positions 0-1, 3-4 and 6-9, as a dd.MM.yyyy pattern gives.
            vade = d2.ToString("d");
            double normal_tutar = 0;
            var komisyon_tutar = 0.00;
            // With ODEMETUTAR 1000 and bankaoran 2.5, normal_tutar is 1000 * 97.5 / 100 = 975 and
            // komisyon_tutar is 1000 - 975 = 25. The ledger then gets 1000 as credit and 25 as
            // debit, a net of 975.
            normal_tutar = Convert.ToDouble(string.Format("{0:F}", odemegrid.Rows[kayitsatir].Cells["ODEMETUTAR"].Value)) * ((100d - bankaoran) / 100d);
            komisyon_tutar = Convert.ToDouble(string.Format("{0:F}", odemegrid.Rows[kayitsatir].Cells["ODEMETUTAR"].Value)) - normal_tutar;
            cmd.Parameters.AddWithValue("@ACIKLAMA", Convert.ToString(odemegrid.Rows[kayitsatir].Cells["SATACIKLAMA"].Value));
            cmd.Parameters.AddWithValue("@KASA", Convert.ToString(odemegrid.Rows[kayitsatir].Cells["ODEMEDOVIZ"].Value));
            cmd.Parameters.AddWithValue("@CARIKOD", hesapnotxt.Text);
            cmd.Parameters.AddWithValue("@CARIADI", kisaunvantxt.Text);
            cmd.Parameters.AddWithValue("@DOVIZ", Convert.ToString(odemegrid.Rows[kayitsatir].Cells["ODEMEDOVIZ"].Value));
            cmd.Parameters.AddWithValue("@TARIH", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
            cmd.Parameters.AddWithValue("@VADETARIH", vade.Substring(6, 4) + vade.Substring(3, 2) + vade.Substring(0, 2));
            cmd.Parameters.AddWithValue("@SUBE", subetxt.Text);
            cmd.Parameters.AddWithValue("@REFNO", "" + refno);
            cmd.Parameters.AddWithValue("@BAGLANTI", "" + refno);
            cmd.Parameters.AddWithValue("@BANKA", Convert.ToString(odemegrid.Rows[kayitsatir].Cells["BANKA"].Value));
            cmd.Parameters.AddWithValue("@ALACAK", Convert.ToDouble(string.Format("{0:F}", odemegrid.Rows[kayitsatir].Cells["ODEMETUTAR"].Value)));
            cmd.CommandText = "INSERT INTO BANKAHAR(ACIKLAMA,KASA,CARIKOD,CARIADI,DOVIZ,ALACAK,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BAGLANTI,ODENDI,BANKA,MASRAF)" + "values (@ACIKLAMA,@KASA,@CARIKOD,@CARIADI,@DOVIZ,@ALACAK,'TAHSİL','N',@TARIH,@VADETARIH,@SUBE,@REFNO,@BAGLANTI,'N',@BANKA,'N')";
            cmd.ExecuteNonQuery();
            // @BORC is added after the first insert ran, so the command now holds both @ALACAK and
            // @BORC; the second statement uses @BORC and reuses every other parameter unchanged.
            cmd.Parameters.AddWithValue("@BORC", komisyon_tutar);
            cmd.CommandText = "INSERT INTO BANKAHAR(ACIKLAMA,KASA,CARIKOD,CARIADI,DOVIZ,BORC,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BAGLANTI,ODENDI,BANKA,MASRAF)" + "values (@ACIKLAMA,@KASA,@CARIKOD,@CARIADI,@DOVIZ,@BORC,'TEDİYE','N',@TARIH,@VADETARIH,@SUBE,@REFNO,@BAGLANTI,'N',@BANKA,'KOMISYON')";
            cmd.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Converts the pending sale line's total from kaynakdoviz into the sale currency doviztxt
        /// using the newest KURLAR row, then recomputes the unit price fiyattxt from the new total.
        /// Nothing happens when either currency is empty.
        /// </summary>
        private void ex_tahsilat()
        {
            if (doviztxt.Text != "" && kaynakdoviz != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                var kd = kaynakdoviz;
                var hd = doviztxt.Text;
                // Maps a currency code to its KURLAR column: HAS reads ONS_GOLD, any other code
                // reads DS_ followed by the code, so EUR reads DS_EUR.
                hd = hd == "HAS" ? "ONS_GOLD" : "DS_" + hd;
                kd = kd == "HAS" ? "ONS_GOLD" : "DS_" + kd;
                // Column names are spliced into the SQL with each ] doubled so a name stays inside
                // its brackets; TOP 1 with ORDER BY TARIH DESC picks the newest rate row.
                var cmdsatis =
                    new SqlCommand("Select TOP 1 [" + hd.Replace("]", "]]") + "],[" + kd.Replace("]", "]]") + "] From KURLAR  order by TARIH desc ",
                        ANAMENUForm.baglanti);
                var dr = cmdsatis.ExecuteReader();
                if (dr.Read())
                {
                    // dr[0] is the sale-currency column and goes to kaynakfiyat, dr[1] is the
                    // kaynakdoviz column and goes to hedeffiyat. An ONS_GOLD value is divided by
                    // 31.1 and multiplied by ANAMENUForm.USD, other columns are used as read, and
                    // with no row both fields keep their previous values.
                    kaynakfiyat = Convert.ToDouble(dr[0].ToString()) * (hd == "ONS_GOLD" ? ANAMENUForm.USD / 31.1 : 1);
                    hedeffiyat = Convert.ToDouble(dr[1].ToString()) * (kd == "ONS_GOLD" ? ANAMENUForm.USD / 31.1 : 1);
                }

                dr.Close();
                tutartxt = string.Format("{0:N3}", Convert.ToDouble(tutartxt) * (hedeffiyat / kaynakfiyat));
                if (satisuruntur == "GM")
                {
                    // GM lines take the price per gram from the new total; when gramtxt is the
                    // text "0", the old fiyattxt is scaled by the same rate ratio instead of
                    // dividing by the gram value.
                    if (gramtxt != "0")
                    {
                        fiyattxt = Convert.ToDouble(tutartxt) / Convert.ToDouble(gramtxt);
                    }
                    else
                    {
                        fiyattxt = hedeffiyat / kaynakfiyat * fiyattxt;
                    }
                }
                else if (satisuruntur == "UM")
                {
                    // UM lines divide the new total by adettxt; any other satisuruntur leaves
                    // fiyattxt unchanged.
                    fiyattxt = Convert.ToDouble(tutartxt) / Convert.ToDouble(adettxt);
                }
            }
        }

        /// <summary>
        /// Converts the discount from the indirimdoviztxt currency into the sale currency as
        /// indirimtutartxt * hedeffiyat / kaynakfiyat and shows the rate in indirimkurtxt with four
        /// decimals. A discount of 50 with hedeffiyat 32 and kaynakfiyat 1 gives 1600.000.
        /// </summary>
        private void iex_hesapla()
        {
            if (doviztxt.Text != "" && indirimdoviztxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                var kd = indirimdoviztxt.Text;
                var hd = doviztxt.Text;
                hd = hd == "HAS" ? "ONS_GOLD" : "DS_" + hd;
                kd = kd == "HAS" ? "ONS_GOLD" : "DS_" + kd;

                var cmdsatis =
                    new SqlCommand("Select TOP 1 [" + hd.Replace("]", "]]") + "],[" + kd.Replace("]", "]]") + "] From KURLAR  order by TARIH desc ",
                        ANAMENUForm.baglanti);
                var dr = cmdsatis.ExecuteReader();
                if (dr.Read())
                {
                    // Same column order and ONS_GOLD scaling as ex_tahsilat: dr[0] is the sale
                    // currency, dr[1] the discount currency.
                    kaynakfiyat = Convert.ToDouble(dr[0].ToString()) * (hd == "ONS_GOLD" ? ANAMENUForm.USD / 31.1 : 1);
                    hedeffiyat = Convert.ToDouble(dr[1].ToString()) * (kd == "ONS_GOLD" ? ANAMENUForm.USD / 31.1 : 1);
                }

                dr.Close();
                indirimtoplamtxt.Text =
                    string.Format("{0:N3}", Convert.ToDouble(indirimtutartxt.Text) * hedeffiyat / kaynakfiyat);

                indirimkurtxt.Text = string.Format("{0:N4}", hedeffiyat);
            }
        }

        /// <summary>
        /// Same calculation as iex_hesapla, but the rate comes from what is typed in indirimkurtxt;
        /// only the sale-currency side is read from KURLAR, and indirimkurtxt is written back
        /// reformatted to N4.
        /// </summary>
        private void iex_hesapla_2()
        {
            if (doviztxt.Text != "" && indirimdoviztxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                var kd = indirimdoviztxt.Text;
                var hd = doviztxt.Text;
                hd = hd == "HAS" ? "ONS_GOLD" : "DS_" + hd;
                kd = kd == "HAS" ? "ONS_GOLD" : "DS_" + kd;

                var cmdsatis =
                    new SqlCommand("Select TOP 1 [" + hd.Replace("]", "]]") + "],[" + kd.Replace("]", "]]") + "] From KURLAR  order by TARIH desc ",
                        ANAMENUForm.baglanti);
                var dr = cmdsatis.ExecuteReader();
                if (dr.Read())
                {
                    kaynakfiyat = Convert.ToDouble(dr[0].ToString()) * (hd == "ONS_GOLD" ? ANAMENUForm.USD / 31.1 : 1);
                    // This sits inside the Read branch, so with an empty KURLAR table the typed
                    // rate is not picked up and the previous hedeffiyat is used.
                    hedeffiyat = Convert.ToDouble(indirimkurtxt.Text);
                }

                dr.Close();
                indirimtoplamtxt.Text =
                    string.Format("{0:N3}", Convert.ToDouble(indirimtutartxt.Text) * hedeffiyat / kaynakfiyat);

                indirimkurtxt.Text = string.Format("{0:N4}", hedeffiyat);
            }
        }

        /// <summary>
        /// Converts a collection amount from the tahsildoviztxt currency into the sale currency for
        /// tahsilhesaptutartxt, which tahsilgrid_ekle then copies into odemegrid. A HAS collection
        /// currency takes its rate from KURLAR, divided by 31.1 and multiplied by ANAMENUForm.USD,
        /// while any other currency takes the rate typed in kurtxt.
        /// </summary>
        private void ex_hesapla_2()
        {
            if (doviztxt.Text != "" && tahsildoviztxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                var kd = tahsildoviztxt.Text;
                var hd = doviztxt.Text;
                // These if/else blocks map codes to KURLAR columns the same way as the ternaries
                // in ex_tahsilat.
                if (hd == "HAS")
                {
                    hd = "ONS_GOLD";
                }
                else
                {
                    hd = "DS_" + hd;
                }

                if (kd == "HAS")
                {
                    kd = "ONS_GOLD";
                }
                else
                {
                    kd = "DS_" + kd;
                }


                var cmdsatis =
                    new SqlCommand("Select TOP 1 [" + hd.Replace("]", "]]") + "],[" + kd.Replace("]", "]]") + "] From KURLAR  order by TARIH desc ",
                        ANAMENUForm.baglanti);
                var dr = cmdsatis.ExecuteReader();
                if (dr.Read())
                {
                    if (hd == "ONS_GOLD")
                    {
                        kaynakfiyat = Convert.ToDouble(dr[0].ToString()) / 31.1 * ANAMENUForm.USD;
                    }
                    else
                    {
                        kaynakfiyat = Convert.ToDouble(Convert.ToDouble(dr[0].ToString()));
                    }

                    if (kd == "ONS_GOLD")
                    {
                        hedeffiyat = Convert.ToDouble(dr[1].ToString()) / 31.1 * ANAMENUForm.USD;
                    }
                    else
                    {
                        // For a non-gold collection currency the text in kurtxt sets the rate, and
                        // kurtxt is later rewritten with four decimals.
                        hedeffiyat = Convert.ToDouble(kurtxt.Text);
                    }
                }

                dr.Close();
                // tahsiltutartxt 200 with hedeffiyat 30 and kaynakfiyat 1 yields 6000.000 in
                // tahsilhesaptutartxt.
                tahsilhesaptutartxt.Text =
                    string.Format("{0:N3}", Convert.ToDouble(tahsiltutartxt.Text) * hedeffiyat / kaynakfiyat);

                kurtxt.Text = string.Format("{0:N4}", hedeffiyat);
            }
        }

        /// <summary>
        /// Same calculation as ex_hesapla_2 for the payment boxes: odemetutartxt in the
        /// odemedoviztxt currency becomes odemehesaptutartxt in the sale currency, with odemekurtxt
        /// as the typed rate for non-gold currencies. odemegrid_ekle copies odemehesaptutartxt into
        /// both HESAPTUTAR and BORCHESAPTUTAR.
        /// </summary>
        private void odeme_ex_hesapla_2()
        {
            if (doviztxt.Text != "" && odemedoviztxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                var kd = odemedoviztxt.Text;
                var hd = doviztxt.Text;
                if (hd == "HAS")
                {
                    hd = "ONS_GOLD";
                }
                else
                {
                    hd = "DS_" + hd;
                }

                if (kd == "HAS")
                {
                    kd = "ONS_GOLD";
                }
                else
                {
                    kd = "DS_" + kd;
                }

                var cmdsatis =
                    new SqlCommand("Select TOP 1 [" + hd.Replace("]", "]]") + "],[" + kd.Replace("]", "]]") + "] From KURLAR  order by TARIH desc ",
                        ANAMENUForm.baglanti);
                var dr = cmdsatis.ExecuteReader();
                if (dr.Read())
                {
                    if (hd == "ONS_GOLD")
                    {
                        kaynakfiyat = Convert.ToDouble(dr[0].ToString()) / 31.1 * ANAMENUForm.USD;
                    }
                    else
                    {
                        kaynakfiyat = Convert.ToDouble(Convert.ToDouble(dr[0].ToString()));
                    }

                    if (kd == "ONS_GOLD")
                    {
                        hedeffiyat = Convert.ToDouble(dr[1].ToString()) / 31.1 * ANAMENUForm.USD;
                    }
                    else
                    {
                        hedeffiyat = Convert.ToDouble(odemekurtxt.Text);
                    }
                }

                dr.Close();
                odemehesaptutartxt.Text =
                    string.Format("{0:N3}", Convert.ToDouble(odemetutartxt.Text) * hedeffiyat / kaynakfiyat);

                // Writing the rate back means a gold rate taken from KURLAR replaces whatever was
                // in odemekurtxt.
                odemekurtxt.Text = string.Format("{0:N4}", hedeffiyat);
            }
        }
    }
}
