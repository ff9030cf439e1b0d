/*
 * Runs a packing screen for SIPARISBASLIK orders over the shared connection ANAMENUForm.baglanti.
 * Scanning an ID into the barcode box marks a transferred order (KAPALI 'T') with PAKET 'Y' and
 * stores computed PAKETTUTAR and HAS values. The send button moves every 'Y' order in the current
 * KARGOTARIHI date range to PAKET 'T'. data_getir rebuilds the date filter in the shared fields
 * filtre, tarih1 and tarih2, then reloads the detail grid and the per-type totals grid. The send
 * button reuses that filter, so data_getir must have run first; the delete button returns the
 * focused order to open status.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Condition;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;

namespace FENSAZO
{
    public partial class paketle_ayir : Form
    {
        public paketle_ayir()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when focus leaves the barcode box, and blank text does nothing. The ID must match a
        /// header with KAPALI 'T'; otherwise the user is warned and focus returns to the box.
        /// </summary>
        private void barcodetxt_Leave(object sender, EventArgs e)
        {
            string ayar = "14K";
            double has = 0;
            double iscilik = 0;
            if (barcodetxt.Text.Trim() != "")
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }

                SqlCommand sorgu = new SqlCommand("Select COUNT(*) from SIPARISBASLIK Where ID = @ID and KAPALI IN('T') ", ANAMENUForm.baglanti);
                sorgu.Parameters.AddWithValue("@ID", barcodetxt.Text);
                int sipsayi = (int)sorgu.ExecuteScalar();

                if (sipsayi == 0)
                {
                    MessageBox.Show("Sipariş kapatılmış yada Bekleme siparişdir, kontrol ediniz");
                    barcodetxt.Focus();
                }
                else
                {
                    sorgu = new SqlCommand("Select AYAR,BITMISGRAM from SIPARISBASLIK LEFT JOIN SIPARIS on SIPARISBASLIK.SIPARISNO = SIPARIS.SIPARISNO and SIPARISBASLIK.SIPARISPARTI = SIPARIS.SIPARISPARTI  Where ID = @ID ", ANAMENUForm.baglanti);
                    sorgu.Parameters.AddWithValue("@ID", barcodetxt.Text);
                    // Only the first joined row is read. If no row comes back, ayar stays "14K"
                    // and the gram value stays 0, so 0 is written to both columns.
                    SqlDataReader okuyucu1 = sorgu.ExecuteReader();
                    if (okuyucu1.Read())
                    {
                        ayar = okuyucu1["AYAR"].ToString();
                        has = Convert.ToDouble(okuyucu1["BITMISGRAM"].ToString()); 
                    }

                    okuyucu1.Close();
                    // Each karat sets two values. HAS gets gram × purity (0.585, 0.417 and 0.75
                    // match 14K, 10K and 18K gold). PAKETTUTAR gets gram × a higher factor ×
                    // ANAMENUForm.kurlarALTIN. Example for 14K with BITMISGRAM 10 and kurlarALTIN
                    // 2000: HAS = 5.85 and PAKETTUTAR = 10 × 0.625 × 2000 = 12500. Any other AYAR
                    // leaves HAS at 0 and PAKETTUTAR at the raw gram value.
                    if (ayar == "14k" || ayar == "14K")
                    {
                        iscilik = has * 0.585;
                        has = has * 0.625 * ANAMENUForm.kurlarALTIN;
                    }
                    else if (ayar == "10k" || ayar == "10K")
                    {
                        iscilik = has * 0.417;
                        has = has * 0.457 * ANAMENUForm.kurlarALTIN;

                    }
                    else if (ayar == "18k" || ayar == "18K")
                    {
                        iscilik = has * 0.75;
                        has = has * 0.79 * ANAMENUForm.kurlarALTIN;
                    }
                    sorgu = new SqlCommand("UPDATE SIPARISBASLIK SET PAKET='Y',PAKETTUTAR=@PAKETTUTAR,HAS = @HAS  Where ID =@ID ", ANAMENUForm.baglanti);
                    sorgu.Parameters.AddWithValue("@PAKETTUTAR", has);
                    sorgu.Parameters.AddWithValue("@HAS", iscilik);
                    sorgu.Parameters.AddWithValue("@ID", barcodetxt.Text);
                    sorgu.ExecuteNonQuery();
                    // Reloads the grid so the newly marked order (now PAKET 'Y') appears, then
                    // clears the box for the next scan.
                    data_getir();
                    barcodetxt.Text = "";
                    barcodetxt.Focus();
                }
            }
        }

        /// <summary>
        /// Works form-wide because KeyPreview is on. Pressing Enter in the barcode box moves focus
        /// away, which fires its Leave handler and processes the scan.
        /// </summary>
        private void paketle_ayir_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Uppercases every typed character before the control receives it. ToUpper follows the
        /// current culture.
        /// </summary>
        private void paketle_ayir_KeyPress(object sender, KeyPressEventArgs e)
        {
            string harfler = e.KeyChar.ToString().ToUpper();
            char[] karakter = harfler.ToCharArray();
            e.KeyChar = karakter[0];
        }

        /// <summary>
        /// Expects a focused row with an ID. The order gets KAPALI 'N', branch 'ANA' and an empty
        /// KARGOTARIHI, so it no longer passes data_getir's KAPALI='T' filter and drops out of the
        /// grid.
        /// </summary>
        private void silbtn_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("seçili işlem geri alınacak, ONAYLIYORMUSUNUZ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }
                SqlCommand sorgu = new SqlCommand("UPDATE SIPARISBASLIK SET KAPALI='N',SUBE='ANA',KARGOTARIHI='' Where ID =@ID ", ANAMENUForm.baglanti);
                sorgu.Parameters.AddWithValue("@ID", grd.GetFocusedRowCellValue("ID").ToString());
                sorgu.ExecuteNonQuery();
                data_getir();
                barcodetxt.Text = "";
                barcodetxt.Focus();
            }
        }


        /// <summary>
        /// Only data_getir sets these. After it runs, filtre always begins with a WHERE clause, and
        /// tarih1/tarih2 hold yyyyMMdd text or "" to tell tarih_parametreleri_ekle which parameters
        /// to add.
        /// </summary>
        string filtre = "";
        string tarih1 = "";
        string tarih2 = "";
        /// <summary>
        /// Fills both boxes with today's date but loads no data. The grids stay empty until a date
        /// box loses focus or a scan succeeds.
        /// </summary>
        private void paketle_ayir_Load(object sender, EventArgs e)
        {
            this.tarih1txt.Text = DateTime.Now.Date.ToString("dd/MM/yyyy");
            this.tarih2txt.Text = DateTime.Now.Date.ToString("dd/MM/yyyy");
        }

        /// <summary>
        /// Both date boxes share this handler.
        /// </summary>
        private void tarih1txt_Leave(object sender, EventArgs e)
        {
            data_getir();
        }

        private void grd_PrintInitialize(object sender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs e)
        {
            // Applies when the grid builds a print or preview document: A4 portrait with zero
            // margins.
            PrintingSystemBase ps = e.PrintingSystem as PrintingSystemBase;
            ps.PageSettings.Landscape = false;
            ps.PageSettings.PaperName = "A4";
            ps.PageSettings.LeftMargin = 0;
            ps.PageSettings.RightMargin = 0;
            ps.PageSettings.TopMargin = 0;
            ps.PageSettings.BottomMargin = 0;

        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            anagrid.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// Adds only the parameters whose placeholders data_getir put into filtre, so the command's
        /// parameters match the SQL text.
        /// </summary>
        private void tarih_parametreleri_ekle(SqlCommand sorgu)
        {
            if (tarih1 != "")
                sorgu.Parameters.AddWithValue("@tarih1", tarih1);
            if (tarih2 != "")
                sorgu.Parameters.AddWithValue("@tarih2", tarih2);
        }

        private void data_getir()
        {

            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }

            DataTable W = new DataTable();

            SqlDataAdapter da1;

            DataTable SIP = new DataTable();

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            filtre = "";
            tarih1 = "";
            tarih2 = "";
            if (tarih1txt.Text != "  /  /")
            {
                // Rearranges the dd/MM/yyyy mask text into yyyyMMdd (characters 6–9, then 3–4,
                // then 0–1), so the string comparison with KARGOTARIHI follows calendar order. A
                // blank box ("  /  /") adds no bound.
                tarih1 = tarih1txt.Text.Substring(6, 4) + tarih1txt.Text.Substring(3, 2) + tarih1txt.Text.Substring(0, 2);
                if (filtre == "")
                {
                    filtre = " Where SIPARISBASLIK.KARGOTARIHI >= @tarih1";
                }
                else
                {
                    filtre = filtre + " and SIPARISBASLIK.KARGOTARIHI >= @tarih1";
                }
            }

            if (tarih2txt.Text != "  /  /")
            {
                tarih2 = tarih2txt.Text.Substring(6, 4) + tarih2txt.Text.Substring(3, 2) + tarih2txt.Text.Substring(0, 2);
                if (filtre == "")
                {
                    filtre = " Where SIPARISBASLIK.KARGOTARIHI <= @tarih2";
                }
                else
                {
                    filtre = filtre + " and SIPARISBASLIK.KARGOTARIHI <= @tarih2";
                }
            }

            // " Where 1=1" lets both queries append " AND ..." unchanged when no date is given.
            if (filtre == "")
            {
                filtre = " Where 1=1";
            }

            // Decodes the KAPALI codes to labels, though the filter keeps only 'T' rows with PAKET
            // 'Y'. Grouping per header lets ADET sum the detail lines. PAKETTUTAR and HAS repeat
            // on every joined line, so MAX takes them once.
            da1 = new SqlDataAdapter("Select SIPARISBASLIK.KISAUNVAN,ID,KAPALI = case KAPALI When'Y' Then 'KAPALI' else case KAPALI When 'N' then 'AÇIK' else case KAPALI When 'B' then 'BEKLEME' else \r\n" +
                "            case KAPALI When 'T' then 'TRANSFER' end end end end, KARGOTARIHI, SIPARISBASLIK.MUSTERISIPARISNO, SIPARISBASLIK.SIPARISNO, SIPARISBASLIK.SUBE, SIPARISBASLIK.TARIH, SUM(SIPARIS.ADET) as ADET,BITMISGRAM,AYAR,TESLIM,SIPARIS.URUNTUR,MAX(PAKETTUTAR) as PAKETTUTAR,MAX(HAS) as HAS from SIPARISBASLIK LEFT JOIN SIPARIS on SIPARISBASLIK.SIPARISNO = SIPARIS.SIPARISNO and SIPARISBASLIK.SIPARISPARTI = SIPARIS.SIPARISPARTI\r\n" +
                "            " + filtre + " AND KAPALI='T' and PAKET='Y' group by KISAUNVAN, ID, KAPALI, KARGOTARIHI, SIPARISBASLIK.SIPARISNO, SUBE, SIPARISBASLIK.TARIH, MUSTERISIPARISNO,BITMISGRAM,AYAR,TESLIM,SIPARIS.URUNTUR order  by SIPARISBASLIK.SIPARISNO", ANAMENUForm.baglanti);
            tarih_parametreleri_ekle(da1.SelectCommand);
            da1.Fill(W);
            anagrid.DataSource = W;


            // The inner query collapses each header to one row per product type with
            // MAX(BITMISGRAM), so a header's gram counts once per type. The outer query then
            // totals count and gram per TUR for turgrid.
            da1 = new SqlDataAdapter("Select T.TUR,SUM(T.ADET) as ADET,SUM(T.GRAM) as GRAM from (Select URUNMAMUL.TUR,SIPARISBASLIK.ID,SUM(SIPARIS.ADET) as ADET,MAX(SIPARISBASLIK.BITMISGRAM) as GRAM from SIPARIS LEFT JOIN SIPARISBASLIK on SIPARIS.SIPARISNO = SIPARISBASLIK.SIPARISNO and SIPARIS.SIPARISPARTI = SIPARISBASLIK.SIPARISPARTI   LEFT JOIN URUNMAMUL on SIPARIS.KOD = URUNMAMUL.KOD  " + filtre + " AND KAPALI='T' and PAKET='Y' group by URUNMAMUL.TUR, SIPARISBASLIK.ID) T group by T.TUR", ANAMENUForm.baglanti);
            tarih_parametreleri_ekle(da1.SelectCommand);
            da1.Fill(SIP);
            turgrid.DataSource = SIP;

            // Leaves the connection closed; the other handlers reopen it when they find it closed.
            ANAMENUForm.baglanti.Close();

        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Acts on every order that matches the last loaded date filter, not on the grid's
            // selection. Each order is set to PAKET 'T' by its own UPDATE, and the reload then
            // drops them all from the list.
            if (MessageBox.Show("seçili siparişler pakete gönderilecektir, ONAYLIYORMUSUNUZ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }

                DataTable SIP = new DataTable();
                SqlDataAdapter da1;

                da1 = new SqlDataAdapter("Select * from SIPARISBASLIK " + filtre + " and KAPALI='T' and PAKET='Y' ", ANAMENUForm.baglanti);
                tarih_parametreleri_ekle(da1.SelectCommand);
                da1.Fill(SIP);
                foreach (DataRow RW in SIP.Rows)
                {
                    SqlCommand sorgu = new SqlCommand("Update SIPARISBASLIK SET PAKET='T' Where ID =@ID ", ANAMENUForm.baglanti);
                    sorgu.Parameters.AddWithValue("@ID", RW["ID"]?.ToString());
                    sorgu.ExecuteNonQuery();
                }
                MessageBox.Show("SİPARİŞLER PAKETE GÖNDERİLDİ");
                data_getir();
                barcodetxt.Focus();
            }
        }
    }
}
