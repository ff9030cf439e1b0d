/*
 * Holds the save and follow-up actions of the rezervasyon_satis form. Two handlers take the row
 * focused in grid_ and copy its cell values into a second form, partly through that form's static
 * fields and partly through its controls. They then show that form modally and reload this form's
 * data with datagetir, and in one case also komisyon_yukle. sakla_Click writes the header controls
 * back to the REZERVASYON row whose KOD matches kodtxt, but only when such a row already exists.
 * baslik_kayit inserts a CARIBASLIK header and keeps the generated EVRAKNO in carievrakno. All
 * database work goes through the shared connection ANAMENUForm.baglanti.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

namespace FENSAZO
{
    public partial class rezervasyon_satis : Form
    {
        
        /// <summary>
        /// Copies the focused grid_ row into rezervasyon_satis_iade and opens it modally. Most
        /// values go to static fields of that class, so they must be set before ShowDialog and stay
        /// set for any later instance; a few go to the new instance's text boxes. Numeric cells are
        /// turned to text and parsed with Convert in the current culture. A value that fails to
        /// parse throws from this handler, except KOM1ORAN and KOM2ORAN, which fall back to 0.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // With an empty grid there is no focused row to read, so the button does nothing.
            if (grid_.RowCount > 0)
            {
                rezervasyon_satis_iade m = new rezervasyon_satis_iade();
                m.subetxt.Text = grid_.GetFocusedRowCellValue("SUBE").ToString();
                rezervasyon_satis_iade.evraknotxt = grid_.GetFocusedRowCellValue("EVRAKNO").ToString();
                // The row's KOD cell overwrites this kodtxt value further down, so the dialog ends
                // up with the row's code.
                rezervasyon_satis_iade.rezkod = kodtxt.Text;
                rezervasyon_satis_iade.doviztxt = grid_.GetFocusedRowCellValue("DOVIZ").ToString();
                rezervasyon_satis_iade.kasatxt = grid_.GetFocusedRowCellValue("KASA").ToString();
                rezervasyon_satis_iade.satisuruntur = grid_.GetFocusedRowCellValue("URUNTUR").ToString();
                m.madentxt.Text= grid_.GetFocusedRowCellValue("MADEN").ToString();
                m.partitxt.Text = grid_.GetFocusedRowCellValue("PARTI").ToString();
                // ADET is parsed from its string form, so a blank or fractional cell such as 2.5
                // throws a FormatException before the dialog opens.
                rezervasyon_satis_iade.ADET = Convert.ToInt32(grid_.GetFocusedRowCellValue("ADET").ToString());
                rezervasyon_satis_iade.GRAM = Convert.ToDouble(grid_.GetFocusedRowCellValue("GRAM").ToString());
                m.aciklamatxt.Text = grid_.GetFocusedRowCellValue("ACIKLAMA").ToString();
                // fiyat is not taken from the row: the dialog starts with a price of 0, while
                // TUTAR below carries the row's BORCTUTAR.
                rezervasyon_satis_iade.fiyat = 0;
                rezervasyon_satis_iade.TUTAR = Convert.ToDouble(grid_.GetFocusedRowCellValue("BORCTUTAR").ToString());
                rezervasyon_satis_iade.kom1txt = grid_.GetFocusedRowCellValue("KOM1").ToString();
                rezervasyon_satis_iade.kom2txt = grid_.GetFocusedRowCellValue("KOM2").ToString();
                rezervasyon_satis_iade.kom3txt = grid_.GetFocusedRowCellValue("KOM3").ToString();
                rezervasyon_satis_iade.kom4txt = grid_.GetFocusedRowCellValue("KOM4").ToString();
                rezervasyon_satis_iade.kom5txt = grid_.GetFocusedRowCellValue("KOM5").ToString();
                rezervasyon_satis_iade.kom6txt = grid_.GetFocusedRowCellValue("KOM6").ToString();
                rezervasyon_satis_iade.kom7txt = grid_.GetFocusedRowCellValue("KOM7").ToString();
                rezervasyon_satis_iade.kom8txt = grid_.GetFocusedRowCellValue("KOM8").ToString();
                rezervasyon_satis_iade.kom9txt = grid_.GetFocusedRowCellValue("KOM9").ToString();
                rezervasyon_satis_iade.kom10txt = grid_.GetFocusedRowCellValue("KOM10").ToString();
                rezervasyon_satis_iade.kom1carikodu = grid_.GetFocusedRowCellValue("KOM1CARIKODU").ToString();
                rezervasyon_satis_iade.kom2carikodu = grid_.GetFocusedRowCellValue("KOM2CARIKODU").ToString();
                rezervasyon_satis_iade.kom3carikodu = grid_.GetFocusedRowCellValue("KOM3CARIKODU").ToString();
                rezervasyon_satis_iade.kom4carikodu = grid_.GetFocusedRowCellValue("KOM4CARIKODU").ToString();
                rezervasyon_satis_iade.kom5carikodu = grid_.GetFocusedRowCellValue("KOM5CARIKODU").ToString();
                rezervasyon_satis_iade.kom6carikodu = grid_.GetFocusedRowCellValue("KOM6CARIKODU").ToString();
                rezervasyon_satis_iade.kom7carikodu = grid_.GetFocusedRowCellValue("KOM7CARIKODU").ToString();
                rezervasyon_satis_iade.kom8carikodu = grid_.GetFocusedRowCellValue("KOM8CARIKODU").ToString();
                rezervasyon_satis_iade.kom9carikodu = grid_.GetFocusedRowCellValue("KOM9CARIKODU").ToString();
                rezervasyon_satis_iade.kom10carikodu = grid_.GetFocusedRowCellValue("KOM10CARIKODU").ToString();
                rezervasyon_satis_iade.refno = grid_.GetFocusedRowCellValue("REFNO").ToString();
                rezervasyon_satis_iade.birim = grid_.GetFocusedRowCellValue("BIRIM").ToString();
                rezervasyon_satis_iade.rezkod = grid_.GetFocusedRowCellValue("KOD").ToString();
                rezervasyon_satis_iade.SIPARIS = grid_.GetFocusedRowCellValue("SIPARIS").ToString();
                rezervasyon_satis_iade.gruptxt = grid_.GetFocusedRowCellValue("GRUP4").ToString();
                rezervasyon_satis_iade.eni = Convert.ToDouble(grid_.GetFocusedRowCellValue("ENI").ToString());
                rezervasyon_satis_iade.BOYU = Convert.ToDouble(grid_.GetFocusedRowCellValue("BOYU").ToString());
                rezervasyon_satis_iade.METREKARE = Convert.ToDouble(grid_.GetFocusedRowCellValue("METREKARE").ToString());
                rezervasyon_satis_iade.hesapnotxt = grid_.GetFocusedRowCellValue("HESAPKODU").ToString();
                rezervasyon_satis_iade.kisaunvantxt = grid_.GetFocusedRowCellValue("KISAUNVAN").ToString();
                rezervasyon_satis_iade.ulketxt = grid_.GetFocusedRowCellValue("ULKE").ToString();
                rezervasyon_satis_iade.orijinaldoviztxt = grid_.GetFocusedRowCellValue("ORIJINALDOVIZ").ToString();
                rezervasyon_satis_iade.ORIJINALTUTAR = Convert.ToDouble(grid_.GetFocusedRowCellValue("ORIJINALTUTAR").ToString());
                rezervasyon_satis_iade.saticitxt = grid_.GetFocusedRowCellValue("SATICI").ToString();
                rezervasyon_satis_iade.saticicarikodutxt = grid_.GetFocusedRowCellValue("SATICICARIKODU").ToString();
                rezervasyon_satis_iade.ailetxt = grid_.GetFocusedRowCellValue("AILE").ToString();
                rezervasyon_satis_iade.ANAACENTETUTAR = Convert.ToDouble(grid_.GetFocusedRowCellValue("ANAACENTETUTAR").ToString());
                rezervasyon_satis_iade.ALTACENTETUTAR = Convert.ToDouble(grid_.GetFocusedRowCellValue("ALTACENTETUTAR").ToString());
                rezervasyon_satis_iade.ALTACENTE2TUTAR = Convert.ToDouble(grid_.GetFocusedRowCellValue("ALTACENTE2TUTAR").ToString());
                rezervasyon_satis_iade.REHBERTUTAR = Convert.ToDouble(grid_.GetFocusedRowCellValue("REHBERTUTAR").ToString());
                rezervasyon_satis_iade.CANAKTUTAR = Convert.ToDouble(grid_.GetFocusedRowCellValue("CANAKTUTAR").ToString());
                rezervasyon_satis_iade.GRUPLIDERITUTAR = Convert.ToDouble(grid_.GetFocusedRowCellValue("GRUPLIDERITUTAR").ToString());
                rezervasyon_satis_iade.KAPTANTUTAR = Convert.ToDouble(grid_.GetFocusedRowCellValue("KAPTANTUTAR").ToString());
                rezervasyon_satis_iade.DIGERTUTAR = Convert.ToDouble(grid_.GetFocusedRowCellValue("DIGERTUTAR").ToString());
                rezervasyon_satis_iade.MALIYET = Convert.ToDouble(grid_.GetFocusedRowCellValue("MALIYET").ToString());
                rezervasyon_satis_iade.MALIYET2 = Convert.ToDouble(grid_.GetFocusedRowCellValue("MALIYET2").ToString());

                // Only the first two rate cells are guarded. An empty or non-numeric KOM1ORAN or
                // KOM2ORAN is stored as 0, while the matching KOM1TUTAR and KOM2TUTAR are still
                // converted without a guard.
                try
                {
                    rezervasyon_satis_iade.kom1orantxt = Convert.ToDouble(grid_.GetFocusedRowCellValue("KOM1ORAN").ToString());
                }
                catch
                {
                    rezervasyon_satis_iade.kom1orantxt = 0;
                }
                rezervasyon_satis_iade.kom1tutartxt = Convert.ToDouble(grid_.GetFocusedRowCellValue("KOM1TUTAR").ToString());
                try
                {
                    rezervasyon_satis_iade.kom2orantxt = Convert.ToDouble(grid_.GetFocusedRowCellValue("KOM2ORAN").ToString());
                }
                catch
                {
                    rezervasyon_satis_iade.kom2orantxt = 0;
                }
                rezervasyon_satis_iade.kom2tutartxt = Convert.ToDouble(grid_.GetFocusedRowCellValue("KOM2TUTAR").ToString());
                rezervasyon_satis_iade.kom3orantxt = Convert.ToDouble(grid_.GetFocusedRowCellValue("KOM3ORAN").ToString());
                rezervasyon_satis_iade.kom3tutartxt = Convert.ToDouble(grid_.GetFocusedRowCellValue("KOM3TUTAR").ToString());
                rezervasyon_satis_iade.kom4orantxt = Convert.ToDouble(grid_.GetFocusedRowCellValue("KOM4ORAN").ToString());
                rezervasyon_satis_iade.kom4tutartxt = Convert.ToDouble(grid_.GetFocusedRowCellValue("KOM4TUTAR").ToString());
                rezervasyon_satis_iade.kom5orantxt = Convert.ToDouble(grid_.GetFocusedRowCellValue("KOM5ORAN").ToString());
                rezervasyon_satis_iade.kom5tutartxt = Convert.ToDouble(grid_.GetFocusedRowCellValue("KOM5TUTAR").ToString());
                rezervasyon_satis_iade.kom6orantxt = Convert.ToDouble(grid_.GetFocusedRowCellValue("KOM6ORAN").ToString());
                rezervasyon_satis_iade.kom6tutartxt = Convert.ToDouble(grid_.GetFocusedRowCellValue("KOM6TUTAR").ToString());
                rezervasyon_satis_iade.kom7orantxt = Convert.ToDouble(grid_.GetFocusedRowCellValue("KOM7ORAN").ToString());
                rezervasyon_satis_iade.kom7tutartxt = Convert.ToDouble(grid_.GetFocusedRowCellValue("KOM7TUTAR").ToString());
                rezervasyon_satis_iade.kom8orantxt = Convert.ToDouble(grid_.GetFocusedRowCellValue("KOM8ORAN").ToString());
                rezervasyon_satis_iade.kom8tutartxt = Convert.ToDouble(grid_.GetFocusedRowCellValue("KOM8TUTAR").ToString());
                rezervasyon_satis_iade.kom9orantxt = Convert.ToDouble(grid_.GetFocusedRowCellValue("KOM9ORAN").ToString());
                rezervasyon_satis_iade.kom9tutartxt = Convert.ToDouble(grid_.GetFocusedRowCellValue("KOM9TUTAR").ToString());
                rezervasyon_satis_iade.kom10orantxt = Convert.ToDouble(grid_.GetFocusedRowCellValue("KOM10ORAN").ToString());
                rezervasyon_satis_iade.kom10tutartxt = Convert.ToDouble(grid_.GetFocusedRowCellValue("KOM10TUTAR").ToString());
                rezervasyon_satis_iade.gruporantxt = Convert.ToDouble(grid_.GetFocusedRowCellValue("GRUPORAN").ToString());
                rezervasyon_satis_iade.gruptutartxt = Convert.ToDouble(grid_.GetFocusedRowCellValue("GRUPTUTAR").ToString());

                // The YANSIT cells are passed on as text without conversion, so whatever the row
                // holds reaches the dialog unchanged.
                rezervasyon_satis_iade.acenteyansit = grid_.GetFocusedRowCellValue("ACENTEYANSIT").ToString();
                rezervasyon_satis_iade.altacenteyansit = grid_.GetFocusedRowCellValue("ALTACENTEYANSIT").ToString();
                rezervasyon_satis_iade.altacente2yansit = grid_.GetFocusedRowCellValue("ALTACENTE2YANSIT").ToString();
                rezervasyon_satis_iade.rehberyansit = grid_.GetFocusedRowCellValue("REHBERYANSIT").ToString();
                rezervasyon_satis_iade.canakyansit = grid_.GetFocusedRowCellValue("CANAKYANSIT").ToString();
                rezervasyon_satis_iade.gruplideriyansit = grid_.GetFocusedRowCellValue("GRUPLIDERIYANSIT").ToString();
                rezervasyon_satis_iade.kaptanyansit = grid_.GetFocusedRowCellValue("KAPTANYANSIT").ToString();
                rezervasyon_satis_iade.digeryansit = grid_.GetFocusedRowCellValue("DIGERYANSIT").ToString();

                rezervasyon_satis_iade.anaacenteorantxt = Convert.ToDouble(grid_.GetFocusedRowCellValue("ACENTEORAN").ToString());
                rezervasyon_satis_iade.altacenteorantxt = Convert.ToDouble(grid_.GetFocusedRowCellValue("ALTACENTEORAN").ToString());
                rezervasyon_satis_iade.altacente2orantxt = Convert.ToDouble(grid_.GetFocusedRowCellValue("ALTACENTE2ORAN").ToString());
                rezervasyon_satis_iade.rehberorantxt = Convert.ToDouble(grid_.GetFocusedRowCellValue("REHBERORAN").ToString());
                rezervasyon_satis_iade.canakorantxt = Convert.ToDouble(grid_.GetFocusedRowCellValue("CANAKORAN").ToString());
                rezervasyon_satis_iade.gruplideriorantxt = Convert.ToDouble(grid_.GetFocusedRowCellValue("GRUPLIDERIORAN").ToString());
                rezervasyon_satis_iade.kaptanorantxt = Convert.ToDouble(grid_.GetFocusedRowCellValue("KAPTANORAN").ToString());
                rezervasyon_satis_iade.digerorantxt = Convert.ToDouble(grid_.GetFocusedRowCellValue("DIGERORAN").ToString());

                // satisturtxt receives the same URUNTUR cell as satisuruntur above.
                rezervasyon_satis_iade.satisturtxt = grid_.GetFocusedRowCellValue("URUNTUR").ToString();
                // The agent and guide names and account codes come from this form's header text
                // boxes rather than from the row, so they reflect what is shown on screen when the
                // button is pressed.
                rezervasyon_satis_iade.acentecarikodutxt = acentecarikodutxt.Text;
                rezervasyon_satis_iade.acentetxt = acentetxt.Text;
                rezervasyon_satis_iade.rehbercarikodutxt = rehbercarikodutxt.Text;
                rezervasyon_satis_iade.rehbertxt = rehbertxt.Text;
                rezervasyon_satis_iade.altacentetxt = altacentetxt.Text;
                rezervasyon_satis_iade.altacentecarikodutxt = altacentecarikodutxt.Text;
                rezervasyon_satis_iade.altacente2txt = altacente2txt.Text;
                rezervasyon_satis_iade.altacente2carikodutxt = altacente2carikodutxt.Text;
                // ShowDialog blocks until the dialog closes. Only then are the grid and commission
                // data reloaded, so changes made in the dialog appear here.
                m.ShowDialog();
                datagetir();
                komisyon_yukle();
            }
        }
        /// <summary>
        /// Opens rez_fiyat_degistir for the focused row: the two cost cells prefill its numeric
        /// editors, and the MADEN and PARTI codes go into its static fields. After the dialog
        /// closes, datagetir reloads the grid; komisyon_yukle is not called on this path.
        /// </summary>
        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grid_.RowCount > 0)
            {
                rez_fiyat_degistir m = new rez_fiyat_degistir();

                // The cost cell is turned to text and parsed back by Convert.ToDecimal in the same
                // culture; an empty cell throws before the dialog opens.
                m.maliyettxt.Value = Convert.ToDecimal(grid_.GetFocusedRowCellValue("MALIYET").ToString());
                m.maliyet2txt.Value = Convert.ToDecimal(grid_.GetFocusedRowCellValue("MALIYET2").ToString());
                rez_fiyat_degistir.madenkodu = grid_.GetFocusedRowCellValue("MADEN").ToString();
                rez_fiyat_degistir.madenparti = grid_.GetFocusedRowCellValue("PARTI").ToString();

                m.ShowDialog();
                datagetir();
            }
        }

        /// <summary>
        /// Saves the header fields to REZERVASYON by KOD, and an empty kodtxt skips everything. If
        /// no row with that KOD exists, the method only moves focus back to kodtxt, so it never
        /// inserts a reservation.
        /// </summary>
        private void sakla_Click(object sender, EventArgs e)
        {
            if (kodtxt.Text != "")
            {

                // aile carries the islemgordutxt check state as Y or N and is written to
                // ISLEMGORDU.
                string aile = "N";


                if (islemgordutxt.Checked)
                {
                    aile = "Y";
                }
                else
                {
                    aile = "N";
                }

                // The shared connection is opened on demand and left open after the save, so later
                // code using it finds it already open.
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                { ANAMENUForm.baglanti.Open(); }

                SqlCommand c1 = new SqlCommand("Select Count(*) From REZERVASYON Where KOD = @KOD", ANAMENUForm.baglanti);
                c1.Parameters.AddWithValue("@KOD", kodtxt.Text);
                // ExecuteScalar returns COUNT(*) as an int, so the cast holds; a count of 0 means
                // the update below is skipped.
                int recordCount = (int)c1.ExecuteScalar();
                
                if (recordCount > 0)
                {

                    // ULKE is always cleared to an empty string by this update, whatever the form
                    // shows. All other columns come from the form's controls, and the row is
                    // matched by KOD only.
                    SqlCommand komutrefno = new SqlCommand("Update  REZERVASYON SET TARIH=@TARIH,SAAT=@SAAT,ACENTA=@ACENTA,ACENTECARIKODU=@ACENTECARIKODU,REHBER=@REHBER,REHBERCARIKODU=@REHBERCARIKODU,ULKE='',ALTACENTA=@ALTACENTA,ISLEMGORDU=@ISLEMGORDU,ALTACENTECARIKODU=@ALTACENTECARIKODU,PAX=@PAX,PAXUCRET=@PAXUCRET,PAXTUTAR=@PAXTUTAR,AYAKBASTI=@AYAKBASTI,AYAKBASTITUTAR=@AYAKBASTITUTAR,DOVIZ=@DOVIZ,OTOBUSNO=@OTOBUSNO,OTOBUSDOVIZ=@OTOBUSDOVIZ,OTOBUSTUTAR=@OTOBUSTUTAR,YEMEK=@YEMEK,PAXGERCEK=@PAXGERCEK,PAXTURU=@PAXTURU,AYAK=@AYAK,SUBE=@SUBE,ALTACENTA2=@ALTACENTA2,ALTACENTE2CARIKODU=@ALTACENTE2CARIKODU,GRUPLIDERI=@GRUPLIDERI,GRUPLIDERICARIKODU=@GRUPLIDERICARIKODU,  YEMEKTUTAR=@YEMEKTUTAR,AYAKBASTIDOVIZ=@AYAKBASTIDOVIZ,DURUM=@DURUM,REZYOK=@REZYOK,OTOBUSCARIKODU=@OTOBUSCARIKODU,OTOBUSKISAUNVAN=@OTOBUSKISAUNVAN,SERVIS=@SERVIS,SERVISCARIKODU=@SERVISCARIKODU Where KOD =@KOD", ANAMENUForm.baglanti);
                    // Reorders a text laid out as DD.MM.YYYY into YYYYMMDD by position, taking
                    // characters 6–9, then 3–4, then 0–1. A text shorter than ten characters
                    // throws ArgumentOutOfRangeException.
                    komutrefno.Parameters.AddWithValue("@TARIH", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
                    komutrefno.Parameters.AddWithValue("@SAAT", saattxt.Text);
                    komutrefno.Parameters.AddWithValue("@ACENTA", acentetxt.Text);
                    komutrefno.Parameters.AddWithValue("@ACENTECARIKODU", acentecarikodutxt.Text);
                    komutrefno.Parameters.AddWithValue("@REHBER", rehbertxt.Text);
                    komutrefno.Parameters.AddWithValue("@REHBERCARIKODU", rehbercarikodutxt.Text);
                    komutrefno.Parameters.AddWithValue("@ALTACENTA", altacentetxt.Text);
                    komutrefno.Parameters.AddWithValue("@ISLEMGORDU", aile);
                    komutrefno.Parameters.AddWithValue("@ALTACENTECARIKODU", altacentecarikodutxt.Text);
                    komutrefno.Parameters.AddWithValue("@PAX", paxtxt.Text);
                    // {0:F} formats with two decimals in the current culture, so 12.5 is stored as
                    // 12.50 with that culture's decimal separator. A non-numeric text throws here,
                    // before anything is written.
                    komutrefno.Parameters.AddWithValue("@PAXUCRET", String.Format("{0:F}", Convert.ToDouble(paxfiyattxt.Text)));
                    komutrefno.Parameters.AddWithValue("@PAXTUTAR", String.Format("{0:F}", Convert.ToDouble(paxtutartxt.Text)));
                    komutrefno.Parameters.AddWithValue("@AYAKBASTI", String.Format("{0:F}", Convert.ToDouble(ayakbastitxt.Text)));
                    // AYAKBASTITUTAR is passed as raw text, unlike the formatted amounts around
                    // it.
                    komutrefno.Parameters.AddWithValue("@AYAKBASTITUTAR", ayakbastitutartxt.Text);
                    komutrefno.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
                    komutrefno.Parameters.AddWithValue("@OTOBUSNO", otobusnotxt.Text);
                    komutrefno.Parameters.AddWithValue("@OTOBUSDOVIZ", otobusdoviztxt.Text);
                    komutrefno.Parameters.AddWithValue("@OTOBUSTUTAR", String.Format("{0:F}", Convert.ToDouble(otobustutartxt.Text)));
                    // YEMEK and YEMEKTUTAR are always written as zero formatted with two decimals,
                    // so any earlier meal values are reset by every save.
                    komutrefno.Parameters.AddWithValue("@YEMEK", String.Format("{0:F}", 0));
                    komutrefno.Parameters.AddWithValue("@PAXGERCEK", paxgercektxt.Text);
                    // Convert.ToString gives an empty string when EditValue is null, so the
                    // parameter always carries a value.
                    komutrefno.Parameters.AddWithValue("@PAXTURU", Convert.ToString(paxturutxt.EditValue));
                    komutrefno.Parameters.AddWithValue("@AYAK", ayaktxt.Text);
                    komutrefno.Parameters.AddWithValue("@SUBE", subetxt.Text);
                    komutrefno.Parameters.AddWithValue("@ALTACENTA2", altacente2txt.Text);
                    komutrefno.Parameters.AddWithValue("@ALTACENTE2CARIKODU", altacente2carikodutxt.Text);
                    komutrefno.Parameters.AddWithValue("@GRUPLIDERI", gruplideritxt.Text);
                    komutrefno.Parameters.AddWithValue("@GRUPLIDERICARIKODU", gruplidericarikodutxt.Text);
                    komutrefno.Parameters.AddWithValue("@YEMEKTUTAR", String.Format("{0:F}", 0));
                    komutrefno.Parameters.AddWithValue("@AYAKBASTIDOVIZ", ayakbastidoviztxt.Text);
                    komutrefno.Parameters.AddWithValue("@DURUM", durumtxt.Text);
                    komutrefno.Parameters.AddWithValue("@REZYOK", Convert.ToString(REZYOKtxt.EditValue));
                    komutrefno.Parameters.AddWithValue("@OTOBUSCARIKODU", otobuscarikodutxt.Text);
                    komutrefno.Parameters.AddWithValue("@OTOBUSKISAUNVAN", otobuskisaunvantxt.Text);
                    komutrefno.Parameters.AddWithValue("@SERVIS", servistxt.Text);
                    komutrefno.Parameters.AddWithValue("@SERVISCARIKODU", serviscarikodutxt.Text);
                    komutrefno.Parameters.AddWithValue("@KOD", kodtxt.Text);
                    // otobus_cari and pax_cari run only after this update, never when the KOD was
                    // not found.
                    komutrefno.ExecuteNonQuery();
                    otobus_cari();
                    pax_cari();

                }
                kodtxt.Focus();
            }
        }
        /// <summary>
        /// Inserts one CARIBASLIK header with HARTIP fixed to 'T', using the form date, the current
        /// clock time and the class fields refno, hesapno and kisaunvan. It stores the generated
        /// EVRAKNO in carievrakno. It does not open ANAMENUForm.baglanti, so the caller must have
        /// opened it first.
        /// </summary>
        private void baslik_kayit()
        {
            string tarih = tarihtxt.Text;
            // Same positional reordering as in sakla_Click, giving YYYYMMDD.
            tarih = tarih.Substring(6, 4) + tarih.Substring(3, 2) + tarih.Substring(0, 2);
            SqlCommand kmtsatis2 = new SqlCommand("INSERT INTO CARIBASLIK(BELGENO,KOD,KISAUNVAN,TARIH,SAAT,HARTIP,SUBE) OUTPUT INSERTED.EVRAKNO values ( @BELGENO,@KOD,@KISAUNVAN,@TARIH,@SAAT,'T',@SUBE)", ANAMENUForm.baglanti);
            // A null field is sent as an empty string, because AddWithValue with a null value
            // would leave the parameter without a value and the insert would fail.
            kmtsatis2.Parameters.AddWithValue("@BELGENO", refno ?? "");
            kmtsatis2.Parameters.AddWithValue("@KOD", hesapno ?? "");
            kmtsatis2.Parameters.AddWithValue("@KISAUNVAN", kisaunvan ?? "");
            kmtsatis2.Parameters.AddWithValue("@TARIH", tarih);
            // SAAT is the moment of insertion in the current culture's short time format, not the
            // saattxt value.
            kmtsatis2.Parameters.AddWithValue("@SAAT", System.DateTime.Now.ToShortTimeString());
            kmtsatis2.Parameters.AddWithValue("@SUBE", subetxt.Text);
            // The insert returns the EVRAKNO of the header it has just written.
            SqlDataReader reader = kmtsatis2.ExecuteReader();
            // If the insert yields no row, carievrakno keeps whatever it held before, because the
            // field is static.
            if (reader.Read())
            {
                carievrakno = reader["EVRAKNO"].ToString();
            }
            // Closing the reader frees the shared connection for the next command.
            reader.Close();
        }
    }
}
