/*
 * A WinForms picker that lists the rows of SIPARIS_FATURA in faturagrid, with a second grid,
 * bakiyegrid, showing the TOPLAM sum for each DOVIZ value. Choosing a row by double-click, Enter
 * or the sec button copies its FATURANO and TUR into the static fields faturano and tur and closes
 * the form with DialogResult.Yes, so the caller reads those fields after ShowDialog returns.
 * Context-menu handlers change the database for the focused row through the shared
 * ANAMENUForm.baglanti connection, opening it first if it is closed. Some handlers then rerun the
 * Load handler to refresh both grids. Keys typed anywhere on the form build the grid's find-panel
 * filter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.VisualBasic;

namespace FENSAZO
{
    /// <summary>
    /// Modal selection form; its results live in static fields, not in instance state.
    /// </summary>
    public class siparis_fatura_reh : Form
    {
        private SimpleButton sec;

        private RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private GridView grd;
        private DevExpress.XtraGrid.GridControl faturagrid;

        /// <summary>
        /// Empty until a selection matches a row; because it is static, a value from an earlier use
        /// stays when a later selection finds no match.
        /// </summary>
        public static string faturano = "";
        public static string tur = "";
        private GridColumn FATURANO1;
        private GridColumn KISAUNVAN;
        private GridColumn TARIH;
        private GridColumn TUR;
        private GridColumn DOVIZ;
        private GridColumn TOPLAM;
        private RepositoryItemCalcEdit repositoryItemCalcEdit4;
        private SimpleButton simpleButton1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem fATURAYIAÇToolStripMenuItem;
        private ToolStripMenuItem fATURATARİHİNİDEĞİŞTİRToolStripMenuItem;
        private GridColumn ID;
        private GridColumn SIPARISNO;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemCalcEdit repositoryItemCalcEdit5;
        private ToolStripMenuItem fATURAİPTALİToolStripMenuItem;
        private DevExpress.XtraGrid.GridControl bakiyegrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private GridColumn gridColumn1;
        private GridColumn gridColumn4;
        private RepositoryItemCalcEdit repositoryItemCalcEdit24;
        private RepositoryItemCalcEdit repositoryItemCalcEdit25;
        private Panel panel1;
        private GridColumn GONDERINO;
        private GridColumn TOPLAMADET;
        private RepositoryItemCalcEdit repositoryItemCalcEdit6;
        private ToolStripMenuItem gÖNDERİÜCRETİEKLEToolStripMenuItem;
        /// <summary>
        /// Focused row handle saved before a child dialog opens and restored after the reload; it
        /// is a position, so after a reload it points to whatever row now sits there.
        /// </summary>
        private int satir = 0;
        private GridColumn SIPARISPARTI;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private GridColumn BAGLANTI;
        private GridColumn BAGLANTITUR;
        private GridColumn NETGRAM;
        private GridColumn MASRAF;
        private GridColumn NETTUTAR;
        private ToolStripMenuItem fATURANODEĞİŞTİRMEToolStripMenuItem;
        System.ComponentModel.IContainer components = null;

        public siparis_fatura_reh()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Also called directly after child dialogs to refresh. The first query lists all invoices,
        /// newest ID first. The second sums TOPLAM per currency: rows USD 100, USD 50 and EUR 20
        /// give USD 150 and EUR 20. The connection is opened only when its state is Closed.
        /// </summary>
        private void siparis_fatura_reh_Load(object sender, EventArgs e)
        {
            if (ANAMENUForm.baglanti.State == System.Data.ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            DataTable dt = new System.Data.DataTable();
            DataTable dt1 = new System.Data.DataTable();
            System.Data.SqlClient.SqlDataAdapter ad = new System.Data.SqlClient.SqlDataAdapter("Select * from SIPARIS_FATURA order by ID desc", ANAMENUForm.baglanti);
            System.Data.SqlClient.SqlDataAdapter ad1 = new System.Data.SqlClient.SqlDataAdapter("Select DOVIZ,SUM(TOPLAM) as TOPLAM From SIPARIS_FATURA Group by DOVIZ", ANAMENUForm.baglanti);
            ad.Fill(dt);
            ad1.Fill(dt1);
            faturagrid.DataSource = dt;
            bakiyegrid.DataSource = dt1;
        }

        /// <summary>
        /// KeyPreview is set, so the form sees keys before its controls. Enter and Down move to the
        /// next control and Up moves back, except while the grid is active. Enter always confirms
        /// the focused row, and Escape closes without a selection.
        /// </summary>
        private void siparis_fatura_reh_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.ActiveControl != faturagrid)
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
                if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            }
            if (e.KeyCode == Keys.Escape) Close();
            if (e.KeyCode == Keys.Enter) sec_Click(sender, e);
        }

        /// <summary>
        /// Uppercases each typed character with the current culture, then edits the grid's
        /// FindFilterText directly, since the find panel's own box and buttons are hidden.
        /// Backspace (char 8) drops the last character and does nothing on an empty filter. Any
        /// other character is appended: typing a then b gives "AB".
        /// </summary>
        private void siparis_fatura_reh_KeyPress(object sender, KeyPressEventArgs e)
        {
            string kcap = e.KeyChar.ToString();
            kcap = kcap.ToUpper();
            char[] aycc = kcap.ToCharArray();
            e.KeyChar = aycc[0];
            if (e.KeyChar == 8)
            {
                if (grd.FindFilterText.Length > 0)
                {
                    grd.FindFilterText = grd.FindFilterText.Substring(0, (grd.FindFilterText.Length - 1));
                }
            }
            else
            {
                if (grd.FindFilterText == "")
                {
                    grd.FindFilterText = e.KeyChar.ToString();
                }
                else
                {
                    grd.FindFilterText = grd.FindFilterText = grd.FindFilterText + e.KeyChar.ToString();
                }
            }
        }

        /// <summary>
        /// DialogResult is set before the lookup, so the form reports Yes even when no row matches.
        /// The table is queried again, and the focused FATURANO is matched with DataTable.Select,
        /// with single quotes doubled for the filter syntax. When several rows share that number
        /// with different TUR values, the last one in the result wins.
        /// </summary>
        private void sec_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
            DataSet facds = new DataSet();
            System.Data.SqlClient.SqlDataAdapter facad = new System.Data.SqlClient.SqlDataAdapter("Select * from SIPARIS_FATURA order by FATURANO desc", ANAMENUForm.baglanti);
            facad.Fill(facds);
            DataRow[] facdr = facds.Tables[0].Select("FATURANO='" + Convert.ToString(grd.GetFocusedRowCellValue("FATURANO")).Replace("'", "''") + "'");
            foreach (DataRow dr in facdr)
            {
                faturano = dr["FATURANO"].ToString();
                tur = dr["TUR"].ToString();
            }
            Close();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Opens the ribbon print preview of the invoice list.
            faturagrid.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// Reopens the order header (KAPALI and ONAY set to 'N') and detaches the SIPARIS lines
        /// that carry the focused FATURANO/TUR pair. The two updates run without a transaction, so
        /// each is saved on its own. The invoice row itself is kept and the grid is not reloaded.
        /// </summary>
        private void fATURAYIAÇToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grd.RowCount > 0)
            {
                if (System.Windows.Forms.MessageBox.Show("Seçili fatura açılacak, ONAYLIYORMUSUNUZ?", "",
                                System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        if (ANAMENUForm.baglanti.State == System.Data.ConnectionState.Closed)
                        {
                            ANAMENUForm.baglanti.Open();
                        }
                        SqlCommand kmt = new SqlCommand("UPDATE SIPARISBASLIK SET KAPALI='N',ONAY='N' Where FATURANO=@FATURANO and TUR =@TUR", ANAMENUForm.baglanti);
                        kmt.Parameters.AddWithValue("@FATURANO", grd.GetFocusedRowCellValue("FATURANO").ToString());
                        kmt.Parameters.AddWithValue("@TUR", grd.GetFocusedRowCellValue("TUR").ToString());
                        kmt.ExecuteNonQuery();

                        kmt = new SqlCommand("UPDATE SIPARIS SET FATURANO='',FATURATUR='' Where FATURANO=@FATURANO and FATURATUR =@TUR", ANAMENUForm.baglanti);
                        kmt.Parameters.AddWithValue("@FATURANO", grd.GetFocusedRowCellValue("FATURANO").ToString());
                        kmt.Parameters.AddWithValue("@TUR", grd.GetFocusedRowCellValue("TUR").ToString());
                        kmt.ExecuteNonQuery();
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Passes the row through the static fields of fatura_tarih_degistir, which must be set
        /// before the dialog is shown. The grid is reloaded afterwards and the saved focus position
        /// is restored.
        /// </summary>
        private void fATURATARİHİNİDEĞİŞTİRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grd.RowCount > 0)
            {
                satir = grd.FocusedRowHandle;
                fatura_tarih_degistir.siparisfaturaid = grd.GetFocusedRowCellValue("ID").ToString();
                fatura_tarih_degistir.faturanumarasi = grd.GetFocusedRowCellValue("FATURANO").ToString();
                fatura_tarih_degistir.tur = grd.GetFocusedRowCellValue("TUR").ToString();
                fatura_tarih_degistir degistir = new fatura_tarih_degistir();
                degistir.ShowDialog();
                siparis_fatura_reh_Load(sender, e);
                grd.FocusedRowHandle = satir;
            }
        }

        private void fATURAİPTALİToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets ANAMENUForm.sonuc; the cancellation goes ahead only when it is not "0".
            ANAMENUForm.yetkiler(14, 13, 1);
            if (ANAMENUForm.sonuc != "0")
            {
                if (grd.RowCount > 0)
                {
                    if (System.Windows.Forms.MessageBox.Show("Seçili fatura açılacak, ONAYLIYORMUSUNUZ?", "",
                                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        SqlTransaction trn = null;
                        try
                        {
                            if (ANAMENUForm.baglanti.State == System.Data.ConnectionState.Closed)
                            {
                                ANAMENUForm.baglanti.Open();
                            }
                            // Every command below is created with trn, because SqlClient rejects a
                            // command on a connection that has an open transaction unless the
                            // command is enlisted in it.
                            trn = ANAMENUForm.baglanti.BeginTransaction();
                            // The order of steps is: reopen the header and clear its invoice
                            // number, delete the invoice, detach the order lines, then delete the
                            // account entries linked by BAGLANTI/BAGLANTITUR. The steps run in one
                            // transaction, so a failure part-way rolls back the earlier steps,
                            // and the error is shown.
                            SqlCommand kmt = new SqlCommand("UPDATE SIPARISBASLIK SET KAPALI='N',FATURANO='' Where FATURANO=@FATURANO and TUR =@TUR", ANAMENUForm.baglanti, trn);
                            // Parameters are read again from the focused row for each command, so
                            // the focus must not change while this runs.
                            kmt.Parameters.AddWithValue("@FATURANO", grd.GetFocusedRowCellValue("FATURANO").ToString());
                            kmt.Parameters.AddWithValue("@TUR", grd.GetFocusedRowCellValue("TUR").ToString());
                            kmt.ExecuteNonQuery();

                            kmt = new SqlCommand("DELETE SIPARIS_FATURA Where FATURANO=@FATURANO and TUR =@TUR", ANAMENUForm.baglanti, trn);
                            kmt.Parameters.AddWithValue("@FATURANO", grd.GetFocusedRowCellValue("FATURANO").ToString());
                            kmt.Parameters.AddWithValue("@TUR", grd.GetFocusedRowCellValue("TUR").ToString());
                            kmt.ExecuteNonQuery();

                            kmt = new SqlCommand("UPDATE SIPARIS SET FATURANO='',FATURATUR='' Where FATURANO=@FATURANO and FATURATUR =@TUR", ANAMENUForm.baglanti, trn);
                            kmt.Parameters.AddWithValue("@FATURANO", grd.GetFocusedRowCellValue("FATURANO").ToString());
                            kmt.Parameters.AddWithValue("@TUR", grd.GetFocusedRowCellValue("TUR").ToString());
                            kmt.ExecuteNonQuery();

                            kmt = new SqlCommand("DELETE CARIHAR Where BAGLANTI=@FATURANO and BAGLANTITUR =@TUR", ANAMENUForm.baglanti, trn);
                            kmt.Parameters.AddWithValue("@FATURANO", grd.GetFocusedRowCellValue("FATURANO").ToString());
                            kmt.Parameters.AddWithValue("@TUR", grd.GetFocusedRowCellValue("TUR").ToString());
                            kmt.ExecuteNonQuery();
                            // The grid is not reloaded after the commit, so the deleted invoice
                            // stays visible until the next refresh.
                            trn.Commit();
                        }
                        catch (Exception ex)
                        {
                            // SqlTransaction.Connection becomes null once the transaction
                            // completes, and trn stays null if BeginTransaction threw; either case
                            // skips the rollback.
                            if (trn != null && trn.Connection != null) trn.Rollback();
                            System.Windows.Forms.MessageBox.Show(ex.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hands the invoice ID, number and type to siparis_hareket through its static fields, with
        /// islemtipi 0, and then refreshes the grid the same way as the date change.
        /// </summary>
        private void gÖNDERİÜCRETİEKLEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grd.RowCount > 0)
            {
                satir = grd.FocusedRowHandle;
                siparis_hareket har = new siparis_hareket();
                siparis_hareket.faturaid = grd.GetFocusedRowCellValue("ID").ToString();
                siparis_hareket.baglanti = grd.GetFocusedRowCellValue("FATURANO").ToString();
                siparis_hareket.baglantitur = grd.GetFocusedRowCellValue("TUR").ToString();
                siparis_hareket.islemtipi = 0;
                har.ShowDialog();
                siparis_fatura_reh_Load(sender, e);
                grd.FocusedRowHandle = satir;
            }
        }

        private void fATURANODEĞİŞTİRMEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string sonuc = "";
            try
            {
                if (grd.RowCount > 0)
                {
                    // Needs the permission check to pass and two confirmations before the shipment
                    // number prompt; InputBox returns an empty string when cancelled.
                    ANAMENUForm.yetkiler(9, 2, 2);
                    if (ANAMENUForm.sonuc != "0")
                    {
                        if (System.Windows.Forms.MessageBox.Show("seçili sipariş kapatılacak, ONAYLIYORMUSUNUZ?", "",
                                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            if (System.Windows.Forms.MessageBox.Show("kapatılan siparişe hammadde eklenemez, yinede kapatmak istiyormusunuz?", "",
                                            System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                sonuc =
                                Interaction.InputBox("GÖNDERİ NO:", "GÖNDERİ NUMARASINI GİRİNİZ", "", 50, 50);
                                if (sonuc.Trim() != "")
                                {

                                }
                            }
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Double-click is the same as pressing sec.
        /// </summary>
        private void grd_DoubleClick(object sender, EventArgs e)
        {
            sec_Click(sender,e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

#region CODEGEARATED
        /// <summary>
        /// Designer setup: binds grd to faturagrid and gridView2 to bakiyegrid, keeps grd read-only
        /// with multi-select, attaches the context menu to the whole form, and wires the Load,
        /// KeyDown, KeyPress and click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(siparis_fatura_reh));
            this.sec = new DevExpress.XtraEditors.SimpleButton();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCalcEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.grd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FATURANO1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIPARISNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.SIPARISPARTI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.KISAUNVAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TARIH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TUR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DOVIZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NETTUTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MASRAF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TOPLAM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.TOPLAMADET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.NETGRAM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GONDERINO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BAGLANTI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BAGLANTITUR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.faturagrid = new DevExpress.XtraGrid.GridControl();
            this.repositoryItemCalcEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.fATURAYIAÇToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fATURATARİHİNİDEĞİŞTİRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fATURAİPTALİToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gÖNDERİÜCRETİEKLEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bakiyegrid = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit24 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit25 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.fATURANODEĞİŞTİRMEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faturagrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit5)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bakiyegrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit25)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sec
            // 
            resources.ApplyResources(this.sec, "sec");
            this.sec.Name = "sec";
            this.sec.Click += new System.EventHandler(this.sec_Click);
            // 
            // repositoryItemCalcEdit1
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit1, "repositoryItemCalcEdit1");
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit1.Buttons"))))});
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemCalcEdit3
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit3, "repositoryItemCalcEdit3");
            this.repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit3.Buttons"))))});
            this.repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
            // 
            // repositoryItemCalcEdit2
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit2, "repositoryItemCalcEdit2");
            this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit2.Buttons"))))});
            this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // grd
            // 
            this.grd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.FATURANO1,
            this.SIPARISNO,
            this.SIPARISPARTI,
            this.KISAUNVAN,
            this.TARIH,
            this.TUR,
            this.DOVIZ,
            this.NETTUTAR,
            this.MASRAF,
            this.TOPLAM,
            this.TOPLAMADET,
            this.NETGRAM,
            this.ID,
            this.GONDERINO,
            this.BAGLANTI,
            this.BAGLANTITUR});
            this.grd.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.grd.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.grd.GridControl = this.faturagrid;
            resources.ApplyResources(this.grd, "grd");
            this.grd.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grd.Name = "grd";
            this.grd.OptionsBehavior.Editable = false;
            this.grd.OptionsCustomization.CustomizationFormSearchBoxVisible = true;
            this.grd.OptionsEditForm.EditFormColumnCount = 1;
            this.grd.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.True;
            this.grd.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.FindClick;
            this.grd.OptionsFind.FindNullPrompt = "";
            this.grd.OptionsFind.SearchInPreview = true;
            this.grd.OptionsFind.ShowClearButton = false;
            this.grd.OptionsFind.ShowFindButton = false;
            this.grd.OptionsPrint.PrintFooter = false;
            this.grd.OptionsPrint.PrintGroupFooter = false;
            this.grd.OptionsPrint.PrintVertLines = false;
            this.grd.OptionsSelection.MultiSelect = true;
            this.grd.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            this.grd.OptionsView.AutoCalcPreviewLineCount = true;
            this.grd.OptionsView.ColumnAutoWidth = false;
            this.grd.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.grd.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.grd.OptionsView.RowAutoHeight = true;
            this.grd.OptionsView.ShowFooter = true;
            this.grd.OptionsView.ShowGroupedColumns = true;
            this.grd.OptionsView.ShowGroupPanel = false;
            this.grd.PaintStyleName = "Skin";
            this.grd.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grd.DoubleClick += new System.EventHandler(this.grd_DoubleClick);
            // 
            // FATURANO1
            // 
            this.FATURANO1.AppearanceHeader.Options.UseTextOptions = true;
            this.FATURANO1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.FATURANO1, "FATURANO1");
            this.FATURANO1.FieldName = "FATURANO";
            this.FATURANO1.Name = "FATURANO1";
            // 
            // SIPARISNO
            // 
            this.SIPARISNO.AppearanceHeader.Options.UseTextOptions = true;
            this.SIPARISNO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.SIPARISNO, "SIPARISNO");
            this.SIPARISNO.ColumnEdit = this.repositoryItemTextEdit1;
            this.SIPARISNO.FieldName = "SIPARISNO";
            this.SIPARISNO.Name = "SIPARISNO";
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // SIPARISPARTI
            // 
            resources.ApplyResources(this.SIPARISPARTI, "SIPARISPARTI");
            this.SIPARISPARTI.ColumnEdit = this.repositoryItemTextEdit2;
            this.SIPARISPARTI.FieldName = "SIPARISPARTI";
            this.SIPARISPARTI.Name = "SIPARISPARTI";
            // 
            // repositoryItemTextEdit2
            // 
            resources.ApplyResources(this.repositoryItemTextEdit2, "repositoryItemTextEdit2");
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // KISAUNVAN
            // 
            this.KISAUNVAN.AppearanceHeader.Options.UseTextOptions = true;
            this.KISAUNVAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.KISAUNVAN, "KISAUNVAN");
            this.KISAUNVAN.FieldName = "KISAUNVAN";
            this.KISAUNVAN.Name = "KISAUNVAN";
            // 
            // TARIH
            // 
            this.TARIH.AppearanceHeader.Options.UseTextOptions = true;
            this.TARIH.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.TARIH, "TARIH");
            this.TARIH.FieldName = "TARIH";
            this.TARIH.Name = "TARIH";
            // 
            // TUR
            // 
            this.TUR.AppearanceHeader.Options.UseTextOptions = true;
            this.TUR.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.TUR, "TUR");
            this.TUR.FieldName = "TUR";
            this.TUR.Name = "TUR";
            // 
            // DOVIZ
            // 
            this.DOVIZ.AppearanceHeader.Options.UseTextOptions = true;
            this.DOVIZ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.DOVIZ, "DOVIZ");
            this.DOVIZ.FieldName = "DOVIZ";
            this.DOVIZ.Name = "DOVIZ";
            // 
            // NETTUTAR
            // 
            resources.ApplyResources(this.NETTUTAR, "NETTUTAR");
            this.NETTUTAR.DisplayFormat.FormatString = "{0:N2}";
            this.NETTUTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.NETTUTAR.FieldName = "NETTUTAR";
            this.NETTUTAR.Name = "NETTUTAR";
            // 
            // MASRAF
            // 
            resources.ApplyResources(this.MASRAF, "MASRAF");
            this.MASRAF.DisplayFormat.FormatString = "{0:N2}";
            this.MASRAF.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MASRAF.FieldName = "MASRAF";
            this.MASRAF.Name = "MASRAF";
            // 
            // TOPLAM
            // 
            this.TOPLAM.AppearanceHeader.Options.UseTextOptions = true;
            this.TOPLAM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.TOPLAM, "TOPLAM");
            this.TOPLAM.ColumnEdit = this.repositoryItemCalcEdit4;
            this.TOPLAM.DisplayFormat.FormatString = "{0:N2}";
            this.TOPLAM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TOPLAM.FieldName = "TOPLAM";
            this.TOPLAM.Name = "TOPLAM";
            this.TOPLAM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("TOPLAM.Summary"))), resources.GetString("TOPLAM.Summary1"), resources.GetString("TOPLAM.Summary2"), resources.GetObject("TOPLAM.Summary3"))});
            // 
            // repositoryItemCalcEdit4
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit4, "repositoryItemCalcEdit4");
            this.repositoryItemCalcEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit4.Buttons"))))});
            this.repositoryItemCalcEdit4.Name = "repositoryItemCalcEdit4";
            // 
            // TOPLAMADET
            // 
            resources.ApplyResources(this.TOPLAMADET, "TOPLAMADET");
            this.TOPLAMADET.ColumnEdit = this.repositoryItemCalcEdit6;
            this.TOPLAMADET.DisplayFormat.FormatString = "{0:N0}";
            this.TOPLAMADET.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TOPLAMADET.FieldName = "TOPLAMADET";
            this.TOPLAMADET.Name = "TOPLAMADET";
            this.TOPLAMADET.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("TOPLAMADET.Summary"))), resources.GetString("TOPLAMADET.Summary1"), resources.GetString("TOPLAMADET.Summary2"), resources.GetObject("TOPLAMADET.Summary3"))});
            // 
            // repositoryItemCalcEdit6
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit6, "repositoryItemCalcEdit6");
            this.repositoryItemCalcEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit6.Buttons"))))});
            this.repositoryItemCalcEdit6.Name = "repositoryItemCalcEdit6";
            // 
            // NETGRAM
            // 
            resources.ApplyResources(this.NETGRAM, "NETGRAM");
            this.NETGRAM.DisplayFormat.FormatString = "{0:N2}";
            this.NETGRAM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.NETGRAM.FieldName = "NETGRAM";
            this.NETGRAM.Name = "NETGRAM";
            this.NETGRAM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("NETGRAM.Summary"))), resources.GetString("NETGRAM.Summary1"), resources.GetString("NETGRAM.Summary2"))});
            // 
            // ID
            // 
            this.ID.AppearanceHeader.Options.UseTextOptions = true;
            this.ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.ID, "ID");
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            // 
            // GONDERINO
            // 
            resources.ApplyResources(this.GONDERINO, "GONDERINO");
            this.GONDERINO.FieldName = "GONDERINO";
            this.GONDERINO.Name = "GONDERINO";
            // 
            // BAGLANTI
            // 
            resources.ApplyResources(this.BAGLANTI, "BAGLANTI");
            this.BAGLANTI.FieldName = "BAGLANTI";
            this.BAGLANTI.Name = "BAGLANTI";
            // 
            // BAGLANTITUR
            // 
            resources.ApplyResources(this.BAGLANTITUR, "BAGLANTITUR");
            this.BAGLANTITUR.FieldName = "BAGLANTITUR";
            this.BAGLANTITUR.Name = "BAGLANTITUR";
            // 
            // faturagrid
            // 
            resources.ApplyResources(this.faturagrid, "faturagrid");
            this.faturagrid.MainView = this.grd;
            this.faturagrid.Name = "faturagrid";
            this.faturagrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemCalcEdit2,
            this.repositoryItemCalcEdit3,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCalcEdit4,
            this.repositoryItemCalcEdit5,
            this.repositoryItemTextEdit1,
            this.repositoryItemCalcEdit6,
            this.repositoryItemTextEdit2});
            this.faturagrid.UseEmbeddedNavigator = true;
            this.faturagrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grd});
            // 
            // repositoryItemCalcEdit5
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit5, "repositoryItemCalcEdit5");
            this.repositoryItemCalcEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit5.Buttons"))))});
            this.repositoryItemCalcEdit5.Name = "repositoryItemCalcEdit5";
            // 
            // simpleButton1
            // 
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fATURAYIAÇToolStripMenuItem,
            this.fATURATARİHİNİDEĞİŞTİRToolStripMenuItem,
            this.fATURAİPTALİToolStripMenuItem,
            this.gÖNDERİÜCRETİEKLEToolStripMenuItem,
            this.fATURANODEĞİŞTİRMEToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // fATURAYIAÇToolStripMenuItem
            // 
            this.fATURAYIAÇToolStripMenuItem.Name = "fATURAYIAÇToolStripMenuItem";
            resources.ApplyResources(this.fATURAYIAÇToolStripMenuItem, "fATURAYIAÇToolStripMenuItem");
            this.fATURAYIAÇToolStripMenuItem.Click += new System.EventHandler(this.fATURAYIAÇToolStripMenuItem_Click);
            // 
            // fATURATARİHİNİDEĞİŞTİRToolStripMenuItem
            // 
            this.fATURATARİHİNİDEĞİŞTİRToolStripMenuItem.Name = "fATURATARİHİNİDEĞİŞTİRToolStripMenuItem";
            resources.ApplyResources(this.fATURATARİHİNİDEĞİŞTİRToolStripMenuItem, "fATURATARİHİNİDEĞİŞTİRToolStripMenuItem");
            this.fATURATARİHİNİDEĞİŞTİRToolStripMenuItem.Click += new System.EventHandler(this.fATURATARİHİNİDEĞİŞTİRToolStripMenuItem_Click);
            // 
            // fATURAİPTALİToolStripMenuItem
            // 
            this.fATURAİPTALİToolStripMenuItem.Name = "fATURAİPTALİToolStripMenuItem";
            resources.ApplyResources(this.fATURAİPTALİToolStripMenuItem, "fATURAİPTALİToolStripMenuItem");
            this.fATURAİPTALİToolStripMenuItem.Click += new System.EventHandler(this.fATURAİPTALİToolStripMenuItem_Click);
            // 
            // gÖNDERİÜCRETİEKLEToolStripMenuItem
            // 
            this.gÖNDERİÜCRETİEKLEToolStripMenuItem.Name = "gÖNDERİÜCRETİEKLEToolStripMenuItem";
            resources.ApplyResources(this.gÖNDERİÜCRETİEKLEToolStripMenuItem, "gÖNDERİÜCRETİEKLEToolStripMenuItem");
            this.gÖNDERİÜCRETİEKLEToolStripMenuItem.Click += new System.EventHandler(this.gÖNDERİÜCRETİEKLEToolStripMenuItem_Click);
            // 
            // bakiyegrid
            // 
            resources.ApplyResources(this.bakiyegrid, "bakiyegrid");
            this.bakiyegrid.MainView = this.gridView2;
            this.bakiyegrid.Name = "bakiyegrid";
            this.bakiyegrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit24,
            this.repositoryItemCalcEdit25});
            this.bakiyegrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn4});
            this.gridView2.GridControl = this.bakiyegrid;
            resources.ApplyResources(this.gridView2, "gridView2");
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.ReadOnly = true;
            this.gridView2.OptionsFind.AllowFindPanel = false;
            this.gridView2.OptionsView.AllowHtmlDrawHeaders = true;
            this.gridView2.OptionsView.ShowColumnHeaders = false;
            this.gridView2.OptionsView.ShowDetailButtons = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowIndicator = false;
            this.gridView2.ViewCaptionHeight = 20;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "DOVIZ";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.ColumnEdit = this.repositoryItemCalcEdit24;
            this.gridColumn4.DisplayFormat.FormatString = "{0:N2}";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "TOPLAM";
            this.gridColumn4.GroupFormat.FormatString = "{0:N2}";
            this.gridColumn4.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.Name = "gridColumn4";
            // 
            // repositoryItemCalcEdit24
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit24, "repositoryItemCalcEdit24");
            this.repositoryItemCalcEdit24.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit24.Buttons"))))});
            this.repositoryItemCalcEdit24.Name = "repositoryItemCalcEdit24";
            // 
            // repositoryItemCalcEdit25
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit25, "repositoryItemCalcEdit25");
            this.repositoryItemCalcEdit25.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit25.Buttons"))))});
            this.repositoryItemCalcEdit25.Name = "repositoryItemCalcEdit25";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bakiyegrid);
            this.panel1.Controls.Add(this.sec);
            this.panel1.Controls.Add(this.simpleButton1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // fATURANODEĞİŞTİRMEToolStripMenuItem
            // 
            this.fATURANODEĞİŞTİRMEToolStripMenuItem.Name = "fATURANODEĞİŞTİRMEToolStripMenuItem";
            resources.ApplyResources(this.fATURANODEĞİŞTİRMEToolStripMenuItem, "fATURANODEĞİŞTİRMEToolStripMenuItem");
            this.fATURANODEĞİŞTİRMEToolStripMenuItem.Click += new System.EventHandler(this.fATURANODEĞİŞTİRMEToolStripMenuItem_Click);
            // 
            // siparis_fatura_reh
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.faturagrid);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "siparis_fatura_reh";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.siparis_fatura_reh_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.siparis_fatura_reh_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.siparis_fatura_reh_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faturagrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit5)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bakiyegrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit25)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
#endregion
    }
}
