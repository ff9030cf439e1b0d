using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using ZeeUIUtility;
using System.Drawing.Imaging;

namespace FENSAZO
{
    public partial class centerraporu : Form
    {
        /// <summary>
        /// Checkboxes hold "Y"/"N" strings, not booleans; grd2 is the main view, grd shares
        /// acentegrid; ozel_rapor starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(centerraporu));
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            panel1 = new System.Windows.Forms.Panel();
            ciroyansittxt = new DevExpress.XtraEditors.CheckEdit();
            iadeduselim = new DevExpress.XtraEditors.CheckEdit();
            aylikgoster = new DevExpress.XtraEditors.CheckEdit();
            subetxt = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            contextMenuStrip4 = new System.Windows.Forms.ContextMenuStrip(components);
            gününTarihiniSabitleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            sabitle_sube = new System.Windows.Forms.Button();
            label4 = new System.Windows.Forms.Label();
            tarih2txt = new System.Windows.Forms.MaskedTextBox();
            label29 = new System.Windows.Forms.Label();
            tarih1txt = new System.Windows.Forms.MaskedTextBox();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            grd2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            SUBE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            ACENTE = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            HORIJINALTUTAR1 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit36 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            HMALIYET1 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit38 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            HMALIYET21 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit37 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            KORIJINALTUTAR1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit40 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit39 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            PAXGERCEK = new DevExpress.XtraGrid.Columns.GridColumn();
            PAXORTALAMA = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit18 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            ISLEMGORDU = new DevExpress.XtraGrid.Columns.GridColumn();
            REZYOK = new DevExpress.XtraGrid.Columns.GridColumn();
            acentegrid = new DevExpress.XtraGrid.GridControl();
            yazici = new System.Windows.Forms.ContextMenuStrip(components);
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            lOGOFORMATINDARAPORLAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            repositoryItemCalcEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit17 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit19 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit20 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit21 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit22 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit23 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit24 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit25 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit26 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit27 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemCalcEdit28 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit29 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit30 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit31 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit32 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit33 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit34 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit35 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            grd = new DevExpress.XtraGrid.Views.Grid.GridView();
            SATICI = new DevExpress.XtraGrid.Columns.GridColumn();
            SATICI2 = new DevExpress.XtraGrid.Columns.GridColumn();
            SUBE = new DevExpress.XtraGrid.Columns.GridColumn();
            KOD = new DevExpress.XtraGrid.Columns.GridColumn();
            SERVIS = new DevExpress.XtraGrid.Columns.GridColumn();
            REHBER = new DevExpress.XtraGrid.Columns.GridColumn();
            MADEN = new DevExpress.XtraGrid.Columns.GridColumn();
            PARTI = new DevExpress.XtraGrid.Columns.GridColumn();
            GRAM = new DevExpress.XtraGrid.Columns.GridColumn();
            ADET = new DevExpress.XtraGrid.Columns.GridColumn();
            ACENTA = new DevExpress.XtraGrid.Columns.GridColumn();
            ALTACENTE = new DevExpress.XtraGrid.Columns.GridColumn();
            GONDERI = new DevExpress.XtraGrid.Columns.GridColumn();
            TARIH = new DevExpress.XtraGrid.Columns.GridColumn();
            DOVIZ = new DevExpress.XtraGrid.Columns.GridColumn();
            FIYAT = new DevExpress.XtraGrid.Columns.GridColumn();
            BORCTUTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            ORIJINALDOVIZ = new DevExpress.XtraGrid.Columns.GridColumn();
            HORIJINALTUTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            KORIJINALTUTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            ORIJINALTUTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            HMALIYET = new DevExpress.XtraGrid.Columns.GridColumn();
            HMALIYET2 = new DevExpress.XtraGrid.Columns.GridColumn();
            HOZMALIYET = new DevExpress.XtraGrid.Columns.GridColumn();
            HGERCEKMALIYET = new DevExpress.XtraGrid.Columns.GridColumn();
            KMALIYET = new DevExpress.XtraGrid.Columns.GridColumn();
            KMALIYET2 = new DevExpress.XtraGrid.Columns.GridColumn();
            KOZMALIYET = new DevExpress.XtraGrid.Columns.GridColumn();
            KGERCEKMALIYET = new DevExpress.XtraGrid.Columns.GridColumn();
            KOMISYON = new DevExpress.XtraGrid.Columns.GridColumn();
            KALAN = new DevExpress.XtraGrid.Columns.GridColumn();
            HKAR1 = new DevExpress.XtraGrid.Columns.GridColumn();
            KKAR1 = new DevExpress.XtraGrid.Columns.GridColumn();
            HKAR2 = new DevExpress.XtraGrid.Columns.GridColumn();
            KKAR2 = new DevExpress.XtraGrid.Columns.GridColumn();
            OTOBUSTUTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            ULKE = new DevExpress.XtraGrid.Columns.GridColumn();
            KAPTAN = new DevExpress.XtraGrid.Columns.GridColumn();
            ACIKLAMA2 = new DevExpress.XtraGrid.Columns.GridColumn();
            EVRAKNO = new DevExpress.XtraGrid.Columns.GridColumn();
            ALTACENTE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            TUR = new DevExpress.XtraGrid.Columns.GridColumn();
            ozel_rapor = new DevExpress.XtraGrid.GridControl();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            ANAACENTE = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit53 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit52 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit51 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            KOM1 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit41 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit42 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit43 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit44 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit45 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit46 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit50 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit47 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit48 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit49 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            bankakomisyonchk = new DevExpress.XtraEditors.CheckEdit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ciroyansittxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(iadeduselim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(aylikgoster.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(subetxt.Properties)).BeginInit();
            contextMenuStrip4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grd2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(acentegrid)).BeginInit();
            yazici.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ozel_rapor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bankakomisyonchk.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton2
            // 
            simpleButton2.Dock = System.Windows.Forms.DockStyle.Right;
            simpleButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            simpleButton2.Location = new System.Drawing.Point(1761, 0);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Size = new System.Drawing.Size(41, 35);
            simpleButton2.TabIndex = 4;
            simpleButton2.Click += new System.EventHandler(simpleButton2_Click);
            // 
            // panel1
            // 
            panel1.Controls.Add(bankakomisyonchk);
            panel1.Controls.Add(ciroyansittxt);
            panel1.Controls.Add(iadeduselim);
            panel1.Controls.Add(aylikgoster);
            panel1.Controls.Add(subetxt);
            panel1.Controls.Add(sabitle_sube);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(tarih2txt);
            panel1.Controls.Add(label29);
            panel1.Controls.Add(tarih1txt);
            panel1.Controls.Add(simpleButton1);
            panel1.Controls.Add(simpleButton2);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1802, 35);
            panel1.TabIndex = 552;
            // 
            // ciroyansittxt
            // 
            ciroyansittxt.EditValue = "Y";
            ciroyansittxt.Location = new System.Drawing.Point(1093, 5);
            ciroyansittxt.Name = "ciroyansittxt";
            ciroyansittxt.Properties.Caption = "CİROYA YANSITILMAYANLARI'DA GÖSTER";
            ciroyansittxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            ciroyansittxt.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            ciroyansittxt.Properties.ValueChecked = "Y";
            ciroyansittxt.Properties.ValueGrayed = "N";
            ciroyansittxt.Properties.ValueUnchecked = "N";
            ciroyansittxt.Size = new System.Drawing.Size(236, 22);
            ciroyansittxt.TabIndex = 650;
            ciroyansittxt.TabStop = false;
            // 
            // iadeduselim
            // 
            iadeduselim.EditValue = "Y";
            iadeduselim.Location = new System.Drawing.Point(769, 5);
            iadeduselim.Name = "iadeduselim";
            iadeduselim.Properties.Caption = "CİRO RAPORUNDA AYLIK TOPLAMDA İADELERİ HESAPLAMA";
            iadeduselim.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            iadeduselim.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            iadeduselim.Properties.ValueChecked = "Y";
            iadeduselim.Properties.ValueGrayed = "N";
            iadeduselim.Properties.ValueUnchecked = "N";
            iadeduselim.Size = new System.Drawing.Size(318, 22);
            iadeduselim.TabIndex = 649;
            iadeduselim.TabStop = false;
            iadeduselim.CheckedChanged += new System.EventHandler(iadeduselim_CheckedChanged);
            // 
            // aylikgoster
            // 
            aylikgoster.EditValue = "Y";
            aylikgoster.Location = new System.Drawing.Point(488, 5);
            aylikgoster.Name = "aylikgoster";
            aylikgoster.Properties.Caption = "CİRO RAPORUNDA AYLIK TOPLAMLARI GÖSTER";
            aylikgoster.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            aylikgoster.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            aylikgoster.Properties.ValueChecked = "Y";
            aylikgoster.Properties.ValueGrayed = "N";
            aylikgoster.Properties.ValueUnchecked = "N";
            aylikgoster.Size = new System.Drawing.Size(264, 22);
            aylikgoster.TabIndex = 648;
            aylikgoster.TabStop = false;
            aylikgoster.CheckedChanged += new System.EventHandler(aylikgoster_CheckedChanged);
            // 
            // subetxt
            // 
            subetxt.EditValue = "";
            subetxt.Location = new System.Drawing.Point(246, 8);
            subetxt.Name = "subetxt";
            subetxt.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            subetxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            subetxt.Properties.ContextMenuStrip = contextMenuStrip4;
            subetxt.Properties.DropDownRows = 15;
            subetxt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            subetxt.Size = new System.Drawing.Size(213, 20);
            subetxt.TabIndex = 566;
            subetxt.Leave += new System.EventHandler(subetxt_Leave);
            // 
            // contextMenuStrip4
            // 
            contextMenuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            gününTarihiniSabitleToolStripMenuItem});
            contextMenuStrip4.Name = "contextMenuStrip4";
            contextMenuStrip4.Size = new System.Drawing.Size(137, 26);
            // 
            // gününTarihiniSabitleToolStripMenuItem
            // 
            gününTarihiniSabitleToolStripMenuItem.Name = "gününTarihiniSabitleToolStripMenuItem";
            gününTarihiniSabitleToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            gününTarihiniSabitleToolStripMenuItem.Text = "şube sabitle";
            gününTarihiniSabitleToolStripMenuItem.Click += new System.EventHandler(gününTarihiniSabitleToolStripMenuItem_Click);
            // 
            // sabitle_sube
            // 
            sabitle_sube.Image = ((System.Drawing.Image)(resources.GetObject("sabitle_sube.Image")));
            sabitle_sube.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            sabitle_sube.Location = new System.Drawing.Point(461, 8);
            sabitle_sube.Name = "sabitle_sube";
            sabitle_sube.Size = new System.Drawing.Size(21, 22);
            sabitle_sube.TabIndex = 564;
            sabitle_sube.TabStop = false;
            sabitle_sube.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            sabitle_sube.UseVisualStyleBackColor = true;
            sabitle_sube.Click += new System.EventHandler(sabitle_sube_Click);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.GreenYellow;
            label4.Location = new System.Drawing.Point(207, 12);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(36, 13);
            label4.TabIndex = 563;
            label4.Text = "ŞUBE";
            // 
            // tarih2txt
            // 
            tarih2txt.Location = new System.Drawing.Point(125, 8);
            tarih2txt.Mask = "00/00/0000";
            tarih2txt.Name = "tarih2txt";
            tarih2txt.Size = new System.Drawing.Size(67, 20);
            tarih2txt.TabIndex = 1;
            tarih2txt.ValidatingType = typeof(System.DateTime);
            tarih2txt.Leave += new System.EventHandler(tarih1txt_Leave);
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.BackColor = System.Drawing.Color.GreenYellow;
            label29.Location = new System.Drawing.Point(9, 12);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(40, 13);
            label29.TabIndex = 562;
            label29.Text = "TARİH";
            // 
            // tarih1txt
            // 
            tarih1txt.Location = new System.Drawing.Point(52, 8);
            tarih1txt.Mask = "00/00/0000";
            tarih1txt.Name = "tarih1txt";
            tarih1txt.Size = new System.Drawing.Size(67, 20);
            tarih1txt.TabIndex = 0;
            tarih1txt.ValidatingType = typeof(System.DateTime);
            tarih1txt.Leave += new System.EventHandler(tarih1txt_Leave);
            // 
            // simpleButton1
            // 
            simpleButton1.Dock = System.Windows.Forms.DockStyle.Right;
            simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            simpleButton1.Location = new System.Drawing.Point(1720, 0);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new System.Drawing.Size(41, 35);
            simpleButton1.TabIndex = 3;
            // 
            // repositoryItemCalcEdit1
            // 
            repositoryItemCalcEdit1.AutoHeight = false;
            repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // repositoryItemMemoEdit1
            // 
            repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemMemoEdit2
            // 
            repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // repositoryItemCalcEdit2
            // 
            repositoryItemCalcEdit2.AutoHeight = false;
            repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            // 
            // repositoryItemCalcEdit3
            // 
            repositoryItemCalcEdit3.AutoHeight = false;
            repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
            // 
            // repositoryItemCalcEdit4
            // 
            repositoryItemCalcEdit4.AutoHeight = false;
            repositoryItemCalcEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit4.Name = "repositoryItemCalcEdit4";
            // 
            // repositoryItemCalcEdit5
            // 
            repositoryItemCalcEdit5.AutoHeight = false;
            repositoryItemCalcEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit5.Name = "repositoryItemCalcEdit5";
            // 
            // repositoryItemCalcEdit6
            // 
            repositoryItemCalcEdit6.AutoHeight = false;
            repositoryItemCalcEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit6.Name = "repositoryItemCalcEdit6";
            // 
            // repositoryItemCalcEdit7
            // 
            repositoryItemCalcEdit7.AutoHeight = false;
            repositoryItemCalcEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit7.Name = "repositoryItemCalcEdit7";
            // 
            // repositoryItemCalcEdit8
            // 
            repositoryItemCalcEdit8.AutoHeight = false;
            repositoryItemCalcEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit8.Name = "repositoryItemCalcEdit8";
            // 
            // repositoryItemCalcEdit9
            // 
            repositoryItemCalcEdit9.AutoHeight = false;
            repositoryItemCalcEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit9.Name = "repositoryItemCalcEdit9";
            // 
            // repositoryItemCalcEdit10
            // 
            repositoryItemCalcEdit10.AutoHeight = false;
            repositoryItemCalcEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit10.Name = "repositoryItemCalcEdit10";
            // 
            // repositoryItemCalcEdit11
            // 
            repositoryItemCalcEdit11.AutoHeight = false;
            repositoryItemCalcEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit11.Name = "repositoryItemCalcEdit11";
            // 
            // grd2
            // 
            grd2.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            grd2.Appearance.FooterPanel.Options.UseBackColor = true;
            grd2.Appearance.FooterPanel.Options.UseBorderColor = true;
            grd2.Appearance.FooterPanel.Options.UseFont = true;
            grd2.Appearance.FooterPanel.Options.UseForeColor = true;
            grd2.Appearance.FooterPanel.Options.UseImage = true;
            grd2.Appearance.FooterPanel.Options.UseTextOptions = true;
            grd2.Appearance.HeaderPanel.Options.UseBackColor = true;
            grd2.Appearance.HeaderPanel.Options.UseBorderColor = true;
            grd2.Appearance.HeaderPanel.Options.UseFont = true;
            grd2.Appearance.HeaderPanel.Options.UseForeColor = true;
            grd2.Appearance.HeaderPanel.Options.UseImage = true;
            grd2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            grd2.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.Aqua;
            grd2.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            grd2.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            grd2.AppearancePrint.FooterPanel.Options.UseFont = true;
            grd2.AppearancePrint.GroupFooter.BackColor = System.Drawing.Color.Aqua;
            grd2.AppearancePrint.GroupFooter.Options.UseBackColor = true;
            grd2.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.White;
            grd2.AppearancePrint.HeaderPanel.BackColor2 = System.Drawing.Color.Silver;
            grd2.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            grd2.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            grd2.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            grd2.AppearancePrint.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            grd2.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            grd2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            SUBE1,
            gridColumn16,
            gridColumn4,
            ACENTE,
            gridColumn3,
            gridColumn5,
            gridColumn6,
            gridColumn8,
            HORIJINALTUTAR1,
            HMALIYET1,
            HMALIYET21,
            KORIJINALTUTAR1,
            gridColumn17,
            gridColumn18,
            PAXGERCEK,
            PAXORTALAMA,
            gridColumn7,
            gridColumn9,
            gridColumn10,
            gridColumn11,
            gridColumn12,
            gridColumn14,
            gridColumn13,
            gridColumn15,
            ISLEMGORDU,
            REZYOK});
            grd2.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            grd2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            grd2.GridControl = acentegrid;
            grd2.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            grd2.Name = "grd2";
            grd2.OptionsBehavior.Editable = false;
            grd2.OptionsBehavior.ReadOnly = true;
            grd2.OptionsCustomization.CustomizationFormSearchBoxVisible = true;
            grd2.OptionsEditForm.EditFormColumnCount = 1;
            grd2.OptionsPrint.ExpandAllDetails = true;
            grd2.OptionsPrint.PrintDetails = true;
            grd2.OptionsPrint.PrintPreview = true;
            grd2.OptionsPrint.RtfPageHeader = resources.GetString("grd2.OptionsPrint.RtfPageHeader");
            grd2.OptionsView.ColumnAutoWidth = false;
            grd2.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            grd2.OptionsView.ShowFooter = true;
            grd2.OptionsView.ShowGroupPanel = false;
            grd2.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            grd2.PaintStyleName = "Skin";
            grd2.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            grd2.ColumnPositionChanged += new System.EventHandler(grd2_ColumnPositionChanged);
            grd2.PrintInitialize += new DevExpress.XtraGrid.Views.Base.PrintInitializeEventHandler(grd2_PrintInitialize);
            grd2.DoubleClick += new System.EventHandler(grd2_DoubleClick);
            // 
            // SUBE1
            // 
            SUBE1.AppearanceCell.BackColor = System.Drawing.Color.Aqua;
            SUBE1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            SUBE1.AppearanceCell.Options.UseBackColor = true;
            SUBE1.AppearanceCell.Options.UseFont = true;
            SUBE1.AppearanceHeader.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            SUBE1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            SUBE1.AppearanceHeader.Options.UseFont = true;
            SUBE1.AppearanceHeader.Options.UseForeColor = true;
            SUBE1.Caption = "şube";
            SUBE1.FieldName = "SUBE";
            SUBE1.Name = "SUBE1";
            SUBE1.Visible = true;
            SUBE1.VisibleIndex = 0;
            SUBE1.Width = 80;
            // 
            // gridColumn16
            // 
            gridColumn16.AppearanceCell.BackColor = System.Drawing.Color.Aqua;
            gridColumn16.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            gridColumn16.AppearanceCell.Options.UseBackColor = true;
            gridColumn16.AppearanceCell.Options.UseFont = true;
            gridColumn16.AppearanceHeader.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            gridColumn16.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn16.AppearanceHeader.Options.UseFont = true;
            gridColumn16.AppearanceHeader.Options.UseForeColor = true;
            gridColumn16.Caption = "rezervasyon";
            gridColumn16.FieldName = "KOD";
            gridColumn16.Name = "gridColumn16";
            gridColumn16.Visible = true;
            gridColumn16.VisibleIndex = 1;
            gridColumn16.Width = 55;
            // 
            // gridColumn4
            // 
            gridColumn4.AppearanceCell.BackColor = System.Drawing.Color.Aqua;
            gridColumn4.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            gridColumn4.AppearanceCell.Options.UseBackColor = true;
            gridColumn4.AppearanceCell.Options.UseFont = true;
            gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            gridColumn4.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn4.AppearanceHeader.Options.UseFont = true;
            gridColumn4.AppearanceHeader.Options.UseForeColor = true;
            gridColumn4.Caption = "tarih";
            gridColumn4.FieldName = "TARIH";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 2;
            gridColumn4.Width = 80;
            // 
            // ACENTE
            // 
            ACENTE.AppearanceCell.BackColor = System.Drawing.Color.Aqua;
            ACENTE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ACENTE.AppearanceCell.Options.UseBackColor = true;
            ACENTE.AppearanceCell.Options.UseFont = true;
            ACENTE.AppearanceHeader.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ACENTE.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            ACENTE.AppearanceHeader.Options.UseFont = true;
            ACENTE.AppearanceHeader.Options.UseForeColor = true;
            ACENTE.Caption = "acente";
            ACENTE.FieldName = "ACENTA";
            ACENTE.Name = "ACENTE";
            ACENTE.Visible = true;
            ACENTE.VisibleIndex = 3;
            ACENTE.Width = 140;
            // 
            // gridColumn3
            // 
            gridColumn3.AppearanceCell.BackColor = System.Drawing.Color.Aqua;
            gridColumn3.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            gridColumn3.AppearanceCell.Options.UseBackColor = true;
            gridColumn3.AppearanceCell.Options.UseFont = true;
            gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            gridColumn3.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn3.AppearanceHeader.Options.UseFont = true;
            gridColumn3.AppearanceHeader.Options.UseForeColor = true;
            gridColumn3.Caption = "alt acente";
            gridColumn3.FieldName = "ALTACENTA";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Width = 140;
            // 
            // gridColumn5
            // 
            gridColumn5.AppearanceCell.BackColor = System.Drawing.Color.Aqua;
            gridColumn5.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            gridColumn5.AppearanceCell.Options.UseBackColor = true;
            gridColumn5.AppearanceCell.Options.UseFont = true;
            gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            gridColumn5.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn5.AppearanceHeader.Options.UseFont = true;
            gridColumn5.AppearanceHeader.Options.UseForeColor = true;
            gridColumn5.Caption = "rehber";
            gridColumn5.FieldName = "REHBER";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "REHBER", "G. TOPLAM:", "GENEL TOPLAMLAR")});
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 4;
            gridColumn5.Width = 140;
            // 
            // gridColumn6
            // 
            gridColumn6.AppearanceCell.BackColor = System.Drawing.Color.Aqua;
            gridColumn6.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            gridColumn6.AppearanceCell.Options.UseBackColor = true;
            gridColumn6.AppearanceCell.Options.UseFont = true;
            gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            gridColumn6.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn6.AppearanceHeader.Options.UseFont = true;
            gridColumn6.AppearanceHeader.Options.UseForeColor = true;
            gridColumn6.Caption = "servisci";
            gridColumn6.FieldName = "SERVIS";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 5;
            gridColumn6.Width = 140;
            // 
            // gridColumn8
            // 
            gridColumn8.AppearanceCell.BackColor = System.Drawing.Color.Aqua;
            gridColumn8.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            gridColumn8.AppearanceCell.Options.UseBackColor = true;
            gridColumn8.AppearanceCell.Options.UseFont = true;
            gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            gridColumn8.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn8.AppearanceHeader.Options.UseFont = true;
            gridColumn8.AppearanceHeader.Options.UseForeColor = true;
            gridColumn8.Caption = "toplam ciro";
            gridColumn8.ColumnEdit = repositoryItemCalcEdit16;
            gridColumn8.DisplayFormat.FormatString = "{0:N2}";
            gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn8.FieldName = "ORIJINALTUTAR";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ORIJINALTUTAR", "{0:N2}", 0D)});
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 6;
            gridColumn8.Width = 130;
            // 
            // repositoryItemCalcEdit16
            // 
            repositoryItemCalcEdit16.AutoHeight = false;
            repositoryItemCalcEdit16.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit16.Name = "repositoryItemCalcEdit16";
            // 
            // HORIJINALTUTAR1
            // 
            HORIJINALTUTAR1.AppearanceCell.BackColor = System.Drawing.Color.Aqua;
            HORIJINALTUTAR1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            HORIJINALTUTAR1.AppearanceCell.Options.UseBackColor = true;
            HORIJINALTUTAR1.AppearanceCell.Options.UseFont = true;
            HORIJINALTUTAR1.Caption = "halı ciro";
            HORIJINALTUTAR1.ColumnEdit = repositoryItemCalcEdit36;
            HORIJINALTUTAR1.DisplayFormat.FormatString = "{0:N2}";
            HORIJINALTUTAR1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            HORIJINALTUTAR1.FieldName = "HORIJINALTUTAR";
            HORIJINALTUTAR1.Name = "HORIJINALTUTAR1";
            HORIJINALTUTAR1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HORIJINALTUTAR", "{0:N2}", 0D)});
            HORIJINALTUTAR1.Visible = true;
            HORIJINALTUTAR1.VisibleIndex = 7;
            HORIJINALTUTAR1.Width = 110;
            // 
            // repositoryItemCalcEdit36
            // 
            repositoryItemCalcEdit36.AutoHeight = false;
            repositoryItemCalcEdit36.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit36.Name = "repositoryItemCalcEdit36";
            // 
            // HMALIYET1
            // 
            HMALIYET1.AppearanceCell.BackColor = System.Drawing.Color.Aqua;
            HMALIYET1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            HMALIYET1.AppearanceCell.Options.UseBackColor = true;
            HMALIYET1.AppearanceCell.Options.UseFont = true;
            HMALIYET1.Caption = "halı görünen maliyet";
            HMALIYET1.ColumnEdit = repositoryItemCalcEdit38;
            HMALIYET1.DisplayFormat.FormatString = "{0:N2}";
            HMALIYET1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            HMALIYET1.FieldName = "HMALIYET";
            HMALIYET1.Name = "HMALIYET1";
            HMALIYET1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HMALIYET", "{0:N2}", 0D)});
            HMALIYET1.Visible = true;
            HMALIYET1.VisibleIndex = 8;
            // 
            // repositoryItemCalcEdit38
            // 
            repositoryItemCalcEdit38.AutoHeight = false;
            repositoryItemCalcEdit38.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit38.Name = "repositoryItemCalcEdit38";
            // 
            // HMALIYET21
            // 
            HMALIYET21.AppearanceCell.BackColor = System.Drawing.Color.Aqua;
            HMALIYET21.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            HMALIYET21.AppearanceCell.Options.UseBackColor = true;
            HMALIYET21.AppearanceCell.Options.UseFont = true;
            HMALIYET21.Caption = "halı gerçek maliyet";
            HMALIYET21.ColumnEdit = repositoryItemCalcEdit37;
            HMALIYET21.DisplayFormat.FormatString = "{0:N2}";
            HMALIYET21.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            HMALIYET21.FieldName = "HMALIYET2";
            HMALIYET21.Name = "HMALIYET21";
            HMALIYET21.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HMALIYET2", "{0:N2}", "0")});
            HMALIYET21.Visible = true;
            HMALIYET21.VisibleIndex = 9;
            // 
            // repositoryItemCalcEdit37
            // 
            repositoryItemCalcEdit37.AutoHeight = false;
            repositoryItemCalcEdit37.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit37.Name = "repositoryItemCalcEdit37";
            // 
            // KORIJINALTUTAR1
            // 
            KORIJINALTUTAR1.AppearanceCell.BackColor = System.Drawing.Color.Aqua;
            KORIJINALTUTAR1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            KORIJINALTUTAR1.AppearanceCell.Options.UseBackColor = true;
            KORIJINALTUTAR1.AppearanceCell.Options.UseFont = true;
            KORIJINALTUTAR1.Caption = "kuyum ciro";
            KORIJINALTUTAR1.ColumnEdit = repositoryItemCalcEdit36;
            KORIJINALTUTAR1.DisplayFormat.FormatString = "{0:N2}";
            KORIJINALTUTAR1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            KORIJINALTUTAR1.FieldName = "KORIJINALTUTAR";
            KORIJINALTUTAR1.Name = "KORIJINALTUTAR1";
            KORIJINALTUTAR1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KORIJINALTUTAR", "{0:N2}", 0D)});
            KORIJINALTUTAR1.Visible = true;
            KORIJINALTUTAR1.VisibleIndex = 10;
            KORIJINALTUTAR1.Width = 110;
            // 
            // gridColumn17
            // 
            gridColumn17.AppearanceCell.BackColor = System.Drawing.Color.Aqua;
            gridColumn17.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            gridColumn17.AppearanceCell.Options.UseBackColor = true;
            gridColumn17.AppearanceCell.Options.UseFont = true;
            gridColumn17.Caption = "kuyum görünen maliyet";
            gridColumn17.ColumnEdit = repositoryItemCalcEdit40;
            gridColumn17.DisplayFormat.FormatString = "{0:N2}";
            gridColumn17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn17.FieldName = "KMALIYET";
            gridColumn17.Name = "gridColumn17";
            gridColumn17.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KMALIYET", "{0:N2}", 0D)});
            gridColumn17.Visible = true;
            gridColumn17.VisibleIndex = 11;
            // 
            // repositoryItemCalcEdit40
            // 
            repositoryItemCalcEdit40.AutoHeight = false;
            repositoryItemCalcEdit40.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit40.Name = "repositoryItemCalcEdit40";
            // 
            // gridColumn18
            // 
            gridColumn18.AppearanceCell.BackColor = System.Drawing.Color.Aqua;
            gridColumn18.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            gridColumn18.AppearanceCell.Options.UseBackColor = true;
            gridColumn18.AppearanceCell.Options.UseFont = true;
            gridColumn18.Caption = "kuyum gerçek maliyet";
            gridColumn18.ColumnEdit = repositoryItemCalcEdit39;
            gridColumn18.DisplayFormat.FormatString = "{0:N2}";
            gridColumn18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn18.FieldName = "KMALIYET2";
            gridColumn18.Name = "gridColumn18";
            gridColumn18.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KMALIYET2", "{0:N2}", 0D)});
            gridColumn18.Visible = true;
            gridColumn18.VisibleIndex = 12;
            // 
            // repositoryItemCalcEdit39
            // 
            repositoryItemCalcEdit39.AutoHeight = false;
            repositoryItemCalcEdit39.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit39.Name = "repositoryItemCalcEdit39";
            // 
            // PAXGERCEK
            // 
            PAXGERCEK.AppearanceCell.BackColor = System.Drawing.Color.Aqua;
            PAXGERCEK.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            PAXGERCEK.AppearanceCell.Options.UseBackColor = true;
            PAXGERCEK.AppearanceCell.Options.UseFont = true;
            PAXGERCEK.AppearanceHeader.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            PAXGERCEK.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            PAXGERCEK.AppearanceHeader.Options.UseFont = true;
            PAXGERCEK.AppearanceHeader.Options.UseForeColor = true;
            PAXGERCEK.Caption = "pax";
            PAXGERCEK.FieldName = "PAXGERCEK";
            PAXGERCEK.Name = "PAXGERCEK";
            PAXGERCEK.Visible = true;
            PAXGERCEK.VisibleIndex = 13;
            PAXGERCEK.Width = 40;
            // 
            // PAXORTALAMA
            // 
            PAXORTALAMA.AppearanceCell.BackColor = System.Drawing.Color.Aqua;
            PAXORTALAMA.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            PAXORTALAMA.AppearanceCell.Options.UseBackColor = true;
            PAXORTALAMA.AppearanceCell.Options.UseFont = true;
            PAXORTALAMA.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            PAXORTALAMA.AppearanceHeader.Options.UseFont = true;
            PAXORTALAMA.Caption = "pax ortalama";
            PAXORTALAMA.ColumnEdit = repositoryItemCalcEdit18;
            PAXORTALAMA.DisplayFormat.FormatString = "{0:N2}";
            PAXORTALAMA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            PAXORTALAMA.FieldName = "PAXORTALAMA";
            PAXORTALAMA.Name = "PAXORTALAMA";
            PAXORTALAMA.Visible = true;
            PAXORTALAMA.VisibleIndex = 14;
            PAXORTALAMA.Width = 65;
            // 
            // repositoryItemCalcEdit18
            // 
            repositoryItemCalcEdit18.AutoHeight = false;
            repositoryItemCalcEdit18.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit18.Name = "repositoryItemCalcEdit18";
            // 
            // gridColumn7
            // 
            gridColumn7.AppearanceCell.BackColor = System.Drawing.Color.Aqua;
            gridColumn7.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            gridColumn7.AppearanceCell.Options.UseBackColor = true;
            gridColumn7.AppearanceCell.Options.UseFont = true;
            gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            gridColumn7.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn7.AppearanceHeader.Options.UseFont = true;
            gridColumn7.AppearanceHeader.Options.UseForeColor = true;
            gridColumn7.Caption = "orijinal döviz";
            gridColumn7.FieldName = "ORIJINALDOVIZ";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Width = 70;
            // 
            // gridColumn9
            // 
            gridColumn9.AppearanceCell.BackColor = System.Drawing.Color.Aqua;
            gridColumn9.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            gridColumn9.AppearanceCell.Options.UseBackColor = true;
            gridColumn9.AppearanceCell.Options.UseFont = true;
            gridColumn9.AppearanceHeader.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            gridColumn9.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn9.AppearanceHeader.Options.UseFont = true;
            gridColumn9.AppearanceHeader.Options.UseForeColor = true;
            gridColumn9.Caption = "görünen maliyet";
            gridColumn9.ColumnEdit = repositoryItemCalcEdit16;
            gridColumn9.DisplayFormat.FormatString = "{0:N2}";
            gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn9.FieldName = "MALIYET";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MALIYET", "{0:N2}", 0D)});
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 15;
            gridColumn9.Width = 130;
            // 
            // gridColumn10
            // 
            gridColumn10.AppearanceCell.BackColor = System.Drawing.Color.Aqua;
            gridColumn10.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            gridColumn10.AppearanceCell.Options.UseBackColor = true;
            gridColumn10.AppearanceCell.Options.UseFont = true;
            gridColumn10.AppearanceHeader.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            gridColumn10.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn10.AppearanceHeader.Options.UseFont = true;
            gridColumn10.AppearanceHeader.Options.UseForeColor = true;
            gridColumn10.Caption = "gerçek maliyet";
            gridColumn10.ColumnEdit = repositoryItemCalcEdit16;
            gridColumn10.DisplayFormat.FormatString = "{0:N2}";
            gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn10.FieldName = "MALIYET2";
            gridColumn10.Name = "gridColumn10";
            gridColumn10.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MALIYET2", "{0:N2}", 0D)});
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 16;
            gridColumn10.Width = 100;
            // 
            // gridColumn11
            // 
            gridColumn11.AppearanceCell.BackColor = System.Drawing.Color.Aqua;
            gridColumn11.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            gridColumn11.AppearanceCell.Options.UseBackColor = true;
            gridColumn11.AppearanceCell.Options.UseFont = true;
            gridColumn11.AppearanceHeader.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            gridColumn11.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn11.AppearanceHeader.Options.UseFont = true;
            gridColumn11.AppearanceHeader.Options.UseForeColor = true;
            gridColumn11.Caption = "maliyette kar";
            gridColumn11.ColumnEdit = repositoryItemCalcEdit16;
            gridColumn11.DisplayFormat.FormatString = "{0:N2}";
            gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn11.FieldName = "KAR1";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KAR1", "{0:N2}", 0D)});
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 17;
            gridColumn11.Width = 100;
            // 
            // gridColumn12
            // 
            gridColumn12.AppearanceCell.BackColor = System.Drawing.Color.Aqua;
            gridColumn12.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            gridColumn12.AppearanceCell.Options.UseBackColor = true;
            gridColumn12.AppearanceCell.Options.UseFont = true;
            gridColumn12.AppearanceHeader.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            gridColumn12.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn12.AppearanceHeader.Options.UseFont = true;
            gridColumn12.AppearanceHeader.Options.UseForeColor = true;
            gridColumn12.Caption = "gerçek maliyetten kar";
            gridColumn12.ColumnEdit = repositoryItemCalcEdit16;
            gridColumn12.DisplayFormat.FormatString = "{0:N2}";
            gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn12.FieldName = "KAR2";
            gridColumn12.Name = "gridColumn12";
            gridColumn12.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KAR2", "{0:N2}", 0D)});
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 18;
            gridColumn12.Width = 100;
            // 
            // gridColumn14
            // 
            gridColumn14.AppearanceCell.BackColor = System.Drawing.Color.Aqua;
            gridColumn14.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            gridColumn14.AppearanceCell.Options.UseBackColor = true;
            gridColumn14.AppearanceCell.Options.UseFont = true;
            gridColumn14.AppearanceHeader.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            gridColumn14.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn14.AppearanceHeader.Options.UseFont = true;
            gridColumn14.AppearanceHeader.Options.UseForeColor = true;
            gridColumn14.Caption = "araç, kişi başı";
            gridColumn14.ColumnEdit = repositoryItemCalcEdit16;
            gridColumn14.DisplayFormat.FormatString = "{0:N2}";
            gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn14.FieldName = "OTOBUSTUTAR";
            gridColumn14.Name = "gridColumn14";
            gridColumn14.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OTOBUSTUTAR", "{0:N2}", 0D)});
            gridColumn14.Visible = true;
            gridColumn14.VisibleIndex = 19;
            gridColumn14.Width = 60;
            // 
            // gridColumn13
            // 
            gridColumn13.AppearanceCell.BackColor = System.Drawing.Color.Aqua;
            gridColumn13.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            gridColumn13.AppearanceCell.Options.UseBackColor = true;
            gridColumn13.AppearanceCell.Options.UseFont = true;
            gridColumn13.AppearanceHeader.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            gridColumn13.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn13.AppearanceHeader.Options.UseFont = true;
            gridColumn13.AppearanceHeader.Options.UseForeColor = true;
            gridColumn13.Caption = "komisyon";
            gridColumn13.ColumnEdit = repositoryItemCalcEdit16;
            gridColumn13.DisplayFormat.FormatString = "{0:N2}";
            gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn13.FieldName = "KOMISYON";
            gridColumn13.Name = "gridColumn13";
            gridColumn13.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KOMISYON", "{0:N2}", 0D)});
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 20;
            gridColumn13.Width = 100;
            // 
            // gridColumn15
            // 
            gridColumn15.AppearanceCell.BackColor = System.Drawing.Color.Aqua;
            gridColumn15.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            gridColumn15.AppearanceCell.Options.UseBackColor = true;
            gridColumn15.AppearanceCell.Options.UseFont = true;
            gridColumn15.AppearanceHeader.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            gridColumn15.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn15.AppearanceHeader.Options.UseFont = true;
            gridColumn15.AppearanceHeader.Options.UseForeColor = true;
            gridColumn15.Caption = "net kalan";
            gridColumn15.ColumnEdit = repositoryItemCalcEdit16;
            gridColumn15.DisplayFormat.FormatString = "{0:N2}";
            gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn15.FieldName = "KALAN";
            gridColumn15.Name = "gridColumn15";
            gridColumn15.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KALAN", "{0:N2}", 0D)});
            gridColumn15.Visible = true;
            gridColumn15.VisibleIndex = 21;
            gridColumn15.Width = 100;
            // 
            // ISLEMGORDU
            // 
            ISLEMGORDU.Caption = "İŞLEM DURUMU";
            ISLEMGORDU.FieldName = "ISLEMGORDU";
            ISLEMGORDU.Name = "ISLEMGORDU";
            ISLEMGORDU.Visible = true;
            ISLEMGORDU.VisibleIndex = 22;
            // 
            // REZYOK
            // 
            REZYOK.Caption = "rezervasyonu yok";
            REZYOK.FieldName = "REZYOK";
            REZYOK.Name = "REZYOK";
            REZYOK.Visible = true;
            REZYOK.VisibleIndex = 23;
            // 
            // acentegrid
            // 
            acentegrid.ContextMenuStrip = yazici;
            acentegrid.Dock = System.Windows.Forms.DockStyle.Fill;
            acentegrid.Location = new System.Drawing.Point(0, 35);
            acentegrid.MainView = grd2;
            acentegrid.Name = "acentegrid";
            acentegrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemCalcEdit1,
            repositoryItemMemoEdit1,
            repositoryItemMemoEdit2,
            repositoryItemCalcEdit2,
            repositoryItemCalcEdit3,
            repositoryItemCalcEdit4,
            repositoryItemCalcEdit5,
            repositoryItemCalcEdit6,
            repositoryItemCalcEdit7,
            repositoryItemCalcEdit8,
            repositoryItemCalcEdit9,
            repositoryItemCalcEdit10,
            repositoryItemCalcEdit11,
            repositoryItemCalcEdit12,
            repositoryItemCalcEdit13,
            repositoryItemCalcEdit14,
            repositoryItemCalcEdit15,
            repositoryItemCalcEdit16,
            repositoryItemCalcEdit17,
            repositoryItemCalcEdit18,
            repositoryItemCalcEdit19,
            repositoryItemCalcEdit20,
            repositoryItemCalcEdit21,
            repositoryItemCalcEdit22,
            repositoryItemCalcEdit23,
            repositoryItemCalcEdit24,
            repositoryItemCalcEdit25,
            repositoryItemCalcEdit26,
            repositoryItemCalcEdit27,
            repositoryItemButtonEdit1,
            repositoryItemCalcEdit28,
            repositoryItemCalcEdit29,
            repositoryItemCalcEdit30,
            repositoryItemCalcEdit31,
            repositoryItemCalcEdit32,
            repositoryItemCalcEdit33,
            repositoryItemCalcEdit34,
            repositoryItemCalcEdit35,
            repositoryItemDateEdit1,
            repositoryItemCalcEdit36,
            repositoryItemCalcEdit37,
            repositoryItemCalcEdit38,
            repositoryItemCalcEdit39,
            repositoryItemCalcEdit40});
            acentegrid.Size = new System.Drawing.Size(1802, 522);
            acentegrid.TabIndex = 553;
            acentegrid.UseEmbeddedNavigator = true;
            acentegrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            grd2,
            grd});
            // 
            // yazici
            // 
            yazici.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripMenuItem1,
            lOGOFORMATINDARAPORLAToolStripMenuItem});
            yazici.Name = "contextMenuStrip4";
            yazici.Size = new System.Drawing.Size(240, 48);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(239, 22);
            toolStripMenuItem1.Text = "YAZDIR";
            toolStripMenuItem1.Click += new System.EventHandler(toolStripMenuItem1_Click);
            // 
            // lOGOFORMATINDARAPORLAToolStripMenuItem
            // 
            lOGOFORMATINDARAPORLAToolStripMenuItem.Name = "lOGOFORMATINDARAPORLAToolStripMenuItem";
            lOGOFORMATINDARAPORLAToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            lOGOFORMATINDARAPORLAToolStripMenuItem.Text = "LOGO FORMATINDA RAPORLA";
            lOGOFORMATINDARAPORLAToolStripMenuItem.Click += new System.EventHandler(lOGOFORMATINDARAPORLAToolStripMenuItem_Click);
            // 
            // repositoryItemCalcEdit12
            // 
            repositoryItemCalcEdit12.AutoHeight = false;
            repositoryItemCalcEdit12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit12.Name = "repositoryItemCalcEdit12";
            // 
            // repositoryItemCalcEdit13
            // 
            repositoryItemCalcEdit13.AutoHeight = false;
            repositoryItemCalcEdit13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit13.Name = "repositoryItemCalcEdit13";
            // 
            // repositoryItemCalcEdit14
            // 
            repositoryItemCalcEdit14.AutoHeight = false;
            repositoryItemCalcEdit14.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit14.Name = "repositoryItemCalcEdit14";
            // 
            // repositoryItemCalcEdit15
            // 
            repositoryItemCalcEdit15.AutoHeight = false;
            repositoryItemCalcEdit15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit15.Name = "repositoryItemCalcEdit15";
            // 
            // repositoryItemCalcEdit17
            // 
            repositoryItemCalcEdit17.AutoHeight = false;
            repositoryItemCalcEdit17.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit17.Name = "repositoryItemCalcEdit17";
            // 
            // repositoryItemCalcEdit19
            // 
            repositoryItemCalcEdit19.AutoHeight = false;
            repositoryItemCalcEdit19.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit19.Name = "repositoryItemCalcEdit19";
            // 
            // repositoryItemCalcEdit20
            // 
            repositoryItemCalcEdit20.AutoHeight = false;
            repositoryItemCalcEdit20.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit20.Name = "repositoryItemCalcEdit20";
            // 
            // repositoryItemCalcEdit21
            // 
            repositoryItemCalcEdit21.AutoHeight = false;
            repositoryItemCalcEdit21.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit21.Name = "repositoryItemCalcEdit21";
            // 
            // repositoryItemCalcEdit22
            // 
            repositoryItemCalcEdit22.AutoHeight = false;
            repositoryItemCalcEdit22.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit22.Name = "repositoryItemCalcEdit22";
            // 
            // repositoryItemCalcEdit23
            // 
            repositoryItemCalcEdit23.AutoHeight = false;
            repositoryItemCalcEdit23.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit23.Name = "repositoryItemCalcEdit23";
            // 
            // repositoryItemCalcEdit24
            // 
            repositoryItemCalcEdit24.AutoHeight = false;
            repositoryItemCalcEdit24.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit24.Name = "repositoryItemCalcEdit24";
            // 
            // repositoryItemCalcEdit25
            // 
            repositoryItemCalcEdit25.AutoHeight = false;
            repositoryItemCalcEdit25.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit25.Name = "repositoryItemCalcEdit25";
            // 
            // repositoryItemCalcEdit26
            // 
            repositoryItemCalcEdit26.AutoHeight = false;
            repositoryItemCalcEdit26.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit26.Name = "repositoryItemCalcEdit26";
            // 
            // repositoryItemCalcEdit27
            // 
            repositoryItemCalcEdit27.AutoHeight = false;
            repositoryItemCalcEdit27.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit27.Name = "repositoryItemCalcEdit27";
            // 
            // repositoryItemButtonEdit1
            // 
            repositoryItemButtonEdit1.AutoHeight = false;
            repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemCalcEdit28
            // 
            repositoryItemCalcEdit28.AutoHeight = false;
            repositoryItemCalcEdit28.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit28.Name = "repositoryItemCalcEdit28";
            // 
            // repositoryItemCalcEdit29
            // 
            repositoryItemCalcEdit29.AutoHeight = false;
            repositoryItemCalcEdit29.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit29.Name = "repositoryItemCalcEdit29";
            // 
            // repositoryItemCalcEdit30
            // 
            repositoryItemCalcEdit30.AutoHeight = false;
            repositoryItemCalcEdit30.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit30.Name = "repositoryItemCalcEdit30";
            // 
            // repositoryItemCalcEdit31
            // 
            repositoryItemCalcEdit31.AutoHeight = false;
            repositoryItemCalcEdit31.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit31.Name = "repositoryItemCalcEdit31";
            // 
            // repositoryItemCalcEdit32
            // 
            repositoryItemCalcEdit32.AutoHeight = false;
            repositoryItemCalcEdit32.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit32.Name = "repositoryItemCalcEdit32";
            // 
            // repositoryItemCalcEdit33
            // 
            repositoryItemCalcEdit33.AutoHeight = false;
            repositoryItemCalcEdit33.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit33.Name = "repositoryItemCalcEdit33";
            // 
            // repositoryItemCalcEdit34
            // 
            repositoryItemCalcEdit34.AutoHeight = false;
            repositoryItemCalcEdit34.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit34.Name = "repositoryItemCalcEdit34";
            // 
            // repositoryItemCalcEdit35
            // 
            repositoryItemCalcEdit35.AutoHeight = false;
            repositoryItemCalcEdit35.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit35.Name = "repositoryItemCalcEdit35";
            // 
            // repositoryItemDateEdit1
            // 
            repositoryItemDateEdit1.AutoHeight = false;
            repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // grd
            // 
            grd.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            grd.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            grd.AppearancePrint.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            grd.AppearancePrint.GroupFooter.Options.UseBackColor = true;
            grd.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            grd.AppearancePrint.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            grd.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            grd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            SATICI,
            SATICI2,
            SUBE,
            KOD,
            SERVIS,
            REHBER,
            MADEN,
            PARTI,
            GRAM,
            ADET,
            ACENTA,
            ALTACENTE,
            GONDERI,
            TARIH,
            DOVIZ,
            FIYAT,
            BORCTUTAR,
            ORIJINALDOVIZ,
            HORIJINALTUTAR,
            KORIJINALTUTAR,
            ORIJINALTUTAR,
            HMALIYET,
            HMALIYET2,
            HOZMALIYET,
            HGERCEKMALIYET,
            KMALIYET,
            KMALIYET2,
            KOZMALIYET,
            KGERCEKMALIYET,
            KOMISYON,
            KALAN,
            HKAR1,
            KKAR1,
            HKAR2,
            KKAR2,
            OTOBUSTUTAR,
            ULKE,
            KAPTAN,
            ACIKLAMA2,
            EVRAKNO,
            ALTACENTE2,
            TUR});
            grd.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            grd.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            grd.GridControl = acentegrid;
            grd.GroupFormat = "";
            grd.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            grd.Name = "grd";
            grd.OptionsBehavior.Editable = false;
            grd.OptionsCustomization.CustomizationFormSearchBoxVisible = true;
            grd.OptionsEditForm.EditFormColumnCount = 1;
            grd.OptionsFind.FindDelay = 100;
            grd.OptionsFind.FindFilterColumns = "";
            grd.OptionsFind.FindNullPrompt = "";
            grd.OptionsPrint.PrintDetails = true;
            grd.OptionsPrint.PrintGroupFooter = false;
            grd.OptionsSelection.MultiSelect = true;
            grd.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            grd.OptionsView.ColumnAutoWidth = false;
            grd.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            grd.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            grd.OptionsView.RowAutoHeight = true;
            grd.OptionsView.ShowFooter = true;
            grd.PaintStyleName = "Skin";
            grd.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            grd.PrintInitialize += new DevExpress.XtraGrid.Views.Base.PrintInitializeEventHandler(grd_PrintInitialize);
            // 
            // SATICI
            // 
            SATICI.Caption = "satıcı";
            SATICI.FieldName = "SATICI";
            SATICI.Name = "SATICI";
            SATICI.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "SATICI", "ARA TOPLAMLAR", "ARA TOPLAMLAR")});
            SATICI.Visible = true;
            SATICI.VisibleIndex = 0;
            SATICI.Width = 160;
            // 
            // SATICI2
            // 
            SATICI2.Caption = "Satıcı-2";
            SATICI2.FieldName = "SATICI2";
            SATICI2.Name = "SATICI2";
            SATICI2.Visible = true;
            SATICI2.VisibleIndex = 1;
            SATICI2.Width = 120;
            // 
            // SUBE
            // 
            SUBE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            SUBE.AppearanceCell.Options.UseFont = true;
            SUBE.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            SUBE.AppearanceHeader.Options.UseFont = true;
            SUBE.Caption = "şube";
            SUBE.FieldName = "SUBE";
            SUBE.Name = "SUBE";
            // 
            // KOD
            // 
            KOD.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            KOD.AppearanceCell.Options.UseFont = true;
            KOD.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            KOD.AppearanceHeader.Options.UseFont = true;
            KOD.Caption = "rezervasyon Kodu";
            KOD.FieldName = "KOD";
            KOD.Name = "KOD";
            KOD.Width = 80;
            // 
            // SERVIS
            // 
            SERVIS.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            SERVIS.AppearanceCell.Options.UseFont = true;
            SERVIS.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            SERVIS.AppearanceHeader.Options.UseFont = true;
            SERVIS.Caption = "Servis";
            SERVIS.FieldName = "SERVIS";
            SERVIS.Name = "SERVIS";
            SERVIS.Width = 100;
            // 
            // REHBER
            // 
            REHBER.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            REHBER.AppearanceCell.Options.UseFont = true;
            REHBER.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            REHBER.AppearanceHeader.Options.UseFont = true;
            REHBER.Caption = "Rehber";
            REHBER.FieldName = "REHBER";
            REHBER.Name = "REHBER";
            REHBER.Width = 140;
            // 
            // MADEN
            // 
            MADEN.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            MADEN.AppearanceCell.Options.UseFont = true;
            MADEN.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            MADEN.AppearanceHeader.Options.UseFont = true;
            MADEN.Caption = "ürün kodu";
            MADEN.FieldName = "MADEN";
            MADEN.Name = "MADEN";
            // 
            // PARTI
            // 
            PARTI.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            PARTI.AppearanceCell.Options.UseFont = true;
            PARTI.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            PARTI.AppearanceHeader.Options.UseFont = true;
            PARTI.Caption = " parti";
            PARTI.FieldName = "PARTI";
            PARTI.Name = "PARTI";
            PARTI.Width = 50;
            // 
            // GRAM
            // 
            GRAM.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            GRAM.AppearanceCell.Options.UseFont = true;
            GRAM.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            GRAM.AppearanceHeader.Options.UseFont = true;
            GRAM.Caption = "gram";
            GRAM.ColumnEdit = repositoryItemCalcEdit4;
            GRAM.DisplayFormat.FormatString = "{0:N2}";
            GRAM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            GRAM.FieldName = "GRAM";
            GRAM.Name = "GRAM";
            // 
            // ADET
            // 
            ADET.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ADET.AppearanceCell.Options.UseFont = true;
            ADET.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ADET.AppearanceHeader.Options.UseFont = true;
            ADET.Caption = "adet";
            ADET.ColumnEdit = repositoryItemCalcEdit5;
            ADET.FieldName = "ADET";
            ADET.Name = "ADET";
            ADET.Visible = true;
            ADET.VisibleIndex = 2;
            ADET.Width = 30;
            // 
            // ACENTA
            // 
            ACENTA.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ACENTA.AppearanceCell.Options.UseFont = true;
            ACENTA.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ACENTA.AppearanceHeader.Options.UseFont = true;
            ACENTA.Caption = "Ana Acenta";
            ACENTA.FieldName = "ACENTA";
            ACENTA.Name = "ACENTA";
            ACENTA.OptionsColumn.FixedWidth = true;
            ACENTA.Width = 140;
            // 
            // ALTACENTE
            // 
            ALTACENTE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ALTACENTE.AppearanceCell.Options.UseFont = true;
            ALTACENTE.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ALTACENTE.AppearanceHeader.Options.UseFont = true;
            ALTACENTE.Caption = "alt acente";
            ALTACENTE.ColumnEdit = repositoryItemMemoEdit1;
            ALTACENTE.FieldName = "ALTACENTA";
            ALTACENTE.Name = "ALTACENTE";
            ALTACENTE.OptionsColumn.FixedWidth = true;
            ALTACENTE.Width = 140;
            // 
            // GONDERI
            // 
            GONDERI.Caption = "gönderi";
            GONDERI.FieldName = "GONDERI";
            GONDERI.Name = "GONDERI";
            GONDERI.Visible = true;
            GONDERI.VisibleIndex = 3;
            // 
            // TARIH
            // 
            TARIH.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            TARIH.AppearanceCell.Options.UseFont = true;
            TARIH.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            TARIH.AppearanceHeader.Options.UseFont = true;
            TARIH.Caption = "Tarih";
            TARIH.FieldName = "TARIH";
            TARIH.Name = "TARIH";
            TARIH.OptionsColumn.FixedWidth = true;
            // 
            // DOVIZ
            // 
            DOVIZ.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            DOVIZ.AppearanceCell.Options.UseFont = true;
            DOVIZ.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            DOVIZ.AppearanceHeader.Options.UseFont = true;
            DOVIZ.Caption = "satış dövizi";
            DOVIZ.FieldName = "DOVIZ";
            DOVIZ.Name = "DOVIZ";
            DOVIZ.Width = 50;
            // 
            // FIYAT
            // 
            FIYAT.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            FIYAT.AppearanceCell.Options.UseFont = true;
            FIYAT.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            FIYAT.AppearanceHeader.Options.UseFont = true;
            FIYAT.Caption = "Fiyat";
            FIYAT.ColumnEdit = repositoryItemCalcEdit9;
            FIYAT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            FIYAT.FieldName = "FIYAT";
            FIYAT.Name = "FIYAT";
            FIYAT.Width = 70;
            // 
            // BORCTUTAR
            // 
            BORCTUTAR.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            BORCTUTAR.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            BORCTUTAR.AppearanceCell.Options.UseBackColor = true;
            BORCTUTAR.AppearanceCell.Options.UseFont = true;
            BORCTUTAR.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            BORCTUTAR.AppearanceHeader.Options.UseFont = true;
            BORCTUTAR.Caption = "satış tutarı";
            BORCTUTAR.ColumnEdit = repositoryItemCalcEdit6;
            BORCTUTAR.DisplayFormat.FormatString = "{0:N2}";
            BORCTUTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            BORCTUTAR.FieldName = "BORCTUTAR";
            BORCTUTAR.Name = "BORCTUTAR";
            BORCTUTAR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BORCTUTAR", "{0:N2}", 0D)});
            BORCTUTAR.Width = 100;
            // 
            // ORIJINALDOVIZ
            // 
            ORIJINALDOVIZ.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ORIJINALDOVIZ.AppearanceCell.Options.UseFont = true;
            ORIJINALDOVIZ.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ORIJINALDOVIZ.AppearanceHeader.Options.UseFont = true;
            ORIJINALDOVIZ.Caption = "orijinal döviz";
            ORIJINALDOVIZ.FieldName = "ORIJINALDOVIZ";
            ORIJINALDOVIZ.Name = "ORIJINALDOVIZ";
            ORIJINALDOVIZ.Visible = true;
            ORIJINALDOVIZ.VisibleIndex = 4;
            // 
            // HORIJINALTUTAR
            // 
            HORIJINALTUTAR.Caption = "hali ciro";
            HORIJINALTUTAR.ColumnEdit = repositoryItemCalcEdit34;
            HORIJINALTUTAR.DisplayFormat.FormatString = "{0:N2}";
            HORIJINALTUTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            HORIJINALTUTAR.FieldName = "HORIJINALTUTAR";
            HORIJINALTUTAR.Name = "HORIJINALTUTAR";
            HORIJINALTUTAR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HORIJINALTUTAR", "{0:N2}", 0D)});
            HORIJINALTUTAR.Visible = true;
            HORIJINALTUTAR.VisibleIndex = 5;
            // 
            // KORIJINALTUTAR
            // 
            KORIJINALTUTAR.Caption = "kuyum ciro";
            KORIJINALTUTAR.ColumnEdit = repositoryItemCalcEdit35;
            KORIJINALTUTAR.DisplayFormat.FormatString = "{0:N2}";
            KORIJINALTUTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            KORIJINALTUTAR.FieldName = "KORIJINALTUTAR";
            KORIJINALTUTAR.Name = "KORIJINALTUTAR";
            KORIJINALTUTAR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KORIJINALTUTAR", "{0:N2}", 0D)});
            KORIJINALTUTAR.Visible = true;
            KORIJINALTUTAR.VisibleIndex = 6;
            // 
            // ORIJINALTUTAR
            // 
            ORIJINALTUTAR.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ORIJINALTUTAR.AppearanceCell.Options.UseFont = true;
            ORIJINALTUTAR.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ORIJINALTUTAR.AppearanceHeader.Options.UseFont = true;
            ORIJINALTUTAR.Caption = "toplam ciro";
            ORIJINALTUTAR.ColumnEdit = repositoryItemCalcEdit11;
            ORIJINALTUTAR.DisplayFormat.FormatString = "{0:N2}";
            ORIJINALTUTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ORIJINALTUTAR.FieldName = "ORIJINALTUTAR";
            ORIJINALTUTAR.Name = "ORIJINALTUTAR";
            ORIJINALTUTAR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ORIJINALTUTAR", "{0:N2}", 0D)});
            ORIJINALTUTAR.Visible = true;
            ORIJINALTUTAR.VisibleIndex = 7;
            ORIJINALTUTAR.Width = 90;
            // 
            // HMALIYET
            // 
            HMALIYET.Caption = "halı görünen maliyet";
            HMALIYET.ColumnEdit = repositoryItemCalcEdit22;
            HMALIYET.DisplayFormat.FormatString = "{0:N2}";
            HMALIYET.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            HMALIYET.FieldName = "HMALIYET";
            HMALIYET.Name = "HMALIYET";
            HMALIYET.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HMALIYET", "{0:N2}", 0D)});
            HMALIYET.Visible = true;
            HMALIYET.VisibleIndex = 8;
            // 
            // HMALIYET2
            // 
            HMALIYET2.Caption = "halı gerçek maliyet";
            HMALIYET2.ColumnEdit = repositoryItemCalcEdit24;
            HMALIYET2.DisplayFormat.FormatString = "{0:N2}";
            HMALIYET2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            HMALIYET2.FieldName = "HMALIYET2";
            HMALIYET2.Name = "HMALIYET2";
            HMALIYET2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HMALIYET2", "{0:N2}", 0D)});
            HMALIYET2.Visible = true;
            HMALIYET2.VisibleIndex = 9;
            // 
            // HOZMALIYET
            // 
            HOZMALIYET.Caption = "halı öz maliyet katlama";
            HOZMALIYET.ColumnEdit = repositoryItemCalcEdit23;
            HOZMALIYET.DisplayFormat.FormatString = "{0:N2}";
            HOZMALIYET.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            HOZMALIYET.FieldName = "HOZMALIYET";
            HOZMALIYET.Name = "HOZMALIYET";
            HOZMALIYET.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "HOZMALIYET", "{0:N2}", 0D)});
            HOZMALIYET.Visible = true;
            HOZMALIYET.VisibleIndex = 10;
            // 
            // HGERCEKMALIYET
            // 
            HGERCEKMALIYET.Caption = "halı gerçek maliyet katlama";
            HGERCEKMALIYET.ColumnEdit = repositoryItemCalcEdit27;
            HGERCEKMALIYET.DisplayFormat.FormatString = "{0:N2}";
            HGERCEKMALIYET.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            HGERCEKMALIYET.FieldName = "HGERCEKMALIYET";
            HGERCEKMALIYET.Name = "HGERCEKMALIYET";
            HGERCEKMALIYET.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "HGERCEKMALIYET", "{0:N2}", 0D)});
            HGERCEKMALIYET.Visible = true;
            HGERCEKMALIYET.VisibleIndex = 11;
            // 
            // KMALIYET
            // 
            KMALIYET.Caption = "kuyum görünen maliyet";
            KMALIYET.ColumnEdit = repositoryItemCalcEdit26;
            KMALIYET.DisplayFormat.FormatString = "{0:N2}";
            KMALIYET.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            KMALIYET.FieldName = "KMALIYET";
            KMALIYET.Name = "KMALIYET";
            KMALIYET.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KMALIYET", "{0:N2}", 0D)});
            KMALIYET.Visible = true;
            KMALIYET.VisibleIndex = 12;
            // 
            // KMALIYET2
            // 
            KMALIYET2.Caption = "kuyum gerçek maliyet";
            KMALIYET2.ColumnEdit = repositoryItemCalcEdit25;
            KMALIYET2.DisplayFormat.FormatString = "{0:N2}";
            KMALIYET2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            KMALIYET2.FieldName = "KMALIYET2";
            KMALIYET2.Name = "KMALIYET2";
            KMALIYET2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KMALIYET2", "{0:N2}", 0D)});
            KMALIYET2.Visible = true;
            KMALIYET2.VisibleIndex = 13;
            // 
            // KOZMALIYET
            // 
            KOZMALIYET.Caption = "kuyum öz maliyet katlama";
            KOZMALIYET.ColumnEdit = repositoryItemCalcEdit33;
            KOZMALIYET.DisplayFormat.FormatString = "{0:N2}";
            KOZMALIYET.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            KOZMALIYET.FieldName = "KOZMALIYET";
            KOZMALIYET.Name = "KOZMALIYET";
            KOZMALIYET.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "KOZMALIYET", "{0:N2}", 0D)});
            KOZMALIYET.Visible = true;
            KOZMALIYET.VisibleIndex = 14;
            // 
            // KGERCEKMALIYET
            // 
            KGERCEKMALIYET.Caption = "kuyum gerçek maliyet katlama";
            KGERCEKMALIYET.ColumnEdit = repositoryItemCalcEdit28;
            KGERCEKMALIYET.DisplayFormat.FormatString = "{0:N2}";
            KGERCEKMALIYET.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            KGERCEKMALIYET.FieldName = "KGERCEKMALIYET";
            KGERCEKMALIYET.Name = "KGERCEKMALIYET";
            KGERCEKMALIYET.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "KGERCEKMALIYET", "{0:N2}", 0D)});
            KGERCEKMALIYET.Visible = true;
            KGERCEKMALIYET.VisibleIndex = 15;
            // 
            // KOMISYON
            // 
            KOMISYON.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            KOMISYON.AppearanceCell.Options.UseFont = true;
            KOMISYON.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            KOMISYON.AppearanceHeader.Options.UseFont = true;
            KOMISYON.Caption = "KOMİSYON";
            KOMISYON.ColumnEdit = repositoryItemCalcEdit12;
            KOMISYON.DisplayFormat.FormatString = "{0:N2}";
            KOMISYON.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            KOMISYON.FieldName = "KOMISYON";
            KOMISYON.Name = "KOMISYON";
            KOMISYON.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KOMISYON", "{0:N2}")});
            KOMISYON.Visible = true;
            KOMISYON.VisibleIndex = 16;
            // 
            // KALAN
            // 
            KALAN.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            KALAN.AppearanceCell.Options.UseFont = true;
            KALAN.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            KALAN.AppearanceHeader.Options.UseFont = true;
            KALAN.Caption = "NET KALAN";
            KALAN.ColumnEdit = repositoryItemCalcEdit14;
            KALAN.DisplayFormat.FormatString = "{0:N2}";
            KALAN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            KALAN.FieldName = "KALAN";
            KALAN.Name = "KALAN";
            KALAN.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KALAN", "{0:N2}")});
            KALAN.Visible = true;
            KALAN.VisibleIndex = 17;
            // 
            // HKAR1
            // 
            HKAR1.Caption = "halı maliyetten kar";
            HKAR1.ColumnEdit = repositoryItemCalcEdit29;
            HKAR1.DisplayFormat.FormatString = "{0:N2}";
            HKAR1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            HKAR1.FieldName = "HKAR1";
            HKAR1.Name = "HKAR1";
            HKAR1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HKAR1", "{0:N2}", 0D)});
            // 
            // KKAR1
            // 
            KKAR1.Caption = "kuyum maliyetten kar";
            KKAR1.ColumnEdit = repositoryItemCalcEdit30;
            KKAR1.DisplayFormat.FormatString = "{0:N2}";
            KKAR1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            KKAR1.FieldName = "KKAR1";
            KKAR1.Name = "KKAR1";
            KKAR1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KKAR1", "{0:N2}", 0D)});
            // 
            // HKAR2
            // 
            HKAR2.Caption = "halı gerçek maliyetten kar";
            HKAR2.ColumnEdit = repositoryItemCalcEdit31;
            HKAR2.DisplayFormat.FormatString = "{0:N2}";
            HKAR2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            HKAR2.FieldName = "HKAR2";
            HKAR2.Name = "HKAR2";
            HKAR2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HKAR2", "{0:N2}", 0D)});
            // 
            // KKAR2
            // 
            KKAR2.Caption = "kuyum gerçek maliyetten kar";
            KKAR2.ColumnEdit = repositoryItemCalcEdit32;
            KKAR2.DisplayFormat.FormatString = "{0:N2}";
            KKAR2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            KKAR2.FieldName = "KKAR2";
            KKAR2.Name = "KKAR2";
            KKAR2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KKAR2", "{0:N2}", 0D)});
            // 
            // OTOBUSTUTAR
            // 
            OTOBUSTUTAR.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            OTOBUSTUTAR.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            OTOBUSTUTAR.AppearanceCell.Options.UseBackColor = true;
            OTOBUSTUTAR.AppearanceCell.Options.UseFont = true;
            OTOBUSTUTAR.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            OTOBUSTUTAR.AppearanceHeader.Options.UseFont = true;
            OTOBUSTUTAR.Caption = "ARAÇ";
            OTOBUSTUTAR.ColumnEdit = repositoryItemCalcEdit13;
            OTOBUSTUTAR.DisplayFormat.FormatString = "{0:N2}";
            OTOBUSTUTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            OTOBUSTUTAR.FieldName = "OTOBUSTUTAR";
            OTOBUSTUTAR.Name = "OTOBUSTUTAR";
            OTOBUSTUTAR.Width = 60;
            // 
            // ULKE
            // 
            ULKE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ULKE.AppearanceCell.Options.UseFont = true;
            ULKE.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ULKE.AppearanceHeader.Options.UseFont = true;
            ULKE.Caption = "ülke";
            ULKE.FieldName = "ULKE";
            ULKE.Name = "ULKE";
            ULKE.Width = 80;
            // 
            // KAPTAN
            // 
            KAPTAN.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            KAPTAN.AppearanceCell.Options.UseFont = true;
            KAPTAN.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            KAPTAN.AppearanceHeader.Options.UseFont = true;
            KAPTAN.Caption = "Kaptan";
            KAPTAN.FieldName = "KAPTAN";
            KAPTAN.Name = "KAPTAN";
            KAPTAN.Width = 100;
            // 
            // ACIKLAMA2
            // 
            ACIKLAMA2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ACIKLAMA2.AppearanceCell.Options.UseFont = true;
            ACIKLAMA2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ACIKLAMA2.AppearanceHeader.Options.UseFont = true;
            ACIKLAMA2.Caption = "föy açıklaması";
            ACIKLAMA2.ColumnEdit = repositoryItemMemoEdit2;
            ACIKLAMA2.FieldName = "ACIKLAMA2";
            ACIKLAMA2.Name = "ACIKLAMA2";
            ACIKLAMA2.Width = 200;
            // 
            // EVRAKNO
            // 
            EVRAKNO.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            EVRAKNO.AppearanceCell.Options.UseFont = true;
            EVRAKNO.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            EVRAKNO.AppearanceHeader.Options.UseFont = true;
            EVRAKNO.Caption = "kontrat numarası";
            EVRAKNO.FieldName = "EVRAKNO";
            EVRAKNO.Name = "EVRAKNO";
            EVRAKNO.Width = 120;
            // 
            // ALTACENTE2
            // 
            ALTACENTE2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ALTACENTE2.AppearanceCell.Options.UseFont = true;
            ALTACENTE2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ALTACENTE2.AppearanceHeader.Options.UseFont = true;
            ALTACENTE2.Caption = "alt aecente 2";
            ALTACENTE2.FieldName = "ALTACENTA2";
            ALTACENTE2.Name = "ALTACENTE2";
            ALTACENTE2.Width = 140;
            // 
            // TUR
            // 
            TUR.Caption = "ÖDEME TÜRÜ";
            TUR.FieldName = "TUR";
            TUR.Name = "TUR";
            TUR.Visible = true;
            TUR.VisibleIndex = 18;
            // 
            // ozel_rapor
            // 
            ozel_rapor.Location = new System.Drawing.Point(873, 264);
            ozel_rapor.MainView = gridView3;
            ozel_rapor.Name = "ozel_rapor";
            ozel_rapor.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemCalcEdit41,
            repositoryItemCalcEdit42,
            repositoryItemCalcEdit43,
            repositoryItemCalcEdit44,
            repositoryItemCalcEdit45,
            repositoryItemCalcEdit46,
            repositoryItemCalcEdit50,
            repositoryItemCalcEdit47,
            repositoryItemCalcEdit48,
            repositoryItemCalcEdit49,
            repositoryItemCalcEdit51,
            repositoryItemCalcEdit52,
            repositoryItemCalcEdit53});
            ozel_rapor.Size = new System.Drawing.Size(132, 43);
            ozel_rapor.TabIndex = 582;
            ozel_rapor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView3});
            ozel_rapor.Visible = false;
            // 
            // gridView3
            // 
            gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn41,
            ANAACENTE,
            gridColumn1,
            gridColumn2,
            gridColumn19,
            gridColumn20,
            gridColumn21,
            gridColumn22,
            gridColumn23,
            gridColumn26,
            gridColumn27,
            gridColumn28,
            gridColumn29,
            gridColumn30,
            gridColumn33,
            gridColumn34,
            gridColumn35,
            gridColumn36,
            gridColumn37,
            gridColumn39,
            gridColumn38,
            gridColumn40,
            gridColumn31,
            KOM1});
            gridView3.GridControl = ozel_rapor;
            gridView3.Name = "gridView3";
            gridView3.OptionsPrint.RtfPageHeader = resources.GetString("gridView3.OptionsPrint.RtfPageHeader");
            gridView3.OptionsView.ColumnAutoWidth = false;
            gridView3.PrintInitialize += new DevExpress.XtraGrid.Views.Base.PrintInitializeEventHandler(gridView3_PrintInitialize);
            // 
            // gridColumn41
            // 
            gridColumn41.Caption = "ŞUBE";
            gridColumn41.FieldName = "SUBE";
            gridColumn41.Name = "gridColumn41";
            gridColumn41.Visible = true;
            gridColumn41.VisibleIndex = 0;
            // 
            // ANAACENTE
            // 
            ANAACENTE.Caption = "GÖNDEREN";
            ANAACENTE.FieldName = "ACENTA";
            ANAACENTE.Name = "ANAACENTE";
            ANAACENTE.Visible = true;
            ANAACENTE.VisibleIndex = 1;
            ANAACENTE.Width = 140;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "TARİH";
            gridColumn1.FieldName = "TARIH";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 2;
            gridColumn1.Width = 80;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "ÜRÜN ADI";
            gridColumn2.FieldName = "ACIKLAMA";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 3;
            // 
            // gridColumn19
            // 
            gridColumn19.Caption = "ADET";
            gridColumn19.FieldName = "ADET";
            gridColumn19.Name = "gridColumn19";
            gridColumn19.Visible = true;
            gridColumn19.VisibleIndex = 4;
            gridColumn19.Width = 50;
            // 
            // gridColumn20
            // 
            gridColumn20.Caption = "ALIŞ FİRMA BİLGİSİ";
            gridColumn20.FieldName = "KISAUNVAN";
            gridColumn20.Name = "gridColumn20";
            gridColumn20.Visible = true;
            gridColumn20.VisibleIndex = 5;
            gridColumn20.Width = 60;
            // 
            // gridColumn21
            // 
            gridColumn21.Caption = "ALIŞ BİRİM FİYATI";
            gridColumn21.FieldName = "MALIYET2";
            gridColumn21.Name = "gridColumn21";
            gridColumn21.Visible = true;
            gridColumn21.VisibleIndex = 6;
            // 
            // gridColumn22
            // 
            gridColumn22.Caption = "ALICI ADI -SOYADI";
            gridColumn22.FieldName = "ALICI";
            gridColumn22.Name = "gridColumn22";
            gridColumn22.Visible = true;
            gridColumn22.VisibleIndex = 7;
            // 
            // gridColumn23
            // 
            gridColumn23.Caption = "ÜLKE";
            gridColumn23.FieldName = "ULKE";
            gridColumn23.Name = "gridColumn23";
            gridColumn23.Visible = true;
            gridColumn23.VisibleIndex = 8;
            // 
            // gridColumn26
            // 
            gridColumn26.Caption = "ÜRÜN DÖVİZ TUTARI";
            gridColumn26.FieldName = "BORCTUTAR";
            gridColumn26.Name = "gridColumn26";
            gridColumn26.Visible = true;
            gridColumn26.VisibleIndex = 9;
            // 
            // gridColumn27
            // 
            gridColumn27.Caption = "DÖVİZ";
            gridColumn27.FieldName = "DOVIZ";
            gridColumn27.Name = "gridColumn27";
            gridColumn27.Visible = true;
            gridColumn27.VisibleIndex = 10;
            // 
            // gridColumn28
            // 
            gridColumn28.Caption = "ALIŞ FİRMA BİLGİSİ";
            gridColumn28.FieldName = "TEDARIKCI";
            gridColumn28.Name = "gridColumn28";
            gridColumn28.Visible = true;
            gridColumn28.VisibleIndex = 11;
            // 
            // gridColumn29
            // 
            gridColumn29.Caption = "ALIŞ BİRİM FİYATI";
            gridColumn29.FieldName = "MALIYEY2";
            gridColumn29.Name = "gridColumn29";
            gridColumn29.Visible = true;
            gridColumn29.VisibleIndex = 12;
            // 
            // gridColumn30
            // 
            gridColumn30.Caption = "ÖDEME ŞEKLİ-1";
            gridColumn30.FieldName = "ODEMESEKLI1";
            gridColumn30.Name = "gridColumn30";
            gridColumn30.Visible = true;
            gridColumn30.VisibleIndex = 13;
            // 
            // gridColumn33
            // 
            gridColumn33.Caption = "ÖDEME TUTAR-1";
            gridColumn33.ColumnEdit = repositoryItemCalcEdit53;
            gridColumn33.DisplayFormat.FormatString = "{0:N2}";
            gridColumn33.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn33.FieldName = "ODEMETUTAR1";
            gridColumn33.Name = "gridColumn33";
            gridColumn33.Visible = true;
            gridColumn33.VisibleIndex = 14;
            // 
            // repositoryItemCalcEdit53
            // 
            repositoryItemCalcEdit53.AutoHeight = false;
            repositoryItemCalcEdit53.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit53.Name = "repositoryItemCalcEdit53";
            // 
            // gridColumn34
            // 
            gridColumn34.Caption = "ÖDEME DÖVİZ-1";
            gridColumn34.FieldName = "ODEMEDOVIZ1";
            gridColumn34.Name = "gridColumn34";
            gridColumn34.Visible = true;
            gridColumn34.VisibleIndex = 15;
            // 
            // gridColumn35
            // 
            gridColumn35.Caption = "ÖDEME ŞEKLİ-2";
            gridColumn35.FieldName = "ODEMESEKLI2";
            gridColumn35.Name = "gridColumn35";
            gridColumn35.Visible = true;
            gridColumn35.VisibleIndex = 16;
            // 
            // gridColumn36
            // 
            gridColumn36.Caption = "ÖDEME TUTAR-2";
            gridColumn36.ColumnEdit = repositoryItemCalcEdit52;
            gridColumn36.DisplayFormat.FormatString = "{0:N2}";
            gridColumn36.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn36.FieldName = "ODEMETUTAR2";
            gridColumn36.Name = "gridColumn36";
            gridColumn36.Visible = true;
            gridColumn36.VisibleIndex = 17;
            // 
            // repositoryItemCalcEdit52
            // 
            repositoryItemCalcEdit52.AutoHeight = false;
            repositoryItemCalcEdit52.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit52.Name = "repositoryItemCalcEdit52";
            // 
            // gridColumn37
            // 
            gridColumn37.Caption = "ÖDEME DÖVİZ-2";
            gridColumn37.FieldName = "ODEMEDOVIZ2";
            gridColumn37.Name = "gridColumn37";
            gridColumn37.Visible = true;
            gridColumn37.VisibleIndex = 18;
            // 
            // gridColumn39
            // 
            gridColumn39.Caption = "ÖDEME ŞEKLİ-3";
            gridColumn39.FieldName = "ODEMESEKLI3";
            gridColumn39.Name = "gridColumn39";
            gridColumn39.Visible = true;
            gridColumn39.VisibleIndex = 19;
            // 
            // gridColumn38
            // 
            gridColumn38.Caption = "ÖDEME TUTAR-3";
            gridColumn38.ColumnEdit = repositoryItemCalcEdit51;
            gridColumn38.DisplayFormat.FormatString = "{0:N2}";
            gridColumn38.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn38.FieldName = "ODEMETUTAR3";
            gridColumn38.Name = "gridColumn38";
            gridColumn38.Visible = true;
            gridColumn38.VisibleIndex = 20;
            // 
            // repositoryItemCalcEdit51
            // 
            repositoryItemCalcEdit51.AutoHeight = false;
            repositoryItemCalcEdit51.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit51.Name = "repositoryItemCalcEdit51";
            // 
            // gridColumn40
            // 
            gridColumn40.Caption = "ÖDEME DÖVİZ-3";
            gridColumn40.FieldName = "ODEMEDOVIZ3";
            gridColumn40.Name = "gridColumn40";
            gridColumn40.Visible = true;
            gridColumn40.VisibleIndex = 21;
            // 
            // gridColumn31
            // 
            gridColumn31.Caption = "SATICI";
            gridColumn31.FieldName = "SATICI";
            gridColumn31.Name = "gridColumn31";
            gridColumn31.Visible = true;
            gridColumn31.VisibleIndex = 22;
            // 
            // KOM1
            // 
            KOM1.Caption = "ASİST";
            KOM1.FieldName = "KOM1";
            KOM1.Name = "KOM1";
            KOM1.Visible = true;
            KOM1.VisibleIndex = 23;
            KOM1.Width = 50;
            // 
            // repositoryItemCalcEdit41
            // 
            repositoryItemCalcEdit41.AutoHeight = false;
            repositoryItemCalcEdit41.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit41.Name = "repositoryItemCalcEdit41";
            // 
            // repositoryItemCalcEdit42
            // 
            repositoryItemCalcEdit42.AutoHeight = false;
            repositoryItemCalcEdit42.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit42.Name = "repositoryItemCalcEdit42";
            // 
            // repositoryItemCalcEdit43
            // 
            repositoryItemCalcEdit43.AutoHeight = false;
            repositoryItemCalcEdit43.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit43.Name = "repositoryItemCalcEdit43";
            // 
            // repositoryItemCalcEdit44
            // 
            repositoryItemCalcEdit44.AutoHeight = false;
            repositoryItemCalcEdit44.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit44.Name = "repositoryItemCalcEdit44";
            // 
            // repositoryItemCalcEdit45
            // 
            repositoryItemCalcEdit45.AutoHeight = false;
            repositoryItemCalcEdit45.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit45.Name = "repositoryItemCalcEdit45";
            // 
            // repositoryItemCalcEdit46
            // 
            repositoryItemCalcEdit46.AutoHeight = false;
            repositoryItemCalcEdit46.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit46.Name = "repositoryItemCalcEdit46";
            // 
            // repositoryItemCalcEdit50
            // 
            repositoryItemCalcEdit50.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit50.Name = "repositoryItemCalcEdit50";
            // 
            // repositoryItemCalcEdit47
            // 
            repositoryItemCalcEdit47.AutoHeight = false;
            repositoryItemCalcEdit47.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit47.Name = "repositoryItemCalcEdit47";
            // 
            // repositoryItemCalcEdit48
            // 
            repositoryItemCalcEdit48.AutoHeight = false;
            repositoryItemCalcEdit48.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit48.Name = "repositoryItemCalcEdit48";
            // 
            // repositoryItemCalcEdit49
            // 
            repositoryItemCalcEdit49.AutoHeight = false;
            repositoryItemCalcEdit49.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit49.Name = "repositoryItemCalcEdit49";
            // 
            // bankakomisyonchk
            // 
            bankakomisyonchk.EditValue = "Y";
            bankakomisyonchk.Location = new System.Drawing.Point(1365, 5);
            bankakomisyonchk.Name = "bankakomisyonchk";
            bankakomisyonchk.Properties.Caption = "BANKA KOMİSYONLARI DÜŞÜLSÜN";
            bankakomisyonchk.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            bankakomisyonchk.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            bankakomisyonchk.Properties.ValueChecked = "Y";
            bankakomisyonchk.Properties.ValueGrayed = "N";
            bankakomisyonchk.Properties.ValueUnchecked = "N";
            bankakomisyonchk.Size = new System.Drawing.Size(197, 22);
            bankakomisyonchk.TabIndex = 651;
            bankakomisyonchk.TabStop = false;
            // 
            // centerraporu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1802, 557);
            this.Controls.Add(ozel_rapor);
            this.Controls.Add(acentegrid);
            this.Controls.Add(panel1);
            this.KeyPreview = true;
            this.Name = "centerraporu";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GÜNLÜK İŞLEM RAPORU";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(acentaraporu_Load);
            this.Shown += new System.EventHandler(centerraporu_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(centerraporu_KeyDown);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(ciroyansittxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(iadeduselim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(aylikgoster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(subetxt.Properties)).EndInit();
            contextMenuStrip4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grd2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(acentegrid)).EndInit();
            yazici.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ozel_rapor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bankakomisyonchk.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
