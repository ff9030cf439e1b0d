/*
 * Splits an order's rows into new parts, creates one priced order line from a product code under a
 * new reference number, and sets up printing of the order grids. The split handler walks the data
 * rows of grd. For each row it takes the next part number of the order, copies the current part's
 * SIPARISBASLIK header under that number together with a new REFERANS row, inserts the row into
 * SIPARIS under the new part and deletes the original by SIRANO. barkod builds a reference number
 * the same way, then prices the product from GRAMMAMUL and GRAM_MILYEM or from URUNMAMUL,
 * depending on the form field tur, and inserts one SIPARIS row under the form's current order and
 * part. Every command runs on the shared connection ANAMENUForm.baglanti, and barkod leaves the
 * values it reads in form fields that the rest of the class also uses.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;

namespace FENSAZO
{
    public partial class siparis : Form
    {
        /// <summary>
        /// Moves every data row of grd out of the part shown in siparispartitxt into a new part of
        /// the same order. Nothing runs unless the user answers Yes.
        /// </summary>
        private void tÜMÜNÜBÖLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("seçili siparişler bölünecek, ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // RowCount in a DevExpress grid view can include group rows, but the loop below
                // uses DataRowCount, which counts only data rows.
                if (grd.RowCount > 0)
                {
                    // The connection is opened here and left open, because every command below
                    // runs on it.
                    if (ANAMENUForm.baglanti.State == System.Data.ConnectionState.Closed)
                    { ANAMENUForm.baglanti.Open(); }

                    // Grid cells are read by index y while the matching SIPARIS rows are deleted
                    // in the database. The grid is reloaded only after the loop, through
                    // data_getir.
                    for (int y = 0; y < grd.DataRowCount; y++)
                    {
                        // say becomes the part number for this row. It is the highest SIPARISPARTI
                        // of the order plus one, so if parts 1 and 2 exist, say is 3. The query
                        // runs again for each row, after the previous row inserted its header. As
                        // a result, each row lands in a part of its own when the old header
                        // exists.
                        int say = 0;
                        try
                        {
                            SqlCommand cmd1 = new SqlCommand("Select TOP 1 SIPARISPARTI+1 From SIPARISBASLIK Where SIPARISNO=@siparisno order by SIPARISPARTI desc ", ANAMENUForm.baglanti);
                            cmd1.Parameters.AddWithValue("@siparisno", siparisnotxt.Text);
                            say = (int)(cmd1.ExecuteScalar());
                        }
                        catch
                        {
                            // If the order has no header row, ExecuteScalar returns null and the
                            // cast to int throws. The first part number is then 1.
                            say = 1;
                        }

                        // The header of the part being split is loaded into a DataTable and read
                        // through a DataTableReader. No SqlDataReader stays open on the shared
                        // connection, so the inserts below can run on it while the values are
                        // still being read.
                        SqlCommand cmd = new SqlCommand("select * from SIPARISBASLIK Where SIPARISNO=@siparisno and SIPARISPARTI=@siparisparti", ANAMENUForm.baglanti);
                        cmd.Parameters.AddWithValue("@siparisno", siparisnotxt.Text);
                        cmd.Parameters.AddWithValue("@siparisparti", siparispartitxt.Text);
                        DataTable drT = new DataTable(); new SqlDataAdapter(cmd).Fill(drT); DataTableReader dr = drT.CreateDataReader();
                        // If the old header is not found, no REFERANS row and no new header are
                        // written, but the row is still moved under say. The header query then
                        // returns the same number on the next pass, so the remaining rows share
                        // that part.
                        if (dr.Read())
                        {
                            if (ANAMENUForm.baglanti.State == System.Data.ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }

                            // The reference number is the date as yyMMdd followed by the count of
                            // today's REFERANS rows plus one. With four rows already stored today
                            // it ends in 5. The same count, 5, goes into FISNO.
                            refno = DateTime.Now.Date.ToString("yyMMdd");
                            SqlCommand sayac = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
                            int say1 = (int)(sayac.ExecuteScalar()); refno += say1.ToString();

                            // The counting command is reused for the insert. It had no parameters
                            // before, so only the four added here are bound.
                            sayac.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,SAAT,DEPARTMAN,ACIKLAMA,KAYNAK)values (@userid,@refno,@fisno,@tarih,@saat,'SIPARISBASLIK','SIPARISBASLIK EKLEME','')";
                            sayac.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                            sayac.Parameters.AddWithValue("@refno", refno);
                            sayac.Parameters.AddWithValue("@fisno", say1.ToString());
                            sayac.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                            sayac.Parameters.AddWithValue("@saat", DateTime.Now.ToLongTimeString());
                            sayac.ExecuteNonQuery();

                            // The new header copies the old header's customer, currency, discount
                            // and description. It takes the new part number say and the new refno,
                            // and KAPALI, ONAY and TAMIR start as 'N'.
                            SqlCommand ekle1 = new SqlCommand("INSERT INTO SIPARISBASLIK (SIPARISNO,TARIH,TESLIMTARIHI,CARIKOD,KISAUNVAN,ACIKLAMA,DOVIZ,ISKONTO,USERID,FIRSTDATE,KAPALI,YENIDEPARTMAN,SIPARISPARTI,ONAY,TAMIR,REFNO)values (@siparisno,@tarih,@teslimtarihi,@carikod,@kisaunvan,@aciklama,@doviz,@iskonto,@userid,@firstdate,'N',@yenidepartman,@siparisparti,'N','N',@refno)", ANAMENUForm.baglanti);
                            ekle1.Parameters.AddWithValue("@siparisno", dr["SIPARISNO"].ToString());
                            // TARIH comes back as text. The code takes characters 6–9, 3–4 and
                            // 0–1, which turns text laid out as dd.MM.yyyy into yyyyMMdd. Text
                            // shorter than ten characters throws ArgumentOutOfRangeException.
                            ekle1.Parameters.AddWithValue("@tarih", dr["TARIH"].ToString().Substring(6, 4) + dr["TARIH"].ToString().Substring(3, 2) + dr["TARIH"].ToString().Substring(0, 2));
                            ekle1.Parameters.AddWithValue("@teslimtarihi", dr["TESLIMTARIHI"].ToString().Substring(6, 4) + dr["TESLIMTARIHI"].ToString().Substring(3, 2) + dr["TESLIMTARIHI"].ToString().Substring(0, 2));
                            ekle1.Parameters.AddWithValue("@carikod", dr["CARIKOD"].ToString());
                            ekle1.Parameters.AddWithValue("@kisaunvan", dr["KISAUNVAN"].ToString());
                            ekle1.Parameters.AddWithValue("@aciklama", dr["ACIKLAMA"].ToString());
                            ekle1.Parameters.AddWithValue("@doviz", dr["DOVIZ"].ToString());
                            // ISKONTO is parsed with the current culture and written back with two
                            // decimals as text.
                            ekle1.Parameters.AddWithValue("@iskonto", String.Format("{0:F}", Convert.ToDouble(dr["ISKONTO"].ToString())));
                            ekle1.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                            ekle1.Parameters.AddWithValue("@firstdate", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                            ekle1.Parameters.AddWithValue("@yenidepartman", dr["YENIDEPARTMAN"]?.ToString() ?? "");
                            ekle1.Parameters.AddWithValue("@siparisparti", say.ToString());
                            ekle1.Parameters.AddWithValue("@refno", refno);
                            dr.Close();
                            ekle1.ExecuteNonQuery();
                        }

                        // Copies the grid row into SIPARIS under the new part. TARIH is today, not
                        // the row's own date.
                        SqlCommand ekle = new SqlCommand("INSERT INTO SIPARIS(SIPARISNO,SIPARISPARTI,TUR,KOD,PARTI,ACIKLA1,CINS,ADET,GRAM,OLCU,RENK,FIYAT,TUTAR,DOVIZ,TARIH,TESLIMTARIHI,USERID,FIRSTDATE,CARIKOD,CARIADI,ISCILIKKODU,ISCILIKFIYAT,ORIJINALDOVIZ,ORIJINALTUTAR)values (@siparisno,@siparisparti,@tur,@kod,@parti,@acikla1,@cins,@adet,@gram,@olcu,@renk,@fiyat,@tutar,@doviz,@tarih,@teslimtarihi,@userid,@firstdate,@carikod,@cariadi,@iscilikkodu,@iscilikfiyat,@orijinaldoviz,@orijinaltutar)", ANAMENUForm.baglanti);
                        ekle.Parameters.AddWithValue("@siparisno", siparisnotxt.Text);
                        ekle.Parameters.AddWithValue("@siparisparti", say.ToString());
                        ekle.Parameters.AddWithValue("@tur", grd.GetRowCellValue(y, grd.Columns["TUR"]).ToString());
                        ekle.Parameters.AddWithValue("@kod", grd.GetRowCellValue(y, grd.Columns["KOD"]).ToString());
                        ekle.Parameters.AddWithValue("@parti", grd.GetRowCellValue(y, grd.Columns["PARTI"]).ToString());
                        ekle.Parameters.AddWithValue("@acikla1", grd.GetRowCellValue(y, grd.Columns["ACIKLA1"]).ToString());
                        ekle.Parameters.AddWithValue("@cins", grd.GetRowCellValue(y, grd.Columns["CINS"]).ToString());
                        ekle.Parameters.AddWithValue("@adet", grd.GetRowCellValue(y, grd.Columns["ADET"]).ToString());
                        ekle.Parameters.AddWithValue("@gram", String.Format("{0:F}", Convert.ToDouble(grd.GetRowCellValue(y, grd.Columns["GRAM"])).ToString()));
                        ekle.Parameters.AddWithValue("@olcu", (grd.GetRowCellValue(y, grd.Columns["OLCU"]))?.ToString() ?? "");
                        ekle.Parameters.AddWithValue("@renk", grd.GetRowCellValue(y, grd.Columns["RENK"]).ToString());
                        ekle.Parameters.AddWithValue("@fiyat", String.Format("{0:F}", Convert.ToDouble(grd.GetRowCellValue(y, grd.Columns["FIYAT"]))));
                        ekle.Parameters.AddWithValue("@tutar", String.Format("{0:F}", grd.GetRowCellValue(y, grd.Columns["TUTAR"]).ToString()));
                        ekle.Parameters.AddWithValue("@doviz", grd.GetRowCellValue(y, grd.Columns["DOVIZ"]).ToString());
                        ekle.Parameters.AddWithValue("@tarih", DateTime.Now.ToString("yyyyMMdd"));
                        // The delivery date is taken from teslimtarihtxt and reordered from
                        // dd.MM.yyyy to yyyyMMdd, like the header dates above.
                        ekle.Parameters.AddWithValue("@teslimtarihi", teslimtarihtxt.Text.Substring(6, 4) + teslimtarihtxt.Text.Substring(3, 2) + teslimtarihtxt.Text.Substring(0, 2));
                        ekle.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                        ekle.Parameters.AddWithValue("@firstdate", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                        // The customer code and name come from the form's text boxes, not from the
                        // grid row.
                        ekle.Parameters.AddWithValue("@carikod", carikodtxt.Text);
                        ekle.Parameters.AddWithValue("@cariadi", kisaunvantxt.Text);
                        ekle.Parameters.AddWithValue("@iscilikkodu", grd.GetRowCellValue(y, grd.Columns["ISCILIKKODU"]).ToString());
                        ekle.Parameters.AddWithValue("@iscilikfiyat", String.Format("{0:F}", Convert.ToDouble(grd.GetRowCellValue(y, grd.Columns["ISCILIKFIYAT"]))));
                        ekle.Parameters.AddWithValue("@orijinaldoviz", grd.GetRowCellValue(y, grd.Columns["ORIJINALDOVIZ"]).ToString());
                        ekle.Parameters.AddWithValue("@orijinaltutar", String.Format("{0:F}", grd.GetRowCellValue(y, grd.Columns["ORIJINALTUTAR"])));
                        ekle.ExecuteNonQuery();

                        // The original line is deleted only after its copy has been inserted. If
                        // the insert throws, the delete does not run and the row stays under its
                        // old part.
                        SqlCommand sil = new SqlCommand("Delete From SIPARIS Where SIRANO = @sirano", ANAMENUForm.baglanti);
                        sil.Parameters.AddWithValue("@sirano", grd.GetRowCellValue(y, grd.Columns["SIRANO"]).ToString());
                        sil.ExecuteNonQuery();
                    }
                    {
                        // After the loop, the old part is checked for remaining lines. When none
                        // are left, its header is deleted too, so no header is left without lines.
                        SqlCommand kontrol = new SqlCommand("Select count(*) from SIPARIS Where SIPARISNO=@siparisno and SIPARISPARTI=@siparisparti", ANAMENUForm.baglanti);
                        kontrol.Parameters.AddWithValue("@siparisno", siparisnotxt.Text);
                        kontrol.Parameters.AddWithValue("@siparisparti", siparispartitxt.Text);
                        int kont = (int)kontrol.ExecuteScalar();
                        if (kont == 0)
                        {
                            SqlCommand sil1 = new SqlCommand("delete SIPARISBASLIK Where SIPARISNO=@siparisno and SIPARISPARTI=@siparisparti", ANAMENUForm.baglanti);
                            sil1.Parameters.AddWithValue("@siparisno", siparisnotxt.Text);
                            sil1.Parameters.AddWithValue("@siparisparti", siparispartitxt.Text);
                            sil1.ExecuteNonQuery();
                            // Close does not end this method, so data_getir below still runs.
                            Close();
                        }
                    }
                    // Reloads the form's data so the grid shows the state after the split.
                    data_getir();
                }
            }
        }

        private void partitxt_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void turtxt_KeyPress(object sender, KeyPressEventArgs e)
        {

        }


        /// <summary>
        /// Adds one line to the current order and part, which are read from siparisnotxt and
        /// siparispartitxt. The product comes from the fields tur, kodu, parti, ayar, gram and
        /// adeti. A REFERANS row is always written first. Only tur values "GM" and "UM" go on to
        /// insert a SIPARIS row.
        /// </summary>
        private void barkod()
        {
            refno = "";
            if (ANAMENUForm.baglanti.State == System.Data.ConnectionState.Closed)
            { ANAMENUForm.baglanti.Open(); }

            // Same numbering as the split handler: yyMMdd plus today's REFERANS count plus one.
            // The result is kept in the field refno and reused by the inserts below.
            refno = DateTime.Now.Date.ToString("yyMMdd");
            SqlCommand sayac = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
            int say = (int)(sayac.ExecuteScalar()); refno += say.ToString();

            // This REFERANS insert has no SAAT or KAYNAK value, unlike the one written when a
            // header is added.
            sayac.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@userid,@refno,@fisno,@tarih,'SATIŞ HAREKETLERİ','SATIŞ HAREKET FİŞİ')";
            sayac.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
            sayac.Parameters.AddWithValue("@refno", refno);
            sayac.Parameters.AddWithValue("@fisno", say.ToString());
            sayac.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
            sayac.ExecuteNonQuery();

            if (tur == "GM")
            {
                SqlCommand kontrol = new SqlCommand("Select Count(*) From GRAMMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                kontrol.Parameters.AddWithValue("@kod", kodu ?? "");
                int kon = (int)(kontrol.ExecuteScalar());
                // An unknown code only shows a message. The REFERANS row written above stays in
                // place.
                if (kon < 1)
                {
                    MessageBox.Show("ürün bulunamadı, kontrol ediniz..", "fensazo bilgi mesajı", MessageBoxButtons.OK);
                }
                else
                {
                    // Reads the raw material, milyem and currency for the alloy code in ayar. If
                    // no row matches, hammadde, milyem and doviz keep the values left from an
                    // earlier call.
                    SqlCommand oku = new SqlCommand("Select * from GRAM_MILYEM Where KOD = @ayar", ANAMENUForm.baglanti);
                    oku.Parameters.AddWithValue("@ayar", ayar ?? "");
                    // Each reader is closed before the next command runs, because the shared
                    // connection is also used for the later commands.
                    SqlDataReader dr = oku.ExecuteReader();
                    if (dr.Read())
                    {
                        hammadde = dr["TUR"].ToString();
                        milyem = Convert.ToDouble(dr["MILYEM"].ToString());
                        doviz = dr["DOVIZ"].ToString();
                    }
                    dr.Close();
                    oku = new SqlCommand("Select * from GRAMMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                    oku.Parameters.AddWithValue("@kod", kodu ?? "");
                    dr = oku.ExecuteReader();
                    if (dr.Read())
                    {
                        iscilik = Convert.ToDouble(dr["ISCILIK"].ToString());
                        isdoviz = dr["ISDOVIZ"].ToString();
                        aciklama = dr["ACIKLAMA"].ToString();
                        uruntur = dr["TUR"].ToString();
                        uruncins = dr["CINS"].ToString();
                        urunaile = dr["AILE"].ToString();
                    }
                    dr.Close();
                    // Looks up a discount rate for the customer code held in
                    // carihareketfoyu.carifirmakod and the type tur. If no row matches, altoran
                    // keeps its earlier value.
                    SqlCommand iskontosor = new SqlCommand("Select * from INDIRIM Where KOD = @kod and URUN =@urun", ANAMENUForm.baglanti);
                    iskontosor.Parameters.AddWithValue("@kod", Convert.ToString(carihareketfoyu.carifirmakod) ?? "");
                    iskontosor.Parameters.AddWithValue("@urun", tur);
                    dr = iskontosor.ExecuteReader();
                    if (dr.Read())
                    {
                        altoran = Convert.ToDouble(dr["ORAN"].ToString());
                    }
                    dr.Close();
                    // The label value is weight times milyem: 10 grams at 0.585 gives 5.85.
                    // Because fiyat below is etiket divided by gram, it works out to milyem again,
                    // written as 0.59 with two decimals. If gram is 0, the double division gives
                    // NaN rather than an exception.
                    etiket = gram * milyem;
                    SqlCommand ekle = new SqlCommand("insert into SIPARIS (SIPARISNO,SIPARISPARTI,TUR,CARIKOD,CARIADI,KOD,PARTI,GRAM,ADET,MILYEM,ACIKLA1,ACIKLA2,TARIH,FIYAT,TUTAR,ISCILIK,ISDOVIZ,DOVIZ,TESLIMTARIHI,ONSALTIN,ONSGUMUS,PARITA,URUNTUR,REFNO,YUZUKNO,UZUNLUK,GENISLIK,KALINLIK,AYAR,ORIJINALDOVIZ,ORIJINALTUTAR)values (@siparisno,@siparisparti,'GM',@carikod,@cariadi,@kod,@parti,@gram,@adet,@milyem,@acikla1,@acikla2,@tarih,@fiyat,@tutar,@iscilik,@isdoviz,@doviz,@teslimtarihi,@onsaltin,@onsgumus,'0',@uruntur,@refno,'','','','',@ayar,@orijinaldoviz,@orijinaltutar)", ANAMENUForm.baglanti);
                    ekle.Parameters.AddWithValue("@siparisno", siparisnotxt.Text);
                    ekle.Parameters.AddWithValue("@siparisparti", siparispartitxt.Text);
                    ekle.Parameters.AddWithValue("@carikod", carikodtxt.Text);
                    ekle.Parameters.AddWithValue("@cariadi", kisaunvantxt.Text);
                    ekle.Parameters.AddWithValue("@kod", kodu ?? "");
                    ekle.Parameters.AddWithValue("@parti", parti ?? "");
                    // Numbers are sent as culture-formatted text: gram and tutar with two
                    // decimals, milyem with three.
                    ekle.Parameters.AddWithValue("@gram", String.Format("{0:F2}", gram));
                    ekle.Parameters.AddWithValue("@adet", adeti ?? "");
                    ekle.Parameters.AddWithValue("@milyem", String.Format("{0:F3}", milyem));
                    ekle.Parameters.AddWithValue("@acikla1", aciklama ?? "");
                    ekle.Parameters.AddWithValue("@acikla2", aciklama2 ?? "");
                    ekle.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                    ekle.Parameters.AddWithValue("@fiyat", String.Format("{0:F2}", (etiket / gram)));
                    ekle.Parameters.AddWithValue("@tutar", String.Format("{0:F2}", etiket));
                    ekle.Parameters.AddWithValue("@iscilik", iscilik.ToString());
                    ekle.Parameters.AddWithValue("@isdoviz", isdoviz ?? "");
                    ekle.Parameters.AddWithValue("@doviz", doviz ?? "");
                    // The delivery date is set to fifteen days after today.
                    ekle.Parameters.AddWithValue("@teslimtarihi", DateTime.Now.Date.AddDays(15).ToString("yyyyMMdd"));
                    ekle.Parameters.AddWithValue("@onsaltin", onsaltin.ToString());
                    ekle.Parameters.AddWithValue("@onsgumus", onsgumus.ToString());
                    ekle.Parameters.AddWithValue("@uruntur", uruntur ?? "");
                    ekle.Parameters.AddWithValue("@refno", refno);
                    ekle.Parameters.AddWithValue("@ayar", ayar ?? "");
                    ekle.Parameters.AddWithValue("@orijinaldoviz", doviztxt.Text);
                    ekle.Parameters.AddWithValue("@orijinaltutar", String.Format("{0:F2}", etiket));
                    ekle.ExecuteNonQuery();
                }
            }
            else if (tur == "UM")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // A "UM" product is looked up by both code and batch, so the same code in another
                // batch does not match.
                SqlCommand oku = new SqlCommand("Select * from URUNMAMUL Where KOD = @kod and PARTI=@parti", ANAMENUForm.baglanti);
                oku.Parameters.AddWithValue("@kod", kodu ?? "");
                oku.Parameters.AddWithValue("@parti", parti ?? "");
                SqlDataReader dr = oku.ExecuteReader();
                if (dr.Read())
                {
                    doviz = dr["DOVIZ"].ToString();
                    // "{0:N2}" leaves a string argument unchanged, so this parses the ETIKET text
                    // with the current culture. A value that is not a number throws
                    // FormatException.
                    etiket = Convert.ToDouble(String.Format("{0:N2}", dr["ETIKET"].ToString()));
                    etiketfiy = Convert.ToDouble(String.Format("{0:N2}", dr["ETIKET"].ToString()));
                    aciklama = dr["ACIKLAMA1"].ToString();
                    aciklama2 = dr["ACIKLAMA2"].ToString();
                    uruntur = dr["TUR"].ToString();
                    uruncins = dr["CINS"].ToString();
                    urunaile = dr["AILE"].ToString();
                }
                else
                {
                    // The reader is closed before returning, so the shared connection can be used
                    // for other commands. Nothing is inserted into SIPARIS, but the REFERANS row
                    // stays.
                    dr.Close();
                    MessageBox.Show("ürün bulunamadı, kontrol ediniz..", "fensazo bilgi mesajı", MessageBoxButtons.OK);
                    return;
                }
                dr.Close();
                // The percentage in iskontotxt reduces the label price: 200 with 15 gives 200 × 85
                // / 100 = 170. Empty or non-numeric text throws FormatException before any SIPARIS
                // row is written.
                mamoran = Convert.ToDouble(iskontotxt.Text);
                etiket = etiket * (100 - mamoran) / 100;
                SqlCommand ekle = new SqlCommand("insert into SIPARIS (SIPARISNO,SIPARISPARTI,TUR,CARIKOD,CARIADI,KOD,PARTI,GRAM,ADET,MILYEM,ACIKLA1,ACIKLA2,TARIH,FIYAT,TUTAR,ISCILIK,DOVIZ,TESLIMTARIHI,ONSALTIN,ONSGUMUS,PARITA,URUNTUR,REFNO,YUZUKNO,UZUNLUK,GENISLIK,KALINLIK)values (@siparisno,@siparisparti,'UM',@carikod,@cariadi,@kod,@parti,@gram,@adet,@milyem,@acikla1,@acikla2,@tarih,@fiyat,@tutar,@iscilik,@doviz,@teslimtarihi,@onsaltin,@onsgumus,'0',@uruntur,@refno,'','','','')", ANAMENUForm.baglanti);
                ekle.Parameters.AddWithValue("@siparisno", siparisnotxt.Text);
                ekle.Parameters.AddWithValue("@siparisparti", siparispartitxt.Text);
                ekle.Parameters.AddWithValue("@carikod", carikodtxt.Text);
                ekle.Parameters.AddWithValue("@cariadi", kisaunvantxt.Text);
                ekle.Parameters.AddWithValue("@kod", kodu ?? "");
                ekle.Parameters.AddWithValue("@parti", parti ?? "");
                ekle.Parameters.AddWithValue("@gram", String.Format("{0:F2}", gram));
                ekle.Parameters.AddWithValue("@adet", adeti ?? "");
                ekle.Parameters.AddWithValue("@milyem", 0.ToString());
                ekle.Parameters.AddWithValue("@acikla1", aciklama ?? "");
                ekle.Parameters.AddWithValue("@acikla2", aciklama2 ?? "");
                ekle.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                // FIYAT and TUTAR both get the discounted price, written without fixed decimals.
                // ADET is stored as its own field and is not multiplied in.
                ekle.Parameters.AddWithValue("@fiyat", etiket.ToString());
                ekle.Parameters.AddWithValue("@tutar", etiket.ToString());
                // ISCILIK holds the undiscounted label price, 200 in the example above.
                ekle.Parameters.AddWithValue("@iscilik", String.Format("{0:F}", Convert.ToDouble(etiketfiy)));
                ekle.Parameters.AddWithValue("@doviz", doviz ?? "");
                ekle.Parameters.AddWithValue("@teslimtarihi", DateTime.Now.Date.AddDays(15).ToString("yyyyMMdd"));
                ekle.Parameters.AddWithValue("@onsaltin", onsaltin.ToString());
                ekle.Parameters.AddWithValue("@onsgumus", onsgumus.ToString());
                ekle.Parameters.AddWithValue("@uruntur", uruntur ?? "");
                ekle.Parameters.AddWithValue("@refno", refno);
                ekle.ExecuteNonQuery();
            }
        }

        private void button9_Click(object sender, EventArgs e)
        {

        }
        private void yAZDIRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the DevExpress ribbon print preview for siparisdetaygrid.
            siparisdetaygrid.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// Sets every printed page to A4 landscape with all four margins at zero.
        /// </summary>
        private void grd_PrintInitialize(object sender, PrintInitializeEventArgs e)
        {
            PrintingSystemBase ps = e.PrintingSystem as PrintingSystemBase;
            ps.PageSettings.Landscape = true;
            ps.PageSettings.PaperName = "A4";
            ps.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            ps.PageSettings.LeftMargin = 0;
            ps.PageSettings.RightMargin = 0;
            ps.PageSettings.TopMargin = 0;
            ps.PageSettings.BottomMargin = 0;
        }
    }
}
