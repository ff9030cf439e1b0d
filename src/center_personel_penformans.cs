/*
 * Builds a per-seller sales report for a date range, optional branches and a product-type filter,
 * and shows it in a read-only grid. On load the form fills the branch list from the SUBE table,
 * sets the dates to the current month and runs the report once; the GÖSTER button, leaving either
 * date box and toggling the branch split all run it again. Each run aggregates REZERVASYON joined
 * to REZHAREKET on the server. It then rebuilds a per-user table in tempdb named after
 * ANAMENUForm.userid and copies the rows into it, splitting any row that has a second seller.
 * Finally it regroups that table by seller and binds the result to the grid. All SQL goes through
 * the shared connection ANAMENUForm.baglanti, which each step opens if it is closed and never
 * closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace FENSAZO
{
    /// <summary>
    /// Form holding the report; its state lives in the filter controls and in the per-user tempdb
    /// table.
    /// </summary>
    public class center_personel_penformans : Form
    {
        #region GridColumn
        DevExpress.XtraGrid.Columns.GridColumn DOVIZ1;
        DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit4;
        DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit5;
        DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit6;
        DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit7;
        DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit8;
        DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit9;
        DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit10;
        DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit11;
        DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit12;
        DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit13;
        DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit14;
        DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit15;
        DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit16;
        DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit17;
        DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit18;
        DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit19;
        DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit20;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit23;
        DevExpress.XtraGrid.Views.Grid.GridView grd2;
        DevExpress.XtraGrid.Columns.GridColumn CARIADI;
        DevExpress.XtraGrid.Columns.GridColumn TARIH;
        DevExpress.XtraGrid.Columns.GridColumn REFERANS;
        DevExpress.XtraGrid.Columns.GridColumn ACIKLAMA1;
        DevExpress.XtraGrid.Columns.GridColumn TUTAR2;
        /// <summary>
        /// Grid whose DataSource is replaced by a new DataTable on every successful run; the main
        /// view grd finds the result columns by FieldName.
        /// </summary>
        DevExpress.XtraGrid.GridControl musterigrid;
        DevExpress.XtraGrid.Views.Grid.GridView grd;
        private DevExpress.XtraGrid.Columns.GridColumn SATICI;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit21;
        private DevExpress.XtraGrid.Columns.GridColumn MALIYET;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit24;
        private DevExpress.XtraGrid.Columns.GridColumn MALIYET2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit25;
        private DevExpress.XtraGrid.Columns.GridColumn ORIJINALTUTAR;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit22;
        private DevExpress.XtraGrid.Columns.GridColumn ORIJINALDOVIZ;
        private DevExpress.XtraGrid.Columns.GridColumn KATLAMAORAN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit27;
        private DevExpress.XtraGrid.Columns.GridColumn KOMISYON;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit26;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        #endregion

        DevExpress.XtraEditors.SimpleButton simpleButton2;
        DevExpress.XtraEditors.SimpleButton gosterbtn;
        MaskedTextBox tarih2txt;
        Label label29;
        MaskedTextBox tarih1txt;
        Panel panel1;
        GridColumn KATLAMAORAN2;
        RepositoryItemCalcEdit repositoryItemCalcEdit28;
        GridColumn KALAN;
        RepositoryItemCalcEdit repositoryItemCalcEdit29;
        GridColumn KALAN2;
        RepositoryItemCalcEdit repositoryItemCalcEdit30;
        GridColumn SUBE;
        GridColumn IADE;
        RepositoryItemCalcEdit repositoryItemCalcEdit31;
        /// <summary>
        /// Starts checked, so branch is a grouping key by default; unchecked, every row gets an
        /// empty SUBE and branches are merged.
        /// </summary>
        DevExpress.XtraEditors.CheckEdit subeayirtxt;
        GridColumn ADET;
        GridColumn HALI;
        GridColumn KUYUM;
        RepositoryItemCalcEdit repositoryItemCalcEdit32;
        RepositoryItemCalcEdit repositoryItemCalcEdit33;
        /// <summary>
        /// Items are the SUBE.KOD values added at load; its text is split on commas to build the
        /// branch IN list.
        /// </summary>
        DevExpress.XtraEditors.CheckedComboBoxEdit subetxt;
        Label label4;
        /// <summary>
        /// Default choice, which adds no product filter; none of the three radio buttons has a
        /// handler, so a new choice applies only on the next run.
        /// </summary>
        RadioButton hepsi;
        RadioButton halichk;
        RadioButton kuyumchk;
        private System.ComponentModel.IContainer components = null;

        public center_personel_penformans()
        {
            InitializeComponent();
        }

        private void center_personel_penformans_Load(object sender, EventArgs e)
        {
            // First and last day of the current month, e.g. in a 30-day month ilk is day 1,
            // AddMonths(1) gives day 1 of the next month and AddDays(-1) gives day 30.
            DateTime ilkgun = DateTime.Now;
            DateTime ilk = new DateTime(ilkgun.Year, ilkgun.Month, 1);
            DateTime son = ilk.AddMonths(1).AddDays(-1);

            // dd/MM/yyyy fills the 00/00/0000 mask in the order the substring parsing in
            // gosterbtn_Click expects.
            tarih1txt.Text = ilk.ToString("dd/MM/yyyy");
            tarih2txt.Text = son.ToString("dd/MM/yyyy");
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            DataTable dt = new DataTable();
            SqlCommand com3 = new SqlCommand("Select KOD From SUBE ", ANAMENUForm.baglanti);
            SqlDataAdapter adtr = new SqlDataAdapter(com3);
            adtr.Fill(dt);
            foreach (DataRow dr in dt.Rows)
            {
                subetxt.Properties.Items.Add(dr[0].ToString());
            }
            dt.Clear();
            // Runs the report straight away with the default month and an empty branch list.
            gosterbtn_Click(sender, e);
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            musterigrid.ShowRibbonPrintPreview();
        }

        void degerleri_ekle(SqlCommand com, string[] degerler)
        {
            for (int k = 0; k < degerler.Length; k++)
            {
                com.Parameters.AddWithValue("@p" + k, degerler[k]);
            }
        }

        string yarisi(object deger)
        {
            if (deger == DBNull.Value)
            {
                return "";
            }
            return string.Format("{0:F3}", Convert.ToDouble(deger) / 2);
        }

        /// <summary>
        /// Runs the whole report; any exception after the NULL clean-up ends the run without a
        /// message and leaves the grid showing its previous data.
        /// </summary>
        private void gosterbtn_Click(object sender, EventArgs e)
        {
            string sube = "";
            string sube2 = "";
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            // Replaces NULLs before aggregating so ORIJINALTUTAR-IADEORIJINALTUTAR never yields
            // NULL, and so IADE NOT IN('Y') is not unknown, which would send a NULL row to the
            // return branch; a failure here is ignored.
            try
            {
                SqlCommand com = new SqlCommand("UPDATE REZHAREKET SET IADEORIJINALTUTAR=0 Where IADEORIJINALTUTAR is NULL; UPDATE REZHAREKET SET ORIJINALTUTAR=0 Where ORIJINALTUTAR is NULL; UPDATE REZHAREKET SET IADE='N' Where IADE is NULL;   ", ANAMENUForm.baglanti);
                com.ExecuteNonQuery();
            }
            catch
            { }
            // An empty box still yields one element, so @sube0 is always declared; e.g. "A, B"
            // gives "@sube0,@sube1" with values trimmed at binding.
            string[] subeler = subetxt.Text.Split(',');
            String deger1 = "";
            for (int k = 0; k < subeler.Length; k++)
            {
                deger1 = deger1 + (k == 0 ? "" : ",") + "@sube" + k;
            }
            String where1 = "";
            String where2 = "";
            string tarih1 = "";
            string tarih2 = "";
            try
            {
                // sube adds SUBE to the select list and sube2 adds it to GROUP BY; the two must
                // change together or the query fails.
                if (subeayirtxt.Checked)
                {
                    sube2 = " ,REZERVASYON.SUBE ";
                    sube = " ,SUBE=REZERVASYON.SUBE ";
                }
                else
                {
                    sube = ",SUBE=''";
                    sube2 = " ";
                }
                // "  /  /" is the text of an empty mask; a filled box is reordered from dd/MM/yyyy
                // to yyyyMMdd by fixed substring positions.
                if (tarih1txt.Text != "  /  /")
                {
                    tarih1 = tarih1txt.Text.Substring(6, 4) + tarih1txt.Text.Substring(3, 2) + tarih1txt.Text.Substring(0, 2);
                    where1 = " Where REZERVASYON.TARIH >= @tarih1";
                }
                // The end bound is added with or without a start bound.
                if (tarih2txt.Text != "  /  /")
                {
                    tarih2 = tarih2txt.Text.Substring(6, 4) + tarih2txt.Text.Substring(3, 2) + tarih2txt.Text.Substring(0, 2);
                    where1 = (where1 == "" ? " Where" : where1 + " and") + " REZERVASYON.TARIH <= @tarih2";
                }
                // The branch IN list is appended only for non-blank text, after whatever date
                // bounds exist.
                if (subetxt.Text.Trim() != "")
                {
                    if (where1 == "")
                    {
                        where1 = " Where REZERVASYON.SUBE  IN(" + deger1 + ")";
                    }
                    else
                    {
                        where1 = where1 + " and   REZERVASYON.SUBE  IN(" + deger1 + ")";
                    }
                }
                // HALI keeps product types starting with HALI, KUYUM keeps the rest, HEPSİ adds
                // nothing; where2 begins with "and", so it relies on where1 already holding a
                // Where.
                if (halichk.Checked)
                {
                    where2 = " and URUNTUR LIKE ('HALI%') ";
                }
                if (kuyumchk.Checked)
                {
                    where2 = " and URUNTUR NOT LIKE ('HALI%') ";
                }
                DataTable dt1 = new DataTable();
                // Grouping by IADE makes each group all returns or none, so the CASE picks a sign
                // per group: return groups get negated cost, count and commission, and their
                // remainder is built from IADEORIJINALTUTAR and negated. KUYUM is filled only when
                // URUNTUR is not exactly HALI and HALI only when it is, the other staying NULL.
                // NULLIF turns a zero cost into NULL, so the ratio becomes NULL instead of raising
                // a divide error. Example: sales 1000, commissions 200, MALIYET 300 give KALAN
                // 500.
                SqlDataAdapter adtr = new SqlDataAdapter("Select SATICI,REZHAREKET.SATICI2,KUYUM=CASE WHEN URUNTUR NOT IN('HALI') Then SUM(ORIJINALTUTAR-IADEORIJINALTUTAR) end,HALI = CASE WHEN URUNTUR IN('HALI') Then SUM(ORIJINALTUTAR - IADEORIJINALTUTAR)  end,SUM(ORIJINALTUTAR-IADEORIJINALTUTAR) as ORIJINALTUTAR,  MALIYET = CASE WHEN IADE NOT IN('Y') Then SUM(MALIYET) else SUM(-MALIYET) end, MALIYET2 = CASE WHEN IADE NOT IN('Y') Then SUM(MALIYET2) else SUM(-MALIYET2) end,  ADET = CASE WHEN IADE NOT IN('Y') Then SUM(ADET) else SUM(-ADET) end, KOMISYON = CASE WHEN IADE NOT IN('Y')Then   SUM(ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR) else    SUM(ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR) * (-1)end,  KATLAMAORAN = SUM(ORIJINALTUTAR - IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)),  KATLAMAORAN2 = SUM(ORIJINALTUTAR - IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET2, 0)),  KALAN = CASE WHEN IADE NOT IN('Y')Then  SUM((ORIJINALTUTAR) - (ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR +  MALIYET)) else SUM((IADEORIJINALTUTAR) - (ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR +  MALIYET))*(-1) end,  KALAN2 = CASE WHEN IADE NOT IN('Y')Then  SUM((ORIJINALTUTAR) - (ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR + MALIYET2)) else SUM((IADEORIJINALTUTAR) - (ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR + MALIYET2)) * (-1) end,  IADE = CASE WHEN IADE NOT IN('Y')Then   'HAYIR' else'EVET' end  " + sube + " From REZERVASYON  INNER JOIN REZHAREKET on REZERVASYON.KOD = REZHAREKET.KOD " + where1 + where2 + " group by SATICI,IADE,URUNTUR,REZHAREKET.SATICI2 " + sube2 + " order by ORIJINALTUTAR desc,SATICI,IADE", ANAMENUForm.baglanti);
                // Both date parameters are added even when their clause is absent, where an empty
                // value has no effect.
                adtr.SelectCommand.Parameters.AddWithValue("@tarih1", tarih1);
                adtr.SelectCommand.Parameters.AddWithValue("@tarih2", tarih2);
                for (int k = 0; k < subeler.Length; k++)
                {
                    adtr.SelectCommand.Parameters.AddWithValue("@sube" + k, subeler[k].Trim());
                }
                adtr.Fill(dt1);
                // Must run before the inserts below, which expect a freshly created, empty table.
                temp_olustur();
                SqlCommand komm = new SqlCommand("update REZHAREKET SET SATICI2 = '' Where SATICI2 is NULL", ANAMENUForm.baglanti);
                komm.ExecuteNonQuery();
                foreach (DataRow dr in dt1.Rows)
                {
                    // Runs after dt1 is filled, but a NULL SATICI2 still reads as "" here because
                    // DBNull.ToString() returns an empty string.
                    if (dr["SATICI2"].ToString() == "")
                    {
                        // Without a second seller the row is copied whole, with KUYUM and HALI
                        // left empty when they were NULL.
                        SqlCommand com = new SqlCommand("INSERT INTO  tempdb.." + ANAMENUForm.userid + "(SATICI,KUYUM,HALI,ORIJINALTUTAR,MALIYET,MALIYET2,ADET,KOMISYON,KATLAMAORAN,KATLAMAORAN2,KALAN,KALAN2,IADE,SUBE) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13) ", ANAMENUForm.baglanti);
                        degerleri_ekle(com, new string[] { dr["SATICI"].ToString(), dr["KUYUM"].ToString(), dr["HALI"].ToString(), string.Format("{0:F3}", dr["ORIJINALTUTAR"]), string.Format("{0:F3}", dr["MALIYET"]), string.Format("{0:F3}", dr["MALIYET2"]), dr["ADET"].ToString(), string.Format("{0:F3}", dr["KOMISYON"]), string.Format("{0:F3}", dr["KATLAMAORAN"]), string.Format("{0:F3}", dr["KATLAMAORAN2"]), string.Format("{0:F3}", dr["KALAN"]), string.Format("{0:F3}", dr["KALAN2"]), dr["IADE"].ToString(), dr["SUBE"].ToString() });
                        com.ExecuteNonQuery();
                    }
                    else
                    {
                        // With a second seller, amounts, cost, count, commission and remainders
                        // are halved and one row goes to each seller; e.g. sales 1000 become 500
                        // for SATICI and 500 for SATICI2, and ADET 3 becomes 1.5 each. The ratios
                        // are copied unhalved since both of their terms are halved.
                        SqlCommand com = new SqlCommand("INSERT INTO  tempdb.." + ANAMENUForm.userid + "(SATICI,KUYUM,HALI,ORIJINALTUTAR,MALIYET,MALIYET2,ADET,KOMISYON,KATLAMAORAN,KATLAMAORAN2,KALAN,KALAN2,IADE,SUBE) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13) ", ANAMENUForm.baglanti);
                        degerleri_ekle(com, new string[] { dr["SATICI"].ToString(), yarisi(dr["KUYUM"]), yarisi(dr["HALI"]), string.Format("{0:F3}", Convert.ToDouble(dr["ORIJINALTUTAR"]) / 2), string.Format("{0:F3}", Convert.ToDouble(dr["MALIYET"]) / 2), string.Format("{0:F3}", Convert.ToDouble(dr["MALIYET2"]) / 2), (Convert.ToDouble(dr["ADET"]) / 2).ToString(), string.Format("{0:F3}", Convert.ToDouble(dr["KOMISYON"]) / 2), string.Format("{0:F3}", dr["KATLAMAORAN"]), string.Format("{0:F3}", dr["KATLAMAORAN2"]), string.Format("{0:F3}", Convert.ToDouble(dr["KALAN"]) / 2), string.Format("{0:F3}", Convert.ToDouble(dr["KALAN2"]) / 2), dr["IADE"].ToString(), dr["SUBE"].ToString() });
                        com.ExecuteNonQuery();

                        com = new SqlCommand("INSERT INTO  tempdb.." + ANAMENUForm.userid + "(SATICI,KUYUM,HALI,ORIJINALTUTAR,MALIYET,MALIYET2,ADET,KOMISYON,KATLAMAORAN,KATLAMAORAN2,KALAN,KALAN2,IADE,SUBE) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13) ", ANAMENUForm.baglanti);
                        degerleri_ekle(com, new string[] { dr["SATICI2"].ToString(), yarisi(dr["KUYUM"]), yarisi(dr["HALI"]), string.Format("{0:F3}", Convert.ToDouble(dr["ORIJINALTUTAR"]) / 2), string.Format("{0:F3}", Convert.ToDouble(dr["MALIYET"]) / 2), string.Format("{0:F3}", Convert.ToDouble(dr["MALIYET2"]) / 2), (Convert.ToDouble(dr["ADET"]) / 2).ToString(), string.Format("{0:F3}", Convert.ToDouble(dr["KOMISYON"]) / 2), string.Format("{0:F3}", dr["KATLAMAORAN"]), string.Format("{0:F3}", dr["KATLAMAORAN2"]), string.Format("{0:F3}", Convert.ToDouble(dr["KALAN"]) / 2), string.Format("{0:F3}", Convert.ToDouble(dr["KALAN2"]) / 2), dr["IADE"].ToString(), dr["SUBE"].ToString() });
                        com.ExecuteNonQuery();

                    }
                }
                DataTable dt11 = new DataTable();
                if (subeayirtxt.Checked == false)
                {
                    // Regrouping by seller merges a person's own sales with the halves received as
                    // second seller. The ratios are recomputed from the summed columns rather than
                    // added up. A seller whose summed cost is zero gets an empty ratio.
                    adtr = new SqlDataAdapter("Select SATICI,SUM(KUYUM) as KUYUM,SUM(HALI) as HALI,SUM(ORIJINALTUTAR) as ORIJINALTUTAR ,SUM(MALIYET) as MALIYET,SUM(MALIYET2) as MALIYET2,SUM(ADET) as ADET,SUM(KOMISYON) as KOMISYON ,SUM(KALAN)as KALAN,SUM(KALAN2) as KALAN2, KATLAMAORAN=SUM(ORIJINALTUTAR) / NULLIF(SUM(MALIYET), 0),KATLAMAORAN2=SUM(ORIJINALTUTAR) / NULLIF(SUM(MALIYET2), 0) From tempdb.." + ANAMENUForm.userid + " GROUP by SATICI",ANAMENUForm.baglanti);
                    adtr.Fill(dt11);
                }
                else
                {
                    // Same regrouping as above, but SUBE stays a key, so a seller appears once per
                    // branch.
                    adtr = new SqlDataAdapter("Select SATICI,SUBE,SUM(KUYUM) as KUYUM,SUM(HALI) as HALI,SUM(ORIJINALTUTAR) as ORIJINALTUTAR ,SUM(MALIYET) as MALIYET,SUM(MALIYET2) as MALIYET2,SUM(ADET) as ADET,SUM(KOMISYON) as KOMISYON ,SUM(KALAN)as KALAN,SUM(KALAN2) as KALAN2, KATLAMAORAN=SUM(ORIJINALTUTAR) / NULLIF(SUM(MALIYET), 0),KATLAMAORAN2=SUM(ORIJINALTUTAR) / NULLIF(SUM(MALIYET2), 0) From tempdb.." + ANAMENUForm.userid + " GROUP by SATICI,SUBE", ANAMENUForm.baglanti);
                    adtr.Fill(dt11);
                }
                // Grid columns pick up fields by name; a result field missing from grd is not
                // shown.
                musterigrid.DataSource = dt11;
            }
            catch
            { }
        }
        /// <summary>
        /// Recreates the per-user working table: dropping fails silently when it does not exist
        /// yet, and creation errors are ignored as well.
        /// </summary>
        void temp_olustur()
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            try
            {
                SqlCommand de = new SqlCommand(" DROP  table  tempdb.." + ANAMENUForm.userid + " ", ANAMENUForm.baglanti);
                de.ExecuteNonQuery();
            }
            catch
            { }
            try
            {
                // The numeric columns are Float with default 0, so the sums in the regrouping
                // queries work on the halved values that were inserted.
                SqlCommand com = new SqlCommand(" Create Table  tempdb.." + ANAMENUForm.userid + " ([ID] [int] IDENTITY(1,1) NOT NULL, SATICI Varchar(60),SATICI2 VARCHAR(60), KUYUM Float default(0),HALI Float default(0),MALIYET Float default(0),MALIYET2 Float default(0),ADET Float default(0),KOMISYON Float default(0),KATLAMAORAN Float default(0),KATLAMAORAN2 Float default(0),KALAN Float default(0),KALAN2 Float default(0),IADE Varchar(10),SUBE varchar(10),ORIJINALTUTAR float default(0)) ", ANAMENUForm.baglanti);
                com.ExecuteNonQuery();
            }
            catch
            { }
        }

        /// <summary>
        /// Checks the start date with Convert.ToDateTime under the current culture; on failure it
        /// warns and refocuses, but the report is rerun either way, blank box included.
        /// </summary>
        private void tarih1txt_Leave(object sender, EventArgs e)
        {
            if (tarih1txt.Text != "  /  /")
            {
                try
                {
                    DateTime dateTime = Convert.ToDateTime(tarih1txt.Text);
                }
                catch
                {
                    MessageBox.Show("hatalı tarih");
                    tarih1txt.Focus();
                }
            }
            gosterbtn_Click(sender, e);
        }

        /// <summary>
        /// Same check for the end date; the rerun also happens after an invalid entry.
        /// </summary>
        private void tarih2txt_Leave(object sender, EventArgs e)
        {
            if (tarih2txt.Text != "  /  /")
            {
                try
                {
                    DateTime dateTime = Convert.ToDateTime(tarih2txt.Text);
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
        /// Reruns the report so the grouping follows the new state of the checkbox.
        /// </summary>
        private void subeayirtxt_CheckedChanged(object sender, EventArgs e)
        {
            gosterbtn_Click(sender, e);
        }

        /// <summary>
        /// Disposes the designer component container before the base form.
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
        /// Designer layout: wires Load, the two buttons' Click, both dates' Leave and the branch
        /// checkbox's CheckedChanged. It also sets footer sums on the numeric columns, so the ratio
        /// footers show a sum of per-row ratios.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(center_personel_penformans));
            this.DOVIZ1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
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
            this.repositoryItemCalcEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit17 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit18 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit19 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit20 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit23 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.grd2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CARIADI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TARIH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REFERANS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACIKLAMA1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TUTAR2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.musterigrid = new DevExpress.XtraGrid.GridControl();
            this.grd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SATICI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HALI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit32 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.KUYUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit33 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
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
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit21 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemCalcEdit31 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.gosterbtn = new DevExpress.XtraEditors.SimpleButton();
            this.tarih2txt = new System.Windows.Forms.MaskedTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tarih1txt = new System.Windows.Forms.MaskedTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.subetxt = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.subeayirtxt = new DevExpress.XtraEditors.CheckEdit();
            this.hepsi = new System.Windows.Forms.RadioButton();
            this.halichk = new System.Windows.Forms.RadioButton();
            this.kuyumchk = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.musterigrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit31)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.subetxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subeayirtxt.Properties)).BeginInit();
            this.SuspendLayout();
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
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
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
            // repositoryItemCalcEdit15
            // 
            this.repositoryItemCalcEdit15.AutoHeight = false;
            this.repositoryItemCalcEdit15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit15.Name = "repositoryItemCalcEdit15";
            // 
            // repositoryItemCalcEdit16
            // 
            this.repositoryItemCalcEdit16.AutoHeight = false;
            this.repositoryItemCalcEdit16.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit16.Name = "repositoryItemCalcEdit16";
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
            // repositoryItemCalcEdit23
            // 
            this.repositoryItemCalcEdit23.AutoHeight = false;
            this.repositoryItemCalcEdit23.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit23.Name = "repositoryItemCalcEdit23";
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
            this.repositoryItemCalcEdit32,
            this.repositoryItemCalcEdit33});
            this.musterigrid.Size = new System.Drawing.Size(1316, 523);
            this.musterigrid.TabIndex = 8;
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
            this.grd.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SATICI,
            this.HALI,
            this.KUYUM,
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
            this.SUBE});
            this.grd.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.grd.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.grd.GridControl = this.musterigrid;
            this.grd.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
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
            this.grd.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // SATICI
            // 
            this.SATICI.Caption = "SATICI";
            this.SATICI.FieldName = "SATICI";
            this.SATICI.Name = "SATICI";
            this.SATICI.Visible = true;
            this.SATICI.VisibleIndex = 0;
            this.SATICI.Width = 250;
            // 
            // HALI
            // 
            this.HALI.Caption = "HALI";
            this.HALI.ColumnEdit = this.repositoryItemCalcEdit32;
            this.HALI.DisplayFormat.FormatString = "{0:N2}";
            this.HALI.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.HALI.FieldName = "HALI";
            this.HALI.Name = "HALI";
            this.HALI.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HALI", "{0:0.00}", 0D)});
            this.HALI.Tag = 0D;
            this.HALI.Visible = true;
            this.HALI.VisibleIndex = 1;
            // 
            // repositoryItemCalcEdit32
            // 
            this.repositoryItemCalcEdit32.AutoHeight = false;
            this.repositoryItemCalcEdit32.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit32.Name = "repositoryItemCalcEdit32";
            // 
            // KUYUM
            // 
            this.KUYUM.Caption = "KUYUM";
            this.KUYUM.ColumnEdit = this.repositoryItemCalcEdit33;
            this.KUYUM.DisplayFormat.FormatString = "{0:N2}";
            this.KUYUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KUYUM.FieldName = "KUYUM";
            this.KUYUM.Name = "KUYUM";
            this.KUYUM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KUYUM", "{0:0.00}", 0D)});
            this.KUYUM.Tag = 0D;
            this.KUYUM.Visible = true;
            this.KUYUM.VisibleIndex = 2;
            // 
            // repositoryItemCalcEdit33
            // 
            this.repositoryItemCalcEdit33.AutoHeight = false;
            this.repositoryItemCalcEdit33.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit33.Name = "repositoryItemCalcEdit33";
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
            this.ORIJINALTUTAR.VisibleIndex = 3;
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
            this.KOMISYON.VisibleIndex = 4;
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
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ADET", "{0:0.##}", ((long)(0)))});
            this.ADET.Visible = true;
            this.ADET.VisibleIndex = 5;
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
            this.MALIYET.VisibleIndex = 6;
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
            this.MALIYET2.VisibleIndex = 7;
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
            this.KATLAMAORAN.VisibleIndex = 8;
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
            this.KATLAMAORAN2.VisibleIndex = 9;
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
            this.KALAN.Caption = "GÖRÜNEN KALAN";
            this.KALAN.ColumnEdit = this.repositoryItemCalcEdit29;
            this.KALAN.DisplayFormat.FormatString = "{0:N2}";
            this.KALAN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KALAN.FieldName = "KALAN";
            this.KALAN.Name = "KALAN";
            this.KALAN.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KALAN", "{0:N2}", 0D)});
            this.KALAN.Tag = 0D;
            this.KALAN.Visible = true;
            this.KALAN.VisibleIndex = 10;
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
            this.KALAN2.Caption = "GERÇEK KALAN";
            this.KALAN2.ColumnEdit = this.repositoryItemCalcEdit30;
            this.KALAN2.DisplayFormat.FormatString = "{0:N2}";
            this.KALAN2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KALAN2.FieldName = "KALAN2";
            this.KALAN2.Name = "KALAN2";
            this.KALAN2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KALAN2", "{0:N2}", 0D)});
            this.KALAN2.Tag = 0D;
            this.KALAN2.Visible = true;
            this.KALAN2.VisibleIndex = 11;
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
            // 
            // SUBE
            // 
            this.SUBE.Caption = "ŞUBE";
            this.SUBE.FieldName = "SUBE";
            this.SUBE.Name = "SUBE";
            this.SUBE.Visible = true;
            this.SUBE.VisibleIndex = 12;
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // repositoryItemCalcEdit21
            // 
            this.repositoryItemCalcEdit21.AutoHeight = false;
            this.repositoryItemCalcEdit21.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit21.Name = "repositoryItemCalcEdit21";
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
            // simpleButton2
            // 
            this.simpleButton2.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            this.simpleButton2.Location = new System.Drawing.Point(1184, 0);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(41, 45);
            this.simpleButton2.TabIndex = 552;
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // gosterbtn
            // 
            this.gosterbtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.gosterbtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("gosterbtn.ImageOptions.Image")));
            this.gosterbtn.Location = new System.Drawing.Point(1225, 0);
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
            // panel1
            // 
            this.panel1.Controls.Add(this.hepsi);
            this.panel1.Controls.Add(this.halichk);
            this.panel1.Controls.Add(this.kuyumchk);
            this.panel1.Controls.Add(this.subetxt);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.subeayirtxt);
            this.panel1.Controls.Add(this.simpleButton2);
            this.panel1.Controls.Add(this.gosterbtn);
            this.panel1.Controls.Add(this.tarih2txt);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.tarih1txt);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1316, 45);
            this.panel1.TabIndex = 7;
            // 
            // subetxt
            // 
            this.subetxt.EditValue = "";
            this.subetxt.Location = new System.Drawing.Point(378, 12);
            this.subetxt.Name = "subetxt";
            this.subetxt.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.subetxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.subetxt.Properties.DropDownRows = 15;
            this.subetxt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.subetxt.Size = new System.Drawing.Size(213, 20);
            this.subetxt.TabIndex = 568;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.GreenYellow;
            this.label4.Location = new System.Drawing.Point(339, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 567;
            this.label4.Text = "ŞUBE";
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
            // hepsi
            // 
            this.hepsi.AutoSize = true;
            this.hepsi.Checked = true;
            this.hepsi.Location = new System.Drawing.Point(770, 12);
            this.hepsi.Name = "hepsi";
            this.hepsi.Size = new System.Drawing.Size(57, 17);
            this.hepsi.TabIndex = 575;
            this.hepsi.TabStop = true;
            this.hepsi.Text = "HEPSİ";
            this.hepsi.UseVisualStyleBackColor = true;
            // 
            // halichk
            // 
            this.halichk.AutoSize = true;
            this.halichk.Location = new System.Drawing.Point(709, 12);
            this.halichk.Name = "halichk";
            this.halichk.Size = new System.Drawing.Size(49, 17);
            this.halichk.TabIndex = 574;
            this.halichk.Text = "HALI";
            this.halichk.UseVisualStyleBackColor = true;
            // 
            // kuyumchk
            // 
            this.kuyumchk.AutoSize = true;
            this.kuyumchk.Location = new System.Drawing.Point(633, 12);
            this.kuyumchk.Name = "kuyumchk";
            this.kuyumchk.Size = new System.Drawing.Size(64, 17);
            this.kuyumchk.TabIndex = 573;
            this.kuyumchk.Text = "KUYUM";
            this.kuyumchk.UseVisualStyleBackColor = true;
            // 
            // center_personel_penformans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1316, 568);
            this.Controls.Add(this.musterigrid);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "center_personel_penformans";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PERSONEL PENFORMANS";
            this.Load += new System.EventHandler(this.center_personel_penformans_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.musterigrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit31)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.subetxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subeayirtxt.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
