namespace FENSAZO
{
    partial class center_iade
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(center_iade));
            this.gününTarihiniSabitleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip4 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tarih1txt = new System.Windows.Forms.MaskedTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tarih2txt = new System.Windows.Forms.MaskedTextBox();
            this.gosterbtn = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.instok = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.sabitle_sube = new System.Windows.Forms.Button();
            this.subetxt = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.musterigrid = new DevExpress.XtraGrid.GridControl();
            this.grd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SUBE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TARIH1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.KISAUNVAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MADEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PARTI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TEDARIKCIKODU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MARKA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TUR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CINS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AILE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GRUP3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ENI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BOYU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.METREKARE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DOVIZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MALIYET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit24 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.MALIYET2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit25 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.ORIJINALTUTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit28 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.KOD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EVRAKNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACENTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ALTACENTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ALTACENTA2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IADE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REHBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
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
            this.repositoryItemCalcEdit21 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit22 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit23 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit26 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit27 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.grd2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CARIADI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TARIH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REFERANS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACIKLAMA1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DOVIZ1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TUTAR2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contextMenuStrip4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.subetxt.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.musterigrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd2)).BeginInit();
            this.SuspendLayout();
            // 
            // gününTarihiniSabitleToolStripMenuItem
            // 
            this.gününTarihiniSabitleToolStripMenuItem.Name = "gününTarihiniSabitleToolStripMenuItem";
            this.gününTarihiniSabitleToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.gününTarihiniSabitleToolStripMenuItem.Text = "şube sabitle";
            // 
            // contextMenuStrip4
            // 
            this.contextMenuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gününTarihiniSabitleToolStripMenuItem});
            this.contextMenuStrip4.Name = "contextMenuStrip4";
            this.contextMenuStrip4.Size = new System.Drawing.Size(137, 26);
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
            // gosterbtn
            // 
            this.gosterbtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.gosterbtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("gosterbtn.ImageOptions.Image")));
            this.gosterbtn.Location = new System.Drawing.Point(1097, 0);
            this.gosterbtn.Name = "gosterbtn";
            this.gosterbtn.Size = new System.Drawing.Size(91, 45);
            this.gosterbtn.TabIndex = 325;
            this.gosterbtn.Text = "GÖSTER";
            this.gosterbtn.Click += new System.EventHandler(this.gosterbtn_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            this.simpleButton2.Location = new System.Drawing.Point(1056, 0);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(41, 45);
            this.simpleButton2.TabIndex = 552;
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // instok
            // 
            this.instok.AutoSize = true;
            this.instok.Location = new System.Drawing.Point(196, 16);
            this.instok.Name = "instok";
            this.instok.Size = new System.Drawing.Size(131, 17);
            this.instok.TabIndex = 553;
            this.instok.Text = "Stokta kalanlari göster";
            this.instok.UseVisualStyleBackColor = true;
            this.instok.CheckedChanged += new System.EventHandler(this.instok_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.GreenYellow;
            this.label4.Location = new System.Drawing.Point(335, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 567;
            this.label4.Text = "ŞUBE";
            // 
            // sabitle_sube
            // 
            this.sabitle_sube.Image = ((System.Drawing.Image)(resources.GetObject("sabitle_sube.Image")));
            this.sabitle_sube.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.sabitle_sube.Location = new System.Drawing.Point(589, 14);
            this.sabitle_sube.Name = "sabitle_sube";
            this.sabitle_sube.Size = new System.Drawing.Size(21, 22);
            this.sabitle_sube.TabIndex = 568;
            this.sabitle_sube.TabStop = false;
            this.sabitle_sube.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.sabitle_sube.UseVisualStyleBackColor = true;
            // 
            // subetxt
            // 
            this.subetxt.EditValue = "";
            this.subetxt.Location = new System.Drawing.Point(374, 14);
            this.subetxt.Name = "subetxt";
            this.subetxt.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.subetxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.subetxt.Properties.DropDownRows = 15;
            this.subetxt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.subetxt.Size = new System.Drawing.Size(213, 20);
            this.subetxt.TabIndex = 569;
            this.subetxt.Leave += new System.EventHandler(this.subetxt_Leave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.subetxt);
            this.panel1.Controls.Add(this.sabitle_sube);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.instok);
            this.panel1.Controls.Add(this.simpleButton2);
            this.panel1.Controls.Add(this.gosterbtn);
            this.panel1.Controls.Add(this.tarih2txt);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.tarih1txt);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1188, 45);
            this.panel1.TabIndex = 9;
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
            this.repositoryItemCalcEdit28});
            this.musterigrid.Size = new System.Drawing.Size(1188, 519);
            this.musterigrid.TabIndex = 11;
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
            this.SUBE,
            this.TARIH1,
            this.KISAUNVAN,
            this.MADEN,
            this.PARTI,
            this.TEDARIKCIKODU,
            this.MARKA,
            this.TUR,
            this.CINS,
            this.AILE,
            this.GRUP3,
            this.ENI,
            this.BOYU,
            this.METREKARE,
            this.DOVIZ,
            this.ADET,
            this.MALIYET,
            this.MALIYET2,
            this.ORIJINALTUTAR,
            this.KOD,
            this.EVRAKNO,
            this.ACENTA,
            this.ALTACENTA,
            this.ALTACENTA2,
            this.IADE,
            this.REHBER});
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
            this.grd.PrintInitialize += new DevExpress.XtraGrid.Views.Base.PrintInitializeEventHandler(this.grd_PrintInitialize);
            // 
            // SUBE
            // 
            this.SUBE.Caption = "ŞUBE";
            this.SUBE.FieldName = "SUBE";
            this.SUBE.Name = "SUBE";
            this.SUBE.Visible = true;
            this.SUBE.VisibleIndex = 0;
            // 
            // TARIH1
            // 
            this.TARIH1.Caption = "TARİH";
            this.TARIH1.ColumnEdit = this.repositoryItemDateEdit1;
            this.TARIH1.DisplayFormat.FormatString = "d";
            this.TARIH1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.TARIH1.FieldName = "TARIH";
            this.TARIH1.Name = "TARIH1";
            this.TARIH1.Visible = true;
            this.TARIH1.VisibleIndex = 5;
            this.TARIH1.Width = 70;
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
            // KISAUNVAN
            // 
            this.KISAUNVAN.Caption = "ÜRETİCİ,TEDARİKCİ";
            this.KISAUNVAN.FieldName = "KISAUNVAN";
            this.KISAUNVAN.Name = "KISAUNVAN";
            this.KISAUNVAN.Visible = true;
            this.KISAUNVAN.VisibleIndex = 6;
            this.KISAUNVAN.Width = 150;
            // 
            // MADEN
            // 
            this.MADEN.Caption = "STOK KODU";
            this.MADEN.FieldName = "MADEN";
            this.MADEN.Name = "MADEN";
            this.MADEN.Visible = true;
            this.MADEN.VisibleIndex = 7;
            this.MADEN.Width = 65;
            // 
            // PARTI
            // 
            this.PARTI.Caption = ".";
            this.PARTI.FieldName = "PARTI";
            this.PARTI.Name = "PARTI";
            this.PARTI.Visible = true;
            this.PARTI.VisibleIndex = 8;
            this.PARTI.Width = 30;
            // 
            // TEDARIKCIKODU
            // 
            this.TEDARIKCIKODU.Caption = "TEDARİKÇİ KODU";
            this.TEDARIKCIKODU.FieldName = "TEDARIKCIKODU";
            this.TEDARIKCIKODU.Name = "TEDARIKCIKODU";
            this.TEDARIKCIKODU.Visible = true;
            this.TEDARIKCIKODU.VisibleIndex = 9;
            // 
            // MARKA
            // 
            this.MARKA.Caption = "MARKA";
            this.MARKA.FieldName = "MARKA";
            this.MARKA.Name = "MARKA";
            this.MARKA.Visible = true;
            this.MARKA.VisibleIndex = 10;
            this.MARKA.Width = 150;
            // 
            // TUR
            // 
            this.TUR.Caption = "TÜR";
            this.TUR.FieldName = "TUR";
            this.TUR.Name = "TUR";
            this.TUR.Visible = true;
            this.TUR.VisibleIndex = 11;
            this.TUR.Width = 150;
            // 
            // CINS
            // 
            this.CINS.Caption = "CİNSİ";
            this.CINS.FieldName = "CINS";
            this.CINS.Name = "CINS";
            this.CINS.Visible = true;
            this.CINS.VisibleIndex = 12;
            this.CINS.Width = 150;
            // 
            // AILE
            // 
            this.AILE.Caption = "AİLE";
            this.AILE.FieldName = "AILE";
            this.AILE.Name = "AILE";
            this.AILE.Visible = true;
            this.AILE.VisibleIndex = 13;
            // 
            // GRUP3
            // 
            this.GRUP3.Caption = "UYGULAMA";
            this.GRUP3.FieldName = "GRUP3";
            this.GRUP3.Name = "GRUP3";
            this.GRUP3.Visible = true;
            this.GRUP3.VisibleIndex = 14;
            this.GRUP3.Width = 150;
            // 
            // ENI
            // 
            this.ENI.Caption = "ENİ";
            this.ENI.FieldName = "ENI";
            this.ENI.Name = "ENI";
            this.ENI.Visible = true;
            this.ENI.VisibleIndex = 15;
            this.ENI.Width = 50;
            // 
            // BOYU
            // 
            this.BOYU.Caption = "BOYU";
            this.BOYU.FieldName = "BOYU";
            this.BOYU.Name = "BOYU";
            this.BOYU.Visible = true;
            this.BOYU.VisibleIndex = 16;
            this.BOYU.Width = 50;
            // 
            // METREKARE
            // 
            this.METREKARE.Caption = "METRE KARE";
            this.METREKARE.FieldName = "METREKARE";
            this.METREKARE.Name = "METREKARE";
            this.METREKARE.Visible = true;
            this.METREKARE.VisibleIndex = 17;
            // 
            // DOVIZ
            // 
            this.DOVIZ.Caption = "DÖVİZ";
            this.DOVIZ.FieldName = "DOVIZ";
            this.DOVIZ.Name = "DOVIZ";
            this.DOVIZ.Visible = true;
            this.DOVIZ.VisibleIndex = 18;
            this.DOVIZ.Width = 50;
            // 
            // ADET
            // 
            this.ADET.Caption = "ADET";
            this.ADET.DisplayFormat.FormatString = "{0:N0}";
            this.ADET.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ADET.FieldName = "ADET";
            this.ADET.Name = "ADET";
            this.ADET.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ADET", "{0:N0}", 0)});
            this.ADET.Visible = true;
            this.ADET.VisibleIndex = 19;
            this.ADET.Width = 40;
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
            this.MALIYET.VisibleIndex = 20;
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
            this.MALIYET2.VisibleIndex = 21;
            this.MALIYET2.Width = 90;
            // 
            // repositoryItemCalcEdit25
            // 
            this.repositoryItemCalcEdit25.AutoHeight = false;
            this.repositoryItemCalcEdit25.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit25.Name = "repositoryItemCalcEdit25";
            // 
            // ORIJINALTUTAR
            // 
            this.ORIJINALTUTAR.Caption = "ORİJİNAL TUTAR";
            this.ORIJINALTUTAR.ColumnEdit = this.repositoryItemCalcEdit28;
            this.ORIJINALTUTAR.DisplayFormat.FormatString = "{0:N2}";
            this.ORIJINALTUTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ORIJINALTUTAR.FieldName = "ORIJINALTUTAR";
            this.ORIJINALTUTAR.Name = "ORIJINALTUTAR";
            this.ORIJINALTUTAR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ORIJINALTUTAR", "{0:N2}", 0D)});
            this.ORIJINALTUTAR.Visible = true;
            this.ORIJINALTUTAR.VisibleIndex = 22;
            // 
            // repositoryItemCalcEdit28
            // 
            this.repositoryItemCalcEdit28.AutoHeight = false;
            this.repositoryItemCalcEdit28.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit28.Name = "repositoryItemCalcEdit28";
            // 
            // KOD
            // 
            this.KOD.Caption = "REZERVASYON KODU";
            this.KOD.FieldName = "KOD";
            this.KOD.Name = "KOD";
            this.KOD.Visible = true;
            this.KOD.VisibleIndex = 23;
            this.KOD.Width = 70;
            // 
            // EVRAKNO
            // 
            this.EVRAKNO.Caption = "KONTRAT NUMARASI";
            this.EVRAKNO.FieldName = "EVRAKNO";
            this.EVRAKNO.Name = "EVRAKNO";
            this.EVRAKNO.Visible = true;
            this.EVRAKNO.VisibleIndex = 24;
            // 
            // ACENTA
            // 
            this.ACENTA.Caption = "ACENTA";
            this.ACENTA.FieldName = "ACENTA";
            this.ACENTA.Name = "ACENTA";
            this.ACENTA.Visible = true;
            this.ACENTA.VisibleIndex = 1;
            this.ACENTA.Width = 150;
            // 
            // ALTACENTA
            // 
            this.ALTACENTA.Caption = "ALT ACENTA";
            this.ALTACENTA.FieldName = "ALTACENTA";
            this.ALTACENTA.Name = "ALTACENTA";
            this.ALTACENTA.Visible = true;
            this.ALTACENTA.VisibleIndex = 2;
            this.ALTACENTA.Width = 150;
            // 
            // ALTACENTA2
            // 
            this.ALTACENTA2.Caption = "ALT ACENTA2";
            this.ALTACENTA2.FieldName = "ALTACENTA2";
            this.ALTACENTA2.Name = "ALTACENTA2";
            this.ALTACENTA2.Visible = true;
            this.ALTACENTA2.VisibleIndex = 3;
            this.ALTACENTA2.Width = 150;
            // 
            // IADE
            // 
            this.IADE.Caption = "İADE";
            this.IADE.FieldName = "IADE";
            this.IADE.Name = "IADE";
            this.IADE.Visible = true;
            this.IADE.VisibleIndex = 25;
            // 
            // REHBER
            // 
            this.REHBER.Caption = "REHBER";
            this.REHBER.FieldName = "REHBER";
            this.REHBER.Name = "REHBER";
            this.REHBER.Visible = true;
            this.REHBER.VisibleIndex = 4;
            this.REHBER.Width = 150;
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
            // repositoryItemCalcEdit23
            // 
            this.repositoryItemCalcEdit23.AutoHeight = false;
            this.repositoryItemCalcEdit23.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit23.Name = "repositoryItemCalcEdit23";
            // 
            // repositoryItemCalcEdit26
            // 
            this.repositoryItemCalcEdit26.AutoHeight = false;
            this.repositoryItemCalcEdit26.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit26.Name = "repositoryItemCalcEdit26";
            // 
            // repositoryItemCalcEdit27
            // 
            this.repositoryItemCalcEdit27.AutoHeight = false;
            this.repositoryItemCalcEdit27.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit27.Name = "repositoryItemCalcEdit27";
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
            // center_iade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1188, 564);
            this.Controls.Add(this.musterigrid);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "center_iade";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CENTER İADE LİSTESİ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.center_iade_Load);
            this.contextMenuStrip4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.subetxt.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.musterigrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd2)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolStripMenuItem gününTarihiniSabitleToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip4;
        private System.Windows.Forms.MaskedTextBox tarih1txt;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.MaskedTextBox tarih2txt;
        private DevExpress.XtraEditors.SimpleButton gosterbtn;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Windows.Forms.CheckBox instok;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button sabitle_sube;
        private DevExpress.XtraEditors.CheckedComboBoxEdit subetxt;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl musterigrid;
        private DevExpress.XtraGrid.Views.Grid.GridView grd;
        private DevExpress.XtraGrid.Columns.GridColumn SUBE;
        private DevExpress.XtraGrid.Columns.GridColumn TARIH1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn KISAUNVAN;
        private DevExpress.XtraGrid.Columns.GridColumn MADEN;
        private DevExpress.XtraGrid.Columns.GridColumn PARTI;
        private DevExpress.XtraGrid.Columns.GridColumn TEDARIKCIKODU;
        private DevExpress.XtraGrid.Columns.GridColumn MARKA;
        private DevExpress.XtraGrid.Columns.GridColumn TUR;
        private DevExpress.XtraGrid.Columns.GridColumn CINS;
        private DevExpress.XtraGrid.Columns.GridColumn AILE;
        private DevExpress.XtraGrid.Columns.GridColumn GRUP3;
        private DevExpress.XtraGrid.Columns.GridColumn ENI;
        private DevExpress.XtraGrid.Columns.GridColumn BOYU;
        private DevExpress.XtraGrid.Columns.GridColumn METREKARE;
        private DevExpress.XtraGrid.Columns.GridColumn DOVIZ;
        private DevExpress.XtraGrid.Columns.GridColumn ADET;
        private DevExpress.XtraGrid.Columns.GridColumn MALIYET;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit24;
        private DevExpress.XtraGrid.Columns.GridColumn MALIYET2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit25;
        private DevExpress.XtraGrid.Columns.GridColumn ORIJINALTUTAR;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit28;
        private DevExpress.XtraGrid.Columns.GridColumn KOD;
        private DevExpress.XtraGrid.Columns.GridColumn EVRAKNO;
        private DevExpress.XtraGrid.Columns.GridColumn ACENTA;
        private DevExpress.XtraGrid.Columns.GridColumn ALTACENTA;
        private DevExpress.XtraGrid.Columns.GridColumn ALTACENTA2;
        private DevExpress.XtraGrid.Columns.GridColumn IADE;
        private DevExpress.XtraGrid.Columns.GridColumn REHBER;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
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
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit15;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit16;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit17;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit18;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit19;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit20;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit21;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit22;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit23;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit26;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit27;
        private DevExpress.XtraGrid.Views.Grid.GridView grd2;
        private DevExpress.XtraGrid.Columns.GridColumn CARIADI;
        private DevExpress.XtraGrid.Columns.GridColumn TARIH;
        private DevExpress.XtraGrid.Columns.GridColumn REFERANS;
        private DevExpress.XtraGrid.Columns.GridColumn ACIKLAMA1;
        private DevExpress.XtraGrid.Columns.GridColumn DOVIZ1;
        private DevExpress.XtraGrid.Columns.GridColumn TUTAR2;
    }
}
