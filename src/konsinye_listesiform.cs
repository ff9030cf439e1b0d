/*
 * Builds a listing from CARIHAR movement rows and shows it either as a Crystal report with product
 * pictures or as a DevExpress grid print preview. data_getir reads rows of type 'KS' from three
 * product tables and accumulates GRAM, ADET and BORCTUTAR per KOD, PARTI and CARIKOD in the temp
 * table #KONSINYE. It then subtracts the matching 'KA' rows and keeps only rows whose ADET is
 * still positive. Every SQL command runs on the shared ANAMENUForm.baglanti connection, so
 * #KONSINYE is visible to all of them. A wait dialog runs on its own thread for the duration and
 * is aborted once output is ready or an error occurs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using CrystalDecisions.CrystalReports.ViewerObjectModel;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace FENSAZO
{
    public class konsinye_listesiform : System.Windows.Forms.Form
    {
        

        /// <summary>
        /// Thread running islem, which shows the wait dialog; data_getir starts a new one on each
        /// call and aborts it before showing results, and yazicibtn_Click aborts it on failure.
        /// </summary>
        System.Threading.Thread thread1;
       

        private System.Windows.Forms.Button cikis;
        private System.Windows.Forms.Button yazicibtn;
        
          private System.Windows.Forms.MaskedTextBox tarih2txt;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.MaskedTextBox tarih1txt;
        private System.Windows.Forms.Button hesapsec;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox madentxt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox resimler;
        private System.Windows.Forms.TextBox raportxt;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Filled by hesapsec_Click from the customer picker; non-empty text becomes the CARIKOD
        /// filter.
        /// </summary>
        public TextBox hesapnotxt;
        private DevExpress.XtraGrid.GridControl konsinye_fotosuz;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn CARIADI;
        private DevExpress.XtraGrid.Columns.GridColumn TARIH;
        private DevExpress.XtraGrid.Columns.GridColumn GRAM;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit14;
        private DevExpress.XtraGrid.Columns.GridColumn BORCTUTAR;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit16;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit17;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit18;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit19;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit20;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit21;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit22;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit15;
        private DevExpress.XtraGrid.Columns.GridColumn KOD;
        private DevExpress.XtraGrid.Columns.GridColumn TEDARIKCIKODU;
        private DevExpress.XtraGrid.Columns.GridColumn ADET;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private System.ComponentModel.IContainer components = null;

        public konsinye_listesiform()
        {

            InitializeComponent();

        }

        /// <summary>
        /// Creates #KONSINYE on the shared connection; if it already exists on that session the
        /// CREATE fails and the error is swallowed, so the DELETE that follows is what guarantees
        /// each run starts from an empty table.
        /// </summary>
        private void temp_olustur()
        {

            try
            {
                SqlCommand komut = new SqlCommand(" Create Table #KONSINYE (TEDARIKCIKODU VARCHAR(30),RESIM varbinary(MAX),KOD varchar(25),MADEN varchar(20),PARTI INT,GRAM float,TARIH datetime,ADET INT,BORCTUTAR float,CARIKOD varchar(20),CARIADI varchar(100)) ", ANAMENUForm.baglanti);
                komut.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut = new SqlCommand(" delete from #KONSINYE  ", ANAMENUForm.baglanti);
                komut.ExecuteNonQuery();
            }
            catch { }

        }

        /// <summary>
        /// Runs on thread1; ShowDialog blocks that thread until the dialog closes or the thread is
        /// aborted.
        /// </summary>
        void islem()
        {
            bekleyinfrom bekle = new bekleyinfrom();
            bekle.ShowDialog();
        }

        /// <summary>
        /// All four parameters are always added, even when the filter text does not use them.
        /// Dates go in as yyyyMMdd text.
        /// </summary>
        private void filtre_parametreleri(SqlCommand komut, String t1, String t2)
        {
            komut.Parameters.AddWithValue("@carikod", hesapnotxt.Text);
            komut.Parameters.AddWithValue("@maden", madentxt.Text);
            komut.Parameters.AddWithValue("@tarih1", t1);
            komut.Parameters.AddWithValue("@tarih2", t2);
        }

        /// <summary>
        /// Key of one #KONSINYE row; the count, insert and both updates bind the same three values
        /// so they always address the same row.
        /// </summary>
        private void kayit_parametreleri(SqlCommand komut, DataRow dr)
        {
            komut.Parameters.AddWithValue("@kod", dr["KOD"].ToString());
            komut.Parameters.AddWithValue("@parti", dr["PARTI"].ToString());
            komut.Parameters.AddWithValue("@carikod", dr["CARIKOD"].ToString());
        }

        /// <summary>
        /// GRAM and BORCTUTAR are formatted with the invariant culture so the decimal separator is
        /// '.', e.g. 12.5 rather than 12,5 under a comma culture, and the text converts cleanly to
        /// float on the server.
        /// </summary>
        private void miktar_parametreleri(SqlCommand komut, DataRow dr)
        {
            komut.Parameters.AddWithValue("@gram", Convert.ToString(dr["GRAM"], System.Globalization.CultureInfo.InvariantCulture));
            komut.Parameters.AddWithValue("@adet", dr["ADET"].ToString());
            komut.Parameters.AddWithValue("@borctutar", Convert.ToString(dr["BORCTUTAR"], System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Runs the whole build: filters, 'KS' accumulation, 'KA' subtraction, the ADET &gt; 0
        /// selection, then report or grid output.
        /// </summary>
        private void data_getir()
        {
            thread1 = new System.Threading.Thread(islem);
            thread1.Start();

            // Report title parameter, applied only on the Crystal report path.
            ParameterFields pfields = new ParameterFields();
            ParameterField p1 = new ParameterField(); ParameterDiscreteValue dp1 = new ParameterDiscreteValue();
            p1.ParameterFieldName = "raporbaslik"; dp1.Value =raportxt.Text; p1.CurrentValues.Add(dp1); pfields.Add(p1);
            DataTable tar = new DataTable();
            String parti = "";
            // parti collects optional WHERE fragments appended to each of the three SELECTs; with
            // every filter empty only the HARTIP and TUR conditions remain.
            if (hesapnotxt.Text != "") { parti = " and CARIHAR.CARIKOD= @carikod" ; }
            if (madentxt.Text != "") { parti = parti + " and CARIHAR.MADEN= @maden"; }

            String t1 = tarih1txt.Text; String t2 = tarih2txt.Text;
            // "  /  /" is the text of an empty 00/00/0000 mask, meaning no bound; otherwise
            // dd/MM/yyyy is reordered by position (year at 6–9, month at 3–4, day at 0–1) into
            // yyyyMMdd.
            if (tarih1txt.Text != "  /  /") { parti = parti + " and TARIH >= @tarih1"; t1 = t1.Substring(6, 4) + t1.Substring(3, 2) + t1.Substring(0, 2); }
            if (tarih2txt.Text != "  /  /") { parti = parti + " and TARIH <= @tarih2"; t2 = t2.Substring(6, 4) + t2.Substring(3, 2) + t2.Substring(0, 2); }

            // Ensures the shared connection is open whatever state it was left in; #KONSINYE is
            // created only afterwards, on this opened connection.
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
            tar.Clear();
            // UM rows join on MADEN and PARTI and get KOD = MADEN.PARTI (MADEN 'X', PARTI 7 gives
            // 'X.7'); GM and TA rows join on MADEN only and keep KOD = MADEN. UNION drops
            // identical rows, and ordering by CARIKOD, TARIH DESC puts the newest row of each key
            // first.
            SqlDataAdapter daparti = new SqlDataAdapter("Select CARIHAR.TARIH,KOD = MADEN+'.'+CAST(CARIHAR.PARTI as VARCHAR),MADEN,CARIHAR.PARTI,URUNMAMUL.TEDARIKCIKODU,CARIHAR.CARIKOD,CARIHAR.CARIADI,CARIHAR.GRAM,CARIHAR.ADET,CARIHAR.BORCTUTAR,CARIHAR.ALACAKTUTAR from CARIHAR  INNER JOIN URUNMAMUL on MADEN=KOD and CARIHAR.PARTI = URUNMAMUL.PARTI  Where HARTIP ='KS' and CARIHAR.TUR='UM' " + parti + "  Union Select CARIHAR.TARIH, KOD = MADEN,MADEN,CARIHAR.PARTI,GRAMMAMUL.TEDARIKCIKODU,CARIHAR.CARIKOD,CARIHAR.CARIADI,CARIHAR.GRAM,CARIHAR.ADET,CARIHAR.BORCTUTAR,CARIHAR.ALACAKTUTAR from CARIHAR   INNER JOIN GRAMMAMUL on MADEN=KOD  Where HARTIP ='KS' and CARIHAR.TUR='GM' " + parti + "  Union Select CARIHAR.TARIH, KOD = MADEN,MADEN,CARIHAR.PARTI,TAS.TEDARIKCIKODU,CARIHAR.CARIKOD,CARIHAR.CARIADI,CARIHAR.GRAM,CARIHAR.ADET,CARIHAR.BORCTUTAR,CARIHAR.ALACAKTUTAR from CARIHAR  INNER JOIN TAS on MADEN=KOD  Where HARTIP ='KS' and CARIHAR.TUR='TA' " + parti + " order by CARIKOD,TARIH DESC", ANAMENUForm.baglanti);
            filtre_parametreleri(daparti.SelectCommand, t1, t2);

            daparti.Fill(tar); temp_olustur();
            foreach (DataRow dr in tar.Rows)
            {
                SqlCommand countafter = new SqlCommand("Select Count(*) From #KONSINYE Where KOD = @kod and PARTI=@parti and CARIKOD=@carikod", ANAMENUForm.baglanti);
                kayit_parametreleri(countafter, dr);
                // Zero means this key has not been seen yet in this run, so the row is inserted;
                // otherwise its amounts are added to the existing row.
                int count = (int)countafter.ExecuteScalar();

                if (count == 0)
                {
                    // Because rows come newest first, the inserted TARIH is the latest date for
                    // the key. The row's date text is cut at the same positions as the inputs, so
                    // this assumes a day-first dd?MM?yyyy format.
                    String ta1 = dr["TARIH"].ToString();
                    ta1 = ta1.Substring(6, 4) + ta1.Substring(3, 2) + ta1.Substring(0, 2);
                    SqlCommand sqlcomstsa = new SqlCommand("INSERT INTO #KONSINYE(KOD,MADEN,PARTI,TEDARIKCIKODU,GRAM,TARIH,ADET,BORCTUTAR,CARIKOD,CARIADI) values(@kod,@maden,@parti,@tedarikcikodu,@gram,@tarih,@adet,@borctutar,@carikod,@cariadi)", ANAMENUForm.baglanti);
                    kayit_parametreleri(sqlcomstsa, dr); miktar_parametreleri(sqlcomstsa, dr);
                    sqlcomstsa.Parameters.AddWithValue("@maden", dr["MADEN"].ToString());
                    sqlcomstsa.Parameters.AddWithValue("@tedarikcikodu", dr["TEDARIKCIKODU"].ToString());
                    sqlcomstsa.Parameters.AddWithValue("@tarih", ta1);
                    sqlcomstsa.Parameters.AddWithValue("@cariadi", dr["CARIADI"].ToString());
                    sqlcomstsa.ExecuteNonQuery();

                }
                else
                {
                    // Later rows of the same key add to the stored totals; TARIH keeps the first,
                    // newest value.
                    SqlCommand countafter1 = new SqlCommand("UPDATE #KONSINYE SET GRAM= GRAM+@gram,ADET=ADET+@adet,BORCTUTAR=BORCTUTAR+@borctutar  Where KOD = @kod and PARTI=@parti and CARIKOD=@carikod", ANAMENUForm.baglanti);
                    kayit_parametreleri(countafter1, dr); miktar_parametreleri(countafter1, dr);
                    countafter1.ExecuteNonQuery();
                }
            }

            tar.Clear();
            // Same three-way query with HARTIP 'KA'; its amounts are subtracted from the totals
            // built above.
            daparti = new SqlDataAdapter("Select CARIHAR.TARIH,KOD = MADEN+'.'+CAST(CARIHAR.PARTI as VARCHAR),MADEN,CARIHAR.PARTI,URUNMAMUL.TEDARIKCIKODU,CARIHAR.CARIKOD,CARIHAR.CARIADI,CARIHAR.GRAM,CARIHAR.ADET,CARIHAR.BORCTUTAR,CARIHAR.ALACAKTUTAR from CARIHAR  INNER JOIN URUNMAMUL on MADEN=KOD and CARIHAR.PARTI = URUNMAMUL.PARTI  Where HARTIP ='KA' and CARIHAR.TUR='UM' " + parti + "  Union  Select CARIHAR.TARIH, KOD = MADEN,MADEN,CARIHAR.PARTI,GRAMMAMUL.TEDARIKCIKODU,CARIHAR.CARIKOD,CARIHAR.CARIADI,CARIHAR.GRAM,CARIHAR.ADET,CARIHAR.BORCTUTAR,CARIHAR.ALACAKTUTAR from CARIHAR   INNER JOIN GRAMMAMUL on MADEN=KOD  Where HARTIP ='KA' and CARIHAR.TUR='GM' " + parti + "   Union  Select CARIHAR.TARIH, KOD = MADEN,MADEN,CARIHAR.PARTI,TAS.TEDARIKCIKODU,CARIHAR.CARIKOD,CARIHAR.CARIADI,CARIHAR.GRAM,CARIHAR.ADET,CARIHAR.BORCTUTAR,CARIHAR.ALACAKTUTAR from CARIHAR  INNER JOIN TAS on MADEN=KOD  Where HARTIP ='KA' and CARIHAR.TUR='TA' " + parti + " order by CARIKOD,TARIH DESC", ANAMENUForm.baglanti);
            filtre_parametreleri(daparti.SelectCommand, t1, t2);
            daparti.Fill(tar);

            foreach (DataRow dr in tar.Rows)
            {

                // A 'KA' row whose key has no 'KS' row matches nothing and is ignored.
                SqlCommand countafter1 = new SqlCommand("UPDATE #KONSINYE SET GRAM= GRAM-@gram,ADET=ADET-@adet,BORCTUTAR=BORCTUTAR-@borctutar  Where KOD = @kod and PARTI=@parti and CARIKOD=@carikod", ANAMENUForm.baglanti);
                kayit_parametreleri(countafter1, dr); miktar_parametreleri(countafter1, dr);
                countafter1.ExecuteNonQuery();

            }

            tar.Clear();


            // Keys whose 'KA' count equals or exceeds their 'KS' count are dropped; for example 5
            // in and 5 out gives ADET 0, which is excluded.
            SqlDataAdapter sor = new SqlDataAdapter("select * from #KONSINYE  Where ADET >0 order by CARIKOD,TARIH ", ANAMENUForm.baglanti); sor.Fill(tar);


            if (resimler.Checked)
            {

                foreach (DataRow dr in tar.Rows)
                {

                    // Picture is looked up as resimpath\MODEL\<MADEN>.jpg; when no file exists
                    // RESIM stays null for that row.
                    String path2 = ANAMENUForm.resimpath + "\\MODEL\\" + dr["MADEN"].ToString() + ".jpg";
                    if (File.Exists(path2))
                    {
                        byte[] przeb22 = File.ReadAllBytes(path2); dr["RESIM"] = przeb22;
                    }
                   
                }

                previewform pr = new previewform();
                konsinyelistesi_resimli CR1 = new konsinyelistesi_resimli();

                CR1.SetDataSource(tar);

                // The wait dialog is aborted before the modal preview opens so it does not stay up
                // alongside the report.
                thread1.Abort();

                pr.ReportViewer.ParameterFieldInfo = pfields;

                pr.ReportViewer.ReportSource = CR1;
                pr.ShowDialog();
            }
            else
            {
                // The grid is invisible on the form and used only for its print preview;
                // DataSource is cleared before the new table is bound.
                konsinye_fotosuz.DataSource = "";            konsinye_fotosuz.DataSource = tar; thread1.Abort();            konsinye_fotosuz.ShowRibbonPrintPreview();


            }

           

        }

        /// <summary>
        /// The account number is copied from the picker's static musterihesapno only when the
        /// picker returns Yes; focus returns to the field in every case.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            musteri_reh gork = new musteri_reh();

            if (gork.ShowDialog() == DialogResult.Yes)
            {
                hesapnotxt.Text = musteri_reh.musterihesapno;
                

            }
            hesapnotxt.Focus();
        }

        private void hesapnotxt_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 in the account field opens the same picker as the button.
            if (e.KeyCode == Keys.F2) hesapsec_Click(sender, e);
        }

        /// <summary>
        /// Any exception from the build ends with the wait thread aborted and no message shown.
        /// </summary>
        private void yazicibtn_Click(object sender, EventArgs e)
        {
            try
            {
                data_getir();

            }
            catch { if (thread1 != null && thread1.IsAlive) thread1.Abort(); }
        }

        private void konsinye_listesiform_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees these keys first: Enter and Down move to the next
            // control, Up to the previous one, Escape closes the form.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape) this.Close();

        }

        private void konsinye_listesiform_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every typed character is replaced with its upper-case form under the current
            // culture's casing rules.
            string son1 = e.KeyChar.ToString().ToUpper(); char[] sonx = son1.ToCharArray(); e.KeyChar = sonx[0];
        }

        private void konsinye_listesiform_Load(object sender, EventArgs e)
        {

        }
		
        /// <summary>
        /// Grid printing uses portrait A4 with all four margins set to zero.
        /// </summary>
        private void gridView2_PrintInitialize(object sender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs e)
        {
            DevExpress.XtraPrinting.PrintingSystemBase psb = e.PrintingSystem as DevExpress.XtraPrinting.PrintingSystemBase;
            psb.PageSettings.Landscape = false;
            psb.PageSettings.PaperName = "A4";
            psb.PageSettings.LeftMargin = 0;
            psb.PageSettings.RightMargin = 0;
            psb.PageSettings.TopMargin = 0;
            psb.PageSettings.BottomMargin = 0;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is released only on an explicit
            // dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(konsinye_listesiform));
            this.cikis = new System.Windows.Forms.Button();
            this.yazicibtn = new System.Windows.Forms.Button();
            this.tarih2txt = new System.Windows.Forms.MaskedTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tarih1txt = new System.Windows.Forms.MaskedTextBox();
            this.hesapnotxt = new System.Windows.Forms.TextBox();
            this.hesapsec = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.madentxt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.resimler = new System.Windows.Forms.CheckBox();
            this.raportxt = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.konsinye_fotosuz = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CARIADI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.TARIH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit17 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.KOD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit18 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.TEDARIKCIKODU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit19 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.ADET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit20 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.GRAM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit21 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.BORCTUTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit22 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            ((System.ComponentModel.ISupportInitialize)(this.konsinye_fotosuz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit15)).BeginInit();
            this.SuspendLayout();
            // 
            // cikis
            // 
            this.cikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cikis.Image = ((System.Drawing.Image)(resources.GetObject("cikis.Image")));
            this.cikis.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cikis.Location = new System.Drawing.Point(319, 148);
            this.cikis.Name = "cikis";
            this.cikis.Size = new System.Drawing.Size(80, 60);
            this.cikis.TabIndex = 7;
            this.cikis.Text = "&kapat";
            this.cikis.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cikis.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cikis.UseCompatibleTextRendering = true;
            this.cikis.UseVisualStyleBackColor = false;
            // 
            // yazicibtn
            // 
            this.yazicibtn.Image = ((System.Drawing.Image)(resources.GetObject("yazicibtn.Image")));
            this.yazicibtn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.yazicibtn.Location = new System.Drawing.Point(133, 148);
            this.yazicibtn.Name = "yazicibtn";
            this.yazicibtn.Size = new System.Drawing.Size(80, 60);
            this.yazicibtn.TabIndex = 6;
            this.yazicibtn.Text = "&yazıcı";
            this.yazicibtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.yazicibtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.yazicibtn.UseCompatibleTextRendering = true;
            this.yazicibtn.UseVisualStyleBackColor = false;
            this.yazicibtn.Click += new System.EventHandler(this.yazicibtn_Click);
            // 
            // tarih2txt
            // 
            this.tarih2txt.Location = new System.Drawing.Point(223, 16);
            this.tarih2txt.Mask = "00/00/0000";
            this.tarih2txt.Name = "tarih2txt";
            this.tarih2txt.Size = new System.Drawing.Size(67, 20);
            this.tarih2txt.TabIndex = 1;
            this.tarih2txt.ValidatingType = typeof(System.DateTime);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(69, 20);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(27, 13);
            this.label29.TabIndex = 345;
            this.label29.Text = "tarih";
            // 
            // tarih1txt
            // 
            this.tarih1txt.Location = new System.Drawing.Point(103, 16);
            this.tarih1txt.Mask = "00/00/0000";
            this.tarih1txt.Name = "tarih1txt";
            this.tarih1txt.Size = new System.Drawing.Size(67, 20);
            this.tarih1txt.TabIndex = 0;
            this.tarih1txt.ValidatingType = typeof(System.DateTime);
            // 
            // hesapnotxt
            // 
            this.hesapnotxt.Location = new System.Drawing.Point(103, 40);
            this.hesapnotxt.Name = "hesapnotxt";
            this.hesapnotxt.Size = new System.Drawing.Size(132, 20);
            this.hesapnotxt.TabIndex = 2;
            this.hesapnotxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hesapnotxt_KeyDown);
            // 
            // hesapsec
            // 
            this.hesapsec.Image = ((System.Drawing.Image)(resources.GetObject("hesapsec.Image")));
            this.hesapsec.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.hesapsec.Location = new System.Drawing.Point(235, 38);
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.Size = new System.Drawing.Size(25, 24);
            this.hesapsec.TabIndex = 344;
            this.hesapsec.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.hesapsec.UseCompatibleTextRendering = true;
            this.hesapsec.UseVisualStyleBackColor = false;
            this.hesapsec.Click += new System.EventHandler(this.hesapsec_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(33, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 343;
            this.label3.Text = "hesap kodu";
            // 
            // madentxt
            // 
            this.madentxt.Location = new System.Drawing.Point(103, 66);
            this.madentxt.Name = "madentxt";
            this.madentxt.Size = new System.Drawing.Size(123, 20);
            this.madentxt.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(57, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 347;
            this.label1.Text = "maden";
            // 
            // resimler
            // 
            this.resimler.AutoSize = true;
            this.resimler.Location = new System.Drawing.Point(103, 94);
            this.resimler.Name = "resimler";
            this.resimler.Size = new System.Drawing.Size(95, 17);
            this.resimler.TabIndex = 4;
            this.resimler.Text = "resimleri göster";
            this.resimler.UseVisualStyleBackColor = true;
            // 
            // raportxt
            // 
            this.raportxt.Location = new System.Drawing.Point(103, 117);
            this.raportxt.Name = "raportxt";
            this.raportxt.Size = new System.Drawing.Size(403, 20);
            this.raportxt.TabIndex = 5;
            this.raportxt.Text = "KONSİNYE LİSTESİ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(39, 120);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 13);
            this.label8.TabIndex = 349;
            this.label8.Text = "liste başlığı";
            // 
            // konsinye_fotosuz
            // 
            this.konsinye_fotosuz.Location = new System.Drawing.Point(405, 148);
            this.konsinye_fotosuz.MainView = this.gridView2;
            this.konsinye_fotosuz.Name = "konsinye_fotosuz";
            this.konsinye_fotosuz.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit14,
            this.repositoryItemCalcEdit17,
            this.repositoryItemCalcEdit18,
            this.repositoryItemCalcEdit19,
            this.repositoryItemCalcEdit20,
            this.repositoryItemCalcEdit21,
            this.repositoryItemCalcEdit22,
            this.repositoryItemCalcEdit10,
            this.repositoryItemCalcEdit13,
            this.repositoryItemCalcEdit16,
            this.repositoryItemCalcEdit15,
            this.repositoryItemCalcEdit1});
            this.konsinye_fotosuz.Size = new System.Drawing.Size(132, 43);
            this.konsinye_fotosuz.TabIndex = 487;
            this.konsinye_fotosuz.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.konsinye_fotosuz.Visible = false;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CARIADI,
            this.TARIH,
            this.KOD,
            this.TEDARIKCIKODU,
            this.ADET,
            this.GRAM,
            this.BORCTUTAR});
            this.gridView2.GridControl = this.konsinye_fotosuz;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsPrint.RtfPageHeader = resources.GetString("gridView2.OptionsPrint.RtfPageHeader");
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.PrintInitialize += new DevExpress.XtraGrid.Views.Base.PrintInitializeEventHandler(this.gridView2_PrintInitialize);
            // 
            // CARIADI
            // 
            this.CARIADI.Caption = "CARİ, MÜŞTERİ";
            this.CARIADI.FieldName = "CARIADI";
            this.CARIADI.Name = "CARIADI";
            this.CARIADI.Visible = true;
            this.CARIADI.VisibleIndex = 0;
            this.CARIADI.Width = 150;
            // 
            // repositoryItemCalcEdit14
            // 
            this.repositoryItemCalcEdit14.AutoHeight = false;
            this.repositoryItemCalcEdit14.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit14.Name = "repositoryItemCalcEdit14";
            // 
            // TARIH
            // 
            this.TARIH.Caption = "TARİH";
            this.TARIH.FieldName = "TARIH";
            this.TARIH.Name = "TARIH";
            this.TARIH.Visible = true;
            this.TARIH.VisibleIndex = 1;
            this.TARIH.Width = 90;
            // 
            // repositoryItemCalcEdit17
            // 
            this.repositoryItemCalcEdit17.AutoHeight = false;
            this.repositoryItemCalcEdit17.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit17.Name = "repositoryItemCalcEdit17";
            // 
            // KOD
            // 
            this.KOD.Caption = "KOD";
            this.KOD.FieldName = "KOD";
            this.KOD.Name = "KOD";
            this.KOD.Visible = true;
            this.KOD.VisibleIndex = 2;
            // 
            // repositoryItemCalcEdit18
            // 
            this.repositoryItemCalcEdit18.AutoHeight = false;
            this.repositoryItemCalcEdit18.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit18.Name = "repositoryItemCalcEdit18";
            // 
            // TEDARIKCIKODU
            // 
            this.TEDARIKCIKODU.Caption = "TEDARİKÇİ KODU";
            this.TEDARIKCIKODU.FieldName = "TEDARIKCIKODU";
            this.TEDARIKCIKODU.Name = "TEDARIKCIKODU";
            this.TEDARIKCIKODU.Visible = true;
            this.TEDARIKCIKODU.VisibleIndex = 3;
            // 
            // repositoryItemCalcEdit19
            // 
            this.repositoryItemCalcEdit19.AutoHeight = false;
            this.repositoryItemCalcEdit19.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit19.Name = "repositoryItemCalcEdit19";
            // 
            // ADET
            // 
            this.ADET.Caption = "ADET";
            this.ADET.ColumnEdit = this.repositoryItemCalcEdit1;
            this.ADET.DisplayFormat.FormatString = "{0:N0}";
            this.ADET.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ADET.FieldName = "ADET";
            this.ADET.Name = "ADET";
            this.ADET.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ADET", "{0:N0}", 0D)});
            this.ADET.Visible = true;
            this.ADET.VisibleIndex = 4;
            // 
            // repositoryItemCalcEdit20
            // 
            this.repositoryItemCalcEdit20.AutoHeight = false;
            this.repositoryItemCalcEdit20.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit20.Name = "repositoryItemCalcEdit20";
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // GRAM
            // 
            this.GRAM.Caption = "GRAM";
            this.GRAM.ColumnEdit = this.repositoryItemCalcEdit10;
            this.GRAM.DisplayFormat.FormatString = "{0:N2}";
            this.GRAM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GRAM.FieldName = "GRAM";
            this.GRAM.Name = "GRAM";
            this.GRAM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GRAM", "{0:0.00}")});
            this.GRAM.Visible = true;
            this.GRAM.VisibleIndex = 5;
            this.GRAM.Width = 90;
            // 
            // repositoryItemCalcEdit21
            // 
            this.repositoryItemCalcEdit21.AutoHeight = false;
            this.repositoryItemCalcEdit21.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit21.Name = "repositoryItemCalcEdit21";
            // 
            // repositoryItemCalcEdit10
            // 
            this.repositoryItemCalcEdit10.AutoHeight = false;
            this.repositoryItemCalcEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit10.Name = "repositoryItemCalcEdit10";
            // 
            // BORCTUTAR
            // 
            this.BORCTUTAR.Caption = "TUTAR";
            this.BORCTUTAR.ColumnEdit = this.repositoryItemCalcEdit16;
            this.BORCTUTAR.DisplayFormat.FormatString = "{0:N2}";
            this.BORCTUTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BORCTUTAR.FieldName = "BORCTUTAR";
            this.BORCTUTAR.Name = "BORCTUTAR";
            this.BORCTUTAR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BORCTUTAR", "{0:N2}")});
            this.BORCTUTAR.Visible = true;
            this.BORCTUTAR.VisibleIndex = 6;
            this.BORCTUTAR.Width = 120;
            // 
            // repositoryItemCalcEdit22
            // 
            this.repositoryItemCalcEdit22.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit22.Name = "repositoryItemCalcEdit22";
            // 
            // repositoryItemCalcEdit16
            // 
            this.repositoryItemCalcEdit16.AutoHeight = false;
            this.repositoryItemCalcEdit16.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit16.Name = "repositoryItemCalcEdit16";
            // 
            // repositoryItemCalcEdit13
            // 
            this.repositoryItemCalcEdit13.AutoHeight = false;
            this.repositoryItemCalcEdit13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit13.Name = "repositoryItemCalcEdit13";
            // 
            // repositoryItemCalcEdit15
            // 
            this.repositoryItemCalcEdit15.AutoHeight = false;
            this.repositoryItemCalcEdit15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit15.Name = "repositoryItemCalcEdit15";
            // 
            // konsinye_listesiform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 218);
            this.Controls.Add(this.konsinye_fotosuz);
            this.Controls.Add(this.raportxt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.resimler);
            this.Controls.Add(this.madentxt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cikis);
            this.Controls.Add(this.yazicibtn);
            this.Controls.Add(this.tarih2txt);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.tarih1txt);
            this.Controls.Add(this.hesapnotxt);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.label3);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "konsinye_listesiform";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KONSİNYE LİSTESİ";
            this.Load += new System.EventHandler(this.konsinye_listesiform_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.konsinye_listesiform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.konsinye_listesiform_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.konsinye_fotosuz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit15)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
