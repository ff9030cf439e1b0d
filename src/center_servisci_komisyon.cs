/*
 * Builds a per-service commission report for reservations whose product type is 'HALI' and shows
 * it in a DevExpress grid. On load, and whenever a date box loses focus or the branch checkbox
 * changes, gosterbtn_Click rebuilds the same SQL aggregate and rebinds the grid. First it sets
 * NULL amounts and return flags in REZHAREKET to defaults. Then it runs the grouped query,
 * filtered by the typed date range and optionally split by branch. All database work goes through
 * the shared connection ANAMENUForm.baglanti, which this form opens if it is closed but never
 * closes.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
    public class center_servisci_komisyon : System.Windows.Forms.Form
    {



        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit12;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit14;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit15;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit17;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit18;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit19;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit20;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit21;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit23;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit31;
        private DevExpress.XtraGrid.Views.Grid.GridView grd2;
        private DevExpress.XtraGrid.Columns.GridColumn CARIADI;
        private DevExpress.XtraGrid.Columns.GridColumn TARIH;
        private DevExpress.XtraGrid.Columns.GridColumn REFERANS;
        private DevExpress.XtraGrid.Columns.GridColumn ACIKLAMA1;
        private DevExpress.XtraGrid.Columns.GridColumn DOVIZ1;
        private DevExpress.XtraGrid.Columns.GridColumn TUTAR2;
        /// <summary>
        /// Grid bound to the query's DataTable; its main view grd has one column per result field,
        /// with sum footers.
        /// </summary>
        private DevExpress.XtraGrid.GridControl musterigrid;
        private DevExpress.XtraGrid.Views.Grid.GridView grd;
        private DevExpress.XtraGrid.Columns.GridColumn SERVIS;
        private DevExpress.XtraGrid.Columns.GridColumn KOD;
        private DevExpress.XtraGrid.Columns.GridColumn ORIJINALDOVIZ;
        private DevExpress.XtraGrid.Columns.GridColumn ORIJINALTUTAR;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit22;
        private DevExpress.XtraGrid.Columns.GridColumn KOMISYON;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit26;
        private DevExpress.XtraGrid.Columns.GridColumn ADET;
        private DevExpress.XtraGrid.Columns.GridColumn MALIYET;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit24;
        private DevExpress.XtraGrid.Columns.GridColumn MALIYET2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit25;
        private DevExpress.XtraGrid.Columns.GridColumn KATLAMAORAN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit27;
        private DevExpress.XtraGrid.Columns.GridColumn KATLAMAORAN2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit28;
        private DevExpress.XtraGrid.Columns.GridColumn KALAN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit29;
        private DevExpress.XtraGrid.Columns.GridColumn KALAN2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit30;
        private DevExpress.XtraGrid.Columns.GridColumn IADE;
        private DevExpress.XtraGrid.Columns.GridColumn SUBE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn PIRIM;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit32;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit16;
        private Panel panel1;
        /// <summary>
        /// Starts checked (EditValue true in InitializeComponent), so the first load groups rows by
        /// REZERVASYON.SUBE.
        /// </summary>
        private CheckEdit subeayirtxt;
        private SimpleButton simpleButton2;
        private SimpleButton gosterbtn;
        /// <summary>
        /// Both date boxes use the mask 00/00/0000 and are read as dd/MM/yyyy by character
        /// position, so that order must stay.
        /// </summary>
        private MaskedTextBox tarih2txt;
        private Label label29;
        private MaskedTextBox tarih1txt;
        private IContainer components = null;

        public center_servisci_komisyon()
        {
            this.InitializeComponent();

        }

        private void gosterbtn_Click(object sender, EventArgs e)
        {

            // SQL fragment added to both the select list and the GROUP BY, so SUBE appears as a
            // column and splits groups only when the checkbox is on.
            string subeayirkomlady = "";

            try
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }
                // Sets NULLs to 0 or 'N' so the report query works as intended: a NULL in
                // ORIJINALTUTAR-IADEORIJINALTUTAR would drop the row from the SUM, and a NULL IADE
                // would fail NOT IN('Y') and be treated as a return. Any error here is swallowed,
                // and the report still runs.
                SqlCommand nerdeservisadedGuncelle = new SqlCommand(@"UPDATE REZHAREKET SET IADEORIJINALTUTAR=0 Where IADEORIJINALTUTAR is NULL; UPDATE REZHAREKET SET ORIJINALTUTAR=0 Where ORIJINALTUTAR is NULL; UPDATE REZHAREKET SET IADE='N' Where IADE is NULL;   ",
                       ANAMENUForm.baglanti);
                nerdeservisadedGuncelle.ExecuteNonQuery();
            }
            catch
            {

            }


            try
            {

                // Must run before the query text is built, because the fragment is spliced into
                // the SQL string.
                if (subeayirtxt.Checked == true)
                {
                    subeayirkomlady = " ,REZERVASYON.SUBE ";
                }
                else
                {
                    subeayirkomlady = "";
                }

                string yeniaciklamalarigoster = "";
                string tarih1deger = "";
                string tarih2deger = "";


                // A box holding only the mask literals counts as empty and adds no start filter.
                if (tarih1txt.Text != "  /  /")
                {
                    // Reorders dd/MM/yyyy into the unseparated yyyyMMdd form, which SQL Server
                    // parses the same way under any language setting.
                    tarih1deger = tarih1txt.Text.Substring(6, 4) + tarih1txt.Text.Substring(3, 2) + tarih1txt.Text.Substring(0, 2);
                    yeniaciklamalarigoster = " Where REZERVASYON.TARIH >= @tarih1";
                }


                if (tarih2txt.Text != "  /  /")
                {
                    // The end date is applied only when a start filter already exists. With an
                    // empty start box, the end date is ignored and @tarih2 is never added.
                    if (yeniaciklamalarigoster == "")
                    {

                    }
                    else
                    {
                        tarih2deger = tarih2txt.Text.Substring(6, 4) + tarih2txt.Text.Substring(3, 2) + tarih2txt.Text.Substring
                            (0, 2);
                        yeniaciklamalarigoster = yeniaciklamalarigoster + " and REZERVASYON.TARIH <= @tarih2";
                    }

                }

                DataTable dt = new DataTable();



                // One row per reservation KOD, service and return flag (plus branch when split).
                // Rows with IADE 'Y' negate cost, count, commission and remainder, so returns
                // offset sales in the footer sums. KATLAMAORAN divides net sales by cost. NULLIF
                // makes an all-zero cost give NULL instead of a divide error. For example, net
                // 3000 over cost 1000 gives 3. PIRIM steps by 50 for every 10000 of net sales,
                // capped at 500. Net 45000 gives 200, and below 10000 there is no ELSE, so it is
                // NULL.
                SqlDataAdapter sda = new SqlDataAdapter(@"Select REZERVASYON.KOD,REZERVASYON.SERVIS,SUM(ORIJINALTUTAR-IADEORIJINALTUTAR) as ORIJINALTUTAR,  MALIYET = CASE WHEN IADE NOT IN('Y') Then SUM(MALIYET) else SUM(-MALIYET) end, MALIYET2 = CASE WHEN IADE NOT IN('Y') Then SUM(MALIYET2) else SUM(-MALIYET2) end,  ADET = CASE WHEN IADE NOT IN('Y') Then SUM(ADET) else SUM(-ADET) end, KOMISYON = CASE WHEN IADE NOT IN('Y')Then   SUM(ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR) else    SUM(ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR) * (-1)end,  KATLAMAORAN   = SUM(ORIJINALTUTAR - IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)),  KATLAMAORAN2  = SUM(ORIJINALTUTAR - IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET2, 0)),  PIRIM =  CASE WHEN SUM(ORIJINALTUTAR - IADEORIJINALTUTAR)>=100000 Then  500 else CASE WHEN SUM(ORIJINALTUTAR - IADEORIJINALTUTAR)>=90000 Then  450 else CASE WHEN SUM(ORIJINALTUTAR - IADEORIJINALTUTAR)>=80000 Then  400 else CASE WHEN SUM(ORIJINALTUTAR - IADEORIJINALTUTAR)>=70000 Then  350 else CASE WHEN SUM(ORIJINALTUTAR - IADEORIJINALTUTAR)>=60000 Then  300  else CASE WHEN SUM(ORIJINALTUTAR - IADEORIJINALTUTAR) >= 50000 Then  250   else CASE WHEN SUM(ORIJINALTUTAR - IADEORIJINALTUTAR) >= 40000 Then  200   else CASE WHEN SUM(ORIJINALTUTAR - IADEORIJINALTUTAR) >= 30000 Then  150 else CASE WHEN SUM(ORIJINALTUTAR - IADEORIJINALTUTAR) >= 20000 Then 100 else CASE WHEN SUM(ORIJINALTUTAR - IADEORIJINALTUTAR) >= 10000 Then 50 end end end end end end end end end end, KALAN = CASE WHEN IADE NOT IN('Y')Then  SUM((ORIJINALTUTAR) - (ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR +  MALIYET)) else SUM((IADEORIJINALTUTAR) - (ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR +  MALIYET))*(-1) end,  KALAN2 = CASE WHEN IADE NOT IN('Y')Then  SUM((ORIJINALTUTAR) - (ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR + MALIYET2)) else SUM((IADEORIJINALTUTAR) - (ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR + MALIYET2)) * (-1) end,  IADE = CASE WHEN IADE NOT IN('Y')Then   'HAYIR' else'EVET' end  " + subeayirkomlady + " From REZERVASYON  INNER JOIN REZHAREKET on REZERVASYON.KOD = REZHAREKET.KOD " + yeniaciklamalarigoster + "  and REZERVASYON.SERVIS!=''  and URUNTUR ='HALI' group by REZERVASYON.KOD,REZERVASYON.SERVIS,IADE " + subeayirkomlady + " order by REZERVASYON.SERVIS,ORIJINALTUTAR desc,REZERVASYON.KOD,IADE", ANAMENUForm.baglanti);
                if (tarih1deger != "")
                {
                    // Parameters are added only when their placeholder was put into the SQL text,
                    // so the two always match.
                    sda.SelectCommand.Parameters.AddWithValue("@tarih1", tarih1deger);
                }
                if (tarih2deger != "")
                {
                    sda.SelectCommand.Parameters.AddWithValue("@tarih2", tarih2deger);
                }
                // On any failure the grid is cleared and the error message is shown.
                sda.Fill(dt);
                musterigrid.DataSource = dt;


            }
            catch (Exception ex)
            {
                // Clearing the data source keeps the grid from showing the previous result next to
                // the error.
                musterigrid.DataSource = null;
                MessageBox.Show(ex.Message);
            }
        
    }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Opens the DevExpress ribbon print preview of the grid as currently shown, including
            // its footer sums.
            musterigrid.ShowRibbonPrintPreview();

        }

        /// <summary>
        /// Checks the typed text with Convert.ToDateTime under the current culture. On failure it
        /// warns and moves focus back, but the report is refreshed anyway.
        /// </summary>
        private void tarih1txt_Leave(object sender, EventArgs e)
        {
            if (tarih1txt.Text != "  /  /")
            {
                try
                {
                    DateTime anacaritarih = Convert.ToDateTime(tarih1txt.Text);
                }
                catch
                {
                    MessageBox.Show("hatalı tarih");
                    tarih1txt.Focus();
                }
            }
            // Reuses the button handler so leaving either date box reruns the report with the
            // current filters.
            gosterbtn_Click(sender, e);
        }

        private void tarih2txt_Leave(object sender, EventArgs e)
        {
            if (tarih2txt.Text != "  /  /")
            {
                try
                {
                    DateTime anacaritarih = Convert.ToDateTime(tarih2txt.Text);
                }
                catch
                {
                    MessageBox.Show("hatalı tarih");
                    tarih2txt.Focus();
                }
            }
            gosterbtn_Click(sender, e);
        }

        /// <summary>
        /// Toggling the branch split reruns the query at once.
        /// </summary>
        private void subeayirtxt_CheckedChanged(object sender, EventArgs e)
        {
            gosterbtn_Click(sender, e);
        }

        /// <summary>
        /// Fills the date boxes with the current month's first and last day, then runs the report
        /// once.
        /// </summary>
        private void center_servisci_penformans_Load(object sender, EventArgs e)
        {
            DateTime sysdate = DateTime.Now;
            DateTime ilkgun = new DateTime(sysdate.Year, sysdate.Month, 1);
            // The month's last day is the first of the next month minus one day. For a 30-day
            // month, day 1 plus one month gives day 1 of the next month, minus one day gives day
            // 30. This also handles February and the December-to-January rollover.
            var result = ilkgun.AddMonths(1).AddDays(-1);

            tarih1txt.Text = ilkgun.ToString("dd/MM/yyyy");
            tarih2txt.Text = result.ToString("dd/MM/yyyy");
            gosterbtn_Click(sender, e);
        }

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. subeayirtxt gets EditValue true before its CheckedChanged handler is
        /// attached, so no query runs during construction, and the first load comes from the Load
        /// event.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(center_servisci_komisyon));
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemCalcEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit17 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit18 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit19 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit20 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit21 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit23 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemCalcEdit31 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.grd2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CARIADI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TARIH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REFERANS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACIKLAMA1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DOVIZ1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TUTAR2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.musterigrid = new DevExpress.XtraGrid.GridControl();
            this.grd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SERVIS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KOD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORIJINALDOVIZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORIJINALTUTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit22 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.KOMISYON = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit26 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.ADET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MALIYET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit24 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.MALIYET2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit25 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.KATLAMAORAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit27 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.KATLAMAORAN2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit28 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.KALAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit29 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.KALAN2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit30 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.IADE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUBE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIRIM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit32 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.subeayirtxt = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.gosterbtn = new DevExpress.XtraEditors.SimpleButton();
            this.tarih2txt = new System.Windows.Forms.MaskedTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tarih1txt = new System.Windows.Forms.MaskedTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.musterigrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit16)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.subeayirtxt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemCalcEdit2
            // 
            this.repositoryItemCalcEdit2.AutoHeight = false;
            this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            // 
            // repositoryItemCalcEdit3
            // 
            this.repositoryItemCalcEdit3.AutoHeight = false;
            this.repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
            // 
            // repositoryItemCalcEdit4
            // 
            this.repositoryItemCalcEdit4.AutoHeight = false;
            this.repositoryItemCalcEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit4.Name = "repositoryItemCalcEdit4";
            // 
            // repositoryItemCalcEdit5
            // 
            this.repositoryItemCalcEdit5.AutoHeight = false;
            this.repositoryItemCalcEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit5.Name = "repositoryItemCalcEdit5";
            // 
            // repositoryItemCalcEdit6
            // 
            this.repositoryItemCalcEdit6.AutoHeight = false;
            this.repositoryItemCalcEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit6.Name = "repositoryItemCalcEdit6";
            // 
            // repositoryItemCalcEdit7
            // 
            this.repositoryItemCalcEdit7.AutoHeight = false;
            this.repositoryItemCalcEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit7.Name = "repositoryItemCalcEdit7";
            // 
            // repositoryItemCalcEdit8
            // 
            this.repositoryItemCalcEdit8.AutoHeight = false;
            this.repositoryItemCalcEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit8.Name = "repositoryItemCalcEdit8";
            // 
            // repositoryItemCalcEdit9
            // 
            this.repositoryItemCalcEdit9.AutoHeight = false;
            this.repositoryItemCalcEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit9.Name = "repositoryItemCalcEdit9";
            // 
            // repositoryItemCalcEdit10
            // 
            this.repositoryItemCalcEdit10.AutoHeight = false;
            this.repositoryItemCalcEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit10.Name = "repositoryItemCalcEdit10";
            // 
            // repositoryItemCalcEdit11
            // 
            this.repositoryItemCalcEdit11.AutoHeight = false;
            this.repositoryItemCalcEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit11.Name = "repositoryItemCalcEdit11";
            // 
            // repositoryItemCalcEdit12
            // 
            this.repositoryItemCalcEdit12.AutoHeight = false;
            this.repositoryItemCalcEdit12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit12.Name = "repositoryItemCalcEdit12";
            // 
            // repositoryItemCalcEdit13
            // 
            this.repositoryItemCalcEdit13.AutoHeight = false;
            this.repositoryItemCalcEdit13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit13.Name = "repositoryItemCalcEdit13";
            // 
            // repositoryItemCalcEdit14
            // 
            this.repositoryItemCalcEdit14.AutoHeight = false;
            this.repositoryItemCalcEdit14.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit14.Name = "repositoryItemCalcEdit14";
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // repositoryItemCalcEdit15
            // 
            this.repositoryItemCalcEdit15.AutoHeight = false;
            this.repositoryItemCalcEdit15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit15.Name = "repositoryItemCalcEdit15";
            // 
            // repositoryItemCalcEdit17
            // 
            this.repositoryItemCalcEdit17.AutoHeight = false;
            this.repositoryItemCalcEdit17.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit17.Name = "repositoryItemCalcEdit17";
            // 
            // repositoryItemCalcEdit18
            // 
            this.repositoryItemCalcEdit18.AutoHeight = false;
            this.repositoryItemCalcEdit18.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit18.Name = "repositoryItemCalcEdit18";
            // 
            // repositoryItemCalcEdit19
            // 
            this.repositoryItemCalcEdit19.AutoHeight = false;
            this.repositoryItemCalcEdit19.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit19.Name = "repositoryItemCalcEdit19";
            // 
            // repositoryItemCalcEdit20
            // 
            this.repositoryItemCalcEdit20.AutoHeight = false;
            this.repositoryItemCalcEdit20.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit20.Name = "repositoryItemCalcEdit20";
            // 
            // repositoryItemCalcEdit21
            // 
            this.repositoryItemCalcEdit21.AutoHeight = false;
            this.repositoryItemCalcEdit21.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit21.Name = "repositoryItemCalcEdit21";
            // 
            // repositoryItemCalcEdit23
            // 
            this.repositoryItemCalcEdit23.AutoHeight = false;
            this.repositoryItemCalcEdit23.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit23.Name = "repositoryItemCalcEdit23";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // repositoryItemCalcEdit31
            // 
            this.repositoryItemCalcEdit31.AutoHeight = false;
            this.repositoryItemCalcEdit31.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit31.Name = "repositoryItemCalcEdit31";
            // 
            // grd2
            // 
            this.grd2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CARIADI,
            this.TARIH,
            this.REFERANS,
            this.ACIKLAMA1,
            this.DOVIZ1,
            this.TUTAR2});
            this.grd2.GridControl = this.musterigrid;
            this.grd2.Name = "grd2";
            this.grd2.OptionsPrint.ExpandAllDetails = true;
            // 
            // CARIADI
            // 
            this.CARIADI.AppearanceCell.BackColor = System.Drawing.Color.Lime;
            this.CARIADI.AppearanceCell.Options.UseBackColor = true;
            this.CARIADI.AppearanceHeader.BackColor = System.Drawing.Color.Silver;
            this.CARIADI.AppearanceHeader.Options.UseBackColor = true;
            this.CARIADI.Caption = "CARİ,FİRMA,AÇIKLAMA";
            this.CARIADI.FieldName = "CARIADI";
            this.CARIADI.Name = "CARIADI";
            this.CARIADI.Visible = true;
            this.CARIADI.VisibleIndex = 0;
            this.CARIADI.Width = 200;
            // 
            // TARIH
            // 
            this.TARIH.AppearanceCell.BackColor = System.Drawing.Color.Lime;
            this.TARIH.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.TARIH.AppearanceCell.Options.UseBackColor = true;
            this.TARIH.AppearanceCell.Options.UseForeColor = true;
            this.TARIH.AppearanceHeader.BackColor = System.Drawing.Color.Silver;
            this.TARIH.AppearanceHeader.Options.UseBackColor = true;
            this.TARIH.Caption = "TARİH";
            this.TARIH.FieldName = "TARIH";
            this.TARIH.Name = "TARIH";
            this.TARIH.Visible = true;
            this.TARIH.VisibleIndex = 1;
            // 
            // REFERANS
            // 
            this.REFERANS.AppearanceCell.BackColor = System.Drawing.Color.Lime;
            this.REFERANS.AppearanceCell.Options.UseBackColor = true;
            this.REFERANS.AppearanceHeader.BackColor = System.Drawing.Color.Silver;
            this.REFERANS.AppearanceHeader.Options.UseBackColor = true;
            this.REFERANS.Caption = "FİŞ NO";
            this.REFERANS.FieldName = "REFERANS";
            this.REFERANS.Name = "REFERANS";
            this.REFERANS.Visible = true;
            this.REFERANS.VisibleIndex = 2;
            // 
            // ACIKLAMA1
            // 
            this.ACIKLAMA1.AppearanceCell.BackColor = System.Drawing.Color.Lime;
            this.ACIKLAMA1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ACIKLAMA1.AppearanceCell.Options.UseBackColor = true;
            this.ACIKLAMA1.AppearanceCell.Options.UseForeColor = true;
            this.ACIKLAMA1.AppearanceHeader.BackColor = System.Drawing.Color.Silver;
            this.ACIKLAMA1.AppearanceHeader.Options.UseBackColor = true;
            this.ACIKLAMA1.Caption = "AÇIKLAMA";
            this.ACIKLAMA1.FieldName = "ACIKLAMA";
            this.ACIKLAMA1.Name = "ACIKLAMA1";
            // 
            // DOVIZ1
            // 
            this.DOVIZ1.AppearanceCell.BackColor = System.Drawing.Color.Lime;
            this.DOVIZ1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.DOVIZ1.AppearanceCell.Options.UseBackColor = true;
            this.DOVIZ1.AppearanceCell.Options.UseForeColor = true;
            this.DOVIZ1.AppearanceHeader.BackColor = System.Drawing.Color.Silver;
            this.DOVIZ1.AppearanceHeader.Options.UseBackColor = true;
            this.DOVIZ1.Caption = "DÖVİZ";
            this.DOVIZ1.FieldName = "DOVIZ";
            this.DOVIZ1.Name = "DOVIZ1";
            this.DOVIZ1.Visible = true;
            this.DOVIZ1.VisibleIndex = 3;
            // 
            // TUTAR2
            // 
            this.TUTAR2.AppearanceCell.BackColor = System.Drawing.Color.Lime;
            this.TUTAR2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.TUTAR2.AppearanceCell.Options.UseBackColor = true;
            this.TUTAR2.AppearanceCell.Options.UseForeColor = true;
            this.TUTAR2.AppearanceHeader.BackColor = System.Drawing.Color.Silver;
            this.TUTAR2.AppearanceHeader.Options.UseBackColor = true;
            this.TUTAR2.Caption = "TUTAR";
            this.TUTAR2.ColumnEdit = this.repositoryItemCalcEdit23;
            this.TUTAR2.DisplayFormat.FormatString = "{0:N2}";
            this.TUTAR2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TUTAR2.FieldName = "TUTAR";
            this.TUTAR2.Name = "TUTAR2";
            this.TUTAR2.Visible = true;
            this.TUTAR2.VisibleIndex = 4;
            // 
            // musterigrid
            // 
            this.musterigrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.musterigrid.Location = new System.Drawing.Point(0, 45);
            this.musterigrid.MainView = this.grd;
            this.musterigrid.Name = "musterigrid";
            this.musterigrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2,
            this.repositoryItemCalcEdit2,
            this.repositoryItemCalcEdit3,
            this.repositoryItemCalcEdit4,
            this.repositoryItemCalcEdit5,
            this.repositoryItemCalcEdit6,
            this.repositoryItemCalcEdit7,
            this.repositoryItemCalcEdit8,
            this.repositoryItemCalcEdit9,
            this.repositoryItemCalcEdit10,
            this.repositoryItemCalcEdit11,
            this.repositoryItemCalcEdit12,
            this.repositoryItemCalcEdit13,
            this.repositoryItemCalcEdit14,
            this.repositoryItemCalcEdit15,
            this.repositoryItemCalcEdit16,
            this.repositoryItemCalcEdit17,
            this.repositoryItemCalcEdit18,
            this.repositoryItemCalcEdit19,
            this.repositoryItemCalcEdit20,
            this.repositoryItemCalcEdit21,
            this.repositoryItemCalcEdit22,
            this.repositoryItemCalcEdit23,
            this.repositoryItemCalcEdit24,
            this.repositoryItemCalcEdit25,
            this.repositoryItemDateEdit1,
            this.repositoryItemCalcEdit26,
            this.repositoryItemCalcEdit27,
            this.repositoryItemCalcEdit28,
            this.repositoryItemCalcEdit29,
            this.repositoryItemCalcEdit30,
            this.repositoryItemCalcEdit31,
            this.repositoryItemCalcEdit32});
            this.musterigrid.Size = new System.Drawing.Size(1326, 531);
            this.musterigrid.TabIndex = 15;
            this.musterigrid.UseEmbeddedNavigator = true;
            this.musterigrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grd,
            this.grd2});
            // 
            // grd
            // 
            this.grd.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.grd.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grd.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grd.Appearance.FooterPanel.Options.UseFont = true;
            this.grd.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grd.Appearance.FooterPanel.Options.UseImage = true;
            this.grd.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.grd.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grd.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grd.Appearance.HeaderPanel.Options.UseFont = true;
            this.grd.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grd.Appearance.HeaderPanel.Options.UseImage = true;
            this.grd.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grd.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.White;
            this.grd.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.grd.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.grd.AppearancePrint.HeaderPanel.BackColor2 = System.Drawing.Color.Silver;
            this.grd.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.grd.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.grd.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grd.AppearancePrint.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.grd.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.grd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SERVIS,
            this.KOD,
            this.ORIJINALDOVIZ,
            this.ORIJINALTUTAR,
            this.KOMISYON,
            this.ADET,
            this.MALIYET,
            this.MALIYET2,
            this.KATLAMAORAN,
            this.KATLAMAORAN2,
            this.KALAN,
            this.KALAN2,
            this.IADE,
            this.SUBE,
            this.PIRIM});
            this.grd.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.grd.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.grd.GridControl = this.musterigrid;
            this.grd.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            this.grd.Name = "grd";
            this.grd.OptionsBehavior.Editable = false;
            this.grd.OptionsBehavior.ReadOnly = true;
            this.grd.OptionsCustomization.CustomizationFormSearchBoxVisible = true;
            this.grd.OptionsEditForm.EditFormColumnCount = 1;
            this.grd.OptionsPrint.ExpandAllDetails = true;
            this.grd.OptionsPrint.PrintDetails = true;
            this.grd.OptionsPrint.PrintPreview = true;
            this.grd.OptionsView.ColumnAutoWidth = false;
            this.grd.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.grd.OptionsView.ShowFooter = true;
            this.grd.OptionsView.ShowGroupPanel = false;
            this.grd.PaintStyleName = "Skin";
            this.grd.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            // 
            // SERVIS
            // 
            this.SERVIS.Caption = "SERVİSÇİ";
            this.SERVIS.FieldName = "SERVIS";
            this.SERVIS.Name = "SERVIS";
            this.SERVIS.Visible = true;
            this.SERVIS.VisibleIndex = 0;
            this.SERVIS.Width = 250;
            // 
            // KOD
            // 
            this.KOD.Caption = "REZERVASYON";
            this.KOD.FieldName = "KOD";
            this.KOD.Name = "KOD";
            this.KOD.Visible = true;
            this.KOD.VisibleIndex = 1;
            this.KOD.Width = 100;
            // 
            // ORIJINALDOVIZ
            // 
            this.ORIJINALDOVIZ.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.ORIJINALDOVIZ.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ORIJINALDOVIZ.AppearanceCell.Options.UseBackColor = true;
            this.ORIJINALDOVIZ.AppearanceCell.Options.UseFont = true;
            this.ORIJINALDOVIZ.Caption = "ORİJİNAL DÖVİZ";
            this.ORIJINALDOVIZ.FieldName = "ORIJINALDOVIZ";
            this.ORIJINALDOVIZ.Name = "ORIJINALDOVIZ";
            this.ORIJINALDOVIZ.Width = 50;
            // 
            // ORIJINALTUTAR
            // 
            this.ORIJINALTUTAR.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.ORIJINALTUTAR.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ORIJINALTUTAR.AppearanceCell.Options.UseBackColor = true;
            this.ORIJINALTUTAR.AppearanceCell.Options.UseFont = true;
            this.ORIJINALTUTAR.Caption = "ORİJİNAL SATIŞ TUTARI";
            this.ORIJINALTUTAR.ColumnEdit = this.repositoryItemCalcEdit22;
            this.ORIJINALTUTAR.DisplayFormat.FormatString = "{0:N2}";
            this.ORIJINALTUTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ORIJINALTUTAR.FieldName = "ORIJINALTUTAR";
            this.ORIJINALTUTAR.Name = "ORIJINALTUTAR";
            this.ORIJINALTUTAR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ORIJINALTUTAR", "{0:N2}", 0D)});
            this.ORIJINALTUTAR.Visible = true;
            this.ORIJINALTUTAR.VisibleIndex = 2;
            this.ORIJINALTUTAR.Width = 120;
            // 
            // repositoryItemCalcEdit22
            // 
            this.repositoryItemCalcEdit22.AutoHeight = false;
            this.repositoryItemCalcEdit22.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit22.Name = "repositoryItemCalcEdit22";
            // 
            // KOMISYON
            // 
            this.KOMISYON.Caption = "KOMİSYON";
            this.KOMISYON.ColumnEdit = this.repositoryItemCalcEdit26;
            this.KOMISYON.DisplayFormat.FormatString = "{0:N2}";
            this.KOMISYON.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KOMISYON.FieldName = "KOMISYON";
            this.KOMISYON.Name = "KOMISYON";
            this.KOMISYON.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KOMISYON", "{0:0.##}", 0D)});
            this.KOMISYON.Visible = true;
            this.KOMISYON.VisibleIndex = 3;
            this.KOMISYON.Width = 100;
            // 
            // repositoryItemCalcEdit26
            // 
            this.repositoryItemCalcEdit26.AutoHeight = false;
            this.repositoryItemCalcEdit26.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit26.Name = "repositoryItemCalcEdit26";
            // 
            // ADET
            // 
            this.ADET.Caption = "Adet";
            this.ADET.FieldName = "ADET";
            this.ADET.Name = "ADET";
            this.ADET.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ADET", "{0:0.##}", 0L)});
            this.ADET.Visible = true;
            this.ADET.VisibleIndex = 4;
            this.ADET.Width = 50;
            // 
            // MALIYET
            // 
            this.MALIYET.Caption = "GÖRÜNEN MALİYET";
            this.MALIYET.ColumnEdit = this.repositoryItemCalcEdit24;
            this.MALIYET.DisplayFormat.FormatString = "{0:N2}";
            this.MALIYET.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MALIYET.FieldName = "MALIYET";
            this.MALIYET.Name = "MALIYET";
            this.MALIYET.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MALIYET", "{0:N2}", 0D)});
            this.MALIYET.Visible = true;
            this.MALIYET.VisibleIndex = 5;
            this.MALIYET.Width = 90;
            // 
            // repositoryItemCalcEdit24
            // 
            this.repositoryItemCalcEdit24.AutoHeight = false;
            this.repositoryItemCalcEdit24.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit24.Name = "repositoryItemCalcEdit24";
            // 
            // MALIYET2
            // 
            this.MALIYET2.Caption = "GERÇEK MALİYET";
            this.MALIYET2.ColumnEdit = this.repositoryItemCalcEdit25;
            this.MALIYET2.DisplayFormat.FormatString = "{0:N2}";
            this.MALIYET2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MALIYET2.FieldName = "MALIYET2";
            this.MALIYET2.Name = "MALIYET2";
            this.MALIYET2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MALIYET2", "{0:N2}", 0D)});
            this.MALIYET2.Tag = 0D;
            this.MALIYET2.Visible = true;
            this.MALIYET2.VisibleIndex = 6;
            this.MALIYET2.Width = 90;
            // 
            // repositoryItemCalcEdit25
            // 
            this.repositoryItemCalcEdit25.AutoHeight = false;
            this.repositoryItemCalcEdit25.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit25.Name = "repositoryItemCalcEdit25";
            // 
            // KATLAMAORAN
            // 
            this.KATLAMAORAN.Caption = "GÖRÜNÜR ORAN";
            this.KATLAMAORAN.ColumnEdit = this.repositoryItemCalcEdit27;
            this.KATLAMAORAN.DisplayFormat.FormatString = "{0:N2}";
            this.KATLAMAORAN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KATLAMAORAN.FieldName = "KATLAMAORAN";
            this.KATLAMAORAN.Name = "KATLAMAORAN";
            this.KATLAMAORAN.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KATLAMAORAN", "{0:N2}", 0D)});
            this.KATLAMAORAN.Visible = true;
            this.KATLAMAORAN.VisibleIndex = 7;
            this.KATLAMAORAN.Width = 50;
            // 
            // repositoryItemCalcEdit27
            // 
            this.repositoryItemCalcEdit27.AutoHeight = false;
            this.repositoryItemCalcEdit27.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit27.Name = "repositoryItemCalcEdit27";
            // 
            // KATLAMAORAN2
            // 
            this.KATLAMAORAN2.Caption = "GERÇEK ORAN";
            this.KATLAMAORAN2.ColumnEdit = this.repositoryItemCalcEdit28;
            this.KATLAMAORAN2.DisplayFormat.FormatString = "{0:N2}";
            this.KATLAMAORAN2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KATLAMAORAN2.FieldName = "KATLAMAORAN2";
            this.KATLAMAORAN2.Name = "KATLAMAORAN2";
            this.KATLAMAORAN2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KATLAMAORAN2", "{0:0.##}", 0D)});
            this.KATLAMAORAN2.Visible = true;
            this.KATLAMAORAN2.VisibleIndex = 8;
            this.KATLAMAORAN2.Width = 50;
            // 
            // repositoryItemCalcEdit28
            // 
            this.repositoryItemCalcEdit28.AutoHeight = false;
            this.repositoryItemCalcEdit28.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit28.Name = "repositoryItemCalcEdit28";
            // 
            // KALAN
            // 
            this.KALAN.Caption = "GERÇEK KALAN";
            this.KALAN.ColumnEdit = this.repositoryItemCalcEdit29;
            this.KALAN.DisplayFormat.FormatString = "{0:N2}";
            this.KALAN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KALAN.FieldName = "KALAN";
            this.KALAN.Name = "KALAN";
            this.KALAN.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KALAN", "{0:N2}", 0D)});
            this.KALAN.Tag = 0D;
            this.KALAN.Visible = true;
            this.KALAN.VisibleIndex = 9;
            this.KALAN.Width = 80;
            // 
            // repositoryItemCalcEdit29
            // 
            this.repositoryItemCalcEdit29.AutoHeight = false;
            this.repositoryItemCalcEdit29.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit29.Name = "repositoryItemCalcEdit29";
            // 
            // KALAN2
            // 
            this.KALAN2.Caption = "GÖRÜNEN KALAN";
            this.KALAN2.ColumnEdit = this.repositoryItemCalcEdit30;
            this.KALAN2.DisplayFormat.FormatString = "{0:N2}";
            this.KALAN2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KALAN2.FieldName = "KALAN2";
            this.KALAN2.Name = "KALAN2";
            this.KALAN2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KALAN2", "{0:N2}", 0D)});
            this.KALAN2.Tag = 0D;
            this.KALAN2.Visible = true;
            this.KALAN2.VisibleIndex = 10;
            this.KALAN2.Width = 80;
            // 
            // repositoryItemCalcEdit30
            // 
            this.repositoryItemCalcEdit30.AutoHeight = false;
            this.repositoryItemCalcEdit30.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit30.Name = "repositoryItemCalcEdit30";
            // 
            // IADE
            // 
            this.IADE.Caption = "İADE";
            this.IADE.FieldName = "IADE";
            this.IADE.Name = "IADE";
            this.IADE.Visible = true;
            this.IADE.VisibleIndex = 11;
            // 
            // SUBE
            // 
            this.SUBE.Caption = "ŞUBE";
            this.SUBE.FieldName = "SUBE";
            this.SUBE.Name = "SUBE";
            this.SUBE.Visible = true;
            this.SUBE.VisibleIndex = 12;
            // 
            // PIRIM
            // 
            this.PIRIM.Caption = "PİRİM";
            this.PIRIM.ColumnEdit = this.repositoryItemCalcEdit32;
            this.PIRIM.DisplayFormat.FormatString = "{0:N2}";
            this.PIRIM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PIRIM.FieldName = "PIRIM";
            this.PIRIM.Name = "PIRIM";
            this.PIRIM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PIRIM", "{0:0.##}", 0D)});
            this.PIRIM.Visible = true;
            this.PIRIM.VisibleIndex = 13;
            // 
            // repositoryItemCalcEdit32
            // 
            this.repositoryItemCalcEdit32.AutoHeight = false;
            this.repositoryItemCalcEdit32.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit32.Name = "repositoryItemCalcEdit32";
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // repositoryItemCalcEdit16
            // 
            this.repositoryItemCalcEdit16.AutoHeight = false;
            this.repositoryItemCalcEdit16.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit16.Name = "repositoryItemCalcEdit16";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.subeayirtxt);
            this.panel1.Controls.Add(this.simpleButton2);
            this.panel1.Controls.Add(this.gosterbtn);
            this.panel1.Controls.Add(this.tarih2txt);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.tarih1txt);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1326, 45);
            this.panel1.TabIndex = 14;
            // 
            // subeayirtxt
            // 
            this.subeayirtxt.EditValue = true;
            this.subeayirtxt.Location = new System.Drawing.Point(192, 14);
            this.subeayirtxt.Name = "subeayirtxt";
            this.subeayirtxt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.subeayirtxt.Properties.Appearance.Options.UseFont = true;
            this.subeayirtxt.Properties.Caption = "ŞUBEYE GÖRE AYRILSIN";
            this.subeayirtxt.Size = new System.Drawing.Size(143, 19);
            this.subeayirtxt.TabIndex = 554;
            this.subeayirtxt.CheckedChanged += new System.EventHandler(this.subeayirtxt_CheckedChanged);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            this.simpleButton2.Location = new System.Drawing.Point(1194, 0);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(41, 45);
            this.simpleButton2.TabIndex = 552;
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // gosterbtn
            // 
            this.gosterbtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.gosterbtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("gosterbtn.ImageOptions.Image")));
            this.gosterbtn.Location = new System.Drawing.Point(1235, 0);
            this.gosterbtn.Name = "gosterbtn";
            this.gosterbtn.Size = new System.Drawing.Size(91, 45);
            this.gosterbtn.TabIndex = 325;
            this.gosterbtn.Text = "GÖSTER";
            this.gosterbtn.Click += new System.EventHandler(this.gosterbtn_Click);
            // 
            // tarih2txt
            // 
            this.tarih2txt.Location = new System.Drawing.Point(122, 13);
            this.tarih2txt.Mask = "00/00/0000";
            this.tarih2txt.Name = "tarih2txt";
            this.tarih2txt.Size = new System.Drawing.Size(67, 20);
            this.tarih2txt.TabIndex = 1;
            this.tarih2txt.ValidatingType = typeof(System.DateTime);
            this.tarih2txt.Leave += new System.EventHandler(this.tarih2txt_Leave);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.GreenYellow;
            this.label29.Location = new System.Drawing.Point(6, 16);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(40, 13);
            this.label29.TabIndex = 322;
            this.label29.Text = "TARİH";
            // 
            // tarih1txt
            // 
            this.tarih1txt.Location = new System.Drawing.Point(49, 12);
            this.tarih1txt.Mask = "00/00/0000";
            this.tarih1txt.Name = "tarih1txt";
            this.tarih1txt.Size = new System.Drawing.Size(67, 20);
            this.tarih1txt.TabIndex = 0;
            this.tarih1txt.ValidatingType = typeof(System.DateTime);
            this.tarih1txt.Leave += new System.EventHandler(this.tarih1txt_Leave);
            // 
            // center_servisci_komisyon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1326, 576);
            this.Controls.Add(this.musterigrid);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "center_servisci_komisyon";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CENTER SERVİSCİ KOMİSYON";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.center_servisci_penformans_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.musterigrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit16)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.subeayirtxt.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
