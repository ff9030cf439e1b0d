using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class center_satis_foyu : Form
    {
        /// <summary>
        /// Layout and init stay suspended until every control property is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(center_satis_foyu));
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.hartiptxt = new System.Windows.Forms.ComboBox();
            this.resimprew = new System.Windows.Forms.PictureBox();
            this.button5 = new System.Windows.Forms.Button();
            this.gramtxt = new System.Windows.Forms.TextBox();
            this.madentxt = new System.Windows.Forms.TextBox();
            this.adettxt = new System.Windows.Forms.TextBox();
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.kasatxt = new System.Windows.Forms.TextBox();
            this.contextMenuStrip4 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.button4 = new System.Windows.Forms.Button();
            this.fiyattxt = new System.Windows.Forms.TextBox();
            this.tutartxt = new System.Windows.Forms.TextBox();
            this.ulketxt = new System.Windows.Forms.ComboBox();
            this.orijinaltutartxt = new System.Windows.Forms.TextBox();
            this.ailetxt = new System.Windows.Forms.ComboBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.satisturtxt = new System.Windows.Forms.ComboBox();
            this.urunturutxt = new System.Windows.Forms.ComboBox();
            this.subetxt = new System.Windows.Forms.TextBox();
            this.eyalettxt = new System.Windows.Forms.ComboBox();
            this.satışToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miktarlbl = new System.Windows.Forms.Label();
            this.partitxt = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.sabitle_hartip = new System.Windows.Forms.Button();
            this.sakla = new DevExpress.XtraEditors.SimpleButton();
            this.kapat = new DevExpress.XtraEditors.SimpleButton();
            this.islemtipitxt = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.doviztxt = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tarihtxt = new System.Windows.Forms.MaskedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.dovizlbl = new System.Windows.Forms.Label();
            this.sabitle_kasa = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.evraknotxt = new System.Windows.Forms.TextBox();
            this.masraflbl = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.satici2carikodutxt = new System.Windows.Forms.TextBox();
            this.satici2txt = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label35 = new System.Windows.Forms.Label();
            this.aciklama_tahsilattxt = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.subetahsiltxt = new System.Windows.Forms.TextBox();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.odeme_grid = new DevExpress.XtraGrid.GridControl();
            this.odemegrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SAAT2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REZTAHSILATACIKLAMA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit48 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.DOVIZTUTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VKK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KISAUNVAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EVRAKNO1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUBE2TXT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.doviztutartxt = new DevExpress.XtraEditors.TextEdit();
            this.VKKtxt = new DevExpress.XtraEditors.CheckEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.saattxt = new System.Windows.Forms.MaskedTextBox();
            this.kasabankatxt = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.ttutartxt = new DevExpress.XtraEditors.TextEdit();
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.odemetarihitxt = new System.Windows.Forms.MaskedTextBox();
            this.tahsildoviztxt = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.odemetipitxt = new System.Windows.Forms.ComboBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.kom3orantxt = new DevExpress.XtraEditors.TextEdit();
            this.kom2orantxt = new DevExpress.XtraEditors.TextEdit();
            this.kom3tutartxt = new DevExpress.XtraEditors.TextEdit();
            this.saticicarikodutxt = new System.Windows.Forms.TextBox();
            this.kom1orantxt = new DevExpress.XtraEditors.TextEdit();
            this.kom2tutartxt = new DevExpress.XtraEditors.TextEdit();
            this.saticitxt = new System.Windows.Forms.ComboBox();
            this.kom1tutartxt = new DevExpress.XtraEditors.TextEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.kom1txt = new System.Windows.Forms.ComboBox();
            this.kom3txt = new System.Windows.Forms.ComboBox();
            this.kom2txt = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.kom1carikodu = new System.Windows.Forms.TextBox();
            this.kom2carikodu = new System.Windows.Forms.TextBox();
            this.kom3carikodu = new System.Windows.Forms.TextBox();
            this.digerorantxt = new DevExpress.XtraEditors.TextEdit();
            this.kaptanorantxt = new DevExpress.XtraEditors.TextEdit();
            this.digertutartxt = new DevExpress.XtraEditors.TextEdit();
            this.gruplideriorantxt = new DevExpress.XtraEditors.TextEdit();
            this.kaptantutartxt = new DevExpress.XtraEditors.TextEdit();
            this.canakorantxt = new DevExpress.XtraEditors.TextEdit();
            this.gruplideritutartxt = new DevExpress.XtraEditors.TextEdit();
            this.rehberorantxt = new DevExpress.XtraEditors.TextEdit();
            this.canaktutartxt = new DevExpress.XtraEditors.TextEdit();
            this.altacente2orantxt = new DevExpress.XtraEditors.TextEdit();
            this.rehbertutartxt = new DevExpress.XtraEditors.TextEdit();
            this.altacenteorantxt = new DevExpress.XtraEditors.TextEdit();
            this.altacente2tutartxt = new DevExpress.XtraEditors.TextEdit();
            this.anaacenteorantxt = new DevExpress.XtraEditors.TextEdit();
            this.altacentetutartxt = new DevExpress.XtraEditors.TextEdit();
            this.anaacentetutartxt = new DevExpress.XtraEditors.TextEdit();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.siparistxt = new System.Windows.Forms.CheckBox();
            this.metrekaretxt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.boyutxt = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.enitxt = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.kisaunvantxt = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.hesapnotxt = new System.Windows.Forms.TextBox();
            this.simpleButton17 = new DevExpress.XtraEditors.SimpleButton();
            this.orijinaldoviztxt = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.gonderitxt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label40 = new System.Windows.Forms.Label();
            this.toplamtutartxt = new DevExpress.XtraEditors.TextEdit();
            this.label44 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.digeryansit = new DevExpress.XtraEditors.CheckEdit();
            this.inputbtn = new DevExpress.XtraEditors.SimpleButton();
            this.kaptanyansit = new DevExpress.XtraEditors.CheckEdit();
            this.rehberyansit = new DevExpress.XtraEditors.CheckEdit();
            this.gruplideriyansit = new DevExpress.XtraEditors.CheckEdit();
            this.altacente2yansit = new DevExpress.XtraEditors.CheckEdit();
            this.canakyansit = new DevExpress.XtraEditors.CheckEdit();
            this.altacenteyansit = new DevExpress.XtraEditors.CheckEdit();
            this.acenteyansit = new DevExpress.XtraEditors.CheckEdit();
            this.label45 = new System.Windows.Forms.Label();
            this.maliyettxt = new DevExpress.XtraEditors.TextEdit();
            this.label46 = new System.Windows.Forms.Label();
            this.maliyet2txt = new DevExpress.XtraEditors.TextEdit();
            this.rezdetaygrid = new DevExpress.XtraGrid.GridControl();
            this.grd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MADEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PARTI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIPARIS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUBE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit23 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.GRAM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit24 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.FIYAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit25 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.TUTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit26 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.ORIJINALTUTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit27 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.GONDERI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACIKLAMA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ENI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BOYU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.METREKARE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MALIYET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit29 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.MALIYET2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit28 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit30 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit31 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit32 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit44 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit33 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit45 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit34 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit35 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit36 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit37 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit38 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit39 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit40 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit41 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit42 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit43 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.TUR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.KATALOK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.URUNMARKA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.URUNTUR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HEDIYE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GONDERIACIKLAMA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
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
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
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
            this.repositoryItemCalcEdit21 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit22 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit46 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit47 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.silbtn = new DevExpress.XtraEditors.SimpleButton();
            this.eklebtn = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.kirmizitxt = new DevExpress.XtraEditors.CheckEdit();
            this.label47 = new System.Windows.Forms.Label();
            this.vadelisatistxt = new DevExpress.XtraEditors.CheckEdit();
            this.ciroyansit = new DevExpress.XtraEditors.CheckEdit();
            this.hediyetxt = new DevExpress.XtraEditors.CheckEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.contextMenuStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resimprew)).BeginInit();
            this.contextMenuStrip4.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.odeme_grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.odemegrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doviztutartxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VKKtxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ttutartxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kom3orantxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kom2orantxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kom3tutartxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kom1orantxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kom2tutartxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kom1tutartxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digerorantxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kaptanorantxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digertutartxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gruplideriorantxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kaptantutartxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.canakorantxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gruplideritutartxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rehberorantxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.canaktutartxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.altacente2orantxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rehbertutartxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.altacenteorantxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.altacente2tutartxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anaacenteorantxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.altacentetutartxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anaacentetutartxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gonderitxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toplamtutartxt.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.digeryansit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kaptanyansit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rehberyansit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gruplideriyansit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.altacente2yansit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.canakyansit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.altacenteyansit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acenteyansit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maliyettxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maliyet2txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezdetaygrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit47)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kirmizitxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vadelisatistxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciroyansit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hediyetxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(108, 22);
            this.toolStripMenuItem2.Text = "sabitle";
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2});
            this.contextMenuStrip3.Name = "contextMenuStrip2";
            this.contextMenuStrip3.Size = new System.Drawing.Size(109, 26);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // hartiptxt
            // 
            this.hartiptxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.hartiptxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.hartiptxt.ContextMenuStrip = this.contextMenuStrip3;
            this.hartiptxt.FormattingEnabled = true;
            this.hartiptxt.Items.AddRange(new object[] {
            "S",
            "VS"});
            this.hartiptxt.Location = new System.Drawing.Point(139, 21);
            this.hartiptxt.Name = "hartiptxt";
            this.hartiptxt.Size = new System.Drawing.Size(56, 21);
            this.hartiptxt.TabIndex = 1;
            this.toolTip1.SetToolTip(this.hartiptxt, "işem tipi seçilir, satış (S), yada vadeli satış (VS) olabilir..");
            this.hartiptxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hartiptxt_KeyPress);
            this.hartiptxt.Leave += new System.EventHandler(this.hartiptxt_Leave);
            // 
            // resimprew
            // 
            this.resimprew.Image = ((System.Drawing.Image)(resources.GetObject("resimprew.Image")));
            this.resimprew.Location = new System.Drawing.Point(687, 6);
            this.resimprew.Name = "resimprew";
            this.resimprew.Size = new System.Drawing.Size(197, 151);
            this.resimprew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.resimprew.TabIndex = 384;
            this.resimprew.TabStop = false;
            this.toolTip1.SetToolTip(this.resimprew, "satışı yapılan ürünün fotoğrafı gelir...");
            // 
            // button5
            // 
            this.button5.Image = ((System.Drawing.Image)(resources.GetObject("button5.Image")));
            this.button5.Location = new System.Drawing.Point(147, 85);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(24, 24);
            this.button5.TabIndex = 379;
            this.button5.TabStop = false;
            this.toolTip1.SetToolTip(this.button5, "liste için F2 tuşuna basınız yada mouse ile tıklayınız...");
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // gramtxt
            // 
            this.gramtxt.BackColor = System.Drawing.Color.Gold;
            this.gramtxt.Location = new System.Drawing.Point(329, 87);
            this.gramtxt.Name = "gramtxt";
            this.gramtxt.Size = new System.Drawing.Size(44, 20);
            this.gramtxt.TabIndex = 12;
            this.gramtxt.TabStop = false;
            this.gramtxt.Text = "0";
            this.gramtxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.gramtxt, "ürünün satılacak gram\'ı girilir, gramlı ürünlerde zorunludur..");
            // 
            // madentxt
            // 
            this.madentxt.BackColor = System.Drawing.Color.Gold;
            this.madentxt.Location = new System.Drawing.Point(3, 87);
            this.madentxt.MaxLength = 13;
            this.madentxt.Name = "madentxt";
            this.madentxt.Size = new System.Drawing.Size(100, 20);
            this.madentxt.TabIndex = 8;
            this.toolTip1.SetToolTip(this.madentxt, "satışı yapılacak ürünün kodu seçilir,  kod bilinmiyor ise F2 tuluna basılarak reh" +
        "ber formdan seçebilirsiniz..");
            this.madentxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.madentxt_KeyDown);
            this.madentxt.Leave += new System.EventHandler(this.madentxt_Leave);
            // 
            // adettxt
            // 
            this.adettxt.BackColor = System.Drawing.Color.Gold;
            this.adettxt.Location = new System.Drawing.Point(299, 87);
            this.adettxt.Name = "adettxt";
            this.adettxt.Size = new System.Drawing.Size(29, 20);
            this.adettxt.TabIndex = 11;
            this.adettxt.Text = "1";
            this.adettxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.adettxt, "ürünün satış adeti girilir, zorunlu alandır...");
            // 
            // aciklamatxt
            // 
            this.aciklamatxt.BackColor = System.Drawing.Color.Gold;
            this.aciklamatxt.Location = new System.Drawing.Point(732, 87);
            this.aciklamatxt.MaxLength = 200;
            this.aciklamatxt.Name = "aciklamatxt";
            this.aciklamatxt.Size = new System.Drawing.Size(241, 20);
            this.aciklamatxt.TabIndex = 17;
            this.toolTip1.SetToolTip(this.aciklamatxt, "satışı yapılan ürünün açıklamalır gelir");
            // 
            // kasatxt
            // 
            this.kasatxt.ContextMenuStrip = this.contextMenuStrip4;
            this.kasatxt.Location = new System.Drawing.Point(288, 22);
            this.kasatxt.MaxLength = 6;
            this.kasatxt.Name = "kasatxt";
            this.kasatxt.Size = new System.Drawing.Size(88, 20);
            this.kasatxt.TabIndex = 3;
            this.toolTip1.SetToolTip(this.kasatxt, "ürünün satuış dövizinin bağlı olduğu kasa seçimi yapılır, f2 tuşu ile listeden s" +
        "eçim yaılabilir.. zorunlu alandır..");
            this.kasatxt.Enter += new System.EventHandler(this.kasatxt_Enter);
            this.kasatxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kasatxt_KeyDown);
            this.kasatxt.Leave += new System.EventHandler(this.kasatxt_Leave);
            // 
            // contextMenuStrip4
            // 
            this.contextMenuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3});
            this.contextMenuStrip4.Name = "contextMenuStrip2";
            this.contextMenuStrip4.Size = new System.Drawing.Size(109, 26);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(108, 22);
            this.toolStripMenuItem3.Text = "sabitle";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // button4
            // 
            this.button4.Image = ((System.Drawing.Image)(resources.GetObject("button4.Image")));
            this.button4.Location = new System.Drawing.Point(377, 19);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(24, 24);
            this.button4.TabIndex = 378;
            this.button4.TabStop = false;
            this.toolTip1.SetToolTip(this.button4, "tanımlı kasaların listesi gelir, f2 tuşu ilede listeleme yapılabilinir..");
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // fiyattxt
            // 
            this.fiyattxt.BackColor = System.Drawing.Color.Gold;
            this.fiyattxt.Location = new System.Drawing.Point(374, 87);
            this.fiyattxt.Name = "fiyattxt";
            this.fiyattxt.Size = new System.Drawing.Size(84, 20);
            this.fiyattxt.TabIndex = 13;
            this.fiyattxt.Text = "0";
            this.fiyattxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.fiyattxt, "satışı yapılan ürünün birim fiyatı yada gram fiyatı gelir");
            this.fiyattxt.Leave += new System.EventHandler(this.fiyattxt_Leave);
            // 
            // tutartxt
            // 
            this.tutartxt.BackColor = System.Drawing.Color.Gold;
            this.tutartxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tutartxt.Location = new System.Drawing.Point(460, 87);
            this.tutartxt.Name = "tutartxt";
            this.tutartxt.Size = new System.Drawing.Size(96, 20);
            this.tutartxt.TabIndex = 14;
            this.tutartxt.Text = "0";
            this.tutartxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.tutartxt, "satışı yapılan ürünün tutarıdır..");
            this.tutartxt.TextChanged += new System.EventHandler(this.tutartxt_TextChanged);
            this.tutartxt.Enter += new System.EventHandler(this.tutartxt_Enter);
            this.tutartxt.Leave += new System.EventHandler(this.tutartxt_Leave);
            // 
            // ulketxt
            // 
            this.ulketxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.ulketxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ulketxt.FormattingEnabled = true;
            this.ulketxt.Location = new System.Drawing.Point(725, 20);
            this.ulketxt.Name = "ulketxt";
            this.ulketxt.Size = new System.Drawing.Size(184, 21);
            this.ulketxt.TabIndex = 6;
            this.toolTip1.SetToolTip(this.ulketxt, "bölge seçimi, yeni bölge eklemek istenirse sağda bulunan ekle butonuna basılmalı" +
        "dır..");
            this.ulketxt.Leave += new System.EventHandler(this.ulketxt_Leave);
            // 
            // orijinaltutartxt
            // 
            this.orijinaltutartxt.BackColor = System.Drawing.Color.Khaki;
            this.orijinaltutartxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.orijinaltutartxt.Location = new System.Drawing.Point(557, 87);
            this.orijinaltutartxt.Name = "orijinaltutartxt";
            this.orijinaltutartxt.ReadOnly = true;
            this.orijinaltutartxt.Size = new System.Drawing.Size(97, 20);
            this.orijinaltutartxt.TabIndex = 15;
            this.orijinaltutartxt.TabStop = false;
            this.orijinaltutartxt.Text = "0";
            this.orijinaltutartxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.orijinaltutartxt, "satışı yapılan ürünün tutarıdır..");
            // 
            // ailetxt
            // 
            this.ailetxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ailetxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ailetxt.ContextMenuStrip = this.contextMenuStrip2;
            this.ailetxt.FormattingEnabled = true;
            this.ailetxt.Location = new System.Drawing.Point(278, 3);
            this.ailetxt.Name = "ailetxt";
            this.ailetxt.Size = new System.Drawing.Size(153, 21);
            this.ailetxt.TabIndex = 0;
            this.toolTip1.SetToolTip(this.ailetxt, "tanımlı ailelerden seçim yapılır, eğer yeni bir aile ekleme yapılacak ise sağda" +
        " bulunan ekle tuşuna basılır..");
            this.ailetxt.Leave += new System.EventHandler(this.ailetxt_Leave);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(109, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(108, 22);
            this.toolStripMenuItem1.Text = "sabitle";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // satisturtxt
            // 
            this.satisturtxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.satisturtxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.satisturtxt.BackColor = System.Drawing.SystemColors.Info;
            this.satisturtxt.FormattingEnabled = true;
            this.satisturtxt.Items.AddRange(new object[] {
            "KUYUM",
            "HALI"});
            this.satisturtxt.Location = new System.Drawing.Point(110, 15);
            this.satisturtxt.Name = "satisturtxt";
            this.satisturtxt.Size = new System.Drawing.Size(157, 21);
            this.satisturtxt.TabIndex = 0;
            this.toolTip1.SetToolTip(this.satisturtxt, "tanımlı ailelerden seçim yapılır, eğer yeni bir aile ekleme yapılacak ise sağda" +
        " bulunan ekle tuşuna basılır..");
            this.satisturtxt.Leave += new System.EventHandler(this.satisturtxt_Leave);
            // 
            // urunturutxt
            // 
            this.urunturutxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.urunturutxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.urunturutxt.FormattingEnabled = true;
            this.urunturutxt.Items.AddRange(new object[] {
            "UM",
            "GM"});
            this.urunturutxt.Location = new System.Drawing.Point(1099, 20);
            this.urunturutxt.Name = "urunturutxt";
            this.urunturutxt.Size = new System.Drawing.Size(74, 21);
            this.urunturutxt.TabIndex = 8;
            this.urunturutxt.TabStop = false;
            this.urunturutxt.Text = "UM";
            this.toolTip1.SetToolTip(this.urunturutxt, "bölge seçimi, yeni bölge eklemek istenirse sağda bulunan ekle butonuna basılmalı" +
        "dır..");
            this.urunturutxt.Leave += new System.EventHandler(this.urunturutxt_Leave);
            // 
            // subetxt
            // 
            this.subetxt.BackColor = System.Drawing.Color.Gold;
            this.subetxt.Location = new System.Drawing.Point(237, 87);
            this.subetxt.MaxLength = 200;
            this.subetxt.Name = "subetxt";
            this.subetxt.Size = new System.Drawing.Size(60, 20);
            this.subetxt.TabIndex = 10;
            this.toolTip1.SetToolTip(this.subetxt, "satışı yapılan ürünün açıklamalır gelir");
            this.subetxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.subetxt_KeyDown);
            this.subetxt.Leave += new System.EventHandler(this.subetxt_Leave);
            // 
            // eyalettxt
            // 
            this.eyalettxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.eyalettxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.eyalettxt.FormattingEnabled = true;
            this.eyalettxt.Location = new System.Drawing.Point(938, 20);
            this.eyalettxt.Name = "eyalettxt";
            this.eyalettxt.Size = new System.Drawing.Size(158, 21);
            this.eyalettxt.TabIndex = 7;
            this.toolTip1.SetToolTip(this.eyalettxt, "bölge seçimi, yeni bölge eklemek istenirse sağda bulunan ekle butonuna basılmalı" +
        "dır..");
            this.eyalettxt.Leave += new System.EventHandler(this.eyalettxt_Leave);
            // 
            // satışToolStripMenuItem
            // 
            this.satışToolStripMenuItem.Name = "satışToolStripMenuItem";
            this.satışToolStripMenuItem.Size = new System.Drawing.Size(97, 22);
            this.satışToolStripMenuItem.Text = "satış";
            // 
            // miktarlbl
            // 
            this.miktarlbl.AutoSize = true;
            this.miktarlbl.BackColor = System.Drawing.Color.Aqua;
            this.miktarlbl.Location = new System.Drawing.Point(333, 70);
            this.miktarlbl.Name = "miktarlbl";
            this.miktarlbl.Size = new System.Drawing.Size(39, 13);
            this.miktarlbl.TabIndex = 375;
            this.miktarlbl.Text = "GRAM";
            // 
            // partitxt
            // 
            this.partitxt.BackColor = System.Drawing.Color.Gold;
            this.partitxt.Location = new System.Drawing.Point(105, 87);
            this.partitxt.MaxLength = 20;
            this.partitxt.Name = "partitxt";
            this.partitxt.Size = new System.Drawing.Size(40, 20);
            this.partitxt.TabIndex = 9;
            this.partitxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.partitxt.Leave += new System.EventHandler(this.partitxt_Leave);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.satışToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(98, 26);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Aqua;
            this.label7.Location = new System.Drawing.Point(1, 70);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(109, 13);
            this.label7.TabIndex = 374;
            this.label7.Text = "MODEL,SİPARİŞ NO";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Aqua;
            this.label6.Location = new System.Drawing.Point(299, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 373;
            this.label6.Text = "ADET";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.GreenYellow;
            this.label2.Location = new System.Drawing.Point(137, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 371;
            this.label2.Text = "İŞLEM TİPİ";
            // 
            // sabitle_hartip
            // 
            this.sabitle_hartip.Image = ((System.Drawing.Image)(resources.GetObject("sabitle_hartip.Image")));
            this.sabitle_hartip.Location = new System.Drawing.Point(195, 20);
            this.sabitle_hartip.Name = "sabitle_hartip";
            this.sabitle_hartip.Size = new System.Drawing.Size(21, 22);
            this.sabitle_hartip.TabIndex = 396;
            this.sabitle_hartip.TabStop = false;
            this.sabitle_hartip.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.sabitle_hartip.UseVisualStyleBackColor = true;
            this.sabitle_hartip.Click += new System.EventHandler(this.sabitle_hartip_Click);
            // 
            // sakla
            // 
            this.sakla.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.sakla.Appearance.Options.UseFont = true;
            this.sakla.Location = new System.Drawing.Point(5, 288);
            this.sakla.Name = "sakla";
            this.sakla.Size = new System.Drawing.Size(54, 35);
            this.sakla.TabIndex = 21;
            this.sakla.Text = "&SAKLA";
            this.sakla.Click += new System.EventHandler(this.sakla_Click);
            // 
            // kapat
            // 
            this.kapat.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.kapat.Appearance.Options.UseFont = true;
            this.kapat.Appearance.Options.UseTextOptions = true;
            this.kapat.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.kapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kapat.Location = new System.Drawing.Point(437, 288);
            this.kapat.Name = "kapat";
            this.kapat.Size = new System.Drawing.Size(61, 35);
            this.kapat.TabIndex = 23;
            this.kapat.Text = "&VAZGEÇ";
            // 
            // islemtipitxt
            // 
            this.islemtipitxt.AutoSize = true;
            this.islemtipitxt.BackColor = System.Drawing.Color.GreenYellow;
            this.islemtipitxt.Location = new System.Drawing.Point(7, 49);
            this.islemtipitxt.Name = "islemtipitxt";
            this.islemtipitxt.Size = new System.Drawing.Size(0, 13);
            this.islemtipitxt.TabIndex = 405;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Aqua;
            this.label5.Location = new System.Drawing.Point(737, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 372;
            this.label5.Text = "AÇIKLAMA";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.GreenYellow;
            this.label9.Location = new System.Drawing.Point(290, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(108, 13);
            this.label9.TabIndex = 377;
            this.label9.Text = "KASA,SATIŞ DÖVİZİ";
            // 
            // doviztxt
            // 
            this.doviztxt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.doviztxt.Enabled = false;
            this.doviztxt.Location = new System.Drawing.Point(401, 22);
            this.doviztxt.Name = "doviztxt";
            this.doviztxt.Size = new System.Drawing.Size(45, 20);
            this.doviztxt.TabIndex = 4;
            this.doviztxt.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Aqua;
            this.label11.Location = new System.Drawing.Point(379, 70);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 13);
            this.label11.TabIndex = 380;
            this.label11.Text = "BİRİM FİYATI";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Aqua;
            this.label12.Location = new System.Drawing.Point(463, 70);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(91, 13);
            this.label12.TabIndex = 381;
            this.label12.Text = "TOPLAM TUTAR";
            // 
            // tarihtxt
            // 
            this.tarihtxt.Location = new System.Drawing.Point(218, 22);
            this.tarihtxt.Mask = "00/00/0000";
            this.tarihtxt.Name = "tarihtxt";
            this.tarihtxt.Size = new System.Drawing.Size(67, 20);
            this.tarihtxt.TabIndex = 2;
            this.tarihtxt.ValidatingType = typeof(System.DateTime);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.GreenYellow;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(225, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(40, 13);
            this.label13.TabIndex = 383;
            this.label13.Text = "TARİH";
            // 
            // dovizlbl
            // 
            this.dovizlbl.AutoSize = true;
            this.dovizlbl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dovizlbl.ForeColor = System.Drawing.Color.Red;
            this.dovizlbl.Location = new System.Drawing.Point(249, 327);
            this.dovizlbl.Name = "dovizlbl";
            this.dovizlbl.Size = new System.Drawing.Size(0, 14);
            this.dovizlbl.TabIndex = 395;
            // 
            // sabitle_kasa
            // 
            this.sabitle_kasa.Image = ((System.Drawing.Image)(resources.GetObject("sabitle_kasa.Image")));
            this.sabitle_kasa.Location = new System.Drawing.Point(447, 20);
            this.sabitle_kasa.Name = "sabitle_kasa";
            this.sabitle_kasa.Size = new System.Drawing.Size(21, 22);
            this.sabitle_kasa.TabIndex = 397;
            this.sabitle_kasa.TabStop = false;
            this.sabitle_kasa.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.sabitle_kasa.UseVisualStyleBackColor = true;
            this.sabitle_kasa.Click += new System.EventHandler(this.sabitle_kasa_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(5, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 14);
            this.label1.TabIndex = 399;
            this.label1.Text = "KONTRAT NO           ";
            // 
            // evraknotxt
            // 
            this.evraknotxt.Location = new System.Drawing.Point(4, 22);
            this.evraknotxt.Name = "evraknotxt";
            this.evraknotxt.Size = new System.Drawing.Size(133, 20);
            this.evraknotxt.TabIndex = 0;
            this.evraknotxt.Leave += new System.EventHandler(this.evraknotxt_Leave);
            // 
            // masraflbl
            // 
            this.masraflbl.AutoSize = true;
            this.masraflbl.Location = new System.Drawing.Point(272, 351);
            this.masraflbl.Name = "masraflbl";
            this.masraflbl.Size = new System.Drawing.Size(0, 13);
            this.masraflbl.TabIndex = 401;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox3.Controls.Add(this.simpleButton7);
            this.groupBox3.Controls.Add(this.satici2carikodutxt);
            this.groupBox3.Controls.Add(this.resimprew);
            this.groupBox3.Controls.Add(this.satici2txt);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.simpleButton6);
            this.groupBox3.Controls.Add(this.panel6);
            this.groupBox3.Controls.Add(this.labelControl1);
            this.groupBox3.Controls.Add(this.satisturtxt);
            this.groupBox3.Controls.Add(this.label42);
            this.groupBox3.Controls.Add(this.label43);
            this.groupBox3.Controls.Add(this.simpleButton1);
            this.groupBox3.Controls.Add(this.kom3orantxt);
            this.groupBox3.Controls.Add(this.kom2orantxt);
            this.groupBox3.Controls.Add(this.kom3tutartxt);
            this.groupBox3.Controls.Add(this.saticicarikodutxt);
            this.groupBox3.Controls.Add(this.kom1orantxt);
            this.groupBox3.Controls.Add(this.kom2tutartxt);
            this.groupBox3.Controls.Add(this.saticitxt);
            this.groupBox3.Controls.Add(this.kom1tutartxt);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.kom1txt);
            this.groupBox3.Controls.Add(this.kom3txt);
            this.groupBox3.Controls.Add(this.kom2txt);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.label41);
            this.groupBox3.Controls.Add(this.kom1carikodu);
            this.groupBox3.Controls.Add(this.kom2carikodu);
            this.groupBox3.Controls.Add(this.kom3carikodu);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(890, 333);
            this.groupBox3.TabIndex = 17;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "PERSONEL KOMİSYONLARI";
            // 
            // simpleButton7
            // 
            this.simpleButton7.AutoSize = true;
            this.simpleButton7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton7.ImageOptions.Image")));
            this.simpleButton7.Location = new System.Drawing.Point(350, 65);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Size = new System.Drawing.Size(24, 22);
            this.simpleButton7.TabIndex = 662;
            this.simpleButton7.TabStop = false;
            this.simpleButton7.Click += new System.EventHandler(this.simpleButton7_Click);
            // 
            // satici2carikodutxt
            // 
            this.satici2carikodutxt.Location = new System.Drawing.Point(290, 64);
            this.satici2carikodutxt.MaxLength = 20;
            this.satici2carikodutxt.Name = "satici2carikodutxt";
            this.satici2carikodutxt.ReadOnly = true;
            this.satici2carikodutxt.Size = new System.Drawing.Size(56, 20);
            this.satici2carikodutxt.TabIndex = 661;
            this.satici2carikodutxt.TabStop = false;
            // 
            // satici2txt
            // 
            this.satici2txt.AllowDrop = true;
            this.satici2txt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.satici2txt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.satici2txt.FormattingEnabled = true;
            this.satici2txt.Location = new System.Drawing.Point(110, 64);
            this.satici2txt.Name = "satici2txt";
            this.satici2txt.Size = new System.Drawing.Size(178, 21);
            this.satici2txt.Sorted = true;
            this.satici2txt.TabIndex = 2;
            this.satici2txt.Leave += new System.EventHandler(this.satici2txt_Leave);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.GreenYellow;
            this.label34.Location = new System.Drawing.Point(41, 67);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(65, 13);
            this.label34.TabIndex = 660;
            this.label34.Text = " SATICI2 :   ";
            // 
            // simpleButton6
            // 
            this.simpleButton6.AutoSize = true;
            this.simpleButton6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton6.ImageOptions.Image")));
            this.simpleButton6.Location = new System.Drawing.Point(488, 86);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(24, 22);
            this.simpleButton6.TabIndex = 658;
            this.simpleButton6.TabStop = false;
            this.simpleButton6.Click += new System.EventHandler(this.simpleButton6_Click);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.Control;
            this.panel6.Controls.Add(this.label35);
            this.panel6.Controls.Add(this.aciklama_tahsilattxt);
            this.panel6.Controls.Add(this.label33);
            this.panel6.Controls.Add(this.subetahsiltxt);
            this.panel6.Controls.Add(this.simpleButton4);
            this.panel6.Controls.Add(this.simpleButton5);
            this.panel6.Controls.Add(this.odeme_grid);
            this.panel6.Controls.Add(this.doviztutartxt);
            this.panel6.Controls.Add(this.VKKtxt);
            this.panel6.Controls.Add(this.label24);
            this.panel6.Controls.Add(this.saattxt);
            this.panel6.Controls.Add(this.kasabankatxt);
            this.panel6.Controls.Add(this.label22);
            this.panel6.Controls.Add(this.ttutartxt);
            this.panel6.Controls.Add(this.button1);
            this.panel6.Controls.Add(this.label3);
            this.panel6.Controls.Add(this.label23);
            this.panel6.Controls.Add(this.odemetarihitxt);
            this.panel6.Controls.Add(this.tahsildoviztxt);
            this.panel6.Controls.Add(this.label15);
            this.panel6.Controls.Add(this.label18);
            this.panel6.Controls.Add(this.odemetipitxt);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(3, 159);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(884, 171);
            this.panel6.TabIndex = 657;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label35.Location = new System.Drawing.Point(307, 8);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(67, 15);
            this.label35.TabIndex = 663;
            this.label35.Text = "AÇIKLAMA";
            // 
            // aciklama_tahsilattxt
            // 
            this.aciklama_tahsilattxt.Location = new System.Drawing.Point(301, 26);
            this.aciklama_tahsilattxt.MaxLength = 200;
            this.aciklama_tahsilattxt.Name = "aciklama_tahsilattxt";
            this.aciklama_tahsilattxt.Size = new System.Drawing.Size(205, 20);
            this.aciklama_tahsilattxt.TabIndex = 646;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label33.Location = new System.Drawing.Point(756, 6);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(38, 15);
            this.label33.TabIndex = 661;
            this.label33.Text = "ŞUBE";
            // 
            // subetahsiltxt
            // 
            this.subetahsiltxt.Location = new System.Drawing.Point(743, 24);
            this.subetahsiltxt.Name = "subetahsiltxt";
            this.subetahsiltxt.Size = new System.Drawing.Size(73, 20);
            this.subetahsiltxt.TabIndex = 650;
            // 
            // simpleButton4
            // 
            this.simpleButton4.AutoSize = true;
            this.simpleButton4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton4.ImageOptions.Image")));
            this.simpleButton4.Location = new System.Drawing.Point(856, 0);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(24, 22);
            this.simpleButton4.TabIndex = 659;
            this.simpleButton4.TabStop = false;
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.AutoSize = true;
            this.simpleButton5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton5.ImageOptions.Image")));
            this.simpleButton5.Location = new System.Drawing.Point(856, 24);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(24, 22);
            this.simpleButton5.TabIndex = 652;
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // odeme_grid
            // 
            this.odeme_grid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.odeme_grid.Location = new System.Drawing.Point(0, 50);
            this.odeme_grid.MainView = this.odemegrid;
            this.odeme_grid.Name = "odeme_grid";
            this.odeme_grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit48});
            this.odeme_grid.Size = new System.Drawing.Size(884, 121);
            this.odeme_grid.TabIndex = 657;
            this.odeme_grid.TabStop = false;
            this.odeme_grid.UseEmbeddedNavigator = true;
            this.odeme_grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.odemegrid});
            // 
            // odemegrid
            // 
            this.odemegrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SAAT2,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.REZTAHSILATACIKLAMA,
            this.gridColumn20,
            this.DOVIZTUTAR,
            this.gridColumn21,
            this.VKK,
            this.KISAUNVAN,
            this.EVRAKNO1,
            this.gridColumn22,
            this.SUBE2TXT});
            this.odemegrid.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.odemegrid.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.odemegrid.GridControl = this.odeme_grid;
            this.odemegrid.GroupPanelText = "Filtrelemek için hücreleri buraya taşıyınız..";
            this.odemegrid.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.odemegrid.Name = "odemegrid";
            this.odemegrid.OptionsCustomization.CustomizationFormSearchBoxVisible = true;
            this.odemegrid.OptionsEditForm.EditFormColumnCount = 1;
            this.odemegrid.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            this.odemegrid.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.odemegrid.OptionsFind.FindNullPrompt = "";
            this.odemegrid.OptionsFind.SearchInPreview = true;
            this.odemegrid.OptionsFind.ShowClearButton = false;
            this.odemegrid.OptionsFind.ShowFindButton = false;
            this.odemegrid.OptionsPrint.PrintFooter = false;
            this.odemegrid.OptionsPrint.PrintGroupFooter = false;
            this.odemegrid.OptionsPrint.PrintVertLines = false;
            this.odemegrid.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            this.odemegrid.OptionsView.AutoCalcPreviewLineCount = true;
            this.odemegrid.OptionsView.ColumnAutoWidth = false;
            this.odemegrid.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.odemegrid.OptionsView.ShowColumnHeaders = false;
            this.odemegrid.OptionsView.ShowFooter = true;
            this.odemegrid.OptionsView.ShowGroupedColumns = true;
            this.odemegrid.OptionsView.ShowGroupPanel = false;
            this.odemegrid.OptionsView.ShowIndicator = false;
            this.odemegrid.PaintStyleName = "Skin";
            this.odemegrid.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // SAAT2
            // 
            this.SAAT2.Caption = "saat";
            this.SAAT2.FieldName = "SAAT";
            this.SAAT2.Name = "SAAT2";
            this.SAAT2.Visible = true;
            this.SAAT2.VisibleIndex = 0;
            this.SAAT2.Width = 40;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "TUR";
            this.gridColumn17.FieldName = "TUR";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 1;
            this.gridColumn17.Width = 100;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "KASA";
            this.gridColumn18.FieldName = "KASA";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 2;
            this.gridColumn18.Width = 85;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "DOVIZ";
            this.gridColumn19.FieldName = "DOVIZ";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 3;
            // 
            // REZTAHSILATACIKLAMA
            // 
            this.REZTAHSILATACIKLAMA.Caption = "gridColumn23";
            this.REZTAHSILATACIKLAMA.FieldName = "ACIKLAMA";
            this.REZTAHSILATACIKLAMA.Name = "REZTAHSILATACIKLAMA";
            this.REZTAHSILATACIKLAMA.Visible = true;
            this.REZTAHSILATACIKLAMA.VisibleIndex = 4;
            this.REZTAHSILATACIKLAMA.Width = 205;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "TUTAR";
            this.gridColumn20.ColumnEdit = this.repositoryItemCalcEdit48;
            this.gridColumn20.DisplayFormat.FormatString = "{0:N2}";
            this.gridColumn20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn20.FieldName = "TUTAR";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 5;
            this.gridColumn20.Width = 90;
            // 
            // repositoryItemCalcEdit48
            // 
            this.repositoryItemCalcEdit48.AutoHeight = false;
            this.repositoryItemCalcEdit48.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit48.Name = "repositoryItemCalcEdit48";
            // 
            // DOVIZTUTAR
            // 
            this.DOVIZTUTAR.Caption = "DOVIZTUTAR";
            this.DOVIZTUTAR.DisplayFormat.FormatString = "{0:N2}";
            this.DOVIZTUTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DOVIZTUTAR.FieldName = "DOVIZTUTAR";
            this.DOVIZTUTAR.Name = "DOVIZTUTAR";
            this.DOVIZTUTAR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DOVIZTUTAR", "{0:0.##}")});
            this.DOVIZTUTAR.Visible = true;
            this.DOVIZTUTAR.VisibleIndex = 6;
            this.DOVIZTUTAR.Width = 80;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "TARIH";
            this.gridColumn21.FieldName = "TARIH";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 7;
            // 
            // VKK
            // 
            this.VKK.Caption = "VKK";
            this.VKK.FieldName = "VKK";
            this.VKK.Name = "VKK";
            this.VKK.Visible = true;
            this.VKK.VisibleIndex = 8;
            this.VKK.Width = 40;
            // 
            // KISAUNVAN
            // 
            this.KISAUNVAN.Caption = "KISAUNVAN";
            this.KISAUNVAN.FieldName = "KISAUNVAN";
            this.KISAUNVAN.Name = "KISAUNVAN";
            this.KISAUNVAN.Visible = true;
            this.KISAUNVAN.VisibleIndex = 9;
            this.KISAUNVAN.Width = 120;
            // 
            // EVRAKNO1
            // 
            this.EVRAKNO1.Caption = " ";
            this.EVRAKNO1.FieldName = "EVRAKNO";
            this.EVRAKNO1.Name = "EVRAKNO1";
            this.EVRAKNO1.Visible = true;
            this.EVRAKNO1.VisibleIndex = 10;
            this.EVRAKNO1.Width = 145;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "SIRANO";
            this.gridColumn22.FieldName = "SIRANO";
            this.gridColumn22.Name = "gridColumn22";
            // 
            // SUBE2TXT
            // 
            this.SUBE2TXT.Caption = "gridColumn23";
            this.SUBE2TXT.FieldName = "SUBE";
            this.SUBE2TXT.Name = "SUBE2TXT";
            this.SUBE2TXT.Visible = true;
            this.SUBE2TXT.VisibleIndex = 11;
            // 
            // doviztutartxt
            // 
            this.doviztutartxt.EditValue = 0D;
            this.doviztutartxt.Location = new System.Drawing.Point(593, 24);
            this.doviztutartxt.Name = "doviztutartxt";
            this.doviztutartxt.Properties.EditFormat.FormatString = "N3";
            this.doviztutartxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.doviztutartxt.Properties.Mask.EditMask = "N2";
            this.doviztutartxt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.doviztutartxt.Properties.MaxLength = 10;
            this.doviztutartxt.Properties.NullText = "0";
            this.doviztutartxt.Properties.NullValuePrompt = "0";
            this.doviztutartxt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.doviztutartxt.Size = new System.Drawing.Size(81, 20);
            this.doviztutartxt.TabIndex = 648;
            // 
            // VKKtxt
            // 
            this.VKKtxt.EditValue = "N";
            this.VKKtxt.Location = new System.Drawing.Point(818, 25);
            this.VKKtxt.Name = "VKKtxt";
            this.VKKtxt.Properties.Caption = "VKK";
            this.VKKtxt.Properties.ValueChecked = "Y";
            this.VKKtxt.Properties.ValueGrayed = "N";
            this.VKKtxt.Properties.ValueUnchecked = "N";
            this.VKKtxt.Size = new System.Drawing.Size(38, 19);
            this.VKKtxt.TabIndex = 651;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label24.Location = new System.Drawing.Point(148, 6);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(79, 15);
            this.label24.TabIndex = 653;
            this.label24.Text = "KASA,BANKA";
            // 
            // saattxt
            // 
            this.saattxt.Location = new System.Drawing.Point(3, 24);
            this.saattxt.Mask = "00:00";
            this.saattxt.Name = "saattxt";
            this.saattxt.Size = new System.Drawing.Size(36, 20);
            this.saattxt.TabIndex = 642;
            this.saattxt.ValidatingType = typeof(System.DateTime);
            // 
            // kasabankatxt
            // 
            this.kasabankatxt.Location = new System.Drawing.Point(144, 25);
            this.kasabankatxt.Name = "kasabankatxt";
            this.kasabankatxt.Size = new System.Drawing.Size(87, 20);
            this.kasabankatxt.TabIndex = 645;
            this.kasabankatxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kasabankatxt_KeyDown);
            this.kasabankatxt.Leave += new System.EventHandler(this.kasabankatxt_Leave);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label22.Location = new System.Drawing.Point(2, 9);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(35, 13);
            this.label22.TabIndex = 656;
            this.label22.Text = "SAAT";
            // 
            // ttutartxt
            // 
            this.ttutartxt.EditValue = 0D;
            this.ttutartxt.Location = new System.Drawing.Point(507, 25);
            this.ttutartxt.Name = "ttutartxt";
            this.ttutartxt.Properties.EditFormat.FormatString = "N3";
            this.ttutartxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ttutartxt.Properties.Mask.EditMask = "N2";
            this.ttutartxt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ttutartxt.Properties.MaxLength = 10;
            this.ttutartxt.Properties.NullText = "0";
            this.ttutartxt.Properties.NullValuePrompt = "0";
            this.ttutartxt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ttutartxt.Size = new System.Drawing.Size(84, 20);
            this.ttutartxt.TabIndex = 647;
            this.ttutartxt.Leave += new System.EventHandler(this.textEdit1_Leave);
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(231, 23);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(24, 24);
            this.button1.TabIndex = 654;
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.Location = new System.Drawing.Point(593, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 15);
            this.label3.TabIndex = 655;
            this.label3.Text = "DÖVİZ TUTAR";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label23.Location = new System.Drawing.Point(679, 6);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(40, 15);
            this.label23.TabIndex = 652;
            this.label23.Text = "TARİH";
            // 
            // odemetarihitxt
            // 
            this.odemetarihitxt.Location = new System.Drawing.Point(676, 24);
            this.odemetarihitxt.Mask = "00/00/0000";
            this.odemetarihitxt.Name = "odemetarihitxt";
            this.odemetarihitxt.Size = new System.Drawing.Size(67, 20);
            this.odemetarihitxt.TabIndex = 649;
            this.odemetarihitxt.ValidatingType = typeof(System.DateTime);
            this.odemetarihitxt.Leave += new System.EventHandler(this.odemetarihitxt_Leave);
            // 
            // tahsildoviztxt
            // 
            this.tahsildoviztxt.Location = new System.Drawing.Point(255, 25);
            this.tahsildoviztxt.Name = "tahsildoviztxt";
            this.tahsildoviztxt.ReadOnly = true;
            this.tahsildoviztxt.Size = new System.Drawing.Size(45, 20);
            this.tahsildoviztxt.TabIndex = 644;
            this.tahsildoviztxt.TabStop = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label15.Location = new System.Drawing.Point(44, 6);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(97, 15);
            this.label15.TabIndex = 650;
            this.label15.Text = "TAHSİLAT TÜRÜ";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label18.Location = new System.Drawing.Point(509, 6);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(44, 15);
            this.label18.TabIndex = 651;
            this.label18.Text = "TUTAR";
            // 
            // odemetipitxt
            // 
            this.odemetipitxt.AllowDrop = true;
            this.odemetipitxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.odemetipitxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.odemetipitxt.FormattingEnabled = true;
            this.odemetipitxt.Items.AddRange(new object[] {
            "BANKA",
            "ÇEK",
            "HURDA",
            "KREDİ KARTI",
            "NAKİT",
            "ROOM CHARGE",
            "TAKSİTLİ"});
            this.odemetipitxt.Location = new System.Drawing.Point(41, 24);
            this.odemetipitxt.Name = "odemetipitxt";
            this.odemetipitxt.Size = new System.Drawing.Size(101, 21);
            this.odemetipitxt.Sorted = true;
            this.odemetipitxt.TabIndex = 643;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(44, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl1.TabIndex = 640;
            this.labelControl1.Text = "ÜRÜN AİLESİ";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackColor = System.Drawing.Color.GreenYellow;
            this.label42.Location = new System.Drawing.Point(372, 18);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(44, 13);
            this.label42.TabIndex = 486;
            this.label42.Text = "TUTAR";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.GreenYellow;
            this.label43.Location = new System.Drawing.Point(310, 18);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(15, 13);
            this.label43.TabIndex = 487;
            this.label43.Text = "%";
            // 
            // simpleButton1
            // 
            this.simpleButton1.AutoSize = true;
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(350, 41);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(24, 22);
            this.simpleButton1.TabIndex = 641;
            this.simpleButton1.TabStop = false;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // kom3orantxt
            // 
            this.kom3orantxt.EditValue = "0.00";
            this.kom3orantxt.Location = new System.Drawing.Point(292, 131);
            this.kom3orantxt.Name = "kom3orantxt";
            this.kom3orantxt.Properties.Mask.EditMask = "n2";
            this.kom3orantxt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.kom3orantxt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kom3orantxt.Size = new System.Drawing.Size(54, 20);
            this.kom3orantxt.TabIndex = 11;
            this.kom3orantxt.Leave += new System.EventHandler(this.kom1orantxt_Leave);
            // 
            // kom2orantxt
            // 
            this.kom2orantxt.EditValue = "0.00";
            this.kom2orantxt.Location = new System.Drawing.Point(292, 109);
            this.kom2orantxt.Name = "kom2orantxt";
            this.kom2orantxt.Properties.Mask.EditMask = "n2";
            this.kom2orantxt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.kom2orantxt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kom2orantxt.Size = new System.Drawing.Size(54, 20);
            this.kom2orantxt.TabIndex = 8;
            this.kom2orantxt.Leave += new System.EventHandler(this.kom1orantxt_Leave);
            // 
            // kom3tutartxt
            // 
            this.kom3tutartxt.EditValue = "0.00";
            this.kom3tutartxt.Location = new System.Drawing.Point(348, 131);
            this.kom3tutartxt.Name = "kom3tutartxt";
            this.kom3tutartxt.Properties.Mask.EditMask = "n2";
            this.kom3tutartxt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.kom3tutartxt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kom3tutartxt.Size = new System.Drawing.Size(97, 20);
            this.kom3tutartxt.TabIndex = 12;
            this.kom3tutartxt.Enter += new System.EventHandler(this.kom3tutartxt_Enter);
            this.kom3tutartxt.Leave += new System.EventHandler(this.kom1orantxt_Leave);
            // 
            // saticicarikodutxt
            // 
            this.saticicarikodutxt.Location = new System.Drawing.Point(291, 42);
            this.saticicarikodutxt.MaxLength = 20;
            this.saticicarikodutxt.Name = "saticicarikodutxt";
            this.saticicarikodutxt.ReadOnly = true;
            this.saticicarikodutxt.Size = new System.Drawing.Size(55, 20);
            this.saticicarikodutxt.TabIndex = 636;
            this.saticicarikodutxt.TabStop = false;
            // 
            // kom1orantxt
            // 
            this.kom1orantxt.EditValue = "0.00";
            this.kom1orantxt.Location = new System.Drawing.Point(292, 87);
            this.kom1orantxt.Name = "kom1orantxt";
            this.kom1orantxt.Properties.Mask.EditMask = "N2";
            this.kom1orantxt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.kom1orantxt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kom1orantxt.Size = new System.Drawing.Size(54, 20);
            this.kom1orantxt.TabIndex = 5;
            this.kom1orantxt.Leave += new System.EventHandler(this.kom1orantxt_Leave);
            // 
            // kom2tutartxt
            // 
            this.kom2tutartxt.EditValue = "0.00";
            this.kom2tutartxt.Location = new System.Drawing.Point(348, 109);
            this.kom2tutartxt.Name = "kom2tutartxt";
            this.kom2tutartxt.Properties.Mask.EditMask = "n2";
            this.kom2tutartxt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.kom2tutartxt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kom2tutartxt.Size = new System.Drawing.Size(97, 20);
            this.kom2tutartxt.TabIndex = 9;
            this.kom2tutartxt.Enter += new System.EventHandler(this.kom2tutartxt_Enter);
            this.kom2tutartxt.Leave += new System.EventHandler(this.kom1orantxt_Leave);
            // 
            // saticitxt
            // 
            this.saticitxt.AllowDrop = true;
            this.saticitxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.saticitxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.saticitxt.FormattingEnabled = true;
            this.saticitxt.Location = new System.Drawing.Point(110, 41);
            this.saticitxt.Name = "saticitxt";
            this.saticitxt.Size = new System.Drawing.Size(178, 21);
            this.saticitxt.Sorted = true;
            this.saticitxt.TabIndex = 1;
            this.saticitxt.Leave += new System.EventHandler(this.saticitxt_Leave);
            // 
            // kom1tutartxt
            // 
            this.kom1tutartxt.EditValue = "0.00";
            this.kom1tutartxt.Location = new System.Drawing.Point(348, 87);
            this.kom1tutartxt.Name = "kom1tutartxt";
            this.kom1tutartxt.Properties.Mask.EditMask = "n2";
            this.kom1tutartxt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.kom1tutartxt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kom1tutartxt.Size = new System.Drawing.Size(97, 20);
            this.kom1tutartxt.TabIndex = 6;
            this.kom1tutartxt.Enter += new System.EventHandler(this.kom1tutartxt_Enter);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.GreenYellow;
            this.label20.Location = new System.Drawing.Point(48, 44);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(59, 13);
            this.label20.TabIndex = 635;
            this.label20.Text = " SATICI :   ";
            // 
            // kom1txt
            // 
            this.kom1txt.AllowDrop = true;
            this.kom1txt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.kom1txt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.kom1txt.FormattingEnabled = true;
            this.kom1txt.Location = new System.Drawing.Point(110, 87);
            this.kom1txt.Name = "kom1txt";
            this.kom1txt.Size = new System.Drawing.Size(178, 21);
            this.kom1txt.Sorted = true;
            this.kom1txt.TabIndex = 4;
            this.kom1txt.Enter += new System.EventHandler(this.kom1txt_Enter);
            this.kom1txt.Leave += new System.EventHandler(this.kom1txt_Leave);
            // 
            // kom3txt
            // 
            this.kom3txt.AllowDrop = true;
            this.kom3txt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.kom3txt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.kom3txt.FormattingEnabled = true;
            this.kom3txt.Location = new System.Drawing.Point(110, 131);
            this.kom3txt.Name = "kom3txt";
            this.kom3txt.Size = new System.Drawing.Size(178, 21);
            this.kom3txt.Sorted = true;
            this.kom3txt.TabIndex = 10;
            this.kom3txt.Enter += new System.EventHandler(this.kom3txt_Enter);
            this.kom3txt.Leave += new System.EventHandler(this.komisyon3txt_Leave);
            // 
            // kom2txt
            // 
            this.kom2txt.AllowDrop = true;
            this.kom2txt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.kom2txt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.kom2txt.FormattingEnabled = true;
            this.kom2txt.Location = new System.Drawing.Point(110, 109);
            this.kom2txt.Name = "kom2txt";
            this.kom2txt.Size = new System.Drawing.Size(178, 21);
            this.kom2txt.Sorted = true;
            this.kom2txt.TabIndex = 7;
            this.kom2txt.Enter += new System.EventHandler(this.kom2txt_Enter);
            this.kom2txt.Leave += new System.EventHandler(this.kom2txt_Leave);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(33, 135);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(73, 13);
            this.label26.TabIndex = 432;
            this.label26.Text = "KOMİSYON 3";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(33, 113);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(73, 13);
            this.label27.TabIndex = 430;
            this.label27.Text = "KOMİSYON 2";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(68, 91);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(38, 13);
            this.label41.TabIndex = 428;
            this.label41.Text = "ASIST";
            // 
            // kom1carikodu
            // 
            this.kom1carikodu.Location = new System.Drawing.Point(448, 87);
            this.kom1carikodu.MaxLength = 20;
            this.kom1carikodu.Name = "kom1carikodu";
            this.kom1carikodu.ReadOnly = true;
            this.kom1carikodu.Size = new System.Drawing.Size(39, 20);
            this.kom1carikodu.TabIndex = 460;
            // 
            // kom2carikodu
            // 
            this.kom2carikodu.Location = new System.Drawing.Point(448, 110);
            this.kom2carikodu.MaxLength = 20;
            this.kom2carikodu.Name = "kom2carikodu";
            this.kom2carikodu.ReadOnly = true;
            this.kom2carikodu.Size = new System.Drawing.Size(39, 20);
            this.kom2carikodu.TabIndex = 461;
            this.kom2carikodu.Visible = false;
            // 
            // kom3carikodu
            // 
            this.kom3carikodu.Location = new System.Drawing.Point(448, 132);
            this.kom3carikodu.MaxLength = 20;
            this.kom3carikodu.Name = "kom3carikodu";
            this.kom3carikodu.ReadOnly = true;
            this.kom3carikodu.Size = new System.Drawing.Size(39, 20);
            this.kom3carikodu.TabIndex = 462;
            this.kom3carikodu.Visible = false;
            // 
            // digerorantxt
            // 
            this.digerorantxt.EditValue = "0.00";
            this.digerorantxt.Location = new System.Drawing.Point(218, 223);
            this.digerorantxt.Name = "digerorantxt";
            this.digerorantxt.Properties.Mask.EditMask = "n2";
            this.digerorantxt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.digerorantxt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.digerorantxt.Size = new System.Drawing.Size(54, 20);
            this.digerorantxt.TabIndex = 48;
            this.digerorantxt.Leave += new System.EventHandler(this.anaacenteorantxt_Leave);
            // 
            // kaptanorantxt
            // 
            this.kaptanorantxt.EditValue = "0.00";
            this.kaptanorantxt.Location = new System.Drawing.Point(218, 199);
            this.kaptanorantxt.Name = "kaptanorantxt";
            this.kaptanorantxt.Properties.Mask.EditMask = "n2";
            this.kaptanorantxt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.kaptanorantxt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kaptanorantxt.Size = new System.Drawing.Size(54, 20);
            this.kaptanorantxt.TabIndex = 46;
            this.kaptanorantxt.Leave += new System.EventHandler(this.anaacenteorantxt_Leave);
            // 
            // digertutartxt
            // 
            this.digertutartxt.EditValue = "0.00";
            this.digertutartxt.Location = new System.Drawing.Point(274, 223);
            this.digertutartxt.Name = "digertutartxt";
            this.digertutartxt.Properties.Mask.EditMask = "n2";
            this.digertutartxt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.digertutartxt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.digertutartxt.Size = new System.Drawing.Size(97, 20);
            this.digertutartxt.TabIndex = 49;
            // 
            // gruplideriorantxt
            // 
            this.gruplideriorantxt.EditValue = "0.00";
            this.gruplideriorantxt.Location = new System.Drawing.Point(218, 175);
            this.gruplideriorantxt.Name = "gruplideriorantxt";
            this.gruplideriorantxt.Properties.Mask.EditMask = "n2";
            this.gruplideriorantxt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.gruplideriorantxt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gruplideriorantxt.Size = new System.Drawing.Size(54, 20);
            this.gruplideriorantxt.TabIndex = 44;
            this.gruplideriorantxt.Leave += new System.EventHandler(this.anaacenteorantxt_Leave);
            // 
            // kaptantutartxt
            // 
            this.kaptantutartxt.EditValue = "0.00";
            this.kaptantutartxt.Location = new System.Drawing.Point(274, 199);
            this.kaptantutartxt.Name = "kaptantutartxt";
            this.kaptantutartxt.Properties.Mask.EditMask = "n2";
            this.kaptantutartxt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.kaptantutartxt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kaptantutartxt.Size = new System.Drawing.Size(97, 20);
            this.kaptantutartxt.TabIndex = 47;
            // 
            // canakorantxt
            // 
            this.canakorantxt.EditValue = "0.00";
            this.canakorantxt.Location = new System.Drawing.Point(218, 151);
            this.canakorantxt.Name = "canakorantxt";
            this.canakorantxt.Properties.Mask.EditMask = "n2";
            this.canakorantxt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.canakorantxt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.canakorantxt.Size = new System.Drawing.Size(54, 20);
            this.canakorantxt.TabIndex = 42;
            this.canakorantxt.Leave += new System.EventHandler(this.anaacenteorantxt_Leave);
            // 
            // gruplideritutartxt
            // 
            this.gruplideritutartxt.EditValue = "0.00";
            this.gruplideritutartxt.Location = new System.Drawing.Point(274, 175);
            this.gruplideritutartxt.Name = "gruplideritutartxt";
            this.gruplideritutartxt.Properties.Mask.EditMask = "n2";
            this.gruplideritutartxt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.gruplideritutartxt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gruplideritutartxt.Size = new System.Drawing.Size(97, 20);
            this.gruplideritutartxt.TabIndex = 45;
            // 
            // rehberorantxt
            // 
            this.rehberorantxt.EditValue = "0.00";
            this.rehberorantxt.Location = new System.Drawing.Point(218, 127);
            this.rehberorantxt.Name = "rehberorantxt";
            this.rehberorantxt.Properties.Mask.EditMask = "n2";
            this.rehberorantxt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rehberorantxt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rehberorantxt.Size = new System.Drawing.Size(54, 20);
            this.rehberorantxt.TabIndex = 39;
            this.rehberorantxt.Leave += new System.EventHandler(this.anaacenteorantxt_Leave);
            // 
            // canaktutartxt
            // 
            this.canaktutartxt.EditValue = "0.00";
            this.canaktutartxt.Location = new System.Drawing.Point(274, 151);
            this.canaktutartxt.Name = "canaktutartxt";
            this.canaktutartxt.Properties.Mask.EditMask = "n2";
            this.canaktutartxt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.canaktutartxt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.canaktutartxt.Size = new System.Drawing.Size(97, 20);
            this.canaktutartxt.TabIndex = 43;
            // 
            // altacente2orantxt
            // 
            this.altacente2orantxt.EditValue = "0.00";
            this.altacente2orantxt.Location = new System.Drawing.Point(218, 103);
            this.altacente2orantxt.Name = "altacente2orantxt";
            this.altacente2orantxt.Properties.Mask.EditMask = "n2";
            this.altacente2orantxt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.altacente2orantxt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.altacente2orantxt.Size = new System.Drawing.Size(54, 20);
            this.altacente2orantxt.TabIndex = 37;
            this.altacente2orantxt.Leave += new System.EventHandler(this.anaacenteorantxt_Leave);
            // 
            // rehbertutartxt
            // 
            this.rehbertutartxt.EditValue = "0.00";
            this.rehbertutartxt.Location = new System.Drawing.Point(274, 127);
            this.rehbertutartxt.Name = "rehbertutartxt";
            this.rehbertutartxt.Properties.Mask.EditMask = "n2";
            this.rehbertutartxt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rehbertutartxt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rehbertutartxt.Size = new System.Drawing.Size(97, 20);
            this.rehbertutartxt.TabIndex = 41;
            // 
            // altacenteorantxt
            // 
            this.altacenteorantxt.EditValue = "0.00";
            this.altacenteorantxt.Location = new System.Drawing.Point(218, 79);
            this.altacenteorantxt.Name = "altacenteorantxt";
            this.altacenteorantxt.Properties.Mask.EditMask = "n2";
            this.altacenteorantxt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.altacenteorantxt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.altacenteorantxt.Size = new System.Drawing.Size(54, 20);
            this.altacenteorantxt.TabIndex = 35;
            this.altacenteorantxt.Leave += new System.EventHandler(this.anaacenteorantxt_Leave);
            // 
            // altacente2tutartxt
            // 
            this.altacente2tutartxt.EditValue = "0.00";
            this.altacente2tutartxt.Location = new System.Drawing.Point(274, 103);
            this.altacente2tutartxt.Name = "altacente2tutartxt";
            this.altacente2tutartxt.Properties.Mask.EditMask = "n2";
            this.altacente2tutartxt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.altacente2tutartxt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.altacente2tutartxt.Size = new System.Drawing.Size(97, 20);
            this.altacente2tutartxt.TabIndex = 38;
            // 
            // anaacenteorantxt
            // 
            this.anaacenteorantxt.EditValue = "0.00";
            this.anaacenteorantxt.Location = new System.Drawing.Point(218, 55);
            this.anaacenteorantxt.Name = "anaacenteorantxt";
            this.anaacenteorantxt.Properties.Mask.EditMask = "N2";
            this.anaacenteorantxt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.anaacenteorantxt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.anaacenteorantxt.Size = new System.Drawing.Size(54, 20);
            this.anaacenteorantxt.TabIndex = 33;
            this.anaacenteorantxt.Leave += new System.EventHandler(this.anaacenteorantxt_Leave);
            // 
            // altacentetutartxt
            // 
            this.altacentetutartxt.EditValue = "0.00";
            this.altacentetutartxt.Location = new System.Drawing.Point(274, 79);
            this.altacentetutartxt.Name = "altacentetutartxt";
            this.altacentetutartxt.Properties.Mask.EditMask = "n2";
            this.altacentetutartxt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.altacentetutartxt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.altacentetutartxt.Size = new System.Drawing.Size(97, 20);
            this.altacentetutartxt.TabIndex = 36;
            // 
            // anaacentetutartxt
            // 
            this.anaacentetutartxt.EditValue = "0.00";
            this.anaacentetutartxt.Location = new System.Drawing.Point(274, 55);
            this.anaacentetutartxt.Name = "anaacentetutartxt";
            this.anaacentetutartxt.Properties.Mask.EditMask = "n2";
            this.anaacentetutartxt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.anaacentetutartxt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.anaacentetutartxt.Size = new System.Drawing.Size(97, 20);
            this.anaacentetutartxt.TabIndex = 34;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.Gainsboro;
            this.label37.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label37.Location = new System.Drawing.Point(60, 226);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(153, 14);
            this.label37.TabIndex = 428;
            this.label37.Text = "DİĞER KOMİSYON TUTARI";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BackColor = System.Drawing.Color.Gainsboro;
            this.label36.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label36.Location = new System.Drawing.Point(48, 202);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(165, 14);
            this.label36.TabIndex = 428;
            this.label36.Text = "KAPTAN KOMİSYON TUTARI";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Gainsboro;
            this.label32.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label32.Location = new System.Drawing.Point(24, 178);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(189, 14);
            this.label32.TabIndex = 428;
            this.label32.Text = "GRUP LİDERİ KOMİSYON TUTARI";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Gainsboro;
            this.label31.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label31.Location = new System.Drawing.Point(56, 154);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(157, 14);
            this.label31.TabIndex = 428;
            this.label31.Text = "ÇANAK KOMİSYON TUTARI";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Gainsboro;
            this.label30.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label30.Location = new System.Drawing.Point(51, 130);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(162, 14);
            this.label30.TabIndex = 428;
            this.label30.Text = "REHBER KOMİSYON TUTARI";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Gainsboro;
            this.label29.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label29.Location = new System.Drawing.Point(8, 106);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(205, 14);
            this.label29.TabIndex = 428;
            this.label29.Text = "2. ALT ACENTE KOMİSYON TUTARI";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Gainsboro;
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label28.Location = new System.Drawing.Point(23, 82);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(190, 14);
            this.label28.TabIndex = 428;
            this.label28.Text = "ALT ACENTE KOMİSYON TUTARI";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Gainsboro;
            this.label21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label21.Location = new System.Drawing.Point(21, 58);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(192, 14);
            this.label21.TabIndex = 428;
            this.label21.Text = "ANA ACENTE KOMİSYON TUTARI";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.BackColor = System.Drawing.Color.GreenYellow;
            this.label39.Location = new System.Drawing.Point(291, 35);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(44, 13);
            this.label39.TabIndex = 428;
            this.label39.Text = "TUTAR";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.Color.GreenYellow;
            this.label38.Location = new System.Drawing.Point(229, 35);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(15, 13);
            this.label38.TabIndex = 428;
            this.label38.Text = "%";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Appearance.Options.UseTextOptions = true;
            this.simpleButton2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton2.Location = new System.Drawing.Point(67, 288);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(59, 35);
            this.simpleButton2.TabIndex = 22;
            this.simpleButton2.Text = "&İŞ EMRİ";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // siparistxt
            // 
            this.siparistxt.AutoSize = true;
            this.siparistxt.BackColor = System.Drawing.Color.Aqua;
            this.siparistxt.Location = new System.Drawing.Point(173, 87);
            this.siparistxt.Name = "siparistxt";
            this.siparistxt.Size = new System.Drawing.Size(68, 17);
            this.siparistxt.TabIndex = 619;
            this.siparistxt.TabStop = false;
            this.siparistxt.Text = "SİPARİŞ";
            this.siparistxt.UseVisualStyleBackColor = false;
            // 
            // metrekaretxt
            // 
            this.metrekaretxt.BackColor = System.Drawing.Color.Gold;
            this.metrekaretxt.Location = new System.Drawing.Point(1078, 87);
            this.metrekaretxt.MaxLength = 10;
            this.metrekaretxt.Name = "metrekaretxt";
            this.metrekaretxt.Size = new System.Drawing.Size(49, 20);
            this.metrekaretxt.TabIndex = 20;
            this.metrekaretxt.TabStop = false;
            this.metrekaretxt.Text = "0";
            this.metrekaretxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Aqua;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(1082, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 625;
            this.label4.Text = "ALAN";
            // 
            // boyutxt
            // 
            this.boyutxt.BackColor = System.Drawing.Color.Gold;
            this.boyutxt.Location = new System.Drawing.Point(1027, 87);
            this.boyutxt.MaxLength = 10;
            this.boyutxt.Name = "boyutxt";
            this.boyutxt.Size = new System.Drawing.Size(49, 20);
            this.boyutxt.TabIndex = 19;
            this.boyutxt.TabStop = false;
            this.boyutxt.Text = "0";
            this.boyutxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Aqua;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(1031, 70);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 13);
            this.label10.TabIndex = 624;
            this.label10.Text = "BOY";
            // 
            // enitxt
            // 
            this.enitxt.BackColor = System.Drawing.Color.Gold;
            this.enitxt.Location = new System.Drawing.Point(976, 87);
            this.enitxt.MaxLength = 10;
            this.enitxt.Name = "enitxt";
            this.enitxt.Size = new System.Drawing.Size(49, 20);
            this.enitxt.TabIndex = 18;
            this.enitxt.TabStop = false;
            this.enitxt.Text = "0";
            this.enitxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Aqua;
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(980, 70);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(22, 13);
            this.label14.TabIndex = 623;
            this.label14.Text = "EN";
            // 
            // kisaunvantxt
            // 
            this.kisaunvantxt.AllowDrop = true;
            this.kisaunvantxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.kisaunvantxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.kisaunvantxt.FormattingEnabled = true;
            this.kisaunvantxt.Location = new System.Drawing.Point(469, 21);
            this.kisaunvantxt.Name = "kisaunvantxt";
            this.kisaunvantxt.Size = new System.Drawing.Size(254, 21);
            this.kisaunvantxt.Sorted = true;
            this.kisaunvantxt.TabIndex = 5;
            this.kisaunvantxt.Leave += new System.EventHandler(this.comboBox1_Leave);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.GreenYellow;
            this.label16.Location = new System.Drawing.Point(474, 6);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 13);
            this.label16.TabIndex = 628;
            this.label16.Text = "MÜŞTERİ";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.GreenYellow;
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(726, 4);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 13);
            this.label17.TabIndex = 630;
            this.label17.Text = "ÜLKE";
            // 
            // hesapnotxt
            // 
            this.hesapnotxt.Location = new System.Drawing.Point(670, -1);
            this.hesapnotxt.MaxLength = 20;
            this.hesapnotxt.Name = "hesapnotxt";
            this.hesapnotxt.ReadOnly = true;
            this.hesapnotxt.Size = new System.Drawing.Size(51, 20);
            this.hesapnotxt.TabIndex = 17;
            this.hesapnotxt.TabStop = false;
            this.hesapnotxt.Visible = false;
            // 
            // simpleButton17
            // 
            this.simpleButton17.AutoSize = true;
            this.simpleButton17.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton17.ImageOptions.Image")));
            this.simpleButton17.Location = new System.Drawing.Point(910, 20);
            this.simpleButton17.Name = "simpleButton17";
            this.simpleButton17.Size = new System.Drawing.Size(24, 22);
            this.simpleButton17.TabIndex = 631;
            this.simpleButton17.TabStop = false;
            this.simpleButton17.Click += new System.EventHandler(this.simpleButton17_Click);
            // 
            // orijinaldoviztxt
            // 
            this.orijinaldoviztxt.Enabled = false;
            this.orijinaldoviztxt.Location = new System.Drawing.Point(865, 63);
            this.orijinaldoviztxt.Name = "orijinaldoviztxt";
            this.orijinaldoviztxt.ReadOnly = true;
            this.orijinaldoviztxt.Size = new System.Drawing.Size(45, 20);
            this.orijinaldoviztxt.TabIndex = 632;
            this.orijinaldoviztxt.TabStop = false;
            this.orijinaldoviztxt.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Aqua;
            this.label19.Location = new System.Drawing.Point(559, 70);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(95, 13);
            this.label19.TabIndex = 399;
            this.label19.Text = "ORİJİNAL TUTAR";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl17.Appearance.Options.UseBackColor = true;
            this.labelControl17.Location = new System.Drawing.Point(147, 6);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(125, 13);
            this.labelControl17.TabIndex = 638;
            this.labelControl17.Text = "ACENTE KOMİSYON TÜRÜ";
            // 
            // gonderitxt
            // 
            this.gonderitxt.EditValue = "GÖNDERİ";
            this.gonderitxt.Location = new System.Drawing.Point(655, 87);
            this.gonderitxt.Name = "gonderitxt";
            this.gonderitxt.Properties.Appearance.BackColor = System.Drawing.Color.Red;
            this.gonderitxt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gonderitxt.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.gonderitxt.Properties.Appearance.Options.UseBackColor = true;
            this.gonderitxt.Properties.Appearance.Options.UseFont = true;
            this.gonderitxt.Properties.Appearance.Options.UseForeColor = true;
            this.gonderitxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gonderitxt.Properties.Items.AddRange(new object[] {
            "GÖNDERİ",
            "YANINDA",
            "BEKLEME",
            "HAZIRLANIYOR",
            "ZARF GÖNDERİLDİ"});
            this.gonderitxt.Size = new System.Drawing.Size(75, 20);
            this.gonderitxt.TabIndex = 16;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = System.Drawing.Color.Aqua;
            this.label40.Location = new System.Drawing.Point(660, 70);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(57, 13);
            this.label40.TabIndex = 628;
            this.label40.Text = "GÖNDERİ";
            // 
            // toplamtutartxt
            // 
            this.toplamtutartxt.EditValue = "0.00";
            this.toplamtutartxt.Location = new System.Drawing.Point(218, 248);
            this.toplamtutartxt.Name = "toplamtutartxt";
            this.toplamtutartxt.Properties.Mask.EditMask = "n2";
            this.toplamtutartxt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.toplamtutartxt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toplamtutartxt.Size = new System.Drawing.Size(153, 20);
            this.toplamtutartxt.TabIndex = 488;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.Gainsboro;
            this.label44.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label44.Location = new System.Drawing.Point(116, 250);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(97, 14);
            this.label44.TabIndex = 489;
            this.label44.Text = "TOPLAM TUTAR";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.groupBox1.Controls.Add(this.simpleButton8);
            this.groupBox1.Controls.Add(this.simpleButton3);
            this.groupBox1.Controls.Add(this.digeryansit);
            this.groupBox1.Controls.Add(this.inputbtn);
            this.groupBox1.Controls.Add(this.kaptanyansit);
            this.groupBox1.Controls.Add(this.rehberyansit);
            this.groupBox1.Controls.Add(this.gruplideriyansit);
            this.groupBox1.Controls.Add(this.altacente2yansit);
            this.groupBox1.Controls.Add(this.sakla);
            this.groupBox1.Controls.Add(this.canakyansit);
            this.groupBox1.Controls.Add(this.kapat);
            this.groupBox1.Controls.Add(this.altacenteyansit);
            this.groupBox1.Controls.Add(this.simpleButton2);
            this.groupBox1.Controls.Add(this.acenteyansit);
            this.groupBox1.Controls.Add(this.toplamtutartxt);
            this.groupBox1.Controls.Add(this.label44);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.labelControl17);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.ailetxt);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.anaacentetutartxt);
            this.groupBox1.Controls.Add(this.altacentetutartxt);
            this.groupBox1.Controls.Add(this.anaacenteorantxt);
            this.groupBox1.Controls.Add(this.altacente2tutartxt);
            this.groupBox1.Controls.Add(this.altacenteorantxt);
            this.groupBox1.Controls.Add(this.rehbertutartxt);
            this.groupBox1.Controls.Add(this.altacente2orantxt);
            this.groupBox1.Controls.Add(this.canaktutartxt);
            this.groupBox1.Controls.Add(this.rehberorantxt);
            this.groupBox1.Controls.Add(this.gruplideritutartxt);
            this.groupBox1.Controls.Add(this.canakorantxt);
            this.groupBox1.Controls.Add(this.kaptantutartxt);
            this.groupBox1.Controls.Add(this.gruplideriorantxt);
            this.groupBox1.Controls.Add(this.digertutartxt);
            this.groupBox1.Controls.Add(this.kaptanorantxt);
            this.groupBox1.Controls.Add(this.digerorantxt);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(504, 333);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ACENTE KOMİSYONLARI";
            // 
            // simpleButton8
            // 
            this.simpleButton8.Location = new System.Drawing.Point(248, 288);
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.Size = new System.Drawing.Size(92, 35);
            this.simpleButton8.TabIndex = 647;
            this.simpleButton8.TabStop = false;
            this.simpleButton8.Text = "KONTRAT ÇAĞIR";
            this.simpleButton8.Click += new System.EventHandler(this.simpleButton8_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(134, 288);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(106, 35);
            this.simpleButton3.TabIndex = 646;
            this.simpleButton3.TabStop = false;
            this.simpleButton3.Text = "KONTRAT DEĞİŞTİR";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // digeryansit
            // 
            this.digeryansit.EditValue = "Y";
            this.digeryansit.Location = new System.Drawing.Point(377, 224);
            this.digeryansit.Name = "digeryansit";
            this.digeryansit.Properties.Caption = "HESABA YANSIT";
            this.digeryansit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.digeryansit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.digeryansit.Properties.ValueChecked = "Y";
            this.digeryansit.Properties.ValueGrayed = "N";
            this.digeryansit.Properties.ValueUnchecked = "N";
            this.digeryansit.Size = new System.Drawing.Size(103, 22);
            this.digeryansit.TabIndex = 643;
            this.digeryansit.TabStop = false;
            // 
            // inputbtn
            // 
            this.inputbtn.Location = new System.Drawing.Point(348, 288);
            this.inputbtn.Name = "inputbtn";
            this.inputbtn.Size = new System.Drawing.Size(81, 35);
            this.inputbtn.TabIndex = 645;
            this.inputbtn.TabStop = false;
            this.inputbtn.Text = "TUTAR GİRİŞİ";
            this.inputbtn.Click += new System.EventHandler(this.inputbtn_Click);
            // 
            // kaptanyansit
            // 
            this.kaptanyansit.EditValue = "Y";
            this.kaptanyansit.Location = new System.Drawing.Point(377, 201);
            this.kaptanyansit.Name = "kaptanyansit";
            this.kaptanyansit.Properties.Caption = "HESABA YANSIT";
            this.kaptanyansit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.kaptanyansit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.kaptanyansit.Properties.ValueChecked = "Y";
            this.kaptanyansit.Properties.ValueGrayed = "N";
            this.kaptanyansit.Properties.ValueUnchecked = "N";
            this.kaptanyansit.Size = new System.Drawing.Size(103, 22);
            this.kaptanyansit.TabIndex = 643;
            this.kaptanyansit.TabStop = false;
            // 
            // rehberyansit
            // 
            this.rehberyansit.EditValue = "Y";
            this.rehberyansit.Location = new System.Drawing.Point(377, 127);
            this.rehberyansit.Name = "rehberyansit";
            this.rehberyansit.Properties.Caption = "HESABA YANSIT";
            this.rehberyansit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.rehberyansit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rehberyansit.Properties.ValueChecked = "Y";
            this.rehberyansit.Properties.ValueGrayed = "N";
            this.rehberyansit.Properties.ValueUnchecked = "N";
            this.rehberyansit.Size = new System.Drawing.Size(103, 22);
            this.rehberyansit.TabIndex = 643;
            this.rehberyansit.TabStop = false;
            // 
            // gruplideriyansit
            // 
            this.gruplideriyansit.EditValue = "Y";
            this.gruplideriyansit.Location = new System.Drawing.Point(377, 176);
            this.gruplideriyansit.Name = "gruplideriyansit";
            this.gruplideriyansit.Properties.Caption = "HESABA YANSIT";
            this.gruplideriyansit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.gruplideriyansit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.gruplideriyansit.Properties.ValueChecked = "Y";
            this.gruplideriyansit.Properties.ValueGrayed = "N";
            this.gruplideriyansit.Properties.ValueUnchecked = "N";
            this.gruplideriyansit.Size = new System.Drawing.Size(103, 22);
            this.gruplideriyansit.TabIndex = 643;
            this.gruplideriyansit.TabStop = false;
            // 
            // altacente2yansit
            // 
            this.altacente2yansit.EditValue = "Y";
            this.altacente2yansit.Location = new System.Drawing.Point(377, 104);
            this.altacente2yansit.Name = "altacente2yansit";
            this.altacente2yansit.Properties.Caption = "HESABA YANSIT";
            this.altacente2yansit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.altacente2yansit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.altacente2yansit.Properties.ValueChecked = "Y";
            this.altacente2yansit.Properties.ValueGrayed = "N";
            this.altacente2yansit.Properties.ValueUnchecked = "N";
            this.altacente2yansit.Size = new System.Drawing.Size(103, 22);
            this.altacente2yansit.TabIndex = 643;
            this.altacente2yansit.TabStop = false;
            // 
            // canakyansit
            // 
            this.canakyansit.EditValue = "Y";
            this.canakyansit.Location = new System.Drawing.Point(377, 153);
            this.canakyansit.Name = "canakyansit";
            this.canakyansit.Properties.Caption = "HESABA YANSIT";
            this.canakyansit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.canakyansit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.canakyansit.Properties.ValueChecked = "Y";
            this.canakyansit.Properties.ValueGrayed = "N";
            this.canakyansit.Properties.ValueUnchecked = "N";
            this.canakyansit.Size = new System.Drawing.Size(103, 22);
            this.canakyansit.TabIndex = 643;
            this.canakyansit.TabStop = false;
            // 
            // altacenteyansit
            // 
            this.altacenteyansit.EditValue = "Y";
            this.altacenteyansit.Location = new System.Drawing.Point(377, 79);
            this.altacenteyansit.Name = "altacenteyansit";
            this.altacenteyansit.Properties.Caption = "HESABA YANSIT";
            this.altacenteyansit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.altacenteyansit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.altacenteyansit.Properties.ValueChecked = "Y";
            this.altacenteyansit.Properties.ValueGrayed = "N";
            this.altacenteyansit.Properties.ValueUnchecked = "N";
            this.altacenteyansit.Size = new System.Drawing.Size(103, 22);
            this.altacenteyansit.TabIndex = 643;
            this.altacenteyansit.TabStop = false;
            // 
            // acenteyansit
            // 
            this.acenteyansit.EditValue = "Y";
            this.acenteyansit.Location = new System.Drawing.Point(377, 55);
            this.acenteyansit.Name = "acenteyansit";
            this.acenteyansit.Properties.Caption = "HESABA YANSIT";
            this.acenteyansit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.acenteyansit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.acenteyansit.Properties.ValueChecked = "Y";
            this.acenteyansit.Properties.ValueGrayed = "N";
            this.acenteyansit.Properties.ValueUnchecked = "N";
            this.acenteyansit.Size = new System.Drawing.Size(103, 22);
            this.acenteyansit.TabIndex = 643;
            this.acenteyansit.TabStop = false;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.BackColor = System.Drawing.Color.Aqua;
            this.label45.Location = new System.Drawing.Point(1136, 70);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(53, 13);
            this.label45.TabIndex = 638;
            this.label45.Text = "MALİYET";
            // 
            // maliyettxt
            // 
            this.maliyettxt.EditValue = "0";
            this.maliyettxt.Location = new System.Drawing.Point(1129, 87);
            this.maliyettxt.Name = "maliyettxt";
            this.maliyettxt.Properties.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.maliyettxt.Properties.Appearance.Options.UseBackColor = true;
            this.maliyettxt.Properties.Mask.EditMask = "n2";
            this.maliyettxt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.maliyettxt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.maliyettxt.Size = new System.Drawing.Size(79, 20);
            this.maliyettxt.TabIndex = 21;
            this.maliyettxt.TabStop = false;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.Aqua;
            this.label46.Location = new System.Drawing.Point(1210, 70);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(75, 13);
            this.label46.TabIndex = 640;
            this.label46.Text = "gerçek maliyet";
            // 
            // maliyet2txt
            // 
            this.maliyet2txt.EditValue = "0";
            this.maliyet2txt.Location = new System.Drawing.Point(1210, 87);
            this.maliyet2txt.Name = "maliyet2txt";
            this.maliyet2txt.Properties.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.maliyet2txt.Properties.Appearance.Options.UseBackColor = true;
            this.maliyet2txt.Properties.Mask.EditMask = "n2";
            this.maliyet2txt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.maliyet2txt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.maliyet2txt.Size = new System.Drawing.Size(79, 20);
            this.maliyet2txt.TabIndex = 22;
            this.maliyet2txt.TabStop = false;
            // 
            // rezdetaygrid
            // 
            this.rezdetaygrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rezdetaygrid.Location = new System.Drawing.Point(0, 0);
            this.rezdetaygrid.MainView = this.grd;
            this.rezdetaygrid.Name = "rezdetaygrid";
            this.rezdetaygrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemCalcEdit2,
            this.repositoryItemCalcEdit3,
            this.repositoryItemCalcEdit4,
            this.repositoryItemCalcEdit5,
            this.repositoryItemCalcEdit6,
            this.repositoryItemCalcEdit7,
            this.repositoryItemCalcEdit8,
            this.repositoryItemCalcEdit9,
            this.repositoryItemCalcEdit10,
            this.repositoryItemTextEdit1,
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
            this.repositoryItemCalcEdit26,
            this.repositoryItemCalcEdit27,
            this.repositoryItemCalcEdit28,
            this.repositoryItemCalcEdit29,
            this.repositoryItemCalcEdit30,
            this.repositoryItemCalcEdit31,
            this.repositoryItemCalcEdit32,
            this.repositoryItemCalcEdit33,
            this.repositoryItemCalcEdit34,
            this.repositoryItemCalcEdit35,
            this.repositoryItemCalcEdit36,
            this.repositoryItemCalcEdit37,
            this.repositoryItemCalcEdit38,
            this.repositoryItemCalcEdit39,
            this.repositoryItemCalcEdit40,
            this.repositoryItemCalcEdit41,
            this.repositoryItemCalcEdit42,
            this.repositoryItemCalcEdit43,
            this.repositoryItemCalcEdit44,
            this.repositoryItemCalcEdit45,
            this.repositoryItemCalcEdit46,
            this.repositoryItemCalcEdit47,
            this.repositoryItemTextEdit2});
            this.rezdetaygrid.Size = new System.Drawing.Size(1394, 279);
            this.rezdetaygrid.TabIndex = 644;
            this.rezdetaygrid.TabStop = false;
            this.rezdetaygrid.UseEmbeddedNavigator = true;
            this.rezdetaygrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grd});
            // 
            // grd
            // 
            this.grd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.MADEN,
            this.PARTI,
            this.SIPARIS,
            this.SUBE,
            this.ADET,
            this.GRAM,
            this.FIYAT,
            this.TUTAR,
            this.ORIJINALTUTAR,
            this.GONDERI,
            this.ACIKLAMA,
            this.ENI,
            this.BOYU,
            this.METREKARE,
            this.MALIYET,
            this.MALIYET2,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn15,
            this.gridColumn4,
            this.gridColumn16,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.TUR,
            this.KATALOK,
            this.URUNMARKA,
            this.URUNTUR,
            this.HEDIYE,
            this.GONDERIACIKLAMA});
            this.grd.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.grd.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.grd.GridControl = this.rezdetaygrid;
            this.grd.GroupPanelText = "Filtrelemek için hücreleri buraya taşıyınız..";
            this.grd.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grd.Name = "grd";
            this.grd.OptionsCustomization.CustomizationFormSearchBoxVisible = true;
            this.grd.OptionsEditForm.EditFormColumnCount = 1;
            this.grd.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            this.grd.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.grd.OptionsFind.FindNullPrompt = "";
            this.grd.OptionsFind.SearchInPreview = true;
            this.grd.OptionsFind.ShowClearButton = false;
            this.grd.OptionsFind.ShowFindButton = false;
            this.grd.OptionsPrint.PrintFooter = false;
            this.grd.OptionsPrint.PrintGroupFooter = false;
            this.grd.OptionsPrint.PrintVertLines = false;
            this.grd.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            this.grd.OptionsView.AutoCalcPreviewLineCount = true;
            this.grd.OptionsView.ColumnAutoWidth = false;
            this.grd.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.grd.OptionsView.ShowColumnHeaders = false;
            this.grd.OptionsView.ShowFooter = true;
            this.grd.OptionsView.ShowGroupedColumns = true;
            this.grd.OptionsView.ShowGroupPanel = false;
            this.grd.OptionsView.ShowIndicator = false;
            this.grd.PaintStyleName = "Skin";
            this.grd.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grd.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grd_FocusedRowChanged);
            // 
            // ID
            // 
            this.ID.Caption = "ID";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            // 
            // MADEN
            // 
            this.MADEN.Caption = "MODEL";
            this.MADEN.FieldName = "MADEN";
            this.MADEN.Name = "MADEN";
            this.MADEN.Visible = true;
            this.MADEN.VisibleIndex = 0;
            this.MADEN.Width = 100;
            // 
            // PARTI
            // 
            this.PARTI.Caption = "PARTİ";
            this.PARTI.FieldName = "PARTI";
            this.PARTI.Name = "PARTI";
            this.PARTI.Visible = true;
            this.PARTI.VisibleIndex = 1;
            this.PARTI.Width = 65;
            // 
            // SIPARIS
            // 
            this.SIPARIS.Caption = "SİPARİŞ";
            this.SIPARIS.FieldName = "SIPARIS";
            this.SIPARIS.Name = "SIPARIS";
            this.SIPARIS.Visible = true;
            this.SIPARIS.VisibleIndex = 2;
            // 
            // SUBE
            // 
            this.SUBE.Caption = "SUBE";
            this.SUBE.FieldName = "SUBE";
            this.SUBE.Name = "SUBE";
            this.SUBE.Visible = true;
            this.SUBE.VisibleIndex = 3;
            this.SUBE.Width = 58;
            // 
            // ADET
            // 
            this.ADET.Caption = "ADET";
            this.ADET.ColumnEdit = this.repositoryItemCalcEdit23;
            this.ADET.DisplayFormat.FormatString = "{0:N0}";
            this.ADET.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ADET.FieldName = "ADET";
            this.ADET.Name = "ADET";
            this.ADET.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ADET", "{0:N0}", 0D)});
            this.ADET.Visible = true;
            this.ADET.VisibleIndex = 4;
            this.ADET.Width = 30;
            // 
            // repositoryItemCalcEdit23
            // 
            this.repositoryItemCalcEdit23.AutoHeight = false;
            this.repositoryItemCalcEdit23.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit23.Name = "repositoryItemCalcEdit23";
            // 
            // GRAM
            // 
            this.GRAM.Caption = "GRAM";
            this.GRAM.ColumnEdit = this.repositoryItemCalcEdit24;
            this.GRAM.DisplayFormat.FormatString = "{0:N2}";
            this.GRAM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GRAM.FieldName = "GRAM";
            this.GRAM.Name = "GRAM";
            this.GRAM.Visible = true;
            this.GRAM.VisibleIndex = 5;
            this.GRAM.Width = 45;
            // 
            // repositoryItemCalcEdit24
            // 
            this.repositoryItemCalcEdit24.AutoHeight = false;
            this.repositoryItemCalcEdit24.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit24.Name = "repositoryItemCalcEdit24";
            // 
            // FIYAT
            // 
            this.FIYAT.Caption = "FIYAT";
            this.FIYAT.ColumnEdit = this.repositoryItemCalcEdit25;
            this.FIYAT.DisplayFormat.FormatString = "{0:N2}";
            this.FIYAT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.FIYAT.FieldName = "FIYAT";
            this.FIYAT.Name = "FIYAT";
            this.FIYAT.Visible = true;
            this.FIYAT.VisibleIndex = 6;
            this.FIYAT.Width = 85;
            // 
            // repositoryItemCalcEdit25
            // 
            this.repositoryItemCalcEdit25.AutoHeight = false;
            this.repositoryItemCalcEdit25.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit25.Name = "repositoryItemCalcEdit25";
            // 
            // TUTAR
            // 
            this.TUTAR.Caption = "TUTAR";
            this.TUTAR.ColumnEdit = this.repositoryItemCalcEdit26;
            this.TUTAR.DisplayFormat.FormatString = "{0:N2}";
            this.TUTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TUTAR.FieldName = "TUTAR";
            this.TUTAR.Name = "TUTAR";
            this.TUTAR.Visible = true;
            this.TUTAR.VisibleIndex = 7;
            this.TUTAR.Width = 95;
            // 
            // repositoryItemCalcEdit26
            // 
            this.repositoryItemCalcEdit26.AutoHeight = false;
            this.repositoryItemCalcEdit26.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit26.Name = "repositoryItemCalcEdit26";
            // 
            // ORIJINALTUTAR
            // 
            this.ORIJINALTUTAR.Caption = "ORIJINALTUTAR";
            this.ORIJINALTUTAR.ColumnEdit = this.repositoryItemCalcEdit27;
            this.ORIJINALTUTAR.DisplayFormat.FormatString = "{0:N2}";
            this.ORIJINALTUTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ORIJINALTUTAR.FieldName = "ORIJINALTUTAR";
            this.ORIJINALTUTAR.Name = "ORIJINALTUTAR";
            this.ORIJINALTUTAR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ORIJINALTUTAR", "{0:N2}", 0D)});
            this.ORIJINALTUTAR.Visible = true;
            this.ORIJINALTUTAR.VisibleIndex = 8;
            this.ORIJINALTUTAR.Width = 100;
            // 
            // repositoryItemCalcEdit27
            // 
            this.repositoryItemCalcEdit27.AutoHeight = false;
            this.repositoryItemCalcEdit27.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit27.Name = "repositoryItemCalcEdit27";
            // 
            // GONDERI
            // 
            this.GONDERI.Caption = "GÖNDERİ";
            this.GONDERI.FieldName = "GONDERI";
            this.GONDERI.Name = "GONDERI";
            this.GONDERI.Visible = true;
            this.GONDERI.VisibleIndex = 9;
            this.GONDERI.Width = 80;
            // 
            // ACIKLAMA
            // 
            this.ACIKLAMA.Caption = "AÇIKLAMA";
            this.ACIKLAMA.FieldName = "ACIKLAMA";
            this.ACIKLAMA.Name = "ACIKLAMA";
            this.ACIKLAMA.Visible = true;
            this.ACIKLAMA.VisibleIndex = 10;
            this.ACIKLAMA.Width = 240;
            // 
            // ENI
            // 
            this.ENI.Caption = "EN";
            this.ENI.FieldName = "ENI";
            this.ENI.Name = "ENI";
            this.ENI.Visible = true;
            this.ENI.VisibleIndex = 11;
            this.ENI.Width = 52;
            // 
            // BOYU
            // 
            this.BOYU.Caption = "BOYU";
            this.BOYU.FieldName = "BOYU";
            this.BOYU.Name = "BOYU";
            this.BOYU.Visible = true;
            this.BOYU.VisibleIndex = 12;
            this.BOYU.Width = 52;
            // 
            // METREKARE
            // 
            this.METREKARE.Caption = "METREKARE";
            this.METREKARE.FieldName = "METREKARE";
            this.METREKARE.Name = "METREKARE";
            this.METREKARE.Visible = true;
            this.METREKARE.VisibleIndex = 13;
            this.METREKARE.Width = 52;
            // 
            // MALIYET
            // 
            this.MALIYET.Caption = "MALIYET";
            this.MALIYET.ColumnEdit = this.repositoryItemCalcEdit29;
            this.MALIYET.DisplayFormat.FormatString = "{0:N2}";
            this.MALIYET.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MALIYET.FieldName = "MALIYET";
            this.MALIYET.Name = "MALIYET";
            this.MALIYET.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MALIYET", "{0:N2}", 0D)});
            this.MALIYET.Visible = true;
            this.MALIYET.VisibleIndex = 14;
            this.MALIYET.Width = 80;
            // 
            // repositoryItemCalcEdit29
            // 
            this.repositoryItemCalcEdit29.AutoHeight = false;
            this.repositoryItemCalcEdit29.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit29.Name = "repositoryItemCalcEdit29";
            // 
            // MALIYET2
            // 
            this.MALIYET2.Caption = "MALIYET2";
            this.MALIYET2.ColumnEdit = this.repositoryItemCalcEdit28;
            this.MALIYET2.DisplayFormat.FormatString = "{0:N2}";
            this.MALIYET2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MALIYET2.FieldName = "MALIYET2";
            this.MALIYET2.Name = "MALIYET2";
            this.MALIYET2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MALIYET2", "{0:N2}", 0D)});
            this.MALIYET2.Visible = true;
            this.MALIYET2.VisibleIndex = 15;
            this.MALIYET2.Width = 80;
            // 
            // repositoryItemCalcEdit28
            // 
            this.repositoryItemCalcEdit28.AutoHeight = false;
            this.repositoryItemCalcEdit28.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit28.Name = "repositoryItemCalcEdit28";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "ANAACENTEORAN";
            this.gridColumn1.ColumnEdit = this.repositoryItemCalcEdit30;
            this.gridColumn1.DisplayFormat.FormatString = "{0:N2}";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.FieldName = "ANAACENTEORAN";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 16;
            // 
            // repositoryItemCalcEdit30
            // 
            this.repositoryItemCalcEdit30.AutoHeight = false;
            this.repositoryItemCalcEdit30.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit30.Name = "repositoryItemCalcEdit30";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "ANAACENTETUTAR";
            this.gridColumn2.ColumnEdit = this.repositoryItemCalcEdit31;
            this.gridColumn2.DisplayFormat.FormatString = "{0:N2}";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "ANAACENTETUTAR";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 17;
            // 
            // repositoryItemCalcEdit31
            // 
            this.repositoryItemCalcEdit31.AutoHeight = false;
            this.repositoryItemCalcEdit31.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit31.Name = "repositoryItemCalcEdit31";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "ALTACENTEORAN";
            this.gridColumn3.ColumnEdit = this.repositoryItemCalcEdit32;
            this.gridColumn3.DisplayFormat.FormatString = "{0:N2}";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "ALTACENTEORAN";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 18;
            // 
            // repositoryItemCalcEdit32
            // 
            this.repositoryItemCalcEdit32.AutoHeight = false;
            this.repositoryItemCalcEdit32.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit32.Name = "repositoryItemCalcEdit32";
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "ALTACENTETUTAR";
            this.gridColumn15.ColumnEdit = this.repositoryItemCalcEdit44;
            this.gridColumn15.DisplayFormat.FormatString = "{0:N2}";
            this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn15.FieldName = "ALTACENTETUTAR";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 19;
            // 
            // repositoryItemCalcEdit44
            // 
            this.repositoryItemCalcEdit44.AutoHeight = false;
            this.repositoryItemCalcEdit44.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit44.Name = "repositoryItemCalcEdit44";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "ALTACENTE2ORAN";
            this.gridColumn4.ColumnEdit = this.repositoryItemCalcEdit33;
            this.gridColumn4.DisplayFormat.FormatString = "{0:N2}";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "ALTACENTE2ORAN";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 20;
            // 
            // repositoryItemCalcEdit33
            // 
            this.repositoryItemCalcEdit33.AutoHeight = false;
            this.repositoryItemCalcEdit33.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit33.Name = "repositoryItemCalcEdit33";
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "ALTACEN2TETUTAR";
            this.gridColumn16.ColumnEdit = this.repositoryItemCalcEdit45;
            this.gridColumn16.DisplayFormat.FormatString = "{0:N2}";
            this.gridColumn16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn16.FieldName = "ALTACEN2TETUTAR";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 21;
            // 
            // repositoryItemCalcEdit45
            // 
            this.repositoryItemCalcEdit45.AutoHeight = false;
            this.repositoryItemCalcEdit45.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit45.Name = "repositoryItemCalcEdit45";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "REHBERORAN";
            this.gridColumn5.ColumnEdit = this.repositoryItemCalcEdit34;
            this.gridColumn5.DisplayFormat.FormatString = "{0:N2}";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "REHBERORAN";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 22;
            // 
            // repositoryItemCalcEdit34
            // 
            this.repositoryItemCalcEdit34.AutoHeight = false;
            this.repositoryItemCalcEdit34.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit34.Name = "repositoryItemCalcEdit34";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "REHBERTUTAR";
            this.gridColumn6.ColumnEdit = this.repositoryItemCalcEdit35;
            this.gridColumn6.DisplayFormat.FormatString = "{0:N2}";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "REHBERTUTAR";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 23;
            // 
            // repositoryItemCalcEdit35
            // 
            this.repositoryItemCalcEdit35.AutoHeight = false;
            this.repositoryItemCalcEdit35.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit35.Name = "repositoryItemCalcEdit35";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "CANAKORAN";
            this.gridColumn7.ColumnEdit = this.repositoryItemCalcEdit36;
            this.gridColumn7.DisplayFormat.FormatString = "{0:N2}";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "CANAKORAN";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 24;
            // 
            // repositoryItemCalcEdit36
            // 
            this.repositoryItemCalcEdit36.AutoHeight = false;
            this.repositoryItemCalcEdit36.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit36.Name = "repositoryItemCalcEdit36";
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "CANAKTUTAR";
            this.gridColumn8.ColumnEdit = this.repositoryItemCalcEdit37;
            this.gridColumn8.DisplayFormat.FormatString = "{0:N2}";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "CANAKTUTAR";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 25;
            // 
            // repositoryItemCalcEdit37
            // 
            this.repositoryItemCalcEdit37.AutoHeight = false;
            this.repositoryItemCalcEdit37.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit37.Name = "repositoryItemCalcEdit37";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "GRUPLIDERIORAN";
            this.gridColumn9.ColumnEdit = this.repositoryItemCalcEdit38;
            this.gridColumn9.DisplayFormat.FormatString = "{0:N2}";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn9.FieldName = "GRUPLIDERIORAN";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 26;
            // 
            // repositoryItemCalcEdit38
            // 
            this.repositoryItemCalcEdit38.AutoHeight = false;
            this.repositoryItemCalcEdit38.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit38.Name = "repositoryItemCalcEdit38";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "GRUPLIDERITUTAR";
            this.gridColumn10.ColumnEdit = this.repositoryItemCalcEdit39;
            this.gridColumn10.DisplayFormat.FormatString = "{0:N2}";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn10.FieldName = "GRUPLIDERITUTAR";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 27;
            // 
            // repositoryItemCalcEdit39
            // 
            this.repositoryItemCalcEdit39.AutoHeight = false;
            this.repositoryItemCalcEdit39.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit39.Name = "repositoryItemCalcEdit39";
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "KAPTANORAN";
            this.gridColumn11.ColumnEdit = this.repositoryItemCalcEdit40;
            this.gridColumn11.DisplayFormat.FormatString = "{0:N2}";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn11.FieldName = "KAPTANORAN";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 28;
            // 
            // repositoryItemCalcEdit40
            // 
            this.repositoryItemCalcEdit40.AutoHeight = false;
            this.repositoryItemCalcEdit40.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit40.Name = "repositoryItemCalcEdit40";
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "KAPTANTUTAR";
            this.gridColumn12.ColumnEdit = this.repositoryItemCalcEdit41;
            this.gridColumn12.DisplayFormat.FormatString = "{0:N2}";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn12.FieldName = "KAPTANTUTAR";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 29;
            // 
            // repositoryItemCalcEdit41
            // 
            this.repositoryItemCalcEdit41.AutoHeight = false;
            this.repositoryItemCalcEdit41.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit41.Name = "repositoryItemCalcEdit41";
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "DIGERORAN";
            this.gridColumn13.ColumnEdit = this.repositoryItemCalcEdit42;
            this.gridColumn13.DisplayFormat.FormatString = "{0:N2}";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn13.FieldName = "DIGERORAN";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 30;
            // 
            // repositoryItemCalcEdit42
            // 
            this.repositoryItemCalcEdit42.AutoHeight = false;
            this.repositoryItemCalcEdit42.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit42.Name = "repositoryItemCalcEdit42";
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "DIGERTUTAR";
            this.gridColumn14.ColumnEdit = this.repositoryItemCalcEdit43;
            this.gridColumn14.DisplayFormat.FormatString = "{0:N2}";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.FieldName = "DIGERTUTAR";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 31;
            // 
            // repositoryItemCalcEdit43
            // 
            this.repositoryItemCalcEdit43.AutoHeight = false;
            this.repositoryItemCalcEdit43.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit43.Name = "repositoryItemCalcEdit43";
            // 
            // TUR
            // 
            this.TUR.Caption = "ürün türü";
            this.TUR.ColumnEdit = this.repositoryItemTextEdit2;
            this.TUR.FieldName = "TUR";
            this.TUR.Name = "TUR";
            this.TUR.Visible = true;
            this.TUR.VisibleIndex = 32;
            this.TUR.Width = 30;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // KATALOK
            // 
            this.KATALOK.Caption = "KATALOG";
            this.KATALOK.FieldName = "KATALOG";
            this.KATALOK.Name = "KATALOK";
            // 
            // URUNMARKA
            // 
            this.URUNMARKA.Caption = "MARKA";
            this.URUNMARKA.FieldName = "URUNMARKA";
            this.URUNMARKA.Name = "URUNMARKA";
            this.URUNMARKA.Visible = true;
            this.URUNMARKA.VisibleIndex = 33;
            // 
            // URUNTUR
            // 
            this.URUNTUR.Caption = "URUNTUR";
            this.URUNTUR.FieldName = "URUNTUR";
            this.URUNTUR.Name = "URUNTUR";
            this.URUNTUR.Visible = true;
            this.URUNTUR.VisibleIndex = 34;
            // 
            // HEDIYE
            // 
            this.HEDIYE.Caption = "HEDİYE";
            this.HEDIYE.FieldName = "HEDIYE";
            this.HEDIYE.Name = "HEDIYE";
            this.HEDIYE.Visible = true;
            this.HEDIYE.VisibleIndex = 35;
            // 
            // GONDERIACIKLAMA
            // 
            this.GONDERIACIKLAMA.Caption = "gridColumn23";
            this.GONDERIACIKLAMA.FieldName = "GONDERIACIKLAMA";
            this.GONDERIACIKLAMA.Name = "GONDERIACIKLAMA";
            this.GONDERIACIKLAMA.Visible = true;
            this.GONDERIACIKLAMA.VisibleIndex = 36;
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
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
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", 0D, null, DevExpress.Utils.ToolTipAnchor.Default)});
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
            // repositoryItemCalcEdit21
            // 
            this.repositoryItemCalcEdit21.AutoHeight = false;
            this.repositoryItemCalcEdit21.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit21.Name = "repositoryItemCalcEdit21";
            // 
            // repositoryItemCalcEdit22
            // 
            this.repositoryItemCalcEdit22.AutoHeight = false;
            this.repositoryItemCalcEdit22.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit22.Name = "repositoryItemCalcEdit22";
            // 
            // repositoryItemCalcEdit46
            // 
            this.repositoryItemCalcEdit46.AutoHeight = false;
            this.repositoryItemCalcEdit46.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit46.Name = "repositoryItemCalcEdit46";
            // 
            // repositoryItemCalcEdit47
            // 
            this.repositoryItemCalcEdit47.AutoHeight = false;
            this.repositoryItemCalcEdit47.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit47.Name = "repositoryItemCalcEdit47";
            // 
            // silbtn
            // 
            this.silbtn.AutoSize = true;
            this.silbtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("silbtn.ImageOptions.Image")));
            this.silbtn.Location = new System.Drawing.Point(1290, 62);
            this.silbtn.Name = "silbtn";
            this.silbtn.Size = new System.Drawing.Size(24, 22);
            this.silbtn.TabIndex = 24;
            this.silbtn.TabStop = false;
            this.silbtn.Click += new System.EventHandler(this.silbtn_Click);
            // 
            // eklebtn
            // 
            this.eklebtn.AutoSize = true;
            this.eklebtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("eklebtn.ImageOptions.Image")));
            this.eklebtn.Location = new System.Drawing.Point(1290, 85);
            this.eklebtn.Name = "eklebtn";
            this.eklebtn.Size = new System.Drawing.Size(24, 22);
            this.eklebtn.TabIndex = 23;
            this.eklebtn.Click += new System.EventHandler(this.eklebtn_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.kirmizitxt);
            this.panel1.Controls.Add(this.eyalettxt);
            this.panel1.Controls.Add(this.label47);
            this.panel1.Controls.Add(this.vadelisatistxt);
            this.panel1.Controls.Add(this.ciroyansit);
            this.panel1.Controls.Add(this.hediyetxt);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.subetxt);
            this.panel1.Controls.Add(this.urunturutxt);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.panelControl1);
            this.panel1.Controls.Add(this.tutartxt);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.aciklamatxt);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.adettxt);
            this.panel1.Controls.Add(this.silbtn);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.eklebtn);
            this.panel1.Controls.Add(this.madentxt);
            this.panel1.Controls.Add(this.gramtxt);
            this.panel1.Controls.Add(this.label46);
            this.panel1.Controls.Add(this.partitxt);
            this.panel1.Controls.Add(this.maliyet2txt);
            this.panel1.Controls.Add(this.miktarlbl);
            this.panel1.Controls.Add(this.label45);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.maliyettxt);
            this.panel1.Controls.Add(this.kasatxt);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.gonderitxt);
            this.panel1.Controls.Add(this.doviztxt);
            this.panel1.Controls.Add(this.button5);
            this.panel1.Controls.Add(this.fiyattxt);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.orijinaltutartxt);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.orijinaldoviztxt);
            this.panel1.Controls.Add(this.tarihtxt);
            this.panel1.Controls.Add(this.simpleButton17);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.hesapnotxt);
            this.panel1.Controls.Add(this.hartiptxt);
            this.panel1.Controls.Add(this.ulketxt);
            this.panel1.Controls.Add(this.sabitle_hartip);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.sabitle_kasa);
            this.panel1.Controls.Add(this.kisaunvantxt);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label40);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.evraknotxt);
            this.panel1.Controls.Add(this.metrekaretxt);
            this.panel1.Controls.Add(this.siparistxt);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.boyutxt);
            this.panel1.Controls.Add(this.enitxt);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1394, 117);
            this.panel1.TabIndex = 0;
            // 
            // kirmizitxt
            // 
            this.kirmizitxt.EditValue = "N";
            this.kirmizitxt.Location = new System.Drawing.Point(172, 48);
            this.kirmizitxt.Name = "kirmizitxt";
            this.kirmizitxt.Properties.Caption = "KIRMIZI ETİKET";
            this.kirmizitxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.kirmizitxt.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.kirmizitxt.Properties.ValueChecked = "Y";
            this.kirmizitxt.Properties.ValueGrayed = "N";
            this.kirmizitxt.Properties.ValueUnchecked = "N";
            this.kirmizitxt.Size = new System.Drawing.Size(63, 22);
            this.kirmizitxt.TabIndex = 652;
            this.kirmizitxt.TabStop = false;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.BackColor = System.Drawing.Color.GreenYellow;
            this.label47.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label47.Location = new System.Drawing.Point(934, 2);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(48, 13);
            this.label47.TabIndex = 651;
            this.label47.Text = "EYALET";
            // 
            // vadelisatistxt
            // 
            this.vadelisatistxt.EditValue = "N";
            this.vadelisatistxt.Location = new System.Drawing.Point(1287, 18);
            this.vadelisatistxt.Name = "vadelisatistxt";
            this.vadelisatistxt.Properties.Caption = "VADELİ SATIŞ";
            this.vadelisatistxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.vadelisatistxt.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.vadelisatistxt.Properties.ValueChecked = "Y";
            this.vadelisatistxt.Properties.ValueGrayed = "N";
            this.vadelisatistxt.Properties.ValueUnchecked = "N";
            this.vadelisatistxt.Size = new System.Drawing.Size(103, 22);
            this.vadelisatistxt.TabIndex = 649;
            this.vadelisatistxt.TabStop = false;
            // 
            // ciroyansit
            // 
            this.ciroyansit.EditValue = "Y";
            this.ciroyansit.Location = new System.Drawing.Point(1179, 18);
            this.ciroyansit.Name = "ciroyansit";
            this.ciroyansit.Properties.Caption = "CİRO\'YA YANSIT";
            this.ciroyansit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.ciroyansit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.ciroyansit.Properties.ValueChecked = "Y";
            this.ciroyansit.Properties.ValueGrayed = "N";
            this.ciroyansit.Properties.ValueUnchecked = "N";
            this.ciroyansit.Size = new System.Drawing.Size(103, 22);
            this.ciroyansit.TabIndex = 644;
            this.ciroyansit.TabStop = false;
            // 
            // hediyetxt
            // 
            this.hediyetxt.EditValue = "N";
            this.hediyetxt.Location = new System.Drawing.Point(172, 66);
            this.hediyetxt.Name = "hediyetxt";
            this.hediyetxt.Properties.Caption = "HEDİYE";
            this.hediyetxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.hediyetxt.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.hediyetxt.Properties.ValueChecked = "Y";
            this.hediyetxt.Properties.ValueGrayed = "N";
            this.hediyetxt.Properties.ValueUnchecked = "N";
            this.hediyetxt.Size = new System.Drawing.Size(64, 22);
            this.hediyetxt.TabIndex = 644;
            this.hediyetxt.TabStop = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Aqua;
            this.label25.Location = new System.Drawing.Point(240, 70);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(36, 13);
            this.label25.TabIndex = 648;
            this.label25.Text = "ŞUBE";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.GreenYellow;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(1100, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 13);
            this.label8.TabIndex = 646;
            this.label8.Text = "ÜRÜN TÜRÜ";
            // 
            // panelControl1
            // 
            this.panelControl1.Location = new System.Drawing.Point(4, 49);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1316, 3);
            this.panelControl1.TabIndex = 644;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 396);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1394, 333);
            this.panel2.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.groupBox3);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(504, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(890, 333);
            this.panel5.TabIndex = 386;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.groupBox1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(504, 333);
            this.panel4.TabIndex = 385;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rezdetaygrid);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 117);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1394, 279);
            this.panel3.TabIndex = 647;
            // 
            // center_satis_foyu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1394, 729);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.islemtipitxt);
            this.Controls.Add(this.masraflbl);
            this.Controls.Add(this.dovizlbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "center_satis_foyu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REZERVASYON SATIŞ FÖYÜ";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.rezervasyon_satis_foyu_FormClosed);
            this.Load += new System.EventHandler(this.rezervasyon_satis_foyu_Load);
            this.Shown += new System.EventHandler(this.rezervasyon_satis_foyu_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rezervasyon_satis_foyu_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rezervasyon_satis_foyu_KeyPress);
            this.contextMenuStrip3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resimprew)).EndInit();
            this.contextMenuStrip4.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.odeme_grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odemegrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doviztutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VKKtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ttutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kom3orantxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kom2orantxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kom3tutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kom1orantxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kom2tutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kom1tutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digerorantxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kaptanorantxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digertutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gruplideriorantxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kaptantutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.canakorantxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gruplideritutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rehberorantxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.canaktutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.altacente2orantxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rehbertutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.altacenteorantxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.altacente2tutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anaacenteorantxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.altacentetutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anaacentetutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gonderitxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toplamtutartxt.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.digeryansit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kaptanyansit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rehberyansit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gruplideriyansit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.altacente2yansit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.canakyansit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.altacenteyansit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acenteyansit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maliyettxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maliyet2txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezdetaygrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit47)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kirmizitxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vadelisatistxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciroyansit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hediyetxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
