/*
 * Loads a stock list into the grid when the form loads, and offers print previews of it. The Load
 * handler calls data_getir, which runs one grouped query over the shared ANAMENUForm.baglanti
 * connection and binds the resulting DataTable to stokgrid. The grid's columns take their values
 * by field name from that table. The printer menu item and simpleButton2 both open the same ribbon
 * print preview.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class Center_Stok_Listesi : Form
    {
        public Center_Stok_Listesi()
        {
            InitializeComponent();
        }

        private void Center_Stok_Listesi_Load(object sender, EventArgs e)
        {
            data_getir();

        }

        void data_getir()
        {
            // SqlDataAdapter.Fill opens a closed connection for its query and closes it again
            // afterwards, so the connection may be left closed here.
            ANAMENUForm.baglanti.Close();
            if (ANAMENUForm.baglanti.State != ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }

            DataTable dt = new DataTable();
            // Sums AGIREN-ACIKAN over the stock rows of each group. SUBE is part of the grouping,
            // so one product batch held in two branches gives two rows, such as MEVCUT 5 and
            // MEVCUT 3, rather than one row of 8. Rows with ONAY 'N' are dropped. SATINALINMIS and
            // WEB2 map 'Y' to EVET, 'N' to HAYIR, and any other value to null.
            SqlDataAdapter da = new SqlDataAdapter(" Select  SUM(AGIREN-ACIKAN)as MEVCUT, URUNMAMUL.KOD, CAST(URUNMAMUL.KOD AS VARCHAR(10)) + '.' + CAST(URUNMAMUL.PARTI AS VARCHAR(3)) as KODMODEL,URUNMAMUL.PARTI,AILE,MODEL,URUNMAMUL.TUR,CINS,MARKA,ACIKLAMA1,ACIKLAMA2,ACIKLAMA3,MALIYET,URUNMAMUL.DOVIZ,URUNMAMUL.ETIKET,BITMISGRAM,ACIKLAMA4,TEDARIKCIKODU, ISEMRINO, URUNMAMUL.PARTI, ENI, BOYU, METREKARE, METRETUL, FIRSTUSER, FIRSTDATE, LASTUSER, LASTDATE, URUNMAMUL.ID, KISAUNVAN, MALIYET2, BARCODE,SATINALINMIS =  CASE SATINALINMIS When 'Y' Then 'EVET' else case SATINALINMIS when 'N' Then  'HAYIR' end end,B2C =  CASE WEB2 When 'Y' Then 'EVET' else case WEB2 when 'N' Then  'HAYIR' end end,KURDATE,FIYAT,FIYAT2,TARIH,GRUP1,GRUP2,GRUP3,GRUP4,GRUP5,GRUP6,GRUP7,GRUP8,GRUP9,GRUP10,GRUP11,GRUP12,GRUP13,GRUP14,GRUP15,GRUP16,GRUP17,GRUP18,GRUP19,GRUP20,ANATUR,SUBE From URUNMAMUL  RIGHT OUTER JOIN STOKDUR on KOD = URUNKOD and URUNMAMUL.PARTI = STOKDUR.PARTI  Where ONAY <>'N'   group by URUNMAMUL.KOD, URUNMAMUL.PARTI, AILE, MODEL, URUNMAMUL.TUR, CINS, MARKA, ACIKLAMA1, ACIKLAMA2, ACIKLAMA3, MALIYET,URUNMAMUL.DOVIZ, URUNMAMUL.ETIKET, BITMISGRAM, ACIKLAMA4,TEDARIKCIKODU, ISEMRINO, URUNMAMUL.PARTI, ENI, BOYU, METREKARE, METRETUL, FIRSTUSER, FIRSTDATE, LASTUSER, LASTDATE, URUNMAMUL.ID, KISAUNVAN, MALIYET2,SATINALINMIS,BARCODE,KURDATE,FIYAT,TARIH,GRUP1,GRUP2,GRUP3,GRUP4,GRUP5,GRUP6,GRUP7,GRUP8,GRUP9,GRUP10,GRUP11,GRUP12,GRUP13,GRUP14,GRUP15,GRUP16,GRUP17,GRUP18,GRUP19,GRUP20,ANATUR,WEB2,FIYAT2,SUBE  order by KOD ", ANAMENUForm.baglanti);
            da.Fill(dt);
            // Columns such as MEVCUT, ACIKLAMA1 and FIRSTDATE fill only because their FieldName
            // matches the query's column names.
            stokgrid.DataSource = dt;

        }

        private void yAZICIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            stokgrid.ShowRibbonPrintPreview();
        }

        private void Center_Stok_Listesi_Shown(object sender, EventArgs e)
        {

        }

        private void grd_ColumnPositionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the grid's print job to landscape A4 with all four margins at zero.
        /// </summary>
        private void grd_PrintInitialize(object sender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs e)
        {

            DevExpress.XtraPrinting.PrintingSystemBase ps = e.PrintingSystem as DevExpress.XtraPrinting.PrintingSystemBase;
            ps.PageSettings.Landscape = true;


            ps.PageSettings.PaperName = "A4";
            ps.PageSettings.LeftMargin = 0;
            ps.PageSettings.RightMargin = 0;
            ps.PageSettings.TopMargin = 0;
            ps.PageSettings.BottomMargin = 0;


        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            stokgrid.ShowRibbonPrintPreview();

        }
    }
}
